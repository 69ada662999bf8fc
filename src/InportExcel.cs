/*
 * Reads the sheet named sheet1 from the workbook chosen in an OpenFileDialog through the ACE OLE
 * DB provider and appends its rows to a DataGridView. The first sheet row is treated as a header
 * and skipped. For each later row, new non-empty values from sheet columns 5 and 7 are first added
 * to the two combo-box columns' item lists, and then a grid row is added with sheet columns 2–17
 * copied as text. Any failure is reported with one generic message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace 吊装助理
{
    class InportExcel
    {
        public void InportExcelToDataGridView(DataGridView cooperativeTask, OpenFileDialog ExcelFile, DataGridViewComboBoxColumn CooperatorName, DataGridViewComboBoxColumn State)
        {
            try
            {
                // HDR=NO returns the header line as ordinary data, which is why the loop below
                // starts at 1. IMEX=1 makes the provider read mixed-type columns as text.
                string strCon = "Provider=Microsoft.ACE.OLEDB.12.0;Data source=" + ExcelFile.FileName + ";Extended Properties ='Excel 8.0;HDR=NO;IMEX=1';";

                OleDbConnection myConn = new OleDbConnection(strCon);
                // The workbook must contain a sheet named sheet1; if it does not, the query throws
                // and the generic error message is shown.
                string strCom = "select * from [sheet1$]";
                myConn.Open();

                OleDbDataAdapter myCommand = new OleDbDataAdapter(strCom, myConn);
                DataSet myDataSet = new DataSet();
                myCommand.Fill(myDataSet);

                // An empty sheet adds nothing to the grid or the combo lists.
                if (myDataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // Starts at 1 to skip the header row that HDR=NO returns as row 0.
                for (int i = 1; i < myDataSet.Tables[0].Rows.Count; i++)
                {
                    bool jianchashifouyouxin = true;
                    bool jianchashifouyouxin1 = true;

                    // Linear string comparison against the existing items, so each cooperator
                    // value is added at most once. A database null converts to "" here.
                    for (int j = 0; j < CooperatorName.Items.Count; j++)
                    {
                        if (CooperatorName.Items[j].ToString() == Convert.ToString(myDataSet.Tables[0].Rows[i][5]))
                        {
                            jianchashifouyouxin = false;
                            break;
                        }
                    }
                    // Blank cells are not added as items. The value is added before it is written
                    // into the grid row below, so the combo column's item list already contains
                    // it.
                    if (jianchashifouyouxin && myDataSet.Tables[0].Rows[i][5].ToString() != "")
                    {
                        CooperatorName.Items.Add((myDataSet.Tables[0].Rows[i][5].ToString()));
                    }

                    for (int j = 0; j < State.Items.Count; j++)
                    {
                        if (State.Items[j].ToString() == Convert.ToString(myDataSet.Tables[0].Rows[i][7]))
                        {
                            jianchashifouyouxin1 = false;
                            break;
                        }
                    }
                    // Same de-duplication for the state values taken from sheet column 7.
                    if (jianchashifouyouxin1 && myDataSet.Tables[0].Rows[i][7].ToString() != "")
                    {
                        State.Items.Add((myDataSet.Tables[0].Rows[i][7].ToString()));
                    }

                    // m is the row count before the add and is used as the new row's index. Column
                    // 1 gets m as a running number; for example, a grid already holding 3 rows
                    // gives the new row index 3 and value 3. Column 0 is left unset.
                    int m = cooperativeTask.Rows.Count;
                    cooperativeTask.Rows.Add();
                    cooperativeTask[1, m].Value = m;
                    // Sheet column k is copied into grid column k for k = 2 to 17, so the sheet
                    // needs at least 18 columns or the indexer throws.
                    cooperativeTask[2, m].Value = myDataSet.Tables[0].Rows[i][2].ToString();
                    cooperativeTask[3, m].Value = myDataSet.Tables[0].Rows[i][3].ToString();
                    cooperativeTask[4, m].Value = myDataSet.Tables[0].Rows[i][4].ToString();
                    cooperativeTask[5, m].Value = myDataSet.Tables[0].Rows[i][5].ToString();
                    cooperativeTask[6, m].Value = myDataSet.Tables[0].Rows[i][6].ToString();
                    cooperativeTask[7, m].Value = myDataSet.Tables[0].Rows[i][7].ToString();
                    cooperativeTask[8, m].Value = myDataSet.Tables[0].Rows[i][8].ToString();
                    cooperativeTask[9, m].Value = myDataSet.Tables[0].Rows[i][9].ToString();
                    cooperativeTask[10, m].Value = myDataSet.Tables[0].Rows[i][10].ToString();
                    cooperativeTask[11, m].Value = myDataSet.Tables[0].Rows[i][11].ToString();
                    cooperativeTask[12, m].Value = myDataSet.Tables[0].Rows[i][12].ToString();
                    cooperativeTask[13, m].Value = myDataSet.Tables[0].Rows[i][13].ToString();
                    cooperativeTask[14, m].Value = myDataSet.Tables[0].Rows[i][14].ToString();
                    cooperativeTask[15, m].Value = myDataSet.Tables[0].Rows[i][15].ToString();
                    cooperativeTask[16, m].Value = myDataSet.Tables[0].Rows[i][16].ToString();
                    cooperativeTask[17, m].Value = myDataSet.Tables[0].Rows[i][17].ToString();
                }

                // Column alignments are reapplied after every import; only columns 0 to 8 are set.
                cooperativeTask.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cooperativeTask.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cooperativeTask.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                cooperativeTask.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cooperativeTask.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cooperativeTask.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cooperativeTask.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                cooperativeTask.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cooperativeTask.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Empties the DataSet's tables and then closes the OLE DB connection; both steps
                // run only on the success path.
                myDataSet.Clear();
                myConn.Close();
                
            }
            catch (Exception)
            {
                // Catches every exception type and shows only a fixed message, so the underlying
                // error text is not shown.
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
    }
}
