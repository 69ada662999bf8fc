/*
 * Three classes chained by type: the column sets the cell template, the cell names the editing
 * control and opens it in DropDown style, and the control reports typed text as an edit. Before
 * formatting, the cell adds any unseen value to its own item list, so text typed or imported
 * outside the list can still display.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 可编辑的下拉列：单元格既可选列表项，也可输入列表外的文字
    /// </summary>
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboEditBoxColumn()
        {
            CellTemplate = new DataGridViewComboEditBoxCell();
        }
    }

    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override Type EditType => typeof(DataGridViewComboEditBoxEditingControl);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // DropDown style allows free text; Text is set directly so a value outside the list
            // still appears.
            ComboBox box = (ComboBox)DataGridView.EditingControl;
            box.DropDownStyle = ComboBoxStyle.DropDown;
            box.Text = Convert.ToString(initialFormattedValue);
        }

        //列表外的值先加入本格的列表，下拉格才认它
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // null is skipped, and a value already present is not added twice.
            if (value != null && !Items.Contains(value)) Items.Add(value);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }

    public class DataGridViewComboEditBoxEditingControl : DataGridViewComboBoxEditingControl
    {
        //输入文字也算修改，结束编辑时写回单元格
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only text changes while the box has focus are reported as edits.
            if (Focused && EditingControlDataGridView != null)
            {
                EditingControlValueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
