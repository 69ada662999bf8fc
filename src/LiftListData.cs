/*
 * Moves lifting-gear records between a password-protected Jet database file in the application's
 * data folder and WinForms controls. The read methods fill a DataGridView from a named table, or
 * sort the LiftList rows into six ComboBoxes by their category column. SaveDataGridView writes the
 * grid back to LiftList: it updates rows whose index matches, inserts the others, and then calls
 * DeleteDataAcess to remove table rows that are no longer in the grid. AddList appends one row.
 * Each method opens and closes its own connection and catches every exception into a message box,
 * so callers get no return value or error signal.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理 {
    class LiftListData {
        public void ReadList(string type, DataGridView dgv) {
            try {
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection OleCon = new OleDbConnection(strCon);
                // The caller supplies the table name, which is bracket-quoted with any ] doubled
                // so it stays inside the brackets. A null type becomes an empty name. Rows come
                // back in ascending ID order.
                string sqlstr = "SELECT * FROM [" + (type ?? "").Replace("]", "]]") + "] ORDER BY ID ASC";
                OleDbCommand sqlcom = new OleDbCommand(sqlstr, OleCon);
                OleCon.Open();
                OleDbDataReader sqlReader = sqlcom.ExecuteReader();
                // The grid is cleared only after the query has run, so a failed open or query
                // leaves the old rows on screen.
                dgv.Rows.Clear();
                while (sqlReader.Read()) {
                    // Each row passes its first nine columns as strings, so the grid needs nine
                    // columns and the table at least nine fields. If there are fewer fields, the
                    // call throws and the message box is shown.
                    dgv.Rows.Add(sqlReader[0].ToString(), sqlReader[1].ToString(), sqlReader[2].ToString(), sqlReader[3].ToString(), sqlReader[4].ToString(), sqlReader[5].ToString(), sqlReader[6].ToString(), sqlReader[7].ToString(), sqlReader[8].ToString());
                }
                sqlReader.Close();
                sqlcom.Dispose();
                OleCon.Close();
                OleCon.Dispose();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }


        public void ReadListToCombox(ComboBox cb1, ComboBox cb2, ComboBox cb3, ComboBox cb4, ComboBox cb5, ComboBox cb6) {
            try {
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection OleCon = new OleDbConnection(strCon);
                string sqlstr = "SELECT * FROM LiftList ORDER BY ID ASC";
                OleDbCommand sqlcom = new OleDbCommand(sqlstr, OleCon);
                OleCon.Open();
                OleDbDataReader sqlReader = sqlcom.ExecuteReader();
                // All six lists are emptied before filling, so repeated calls do not duplicate
                // entries.
                cb1.Items.Clear();
                cb2.Items.Clear();
                cb3.Items.Clear();
                cb4.Items.Clear();
                cb5.Items.Clear();
                cb6.Items.Clear();
                while (sqlReader.Read()) {
                    // Column 1 holds the category and column 2 the text that is listed. "钢丝绳" rows
                    // go to cb1 and cb6, "卸扣" rows to cb2, cb3 and cb5, and "平衡梁" rows to cb4. Any
                    // other category is skipped. Entries keep ID order.
                    if (sqlReader[1].ToString() == "钢丝绳") {
                        cb1.Items.Add(sqlReader[2].ToString());
                        cb6.Items.Add(sqlReader[2].ToString());
                    }

                    else if (sqlReader[1].ToString() == "卸扣") {
                        cb2.Items.Add(sqlReader[2].ToString());
                        cb3.Items.Add(sqlReader[2].ToString());
                        cb5.Items.Add(sqlReader[2].ToString());
                    }

                    else if (sqlReader[1].ToString() == "平衡梁") {
                        cb4.Items.Add(sqlReader[2].ToString());
                    }
                }
                sqlReader.Close();
                sqlcom.Dispose();
                OleCon.Close();
                OleCon.Dispose();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Scratch fields shared by SaveDataGridView and AddList. They hold the values of the row
        /// currently being processed and carry nothing meaningful between calls.
        /// </summary>
        int ID = 0;
        string Name = "";
        string Type = "";
        string Unit = "";
        string Number = "";
        string Load = "";
        string AcLoad = "";
        string Mark = "";
        int index = 0;

        public void SaveDataGridView(DataGridView cooperativeTask) {
            try {
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection OleCon = new OleDbConnection(strCon);
                string sqlstr = "SELECT * FROM LiftList ORDER BY ID ASC";
                OleCon.Open();

                // RowCount - 1 leaves out the grid's last row. In a grid that allows adding rows,
                // that row is the empty new-entry row.
                for (int i = 0; i < cooperativeTask.RowCount - 1; i++) {
                    //  id 值需要从表格里读
                    ID = Convert.ToInt32(cooperativeTask[0, i].Value);
                    Name = Convert.ToString(cooperativeTask[1, i].Value);
                    Type = Convert.ToString(cooperativeTask[2, i].Value);
                    Unit = Convert.ToString(cooperativeTask[3, i].Value);
                    Number = Convert.ToString(cooperativeTask[4, i].Value);
                    Load = Convert.ToString(cooperativeTask[5, i].Value);
                    AcLoad = Convert.ToString(cooperativeTask[6, i].Value);
                    Mark = Convert.ToString(cooperativeTask[7, i].Value);
                    // Column 8 holds the table's index key. An empty cell converts to 0 here and
                    // to "" in the string comparison below, so it matches no stored row and the
                    // row is inserted.
                    index = Convert.ToInt32(cooperativeTask[8, i].Value);
                    bool flag = true;
                    OleDbCommand sqlcom = new OleDbCommand(sqlstr, OleCon);
                    // The whole LiftList table is scanned again for every grid row, looking for a
                    // row whose index equals cell 8 when both are compared as strings.
                    OleDbDataReader sqlReader = sqlcom.ExecuteReader();
                    while (sqlReader.Read()) {
                        if (Convert.ToString(cooperativeTask[8, i].Value) == Convert.ToString(sqlReader["index"])) {
                            // OleDb binds ? markers by position, not by parameter name. The
                            // AddWithValue calls must therefore follow the marker order, with ID
                            // second to last and index last.
                            string sqlupdate = "UPDATE LiftList SET Mingcheng=?, Xinghao=?, Danwei=?, Shuliang=?, Load=?, AcLoad=? , Beizhu=?, ID= ?  WHERE index = ? ";
                            OleDbCommand c = new OleDbCommand(sqlupdate, OleCon);
                            c.Parameters.AddWithValue("@Mingcheng", Name);
                            c.Parameters.AddWithValue("@Xinghao", Type);
                            c.Parameters.AddWithValue("@Danwei", Unit);
                            c.Parameters.AddWithValue("@Shuliang", Number);
                            c.Parameters.AddWithValue("@Load", Load);
                            c.Parameters.AddWithValue("@AcLoad", AcLoad);
                            c.Parameters.AddWithValue("@Beizhu", Mark);
                            c.Parameters.AddWithValue("@ID", ID);
                            c.Parameters.AddWithValue("@index", index);
                            c.ExecuteNonQuery();
                            c.Dispose();
                            flag = false;
                            break;
                        }
                    }
                    if (flag) {
                        // The insert leaves out index so the database assigns it. Here ID is the
                        // first parameter, unlike in the update.
                        string insert_sqlstr = "INSERT INTO LiftList ( ID, Mingcheng , Xinghao , Danwei , Shuliang , Load ,AcLoad , Beizhu ) values ( ?,  ?, ?, ?, ?, ? , ? , ? )";
                        OleDbCommand sqlInsertCom = new OleDbCommand(insert_sqlstr, OleCon);
                        sqlInsertCom.Parameters.AddWithValue("@ID", ID);
                        sqlInsertCom.Parameters.AddWithValue("@Mingcheng", Name);
                        sqlInsertCom.Parameters.AddWithValue("@Xinghao", Type);
                        sqlInsertCom.Parameters.AddWithValue("@Danwei", Unit);
                        sqlInsertCom.Parameters.AddWithValue("@Shuliang", Number);
                        sqlInsertCom.Parameters.AddWithValue("@Load", Load);
                        sqlInsertCom.Parameters.AddWithValue("@AcLoad", AcLoad);
                        sqlInsertCom.Parameters.AddWithValue("@Beizhu", Mark);
                        sqlInsertCom.ExecuteNonQuery();
                        OleDbCommand idCom = new OleDbCommand("SELECT @@IDENTITY", OleCon);
                        // The new index from @@IDENTITY is written into cell 8 before
                        // DeleteDataAcess runs. Without it, the fresh row would have no grid match
                        // and would be deleted straight after being saved.
                        cooperativeTask[8, i].Value = idCom.ExecuteScalar();
                        idCom.Dispose();
                        sqlInsertCom.Dispose();
                    }
                }
                OleCon.Close();
                OleCon.Dispose();
                // Deletion runs only after every grid row has been saved, and it opens a fresh
                // connection.
                DeleteDataAcess(cooperativeTask);
            }
            catch (Exception ex) {
                MessageBox.Show("数据存储，数据存取错误，请注意时间格式和是否有空行！" + ex.ToString());
            }
        }

        public void DeleteDataAcess(DataGridView cooperativeTask) {
            /// 数据库操作
            try {
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection OleCon = new OleDbConnection(strCon);
                OleCon.Open();
                string sqlstr = "SELECT * FROM LiftList";
                OleDbDataAdapter sqlda = new OleDbDataAdapter(sqlstr, OleCon);
                DataSet myds = new DataSet();
                sqlda.Fill(myds);
              
                // A table row is kept if any grid row has cell 8 equal to the row's ninth field as
                // a string. This includes the last grid row, which was skipped while saving.
                // Otherwise the row is deleted by that index value. For example, table indexes 3,
                // 4, 7 against grid cells 3, 7 delete row 4.
                for (int i = 0; i < myds.Tables[0].Rows.Count; i++) {
                    bool flag1 = true;
                    foreach (DataGridViewRow datarow in cooperativeTask.Rows) {
                        if (Convert.ToString(myds.Tables[0].Rows[i][8]) == Convert.ToString(datarow.Cells[8].Value)) {
                            flag1 = false;
                            break;
                        }
                    }
                    if (flag1) {
                        string delete_sqlstr = "DELETE LiftList FROM LiftList WHERE index=? ";
                        OleDbCommand sqlcom = new OleDbCommand(delete_sqlstr, OleCon);
                        sqlcom.Parameters.AddWithValue("@index", myds.Tables[0].Rows[i][8]);
                        sqlcom.ExecuteNonQuery();
                    }
                }
                OleCon.Close();
                OleCon.Dispose();
            }
            catch (Exception) {
                // Unlike the other methods, this one does not show the exception text.
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }

        public void AddList(string Name00, string Type00, string Unit00, string Number00, string Load00, string AcLoad00, string Mark00) {
            /// 数据库操作
            try {
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection OleCon = new OleDbConnection(strCon);
                string sqlstr = "SELECT * FROM LiftList ORDER BY ID ASC";
                OleCon.Open();
                OleDbDataAdapter sqlda = new OleDbDataAdapter(sqlstr, OleCon);
                DataSet myds = new DataSet();
                sqlda.Fill(myds);
                // 添加的索引号应该是对应的总长度
                ID = myds.Tables[0].Rows.Count + 1;

                string insert_sqlstr = "INSERT INTO LiftList ( ID, Mingcheng , Xinghao , Danwei , Shuliang , Load ,AcLoad , Beizhu ) values ( ?,  ?, ?, ?, ?, ? , ? , ? )";
                OleDbCommand sqlInsertCom = new OleDbCommand(insert_sqlstr, OleCon);
                sqlInsertCom.Parameters.AddWithValue("@ID", ID);
                // Null arguments are stored as empty strings.
                sqlInsertCom.Parameters.AddWithValue("@Mingcheng", Name00 ?? "");
                sqlInsertCom.Parameters.AddWithValue("@Xinghao", Type00 ?? "");
                sqlInsertCom.Parameters.AddWithValue("@Danwei", Unit00 ?? "");
                sqlInsertCom.Parameters.AddWithValue("@Shuliang", Number00 ?? "");
                sqlInsertCom.Parameters.AddWithValue("@Load", Load00 ?? "");
                sqlInsertCom.Parameters.AddWithValue("@AcLoad", AcLoad00 ?? "");
                sqlInsertCom.Parameters.AddWithValue("@Beizhu", Mark00 ?? "");
                // The database assigns index, and it is not read back here.
                sqlInsertCom.ExecuteNonQuery();
                sqlInsertCom.Dispose();
                OleCon.Close();
                OleCon.Dispose();
            }
            catch (Exception ex) {
                MessageBox.Show("数据存储，数据存取错误，请注意时间格式和是否有空行！" + ex.ToString());
            }
        }
    }
}
