using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LiftAssistant.Tests
{
    /// <summary>
    /// Test helper: runs an action on the UI thread and closes every modal box it opens, keeping their texts.
    /// </summary>
    public static class Ui
    {
        public static List<string> CloseBoxes(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(ToForms(Application.OpenForms)))
                {
                    if (!f.Modal) continue;
                    texts.Add(BoxText(f));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static IEnumerable<Form> ToForms(FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        private static string BoxText(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? (string)field.GetValue(f) : f.Text;
        }

        /// <summary>Text of the last document window the Word/Excel stand-in showed; the window is closed.</summary>
        public static string ReportText()
        {
            Form w = null;
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == "OfficeWindow") w = f;
            if (w == null) return null;
            string text = w.Controls[0].Text;
            w.Close();
            return text;
        }

        /// <summary>Calls a private handler of a form or control by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            var f = target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)f.GetValue(target);
        }
    }
}
