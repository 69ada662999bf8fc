/*
 * Exports the rows of a DataGridView into a new workbook in Excel, which is driven through COM
 * interop. Every method adds its workbook to the same Excel instance, held in a field. Each method
 * writes header text into row 1 and cell values from row 2 down, then styles fixed column bands
 * sized to the exported row count. writeoutExcel and writeoutExcel01 export either the selected
 * rows or all rows and leave Excel visible. writeoutExcel01 leaves out the grid's last column.
 * SaveAsExcel always exports every row with Excel hidden, saves a copy to the given path and then
 * quits Excel.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace 吊装助理
{    
    class ExportExcel
    {
        /// <summary>
        /// Started once per ExportExcel object and shared by all three methods; each call adds a
        /// new workbook to it rather than starting another Excel.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();

        /// <summary>
        /// Win32 shell call that opens or runs a file through its registered handler; FsShowCmd is
        /// the window show state passed to the launched program.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern int ShellExecute(
            IntPtr hwnd,
            String lpszOP,
            String lpszFile,
            String lpszParams,
            String lpszDir,
            int FsShowCmd
            );

        //导出当前所有数据至Excel
        public void writeoutExcel(DataGridView cooperativeTask)   
        {
            try
            {
                // Passed as the optional template argument, so Workbooks.Add creates a default
                // blank workbook.
                object obj = Missing.Value;

                Microsoft.Office.Interop.Excel.Workbooks workbooks = ExcelApp.Workbooks;
                Microsoft.Office.Interop.Excel._Workbook workbook = workbooks.Add(obj);
                
                // ActiveSheet returns an untyped object, so it is cast; in a freshly added
                // workbook it is the first sheet.
                Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.ActiveSheet;

                // Shows Excel while the cells are filled, and the workbook is left open in Excel
                // for the user to handle.
                ExcelApp.Visible = true;

                for (int j = 0; j < cooperativeTask.Columns.Count; j++)
                {
                    // Excel cells are 1-based, so grid column j lands in Excel column j+1 of
                    // header row 1.
                    worksheet.Cells[1, j + 1] = cooperativeTask.Columns[j].HeaderText;
                }

                // With no rows selected the whole grid is exported; otherwise only the selected
                // rows are. In both cases grid or selection index i goes to Excel row i+2, below
                // the header.
                if (cooperativeTask.SelectedRows.Count == 0)
                {
                    for (int i = 0; i < cooperativeTask.Rows.Count; i++)
                    {
                        for (int j = 0; j < cooperativeTask.Columns.Count; j++)
                        {
                            if (cooperativeTask[j, i].ValueType == typeof(string))
                            {
                                // A leading apostrophe makes Excel keep the text as typed, so a
                                // value like "007" is not turned into the number 7; the apostrophe
                                // itself is not displayed.
                                worksheet.Cells[i + 2, j + 1] = "'" + Convert.ToString(cooperativeTask[j, i].Value);
                            }
                            else
                            {
                                // Non-string values are still written as text; a null value
                                // becomes an empty string through Convert.ToString.
                                worksheet.Cells[i + 2, j + 1] = Convert.ToString(cooperativeTask[j, i].Value);
                            }
                        }
                        
                    }
                }
                else
                {
                    for (int i = 0; i < cooperativeTask.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < cooperativeTask.Columns.Count; j++)
                        {
                            if (cooperativeTask[j, i].ValueType == typeof(string))
                            {
                                worksheet.Cells[i + 2, j + 1] = "'" + Convert.ToString(cooperativeTask.SelectedRows[i].Cells[j].Value);
                            }
                            else
                            {
                                worksheet.Cells[i + 2, j + 1] = Convert.ToString(cooperativeTask.SelectedRows[i].Cells[j].Value);
                            }
                        }
                    }
                }

                // Widths are fitted to the content written so far, before the font size is set
                // below.
                worksheet.Columns.EntireColumn.AutoFit();   //列宽自适应。

                //设置标题及表格样式
                Microsoft.Office.Interop.Excel.Range range = worksheet.Range["A1", "X1"];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;   //DataGridViewCellStyle.Alignment 居中对齐  
                range.Interior.Color = System.Drawing.Color.LightGreen;
                range.Font.Size = 10.0;
                range.Font.Bold = true;
                range.Borders.LineStyle = 1;

                string strLastCell = "";
                if (cooperativeTask.SelectedRows.Count == 0)
                {
                    // The last data row is the row count plus 1, because the header takes row 1;
                    // for example, 5 exported rows give "X6" and the range A2:X6.
                    strLastCell = "X" + (cooperativeTask.Rows.Count + 1).ToString();
                }
                else
                {
                    strLastCell = "X" + (cooperativeTask.SelectedRows.Count + 1).ToString();
                }
                range = worksheet.Range["A2", strLastCell];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10.0;
                range.Borders.LineStyle = 1;
                                
                if (cooperativeTask.SelectedRows.Count == 0)
                {
                    strLastCell = "E" + (cooperativeTask.Rows.Count + 1).ToString();
                }
                else
                {
                    strLastCell = "E" + (cooperativeTask.SelectedRows.Count + 1).ToString();
                }
                // Columns C to E are set back to left alignment. This must come after the A–X
                // centering, or that step would overwrite it.
                range = worksheet.Range["C2", strLastCell];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Font.Size = 10.0;
                range.Borders.LineStyle = 1;

                range = worksheet.Range["A:A", System.Type.Missing];                             
            }
            catch (SystemException ex)
            {
               // SystemException also covers COM errors raised by Excel interop, so failures show
               // up as a message box with the full exception text instead of ending the program.
               MessageBox.Show(ex.ToString());
            }
        }

        //导出当前显示的所有数据至Excel
        public void SaveAsExcel(DataGridView cooperativeTask,string SaveFileName)
        {
            // The guard stops before any interop call if there is no Excel object.
            if (ExcelApp == null)
            {
                MessageBox.Show("无法创建Excel对象，可能未安装Excel");
                return;
            }
            
            try
            {          
                object obj = Missing.Value;

                Microsoft.Office.Interop.Excel.Workbooks workbooks = ExcelApp.Workbooks;
                Microsoft.Office.Interop.Excel._Workbook workbook = workbooks.Add(obj);

                // No Visible assignment here, so Excel stays in the background while the sheet is
                // built and saved.
                Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.ActiveSheet;
                
                for (int j = 0; j < cooperativeTask.Columns.Count; j++)
                {
                    worksheet.Cells[1, j + 1] = cooperativeTask.Columns[j].HeaderText;
                }
                
                // Always exports every grid row, whatever the selection. Grid row i goes to Excel
                // row i+2.
                for (int i = 0; i < cooperativeTask.Rows.Count; i++)
                {
                    for (int j = 0; j < cooperativeTask.Columns.Count; j++)
                    {
                        if (cooperativeTask[j, i].ValueType == typeof(string))
                        {
                            // Both branches write the plain text without the apostrophe prefix, so
                            // Excel may turn numeric-looking strings into numbers.
                            worksheet.Cells[i + 2, j + 1] = Convert.ToString(cooperativeTask[j, i].Value);
                        }
                        else
                        {
                            worksheet.Cells[i + 2, j + 1] = Convert.ToString(cooperativeTask[j, i].Value);
                        }
                    }
                    // Lets the form handle pending window messages after each row, so the UI keeps
                    // repainting during a long export.
                    System.Windows.Forms.Application.DoEvents();
                }

                worksheet.Columns.EntireColumn.AutoFit();   //列宽自适应。
                //设置标题及表格样式
                Microsoft.Office.Interop.Excel.Range range = worksheet.Range["A1", "R1"];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;   //DataGridViewCellStyle.Alignment 居中对齐  
                range.Interior.Color = System.Drawing.Color.LightGreen;
                range.Font.Size = 10.0;
                range.Font.Bold = true;
                range.Borders.LineStyle = 1;

                // For example, 10 grid rows give "R11", which styles A2:R11.
                string strLastCell = "R" + (cooperativeTask.Rows.Count + 1).ToString();
                range = worksheet.Range["A2", strLastCell];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10.0;
                range.Borders.LineStyle = 1;

                strLastCell = "E" + (cooperativeTask.Rows.Count + 1).ToString();
                range = worksheet.Range["C2", strLastCell];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Font.Size = 10.0;
                range.Borders.LineStyle = 1;

                range = worksheet.Range["A:A", System.Type.Missing];

                // Saving happens only when a path is given; otherwise the workbook is built but
                // never written.
                if (SaveFileName != null)
                {
                    // Marking the workbook as saved keeps the later Quit from showing a save
                    // prompt. SaveCopyAs writes the file without tying the open workbook to that
                    // path.
                    workbook.Saved = true;
                    workbook.SaveCopyAs(SaveFileName);
                }
            }
            catch (SystemException ex)
            {
               MessageBox.Show(ex.ToString());
            }

            // Runs after both success and a caught exception. It closes the shared Excel instance
            // that this object's other methods also use.
            ExcelApp.Quit();
            // Forces a collection so the runtime-callable wrappers holding Excel COM objects can
            // be released, letting the Excel process exit.
            System.GC.Collect();
            // The message appends ".xls" to whatever path was passed in.
            MessageBox.Show("文件： " + SaveFileName + ".xls 保存成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //导出当前所有数据至Excel
        public void writeoutExcel01(DataGridView cooperativeTask)
        {
            try
            {
                object obj = Missing.Value;

                Microsoft.Office.Interop.Excel.Workbooks workbooks = ExcelApp.Workbooks;
                Microsoft.Office.Interop.Excel._Workbook workbook = workbooks.Add(obj);

                Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.ActiveSheet;

                ExcelApp.Visible = true;

                // Stops at Columns.Count - 1, so the grid's last column is not exported; for
                // example, a 9-column grid fills Excel columns A to H.
                for (int j = 0; j < cooperativeTask.Columns.Count - 1; j++)
                {
                    worksheet.Cells[1, j + 1] = cooperativeTask.Columns[j].HeaderText;
                }

                if (cooperativeTask.SelectedRows.Count == 0)
                {
                    for (int i = 0; i < cooperativeTask.Rows.Count; i++)
                    {
                        for (int j = 0; j < cooperativeTask.Columns.Count - 1; j++)
                        {
                            if (cooperativeTask[j, i].ValueType == typeof(string))
                            {
                                worksheet.Cells[i + 2, j + 1] = "'" + Convert.ToString(cooperativeTask[j, i].Value);
                            }
                            else
                            {
                                worksheet.Cells[i + 2, j + 1] = Convert.ToString(cooperativeTask[j, i].Value);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < cooperativeTask.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < cooperativeTask.Columns.Count - 1; j++)
                        {
                            if (cooperativeTask[j, i].ValueType == typeof(string))
                            {
                                worksheet.Cells[i + 2, j + 1] = "'" + Convert.ToString(cooperativeTask.SelectedRows[i].Cells[j].Value);
                            }
                            else
                            {
                                worksheet.Cells[i + 2, j + 1] = Convert.ToString(cooperativeTask.SelectedRows[i].Cells[j].Value);
                            }
                        }
                    }
                }

                worksheet.Columns.EntireColumn.AutoFit();   //列宽自适应。

                //设置标题及表格样式
                Microsoft.Office.Interop.Excel.Range range = worksheet.Range["A1", "H1"];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;   //DataGridViewCellStyle.Alignment 居中对齐  
                range.Interior.Color = System.Drawing.Color.LightGreen;
                range.Font.Size = 10.0;
                range.Font.Bold = true;
                range.Borders.LineStyle = 1;

                string strLastCell = "";
                if (cooperativeTask.SelectedRows.Count == 0)
                {
                    // The last data row is the exported row count plus 1; for example, 3 selected
                    // rows give "H4".
                    strLastCell = "H" + (cooperativeTask.Rows.Count + 1).ToString();
                }
                else
                {
                    strLastCell = "H" + (cooperativeTask.SelectedRows.Count + 1).ToString();
                }
                range = worksheet.Range["A2", strLastCell];
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10.0;
                range.Borders.LineStyle = 1;

                if (cooperativeTask.SelectedRows.Count == 0)
                {
                    strLastCell = "E" + (cooperativeTask.Rows.Count + 1).ToString();
                }
                else
                {
                    strLastCell = "E" + (cooperativeTask.SelectedRows.Count + 1).ToString();
                }
                range = worksheet.Range["C2", strLastCell];
                // Unlike writeoutExcel, columns C to E stay centered here.
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10.0;
                range.Borders.LineStyle = 1;

                range = worksheet.Range["A:A", System.Type.Missing];
            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
