/*
 * Keeps one lift record and one set of map settings in public fields, and moves them between those
 * fields, WinForms grids and combo boxes, and the MangeLifts and SetLiftMap tables of a
 * password-protected Jet database in the application's data folder. Each method builds the same
 * connection string, opens its own OleDbConnection, runs its statements and closes it; any
 * exception is shown in a MessageBox instead of being thrown to the caller. Read methods fill
 * either the fields (ReadLiftbyNo, ReadBliftSet) or a control (ReadSecParameter, ReadNo), and save
 * methods write the fields through positional "?" parameters. In the grid layout these methods
 * share, grid column 0 holds table column 19 (xuhao) and grid column 19 holds table column 0 (ID).
 * Several methods, SaveDataGridView above all, overwrite the fields as scratch space for each row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace 吊装助理
{
    class BLiftDataM
    {

        #region   //字段设置
        /// <summary>
        /// The fields from Project to FileLocal mirror columns 1 to 18 of MangeLifts in that order,
        /// and ContactName02 and Phone02 mirror columns 22 and 23 (ContactName, Phone).
        /// </summary>
        public string Project = "";

        public string Factory = "";

        public string Type = "";

        /// <summary>
        /// StartDate and EndDate are kept as text but go through Convert.ToDateTime before saving,
        /// so they must parse as dates in the current culture; an empty string throws
        /// FormatException and ends the save with a message.
        /// </summary>
        public string StartDate = "";

        public string EndDate = "";
        public string PriceMethod = "";

        public string PriceType = "";

        /// <summary>
        /// Primary key of the row, taken from grid column 19 in SaveDataGridView and used in its
        /// WHERE ID = ? clause.
        /// </summary>
        public double ID=0;

        public double Price = 0;

        public double ChangePostionPrice = 0;

        public double OtherPrice = 0;

        public double TotalPrice = 0;

        public double Lng = 0;
        public double Lat = 0;
    
        /// <summary>
        /// Display order number stored in table column 19; the read and save methods sort or match
        /// rows by it.
        /// </summary>
        public double xuhao = 0;
        public string Address = "";

        public string Mark = "";
        public string HireCompay = "";
        public string OwerCompay = "";

        public string FileLocal = "";

        /// <summary>
        /// Built in SaveDataGridView as the MAC address text followed by ID with no decimals, e.g.
        /// ID 15 gives the MAC text followed by "15".
        /// </summary>
        public string NetID = "";

        public string ContactName02 = "";
        public string Phone02 = "";

        #endregion

        /// <summary>
        /// OLE DB binds "?" placeholders by position, not by name, so callers must pass values in
        /// exactly the order the placeholders appear in the SQL. Null values are sent as
        /// DBNull.Value, and DateTime values have their type set to OleDbType.Date explicitly
        /// rather than left to what AddWithValue infers.
        /// </summary>
        private static void AddParameters(OleDbCommand cmd, params object[] values)
        {
            foreach (object value in values)
            {
                OleDbParameter parameter = cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
                if (value is DateTime)
                {
                    parameter.OleDbType = OleDbType.Date;
                }
            }
        }

        /// <summary>
        /// Clears the grid and adds one row per MangeLifts record, ordered by xuhao; the grid must
        /// have at least 24 columns.
        /// </summary>
        public void ReadSecParameter(string type, DataGridView dgv)
        {
            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);


                string rsqlstring = "SELECT * FROM MangeLifts ORDER BY xuhao ASC";

                OleDbCommand rsqlcommand = new OleDbCommand(rsqlstring, olec);

                olec.Open();

                OleDbDataReader SqlReader = rsqlcommand.ExecuteReader();
                dgv.Rows.Clear();

                while (SqlReader.Read())
                {
                    // Table column 19 goes to grid column 0 and table column 0 goes to grid column
                    // 19; RebuildNo, DeleteDataAcess, SaveDataGridView, FilterData and
                    // SaveRowVisible all read grid column 19 as the ID.
                    dgv.Rows.Add(SqlReader[19].ToString(),   //19
                                    SqlReader[1].ToString(),  
                                    SqlReader[2].ToString(),
                                    SqlReader[3].ToString(),
                                    SqlReader[4].ToString(),
                                    SqlReader[5].ToString(),
                                    SqlReader[6].ToString(),
                                    SqlReader[7].ToString(),
                                    SqlReader[8].ToString(),
                                    SqlReader[9].ToString(),
                                    SqlReader[10].ToString(),
                                    SqlReader[11].ToString(),
                                    SqlReader[12].ToString(),
                                    SqlReader[13].ToString(),
                                    SqlReader[14].ToString(),
                                    SqlReader[15].ToString(),
                                    SqlReader[16].ToString(),
                                    SqlReader[17].ToString(),
                                    SqlReader[18].ToString(),
                                  SqlReader[0].ToString(),
                                  SqlReader[20].ToString(),
                                    SqlReader[21].ToString(),
                                    SqlReader[22].ToString(),
                                    SqlReader[23].ToString() 

                                    );
                }
                SqlReader.Close();
                rsqlcommand.Dispose();
                olec.Close();
                olec.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        #region  保存编辑的吊装数据


        /// <summary>
        /// Saves the current fields as the record whose xuhao equals No, updating it if such a row
        /// exists and inserting a new row otherwise.
        /// </summary>
        public void SaveBliftMap(string No)
        {
            try
            {

                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";


                OleDbConnection olec = new OleDbConnection(OleString);

                string rsqlstring = "SELECT * FROM MangeLifts ORDER BY xuhao ASC";

                olec.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(rsqlstring, olec);
                DataSet ds = new DataSet();

                da.Fill(ds); // fill the table with our query
                // A non-numeric No throws here and ends in the message box; an empty No leaves
                // xuhao at whatever value it already held.
                if (No != "")
                {
                    xuhao= Convert.ToInt32(No);
                }


                bool isNew = true;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Compares as text, so No "05" does not match a stored xuhao of 5; only the
                    // first matching row is updated.
                    if (ds.Tables[0].Rows[i][19].ToString() == No)
                    {
                        string strs = "UPDATE MangeLifts SET Project=?, Factory=?, Type=?, StartDate=?, EndDate=?, PriceMethod=? , PriceType=?, Price=?, ChangePostionPrice=?, OtherPrice=?, TotalPrice=?, Address=?, Lng=?, Lat=?, Mark=?, HireCompay=?, OwerCompay=?, FileLocal=?, ContactName=?, Phone=? WHERE xuhao = ?";


                        OleDbCommand cmds = new OleDbCommand(strs, olec);
                        // The values follow the SET list order, and xuhao comes last to fill the
                        // WHERE placeholder.
                        AddParameters(cmds, Project, Factory, Type, Convert.ToDateTime( StartDate), Convert.ToDateTime( EndDate), PriceMethod,PriceType, Price, ChangePostionPrice, OtherPrice, TotalPrice, Address, Lng, Lat, Mark, HireCompay, OwerCompay, FileLocal,ContactName02,Phone02, xuhao);
                        cmds.ExecuteNonQuery();
                        cmds.Dispose();
                        isNew = false;
                        break;
                    }
                }
                
                //新建
                if (isNew)
                {
                    string strs = "INSERT INTO MangeLifts (  Project, Factory, Type, StartDate, EndDate, PriceMethod, PriceType, Price, ChangePostionPrice, OtherPrice, TotalPrice, Address, Lng, Lat, Mark, HireCompay, OwerCompay, FileLocal, xuhao, ContactName, Phone  ) values (   ?,  ?, ?, ?, ?, ? , ? , ?, ?, ?, ?, ? , ? , ? , ? , ? , ? , ?, ? , ? , ?) ";

                    OleDbCommand cmds = new OleDbCommand(strs, olec);
                    // A new row gets xuhao equal to the current row count plus one, e.g. 5
                    // existing rows give 6, regardless of the xuhao field.
                    AddParameters(cmds, Project, Factory, Type, Convert.ToDateTime( StartDate), Convert.ToDateTime( EndDate), PriceMethod, PriceType, Price, ChangePostionPrice, OtherPrice, TotalPrice, Address, Lng, Lat, Mark, HireCompay, OwerCompay, FileLocal,ds.Tables[0].Rows.Count +1,ContactName02,Phone02);
                    cmds.ExecuteNonQuery();
                    cmds.Dispose();
                }

                olec.Close();
                olec.Dispose();




            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");

            }
        }
        #endregion

        /// <summary>
        /// Replaces the combo box items with every xuhao in ascending order.
        /// </summary>
        public void ReadNo(ComboBox StrProfi1)
        {
            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);


                string rsqlstring = "SELECT * FROM MangeLifts ORDER BY xuhao ASC";

                OleDbCommand rsqlcommand = new OleDbCommand(rsqlstring, olec);

                olec.Open();

                OleDbDataReader SqlReader = rsqlcommand.ExecuteReader();
                StrProfi1.Items.Clear();
                while (SqlReader.Read())
                {
                    StrProfi1.Items.Add(SqlReader["xuhao"].ToString());
                }
                SqlReader.Close();
                rsqlcommand.Dispose();
                olec.Close();
                olec.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Loads the fields from the record whose xuhao equals the combo box text; an empty text
        /// returns before any field changes.
        /// </summary>
        public void ReadLiftbyNo(ComboBox cb1)
        {
            try
            {
                if (cb1.Text == "")
                {
                    return;
                }
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);


                // The text is converted to an int first, so non-numeric text throws
                // FormatException before any query runs.
                string rsqlstring = String.Format("SELECT * FROM MangeLifts WHERE xuhao = {0} ", Convert.ToInt32(cb1.Text));

                OleDbCommand rsqlcommand = new OleDbCommand(rsqlstring, olec);

                olec.Open();

                OleDbDataReader SqlReader = rsqlcommand.ExecuteReader();
                // If no row matches, the fields keep their previous values; if several match, the
                // last one read wins.
                while (SqlReader.Read())
                {
                    Project = Convert.ToString( SqlReader[1]);

                    Factory = Convert.ToString( SqlReader[2]);

                    Type = Convert.ToString(SqlReader[3]);

                    StartDate = Convert.ToString(SqlReader[4]);

                    EndDate = Convert.ToString(SqlReader[5]);
                    PriceMethod = Convert.ToString(SqlReader[6]);

                    PriceType = Convert.ToString(SqlReader[7]);

                    Price = Convert.ToDouble(SqlReader[8]);

                    ChangePostionPrice = Convert.ToDouble(SqlReader[9]);

                    OtherPrice = Convert.ToDouble(SqlReader[10]);

                    TotalPrice = Convert.ToDouble(SqlReader[11]);

                    Address = Convert.ToString(SqlReader[12]);

                    Lng = Convert.ToDouble(SqlReader[13]);
                    Lat = Convert.ToDouble(SqlReader[14]);


                    Mark = SqlReader[15].ToString();


                    HireCompay = Convert.ToString(SqlReader[16]);


                    OwerCompay = Convert.ToString(SqlReader[17]);


                    FileLocal = Convert.ToString(SqlReader[18]);

                    ContactName02 = Convert.ToString(SqlReader[22]);
                    Phone02 = Convert.ToString(SqlReader[23]);

                }
                SqlReader.Close();
                rsqlcommand.Dispose();
                olec.Close();
                olec.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Renumbers xuhao to 1..n following the grid's row order, e.g. grid IDs 12, 3, 8 become
        /// xuhao 1, 2 and 3.
        /// </summary>
        public void RebuildNo(DataGridView dgv)
        {
            try
            {

                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";


                OleDbConnection olec = new OleDbConnection(OleString);

                string rsqlstring = "SELECT * FROM MangeLifts ORDER BY xuhao ASC";

                olec.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(rsqlstring, olec);
                DataSet ds = new DataSet();

                da.Fill(ds); // fill the table with our query

                // The loop runs once per table row but indexes grid rows, so the grid must hold at
                // least as many rows as the table, with their IDs in column 19.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string strs = String.Format("UPDATE MangeLifts SET xuhao= {1} WHERE ID = {0}", Convert.ToInt32(dgv.Rows[i].Cells[19].Value), i + 1);

                    OleDbCommand cmds = new OleDbCommand(strs, olec);
                    cmds.ExecuteNonQuery();
                    cmds.Dispose();


                }
                olec.Close();
                olec.Dispose();




            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");

            }
        }


        #region 从数据中删除吊装信息
        /// <summary>
        /// Removes from the table every record whose ID does not appear in grid column 19, so rows
        /// removed from the grid disappear from the database.
        /// </summary>
        public void DeleteDataAcess(DataGridView cooperativeTask)
        {

            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";


                OleDbConnection olec = new OleDbConnection(OleString);

                string rsqlstring = "SELECT * FROM MangeLifts ORDER BY ID ASC";

                olec.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(rsqlstring, olec);
                DataSet ds = new DataSet();

                da.Fill(ds); // fill the table with our query

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    bool IsDelete = true;
                    foreach (DataGridViewRow dr in cooperativeTask.Rows)
                    {
                        // IDs are compared as text, and one match anywhere in the grid is enough
                        // to keep the table row.
                        if (Convert.ToString(ds.Tables[0].Rows[i][0]) == Convert.ToString(dr.Cells[19].Value))
                        {
                            IsDelete = false;
                            break;
                        }
                    }
                    if (IsDelete)
                    {
                        string strs = String.Format("DELETE MangeLifts FROM MangeLifts WHERE ID= {0}", Convert.ToInt32(ds.Tables[0].Rows[i][0]));

                        OleDbCommand cmds = new OleDbCommand(strs, olec);
                        cmds.ExecuteNonQuery();

                    }

                }
                olec.Close();
                olec.Dispose();




            }
            catch (Exception ex)
            {
                MessageBox.Show("数据存取错误，请修改设计参数后重试！" + ex.ToString());

            }
        }
        #endregion

        #region 存储表格中的数据
        //存储表格中的数据
        public void SaveDataGridView(DataGridView cooperativeTask, string MacAddress)
        {

            // Writes every grid row back to MangeLifts, updating the record with the same ID and
            // inserting a record when none matches. Rows are committed one at a time, so an error
            // on one row keeps the rows saved before it.
            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);

                string rsqlstring = "SELECT * FROM MangeLifts ORDER BY ID ASC";

                olec.Open();

              

                for (int i = 0; i < cooperativeTask.RowCount; i++)
                {
                    // Every cell is copied into the shared fields first; the update and insert
                    // below then read those fields.
                    xuhao = Convert.ToInt32(cooperativeTask[0, i].Value);

                    Project = Convert.ToString(cooperativeTask[1, i].Value);

                    Factory = Convert.ToString(cooperativeTask[2, i].Value);

                    Type = Convert.ToString(cooperativeTask[3, i].Value);

                    StartDate = Convert.ToString(cooperativeTask[4, i].Value);

                    EndDate = Convert.ToString(cooperativeTask[5, i].Value);


                    PriceMethod = Convert.ToString(cooperativeTask[6, i].Value);

                    PriceType = Convert.ToString(cooperativeTask[7, i].Value);

                    Price = Convert.ToDouble(cooperativeTask[8, i].Value);

                    ChangePostionPrice = Convert.ToDouble(cooperativeTask[9, i].Value);

                    OtherPrice = Convert.ToDouble(cooperativeTask[10, i].Value);

                    TotalPrice = Convert.ToDouble(cooperativeTask[11, i].Value);

                    Address = Convert.ToString(cooperativeTask[12, i].Value);

                    Lng = Convert.ToDouble(cooperativeTask[13, i].Value);
                    Lat = Convert.ToDouble(cooperativeTask[14, i].Value);


                    Mark = Convert.ToString(cooperativeTask[15, i].Value);


                     HireCompay= Convert.ToString(cooperativeTask[16, i].Value);


                    OwerCompay = Convert.ToString(cooperativeTask[17, i].Value);


                    FileLocal = Convert.ToString(cooperativeTask[18, i].Value);

                    ID = Convert.ToInt32(cooperativeTask[19, i].Value);
                    //网络辅号
                    NetID = MacAddress + ID.ToString("0");

                    ContactName02 = Convert.ToString(cooperativeTask[22, i].Value);
                    Phone02 = Convert.ToString(cooperativeTask[23, i].Value);
                    

                    bool IsHad = true;

                    // The lookup query runs again for each grid row, so records inserted for
                    // earlier rows are included in later lookups.
                    OleDbCommand rsqlcommand = new OleDbCommand(rsqlstring, olec);
                    OleDbDataReader SqlReader = rsqlcommand.ExecuteReader();
                    while (SqlReader.Read())
                    {
                        // Grid column 19 is matched against the ID column as text; an empty ID
                        // cell matches nothing, so that row is inserted.
                        if (Convert.ToString(cooperativeTask[19, i].Value) == Convert.ToString(SqlReader["ID"]))
                        {
                            string strs = "UPDATE MangeLifts SET Project=?, Factory=?, Type=?, StartDate=?, EndDate=?, PriceMethod=? , PriceType=?, Price=?, ChangePostionPrice=?, OtherPrice=?, TotalPrice=?, Address=?, Lng=?, Lat=?, Mark=?, HireCompay=?, OwerCompay=?, FileLocal=?, xuhao=?, NetID=?, ContactName=?, Phone=? WHERE ID = ?";


                            OleDbCommand cmds = new OleDbCommand(strs, olec);
                            // xuhao and NetID are included in this update, and ID comes last for
                            // the WHERE placeholder.
                            AddParameters(cmds, Project, Factory, Type, Convert.ToDateTime( StartDate), Convert.ToDateTime( EndDate), PriceMethod,PriceType, Price, ChangePostionPrice, OtherPrice, TotalPrice, Address, Lng, Lat, Mark, HireCompay, OwerCompay, FileLocal,  xuhao, NetID,ContactName02,Phone02, ID);
                            cmds.ExecuteNonQuery();
                            cmds.Dispose();
                            IsHad = false;
                            break;
                        }

                    }

                    //新建
                    if (IsHad)
                    {

                        string strs = "INSERT INTO MangeLifts (  Project, Factory, Type, StartDate, EndDate, PriceMethod, PriceType, Price, ChangePostionPrice, OtherPrice, TotalPrice, Address, Lng, Lat, Mark, HireCompay, OwerCompay, FileLocal, xuhao,  ContactName, Phone ) values (   ?,  ?, ?, ?, ?, ? , ? , ?, ?, ?, ?, ? , ? , ? , ? , ? , ? , ?, ?, ? , ? )";

                        OleDbCommand cmds = new OleDbCommand(strs, olec);
                        // The insert leaves out NetID and ID, so the database assigns the ID of
                        // the new row.
                        AddParameters(cmds, Project, Factory, Type, Convert.ToDateTime( StartDate), Convert.ToDateTime( EndDate), PriceMethod, PriceType, Price, ChangePostionPrice, OtherPrice, TotalPrice, Address, Lng, Lat, Mark, HireCompay, OwerCompay, FileLocal, xuhao,ContactName02 , Phone02);
                        cmds.ExecuteNonQuery();
                        cmds.Dispose();

                    }


                }

                olec.Close();
                olec.Dispose();




            }
            catch (Exception ex)
            {
                MessageBox.Show("数据存储，数据存取错误，请注意时间格式和是否有空行！" + ex.ToString());

            }

        }

        #endregion

        #region 单项选择数据的插叙
        /// <summary>
        /// Hides grid rows whose ID is not in the first result column of the query chaxun, with
        /// values bound in order to its "?" placeholders.
        /// </summary>
        public void FilterData(DataGridView cooperativeTask, string chaxun, params object[] values)
        {
            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);

                OleDbDataAdapter da = new OleDbDataAdapter(chaxun, olec);
                foreach (object v in values) da.SelectCommand.Parameters.AddWithValue("?", v);
                DataSet ds = new DataSet();

                // Fill opens and closes the connection on its own, so the query runs before
                // olec.Open is called.
                da.Fill(ds);
                olec.Open();
                // An empty result leaves every row's visibility unchanged and only shows a
                // message.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("筛选数据为空，请重新设定筛选条件");
                    return;
                }
                for (int i = 0; i < cooperativeTask.Rows.Count; i++)
                {
                    // Rows that are already hidden are skipped, so repeated calls only narrow the
                    // visible set; each filter is combined with the ones before it.
                    if (!cooperativeTask.Rows[i].Visible) { continue; }  //筛选过一遍之后，就不筛选了。

                    bool hashava = false;
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {

                        if (Convert.ToString(cooperativeTask[19, i].Value) == ds.Tables[0].Rows[j][0].ToString())
                        {
                            hashava = true;

                            break;

                        }

                    }
                    if (!hashava)
                    {
                        cooperativeTask.Rows[i].Visible = false;
                    }
                    else
                    {
                        cooperativeTask.Rows[i].Visible = true;
                    }

                }

                ds.Clear();
                olec.Close();



                cooperativeTask.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据存储，数据存取错误。" + ex.ToString());

            }

        }


        #endregion

        #region  保存是否显示着的状态
        /// <summary>
        /// Stores each grid row's visibility in IsShow, matched by the ID in column 19.
        /// </summary>
        public void SaveRowVisible(DataGridView cooperativeTask)
        {

            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);

                olec.Open();

                for (int i = 0; i < cooperativeTask.RowCount; i++)
                {

                    bool isshow = true;

                    if (!cooperativeTask.Rows[i].Visible) { isshow = false; }

                    // Formatting a bool gives the text True or False, so IsShow receives 'True' or
                    // 'False' as a quoted string.
                    string strs = String.Format("UPDATE MangeLifts SET  IsShow='{1}' WHERE ID= {0}", Convert.ToInt32(cooperativeTask[19, i].Value), isshow);

                    OleDbCommand cmds = new OleDbCommand(strs, olec);
                    cmds.ExecuteNonQuery();
                    cmds.Dispose();



                }

                olec.Close();
                olec.Dispose();




            }
            catch (Exception ex)
            {
                MessageBox.Show("数据存储，数据存取错误。" + ex.ToString());

            }

        }

        #endregion

        #region 参数设置
        /// <summary>
        /// Setting fields filled from columns 1 to 8 of SetLiftMap by ReadBliftSet.
        /// </summary>
        public string WorkContent = "";

        public string IsSec = "";

        public string Mima = "";

        public string IsChuZhu = "";
        public string CompanyName = "";

        public string ContactName = "";
        public string Phone = "";

        public string Mark01 = "";
        /// <summary>
        /// Reads every SetLiftMap row in ID order into the setting fields, so the last row read
        /// wins; with no rows the fields keep their values.
        /// </summary>
        public void ReadBliftSet()
        {
            try
            {
                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                OleDbConnection olec = new OleDbConnection(OleString);


                string rsqlstring = "SELECT * FROM SetLiftMap ORDER BY ID ASC";

                OleDbCommand rsqlcommand = new OleDbCommand(rsqlstring, olec);

                olec.Open();

                OleDbDataReader SqlReader = rsqlcommand.ExecuteReader();


                while (SqlReader.Read())
                {

                    WorkContent = SqlReader[1].ToString();

                    IsSec = SqlReader[2].ToString();

                    Mima = SqlReader[3].ToString();

                    IsChuZhu = SqlReader[4].ToString();
                    CompanyName = SqlReader[5].ToString();

                    ContactName = SqlReader[6].ToString();
                    Phone = SqlReader[7].ToString();

                    Mark01 = SqlReader[8].ToString();
                }
                SqlReader.Close();
                rsqlcommand.Dispose();
                olec.Close();
                olec.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        #region  保存参数设置


        /// <summary>
        /// Writes seven of the setting fields to the SetLiftMap row with ID 1; Mark01 is not
        /// written, and if no row has ID 1 nothing changes.
        /// </summary>
        public void SaveBliftMapSet()
        {
            try
            {

                string OleString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\LocalLift.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";


                OleDbConnection olec = new OleDbConnection(OleString);

                string rsqlstring = "SELECT * FROM SetLiftMap ORDER BY xuhao ASC";

                olec.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(rsqlstring, olec);
                DataSet ds = new DataSet();

              


                string strs = "UPDATE SetLiftMap SET WorkContent=?, IsSec=?, Mima=?, IsChuZhu=?, CompanyName=?, ContactName=? , Phone=? WHERE ID = ?";


                OleDbCommand cmds = new OleDbCommand(strs, olec);
                // The values follow the SET list order, and the literal 1 fills the WHERE ID
                // placeholder.
                AddParameters(cmds, WorkContent, IsSec, Mima, IsChuZhu, CompanyName, ContactName, Phone, 1);
                cmds.ExecuteNonQuery();
                cmds.Dispose();
               

                olec.Close();
                olec.Dispose();




            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");

            }
        }
        #endregion
        #endregion
    }
}
