/*
 * Saves a form's input values to a JSON file and restores them. Save and Load share Walk, which
 * hands text boxes, numeric boxes, combo boxes, check boxes and radio buttons to a callback and
 * recurses into every other control. Each value is keyed by its container names and its own name
 * joined with slashes, and Save writes them as a flat string dictionary that Load applies key by
 * key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 保存/读取窗体上全部输入控件的值（递归进入容器），按控件名称（含所在容器名称）对应
    /// </summary>
    public static class SaveControlParameter
    {
        public static void Save(Control.ControlCollection controls, string path)
        {
            var values = new Dictionary<string, string>();
            // Numbers use the invariant culture so a file saved under a comma-decimal locale still
            // parses; check states are stored as True/False, and other controls store Text.
            // Same-named controls in one container share a key, so the last one wins.
            Walk(controls, "", (c, key) => values[key] = c is NumericUpDown n ? n.Value.ToString(CultureInfo.InvariantCulture)
                : c is CheckBox k ? k.Checked.ToString() : c is RadioButton r ? r.Checked.ToString() : c.Text);
            File.WriteAllText(path, new JavaScriptSerializer().Serialize(values));
        }

        public static void Load(Control.ControlCollection controls, string path)
        {
            var values = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(File.ReadAllText(path));
            // 读入会触发控件的联动事件而改写已读入的值，故读两遍
            for (int i = 0; i < 2; i++)
                Walk(controls, "", (c, key) =>
                {
                    // Keys missing from the file leave the control untouched; malformed entries
                    // make decimal.Parse or bool.Parse throw FormatException, and a number outside
                    // the control's range throws ArgumentOutOfRangeException.
                    if (!values.TryGetValue(key, out string v)) return;
                    if (c is NumericUpDown n) n.Value = decimal.Parse(v, CultureInfo.InvariantCulture);
                    else if (c is CheckBox k) k.Checked = bool.Parse(v);
                    else if (c is RadioButton r) r.Checked = bool.Parse(v);
                    else c.Text = v;
                });
        }

        private static void Walk(Control.ControlCollection controls, string prefix, Action<Control, string> action)
        {
            foreach (Control c in controls)
            {
                // e.g. a numeric box numA inside panel1 inside groupBox1 gets the key
                // groupBox1/panel1/numA.
                string key = prefix + c.Name;
                // Input controls are treated as leaves, so their child controls are not walked.
                if (c is TextBoxBase || c is NumericUpDown || c is ComboBox || c is CheckBox || c is RadioButton)
                    action(c, key);
                else
                    Walk(c.Controls, key + "/", action);
            }
        }
    }
}
