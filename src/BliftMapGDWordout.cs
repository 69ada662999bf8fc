/*
 * Builds a work order in Word from a template file. The caller first sets the row r and the
 * contact and company fields; Writeout then creates a document from the template, sets the page
 * layout, writes the header text and page numbers, types row values and today's date into named
 * bookmarks, and saves the document under the given path. One Word instance is started when the
 * object is created, and each Writeout adds a document to it, which stays open in the visible
 * window after saving.
 */
using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace 吊装助理
{
    class BliftMapGDWordout
    {
        #region  模板化文件输出

        /// <summary>
        /// Word starts as soon as this class is constructed, and the instance is shared by every
        /// Writeout call.
        /// </summary>
        Microsoft.Office.Interop.Word.Application newapp = new Microsoft.Office.Interop.Word.Application();

        Microsoft.Office.Interop.Word.Document newdoc;
        /// <summary>
        /// Only cells 3, 16, 20, 22 and 23 of this row are read; Writeout must not be called before
        /// the row is set.
        /// </summary>
        public System.Windows.Forms.DataGridViewRow r;

        public string companyname = "";//单位名称

        public string projectname = "";

        public string author = "";

        public bool IsChuZhu = false;

        public string WorkContent = "";
        public string CompanyName = "";

        public string ContactName = "";
        public string Phone = "";
        #region  把模板WORD正文显示
        [DllImport("shell32.dll")]    // DllImport属性使您能够使用该方法来调用Win32库函数
        public static extern int ShellExecute(
           IntPtr hwnd,
           string lpszOP,
           string lpszFile,
           string lpszParams,
           string lpszDir,
           int FsShowCmd
           );
        #endregion

        public void Writeout(string MbfileName, string Saveflilepath)
        {
            try
            {
                // A null cell value here throws NullReferenceException, which skips the rest of
                // the output and shows the message.
                companyname = r.Cells[16].Value.ToString();//单位名称
                string hirePerson = "";
                string hirePhone = "";

                string owerPerson = "";
                string owerPhone = "";

                // When IsChuZhu is true, the configured contact takes the hire side and the row's
                // contact (cells 22 and 23) takes the owner side; when false the two sides swap.
                if (IsChuZhu)
                {
                    hirePerson = ContactName;
                    hirePhone = Phone;

                    owerPerson = r.Cells[22].Value.ToString();
                    owerPhone = r.Cells[23].Value.ToString();


                }
                else
                {


                    owerPerson = ContactName;
                    owerPhone = Phone;

                    hirePerson = r.Cells[22].Value.ToString();
                    hirePhone = r.Cells[23].Value.ToString();

                }




                object wordModel = MbfileName;
                object oTemplate = wordModel;
                object NewTemplate = false;
                object DocumentType = Microsoft.Office.Interop.Word.WdNewDocumentType.wdNewBlankDocument;
                object Visible = System.Reflection.Missing.Value;
                // NewTemplate false makes Word create an ordinary document based on the template,
                // not a new template.
                newdoc = newapp.Documents.Add(ref oTemplate, ref NewTemplate, ref DocumentType, ref Visible);
                newapp.Visible = true;

                newdoc.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
                // Margins are in points: 57 points is about 0.79 inch, roughly 2 cm, on every
                // side.
                newdoc.PageSetup.TopMargin = 57f;
                newdoc.PageSetup.BottomMargin = 57f;
                newdoc.PageSetup.LeftMargin = 57f;
                newdoc.PageSetup.RightMargin = 57f;
                newdoc.PageSetup.HeaderDistance = 20f;
                newdoc.PageSetup.FooterDistance = 20f;

                //页眉加单位名称

                newapp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                // The header must be active before the inserts that follow, because they go to the
                // active pane's selection.
                newapp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                newapp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12f;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";

                // The company name is followed by fixed spaces and a title, all on one header
                // line.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         作业工单");

                newapp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryFooter;


                newapp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12f;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";

                // Returns to the main document so that the formatting and bookmark typing below
                // apply to the body.
                newapp.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
                //设置页码格式为:-1-样式 
                Microsoft.Office.Interop.Word.PageNumbers picPages = newapp.Selection.Sections[1].Headers[Microsoft.Office.Interop.Word.WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
                // The dashed number style prints page numbers in the form -1-.
                picPages.NumberStyle = Microsoft.Office.Interop.Word.WdPageNumberStyle.wdPageNumberStyleNumberInDash;
                picPages.HeadingLevelForChapter = 0;
                picPages.IncludeChapterNumber = false;
                picPages.ChapterPageSeparator = Microsoft.Office.Interop.Word.WdSeparatorType.wdSeparatorHyphen;
                picPages.RestartNumberingAtSection = false;
                picPages.StartingNumber = 0;

                //加页码 
                object wzalig = Microsoft.Office.Interop.Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
                object ifFirst = true;
                // Adds a centered page number to the even-pages footer; ifFirst true puts a number
                // on the first page as well.
                newapp.Selection.Sections[1].Footers[Microsoft.Office.Interop.Word.WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers.Add(ref wzalig, ref ifFirst);


                newapp.Selection.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newapp.Selection.Font.Name = "宋体";
                newapp.Selection.Font.Size = 12f;
                newapp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;


                object Nullobj = System.Reflection.Missing.Value;

                object A = "ContactNo";
                //替换书签表格项目
                object What = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                // Moves the selection to the named bookmark; a template without this bookmark
                // makes GoTo throw, and nothing after it is filled in or saved.
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);

                // Each value is typed twice, into a bookmark and its "01" twin, so both places in
                // the template show the same text.
                newdoc.ActiveWindow.Selection.TypeText(r.Cells[20].Value.ToString() + "- 001");

                A = "ContactNo01";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                newdoc.ActiveWindow.Selection.TypeText(r.Cells[20].Value.ToString() + "- 001");

                A = "Type";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                newdoc.ActiveWindow.Selection.TypeText(r.Cells[3].Value.ToString());

                A = "Type01";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                newdoc.ActiveWindow.Selection.TypeText(r.Cells[3].Value.ToString());

                A = "HireCompay";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                newdoc.ActiveWindow.Selection.TypeText(r.Cells[16].Value.ToString());

                A = "HireCompay01";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                newdoc.ActiveWindow.Selection.TypeText(r.Cells[16].Value.ToString());

                A = "DateTime";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                // ToShortDateString formats today's date in the current culture.
                newdoc.ActiveWindow.Selection.TypeText(System.DateTime.Now.ToShortDateString());


                A = "DateTime01";
                //替换书签表格项目
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Nullobj, ref Nullobj, ref A);
                newdoc.ActiveWindow.Selection.TypeText(System.DateTime.Now.ToShortDateString());



                object oSavaAsFile = Saveflilepath;
                object defalutvalue = System.Type.Missing;

                // Every optional argument is Missing, so Word saves using its defaults for the
                // given path.
                newdoc.SaveAs(ref oSavaAsFile, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue,
                    ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue, ref defalutvalue);


            }


            catch (Exception ex)
            {
                MessageBox.Show("数据存取错误，请安装正确版本的Word,或进行了强制中断！" + ex.ToString());


            }
        }

        /// <summary>
        /// Replaces every occurrence of findtext01 in the whole document body by calling
        /// Find.Execute late-bound with its 15 positional arguments; errors are shown rather than
        /// thrown.
        /// </summary>
        private void replaceword(string findtext01, object replacetext01)
        {
            //查找并替换word表格内容
            object findobj = newdoc.Content.Find;
            object findtext = findtext01;
            object replacetext = replacetext01;
            object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            object nullobj = System.Reflection.Missing.Value;

            try
            {
                // Position 0 is FindText, position 9 is ReplaceWith and position 10 is the replace
                // mode (replace all); the other options keep Word's defaults through Missing.
                object[] replaceparameters = new object[15]{findtext,nullobj,nullobj,nullobj,nullobj,nullobj,nullobj,nullobj,nullobj,replacetext,replace,nullobj,nullobj,nullobj,nullobj};

                findobj.GetType().InvokeMember("Execute",System.Reflection.BindingFlags.InvokeMethod,null,findobj,replaceparameters);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        #endregion
        
    }
}
