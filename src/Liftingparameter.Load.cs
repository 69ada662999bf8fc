/*
 * Prepares the lifting-parameter form and drives the cascading crane lists. Loading reads the
 * registration state and the project fields, then selects comboBox3 before comboBox2, because the
 * comboBox2 handler reads comboBox3 to fill comboBox1. After that, each selection handler refills
 * the lists for the next level through LiftparameterData: model, then main boom length, then jib,
 * then hook weight.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class Liftingparameter : Form
    {
        private void Liftingparameter_Load(object sender, EventArgs e)
        {
            // A registration failure is only reported. Loading goes on.
            try
            {
                RegSoft regsoft = new RegSoft();
                isReg = regsoft.loadCheckReg();
                QX = regsoft.QX;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            ReadProjectinf();
            //首次填充吊车型号、臂长等列表
            comboBox3.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            ChangePic();
        }

        /// <summary>
        /// Each row overwrites the four project fields, so the last row wins. With no rows the
        /// fields keep their previous values.
        /// </summary>
        private void ReadProjectinf()
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConn);
                conn.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand("SELECT * FROM projectinfor", conn);
                System.Data.OleDb.OleDbDataReader odr = oleDbCommand.ExecuteReader();
                while (odr.Read())
                {
                    companyname = odr["companyname"].ToString();
                    projectname = odr["projectname"].ToString();
                    author = odr["author"].ToString();
                    phone = odr["phone"].ToString();
                }
                odr.Close();
                oleDbCommand.Dispose();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据读取错误，请检查文件是否丢失！");
            }
        }

        //起重机类型、厂商 → 吊车型号
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            new LiftparameterData().Readlifttype(comboBox3, comboBox2, comboBox1);
            ChangePic();
        }

        //吊车型号 → 车身参数、臂长等列表、吊钩
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LiftparameterData lp = new LiftparameterData();
            lp.Readparameter(comboBox1.Text);
            // The data is in millimetres, and dividing by 1000 gives metres for the form.
            // numericUpDown14 and numericUpDown28 both receive the boom width. A RotateWR of 4200
            // shows as "4.2".
            numericUpDown14.Value = numericUpDown28.Value = (decimal)(lp.BiW / 1000);
            numericUpDown16.Value = (decimal)(lp.E / 1000);
            numericUpDown17.Value = (decimal)(lp.L0 / 1000);
            textBox22.Text = (lp.RotateWR / 1000).ToString("0.0");
            lp.ReadBiL(comboBox1.Text, comboBox4, comboBox10, comboBox7, comboBox8, comboBox9, comboBox12, comboBox11, comboBox13);
            lp.ReadDG(comboBox1.Text, comboBox14);
            // Setting index 0 on an empty list would throw, so the code checks the count first. A
            // nonzero selection here fires comboBox4_SelectedIndexChanged, which then refills the
            // jib lists.
            if (comboBox4.Items.Count != 0) comboBox4.SelectedIndex = 0;
            if (comboBox14.Items.Count != 0) comboBox14.SelectedIndex = 0;
        }

        //主臂长度 → 角度、副臂、配重、工况
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            new LiftparameterData().ReadFB(comboBox1.Text, comboBox4, comboBox10, comboBox7, comboBox8, comboBox9, comboBox12, comboBox11, comboBox13);
        }

        //副臂长度 → 副臂角度、配重、工况
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            new LiftparameterData().ReadQT(comboBox1.Text, comboBox4, comboBox10, comboBox7, comboBox8, comboBox9, comboBox12, comboBox11, comboBox13);
            ChangePic();
        }

        //吊钩型号 → 吊钩重量
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            new LiftparameterData().ReadDGWeight(comboBox1.Text, comboBox14, numericUpDown2);
        }
    }
}
