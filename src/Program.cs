/*
 * Starts the Windows Forms app with Mainform as the main window, showing only the message text of
 * unhandled UI-thread exceptions.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created; Windows Forms throws
            // InvalidOperationException otherwise.
            Application.SetCompatibleTextRenderingDefault(false);
            // 界面事件中未处理的异常：提示后继续运行
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message);
            Application.Run(new Mainform());
        }
    }
}
