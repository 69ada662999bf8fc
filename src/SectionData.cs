/*
 * Loads steel section tables from the Jet database data\Sec.tdb, under the application folder,
 * into WinForms controls, and writes edited section properties back to it. Every database method
 * opens, uses and closes its own OleDb connection, so calls can run in any order. Section values
 * travel through the public fields. Readparameter fills them from one named row and builds the
 * Result text. The Save*TX methods update the row with the same name, or insert one when none
 * exists. Database errors are caught inside each method and shown in a message box, so callers
 * never see an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理
{
	/// <summary>
	/// Holds one section at a time in public fields. These fields are shared state: whichever
	/// method ran last decides what the next Save*TX call writes, and fields a branch does not
	/// touch keep their earlier values.
	/// </summary>
	internal class SectionData
	{
		/// <summary>
		/// Table names cannot be sent as OleDb parameters, so they are spliced into SQL text. Every
		/// bracket is stripped out before the name is wrapped, which keeps it a single bracketed
		/// identifier. For example, "热轧圆钢" becomes "[热轧圆钢]", and "x]y" becomes "[xy]".
		/// </summary>
		private static string QuoteTableName(string name)
		{
			return "[" + (name ?? "").Replace("[", "").Replace("]", "") + "]";
		}

		/// <summary>
		/// OleDb binds "?" placeholders by position, not by name, so values must be passed in the
		/// exact order their placeholders appear in the SQL. A null value is sent as an empty
		/// string. AddWithValue takes each parameter's type from the runtime type of the value, so
		/// the double fields go out as numbers.
		/// </summary>
		private static void AddParameters(OleDbCommand command, params object[] values)
		{
			foreach (object value in values)
			{
				command.Parameters.AddWithValue("?", value ?? "");
			}
		}

		/// <summary>
		/// Fills a DataGridView from the table named by type. A first pass over the data reader
		/// sets column headers and visibility from the table's column names. A second pass reruns
		/// the same command and adds one grid row per database row, in Index order.
		/// </summary>
		public void ReadSecParameter(string type, DataGridView dgv)
		{
			try
			{
				// Each method builds this same connection string. The database path depends on
				// Application.StartupPath, so the data folder must sit beside the executable.
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string cmdText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
				oleDbConnection.Open();
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// This reader only supplies column names for the header loop. The row it advances
				// to is never displayed; the rows are read again by the second reader below.
				oleDbDataReader.Read();
				// Whitelist of database column names whose grid columns stay visible. Any other
				// name among the first 18 hides its column. For example, "Index" is not listed, so
				// its column is hidden. The check is an exact, case-sensitive match.
				List<string> list = new List<string>
				{
					"strProfileName",
					"H",
					"h",
					"d",
					"b",
					"a",
					"B",
					"B1",
					"B2",
					"t",
					"T1",
					"T2",
					"tw",
					"r",
					"t1",
					"C",
					"A",
					"G",
					"Ix",
					"Iy",
					"Wx",
					"Wx min",
					"Wy max",
					"Wx1",
					"Wy1",
					"Wy",
					"W",
					"i_",
					"i_x",
					"i_y",
					"Sx",
					"Sx1",
					"Sx2"
				};
				// The bound of 18 is fixed. The grid must have at least 18 columns, and the table
				// at least 18 fields. If either falls short, an exception jumps to the catch
				// block, leaving the headers partly updated and the old rows in place.
				for (int i = 0; i < 18; i++)
				{
					if (oleDbDataReader.GetName(i) != null)
					{
						// The header shows the column name with a unit appended by AddDanwei. For
						// example, "Ix" becomes "Ix cm4" and "strProfileName" becomes "型号".
						dgv.Columns[i].HeaderText = AddDanwei(oleDbDataReader.GetName(i).ToString());
						if (list.Contains(oleDbDataReader.GetName(i).ToString()))
						{
							dgv.Columns[i].Visible = true;
						}
						else
						{
							dgv.Columns[i].Visible = false;
						}
					}
				}
				dgv.Refresh();
				oleDbDataReader.Close();
				// The first reader is closed before the command runs again, because only one open
				// reader is used on this connection at a time. The second reader starts again from
				// the first row.
				OleDbDataReader oleDbDataReader2 = oleDbCommand.ExecuteReader();
				// Old rows are cleared only after the second query has opened. If the query itself
				// fails, the grid keeps its previous rows.
				dgv.Rows.Clear();
				while (oleDbDataReader2.Read())
				{
					dgv.Rows.Add(new object[]
					{
						oleDbDataReader2[0].ToString(),
						Convert.ToDouble(oleDbDataReader2[1]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[2]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[3]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[4]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[5]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[6]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[7]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[8]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[9]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[10]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[11]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[12]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[13]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[14]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[15]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[16]).ToString("0.00"),
						Convert.ToDouble(oleDbDataReader2[17]).ToString("0.00")
					});
				}
				oleDbDataReader2.Close();
				oleDbCommand.Dispose();
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				// The message shows the full exception text, followed by a fixed prompt, so the
				// user sees which step failed.
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Maps a database column name to a header label by appending a unit suffix. For example,
		/// "H" becomes "H mm", "i_x" becomes "i_x cm", "Sx" becomes "Sx cm2", "Ix" becomes "Ix
		/// cm4", "Wy" becomes "Wy cm3" and "G" becomes "G kg/m". The checks are exact and
		/// case-sensitive, and the first matching group wins.
		/// </summary>
		private string AddDanwei(string headername)
		{
			// Both name columns map to the same fixed label, with no unit suffix.
			if (headername == "strProfileName" || headername == "strProfileName1")
			{
				return "型号";
			}
			if (headername == "H" || headername == "h" || headername == "B" || headername == "tw" || headername == "b" || headername == "a" || headername == "t" || headername == "r" || headername == "b" || headername == "d" || headername == "a" || headername == "tf" || headername == "r1" || headername == "c" || headername == "t1" || headername == "C")
			{
				return headername + " mm";
			}
			if (headername == "i_x" || headername == "i_y" || headername == "i_x1" || headername == "i_y1" || headername == "i_")
			{
				return headername + " cm";
			}
			if (headername == "A" || headername == "A1" || headername == "Area" || headername == "Sx" || headername == "Sx1")
			{
				return headername + " cm2";
			}
			if (headername == "Ix" || headername == "Ix1" || headername == "Iy" || headername == "Iy1" || headername == "I")
			{
				return headername + " cm4";
			}
			if (headername == "Wx" || headername == "Wx1" || headername == "Wy" || headername == "Wy1" || headername == "W")
			{
				return headername + " cm3";
			}
			if (headername == "G" || headername == "G1")
			{
				return headername + " kg/m";
			}
			// Names that match no group come back unchanged. For example, "Wx min", "Wxmin" and
			// "Index" get no unit.
			return headername;
		}

		/// <summary>
		/// Chooses the first row of the type table, in Index order, whose A value is at least A1.
		/// It stores that row's name in strProfileName and its t in t. For example, with rows whose
		/// A values are 10, 12.5 and 15 and A1 = 12, the second row is chosen. The scan does not
		/// sort by A, so the table's Index order decides which qualifying row wins.
		/// </summary>
		public void FindstrProfileName(string type, double A1)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string cmdText = string.Format("SELECT * FROM {0} ORDER BY Index ASC", QuoteTableName(type));
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
				oleDbConnection.Open();
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// Only columns 0 to 2 of this buffer are used: name, A and t. A table with more
				// than 1000 rows makes the write at index 1000 throw IndexOutOfRangeException,
				// which the catch block reports.
				object[,] profiles = new object[1000, 20];
				int count = 0;
				while (oleDbDataReader.Read())
				{
					profiles[count, 0] = oleDbDataReader["strProfileName"];
					profiles[count, 1] = Convert.ToDouble(oleDbDataReader["A"]);
					profiles[count, 2] = Convert.ToDouble(oleDbDataReader["t"]);
					count++;
				}
				oleDbDataReader.Close();
				oleDbCommand.Dispose();
				oleDbConnection.Close();
				oleDbConnection.Dispose();
				// The connection is already closed here. The selection works only on the buffered
				// copy.
				for (int i = 0; i < count; i++)
				{
					if (Convert.ToDouble(profiles[i, 1]) >= A1)
					{
						this.strProfileName = Convert.ToString(profiles[i, 0]);
						this.t = Convert.ToDouble(profiles[i, 2]);
						break;
					}
				}
				// This check reads the field, not a local result. If an earlier call or
				// Readparameter already set strProfileName, no message appears even when this call
				// found no qualifying row, and the field keeps its older value.
				if (this.strProfileName == "")
				{
					MessageBox.Show("数据库里的型材无法满足要求，请选用其他截面型材");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Builds the section catalogue tree from the fixed table 型钢目录. Each row carries Index,
		/// Name and FatherIndex. The rows are copied into a DataTable, the connection is closed,
		/// and Fun_Tree then builds the nodes from that copy.
		/// </summary>
		public void AddListtoTree(TreeView Tv)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				// The table name is a constant here, so it is formatted in directly rather than
				// through QuoteTableName.
				string cmdText = string.Format("SELECT * FROM {0} ORDER BY Index ASC", "型钢目录");
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
				oleDbConnection.Open();
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// Columns added by name alone are string columns. The converted integers are
				// therefore stored as text such as "0" or "5", and Fun_Tree compares them as
				// strings.
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("编号");
				dataTable.Columns.Add("目录名");
				dataTable.Columns.Add("上级目录编号");
				while (oleDbDataReader.Read())
				{
					dataTable.Rows.Add(new object[]
					{
						Convert.ToInt32(oleDbDataReader["Index"]),
						Convert.ToString(oleDbDataReader["Name"]),
						Convert.ToInt32(oleDbDataReader["FatherIndex"])
					});
				}
				oleDbDataReader.Close();
				oleDbCommand.Dispose();
				oleDbConnection.Close();
				oleDbConnection.Dispose();
				this.Fun_Tree(Tv, dataTable);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Builds the tree in two passes. The first pass adds every row whose parent is "0" as a
		/// top-level node, with Text set to the name and Name set to the row's index. The second
		/// pass hangs each row whose parent matches a top-level node under that node, and
		/// Fun_Tree_2 then adds the deeper levels. Nodes are appended to whatever TREE already
		/// holds; nothing is cleared first.
		/// </summary>
		public void Fun_Tree(TreeView TREE, DataTable DT)
		{
			foreach (DataRow dataRow in DT.Rows)
			{
				// A FatherIndex of 0 marks a root entry. For example, the rows (1,"A",0),
				// (2,"B",1) and (3,"C",2) produce root A, with B beneath it and C beneath B.
				if (dataRow.ItemArray[2].ToString() == "0")
				{
					TREE.Nodes.Add(new TreeNode
					{
						Text = dataRow.ItemArray[1].ToString(),
						Name = dataRow.ItemArray[0].ToString()
					});
				}
			}
			// This pass compares only against top-level nodes. In the example above, row 3 has
			// parent "2", which is not a root, so it is skipped here. It gets added by the
			// Fun_Tree_2 recursion started from B instead, and is not added twice.
			foreach (DataRow dataRow2 in DT.Rows)
			{
				foreach (TreeNode treeNode in TREE.Nodes)
				{
					if (dataRow2.ItemArray[2].ToString() == treeNode.Name.ToString())
					{
						TreeNode treeNode2 = new TreeNode();
						treeNode2.Text = dataRow2.ItemArray[1].ToString();
						treeNode2.Name = dataRow2.ItemArray[0].ToString();
						treeNode.Nodes.Add(treeNode2);
						this.Fun_Tree_2(treeNode2, DT);
					}
				}
			}
		}

		/// <summary>
		/// Depth-first: for every row whose parent equals this node's Name, adds a child and
		/// recurses into it. The whole table is rescanned at each level. Depth follows the parent
		/// chain stored in the table.
		/// </summary>
		public void Fun_Tree_2(TreeNode T_Name, DataTable DT)
		{
			foreach (DataRow dataRow in DT.Rows)
			{
				if (dataRow.ItemArray[2].ToString() == T_Name.Name.ToString())
				{
					TreeNode treeNode = new TreeNode();
					treeNode.Text = dataRow.ItemArray[1].ToString();
					treeNode.Name = dataRow.ItemArray[0].ToString();
					T_Name.Nodes.Add(treeNode);
					this.Fun_Tree_2(treeNode, DT);
				}
			}
		}

		/// <summary>
		/// Loads one section by name from the Sectype table into the fields, and builds the
		/// human-readable Result text. The list the Sectype appears in picks the branch. That
		/// branch decides which database columns are read, how one-axis values are copied to the
		/// other axis, and which derived values (Zhouchang, AA, An) are computed. The Save*TX
		/// methods later write back a subset of these same fields.
		/// </summary>
		public void Readparameter(string Sectype, string name)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				// The profile name is bound as a parameter. Only the table name is spliced into
				// the text, and only after QuoteTableName.
				string cmdText = string.Format("SELECT * FROM {0} WHERE strProfileName = ?", QuoteTableName(Sectype));
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
				AddParameters(oleDbCommand, name);
				oleDbConnection.Open();
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// When no row matches, the loop body never runs, so the fields and Result keep
				// whatever the previous call left. When several rows share the name, each one
				// overwrites the fields in turn, and the last row wins.
				while (oleDbDataReader.Read())
				{
					this.strProfileName = name;
					// Result is rebuilt from scratch for each matching row. The lines below only
					// append to it.
					this.Result = "截面 " + this.strProfileName + "的力学参数如下:";
					// The list6 types keep their area in the "Area" column; all other types read
					// "A". These reads sit outside the inner try, so a missing column here goes to
					// the outer catch and shows a message.
					if (this.list6.Contains(Sectype))
					{
						this.A = Convert.ToDouble(oleDbDataReader["Area"]);
						this.Result = this.Result + "\n  截面面积 A = " + this.A.ToString("0.00") + " cm2";
					}
					else if (oleDbDataReader["A"] != null)
					{
						this.A = Convert.ToDouble(oleDbDataReader["A"]);
						this.Result = this.Result + "\n  截面面积 A = " + this.A.ToString("0.00") + " cm2";
					}
					if (oleDbDataReader["G"] != null)
					{
						this.G = Convert.ToDouble(oleDbDataReader["G"]);
						this.Result = this.Result + "\n  截面每米质量 G = " + this.G.ToString("0.00") + " kg";
					}
					try
					{
						// Circular hollow sections: a single I, W and i_ column is copied to both
						// axes, so Ix equals Iy, Wx and Wy equal W, and ix and iy equal i.
						if (this.list.Contains(Sectype))
						{
							this.d = Convert.ToDouble(oleDbDataReader["d"]);
							this.t = Convert.ToDouble(oleDbDataReader["t"]);
							if (oleDbDataReader["Ix"] != null)
							{
								double value;
								this.Ix = (value = Convert.ToDouble(oleDbDataReader["Ix"]));
								this.Iy = value;
								this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["W"] != null)
							{
								double value;
								this.W = (value = Convert.ToDouble(oleDbDataReader["W"]));
								this.Wy = value;
								this.Wx = value;
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.W.ToString("0.00") + " cm3";
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.W.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_"] != null)
							{
								double value;
								this.i = (value = Convert.ToDouble(oleDbDataReader["i_"]));
								this.ix = value;
								this.iy = value;
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.i.ToString("0.00") + " cm";
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.i.ToString("0.00") + " cm";
							}
							// Outer plus inner circumference, using 3.14. For example, with d =
							// 100 and t = 5, Zhouchang = 3.14*100 + 3.14*90 = 596.6.
							this.Zhouchang = 3.14 * this.d + 3.14 * (this.d - 2.0 * this.t);
							double innerDiameter = this.d - 2.0 * this.t;
							// The factor 1000/100/10000 works out to 0.001. For d = 100 and t = 5,
							// AA = 3.1415926 * (100 + 90) * 0.001 ≈ 0.597, which is shown as
							// "0.60".
							this.AA = this.p * (this.d + innerDiameter) * 1000.0 / 100.0 / 10000.0;
							this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 \n";
							// The inner share alone, 3.1415926 * 90 * 0.001 ≈ 0.28 for the same
							// section. The next line shows the remainder, AA minus this value, as
							// the outer share. Here An is a local value and is not stored in the
							// An field.
							double innerArea = this.p * innerDiameter * 1000.0 / 100.0 / 10000.0;
							this.Result = this.Result + "  每米内表面积 An =  " + innerArea.ToString("0.00") + " m2 \n";
							this.Result = this.Result + "  每米外表面积 Ao =  " + (this.AA - innerArea).ToString("0.00") + " m2 ";
						}
						else if (this.list1.Contains(Sectype))
						{
							// For this type, H comes from the "a" column, and Zhouchang below is
							// four times that side.
							this.H = Convert.ToDouble(oleDbDataReader["a"]);
							this.A = Convert.ToDouble(oleDbDataReader["Area"]);
							if (oleDbDataReader["Ix"] != null)
							{
								double value;
								this.Ix = (value = Convert.ToDouble(oleDbDataReader["Ix"]));
								this.Iy = value;
								this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["Wx"] != null)
							{
								double value;
								this.Wy = (value = Convert.ToDouble(oleDbDataReader["Wx"]));
								this.Wx = value;
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wx = " + this.Wy.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_x"] != null)
							{
								double value;
								this.ix = (value = Convert.ToDouble(oleDbDataReader["i_x"]));
								this.iy = value;
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
							}
							this.Zhouchang = 4.0 * this.H;
						}
						else if (this.list2.Contains(Sectype))
						{
							// Solid round bar: t and tw are set to d/2, H and B to d, and An to 0,
							// so the outer share equals AA. For example, d = 20 gives t = 10 and
							// AA = 3.1415926 * 20 * 0.001 ≈ 0.06.
							this.d = Convert.ToDouble(oleDbDataReader["d"]);
							this.t = (this.tw = this.d / 2.0);
							this.H = (this.B = this.d);
							this.Zhouchang = 3.14 * this.d;
							this.AA = this.p * this.d * 1000.0 / 100.0 / 10000.0;
							this.An = 0.0;
							// The welded thin tube then reads its real wall thickness and redoes
							// Zhouchang, AA and An with the hollow formulas used for the round
							// tube branch.
							if (Sectype == "焊接薄壁圆钢管")
							{
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.Zhouchang = 3.14 * this.d + 3.14 * (this.d - 2.0 * this.t);
								double innerDiameter = this.d - 2.0 * this.t;
								this.AA = this.p * (this.d + innerDiameter) * 1000.0 / 100.0 / 10000.0;
								this.An = this.p * innerDiameter * 1000.0 / 100.0 / 10000.0;
							}
							// Round bars keep a single moment of inertia column, "I", which is
							// copied to both Ix and Iy.
							if (oleDbDataReader["I"] != null)
							{
								double value;
								this.Ix = (value = Convert.ToDouble(oleDbDataReader["I"]));
								this.Iy = value;
								this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Ix.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["W"] != null)
							{
								double value;
								this.Wy = (value = Convert.ToDouble(oleDbDataReader["W"]));
								this.Wx = value;
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wx.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_"] != null)
							{
								double value;
								this.i = (value = Convert.ToDouble(oleDbDataReader["i_"]));
								this.ix = value;
								this.iy = value;
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.i.ToString("0.00") + " cm";
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.i.ToString("0.00") + " cm";
							}
							// Sx is read only for this custom type; the other round types leave Sx
							// at its previous value.
							if (Sectype == "自定义圆钢截面")
							{
								this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
								this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
							}
							this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2";
							this.Result = this.Result + "\n  每米内表面积 An =  " + this.An.ToString("0.00") + " m2";
							this.Result = this.Result + "\n  每米外表面积 Ao =  " + (this.AA - this.An).ToString("0.00") + " m2";
						}
						else if (this.list3.Contains(Sectype))
						{
							// Double channels placed lip to lip: the y-axis values come from the
							// "Iy1", "Wy1" and "i_y1" columns. The geometry is read after the
							// properties, so a missing "h" column leaves the properties set but
							// the dimensions unchanged.
							if (oleDbDataReader["Ix"] != null)
							{
								this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
								this.Result = this.Result + "\n  截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["Iy1"] != null)
							{
								this.Iy = Convert.ToDouble(oleDbDataReader["Iy1"]);
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["Wx"] != null)
							{
								this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["Wy1"] != null)
							{
								this.Wy = Convert.ToDouble(oleDbDataReader["Wy1"]);
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_x"] != null)
							{
								this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
							}
							if (oleDbDataReader["i_y1"] != null)
							{
								this.iy = Convert.ToDouble(oleDbDataReader["i_y1"]);
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
							}
							if (oleDbDataReader["Sx"] != null)
							{
								this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
								this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
							}
							this.H = Convert.ToDouble(oleDbDataReader["h"]);
							this.B = Convert.ToDouble(oleDbDataReader["b"]);
							this.t = Convert.ToDouble(oleDbDataReader["t"]);
							this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
							this.r = Convert.ToDouble(oleDbDataReader["r"]);
							// For example, H = 200, B = 75, t = 9 and tw = 7 give 2 * (200 + 150 +
							// 18 + 136 + 200 - 18) = 1372.
							this.Zhouchang = 2.0 * (this.H + 2.0 * this.B + 2.0 * this.t + 2.0 * (this.B - this.tw) + this.H - 2.0 * this.t);
						}
						else if (this.list4.Contains(Sectype))
						{
							if (oleDbDataReader["Ix"] != null)
							{
								double value;
								this.Ix = (value = Convert.ToDouble(oleDbDataReader["Ix"]));
								this.Iy = value;
								this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["Wx"] != null)
							{
								double value;
								this.Wy = (value = Convert.ToDouble(oleDbDataReader["Wx"]));
								this.Wx = value;
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wx.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_x"] != null)
							{
								double value;
								this.ix = (value = Convert.ToDouble(oleDbDataReader["i_x"]));
								this.iy = value;
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.ix.ToString("0.00") + " cm";
							}
							// Square tubes have a single side column "h", which feeds both H and
							// B. tw is set equal to t.
							this.H = Convert.ToDouble(oleDbDataReader["h"]);
							this.B = Convert.ToDouble(oleDbDataReader["h"]);
							this.tw = (this.t = Convert.ToDouble(oleDbDataReader["t"]));
							// Outer plus inner perimeter. For example, H = 100 and t = 4 give an
							// inner side of 92 and Zhouchang = 400 + 368 = 768. AA = 4 * 192 *
							// 0.001 ≈ 0.77, and the inner share is 4 * 92 * 0.001 ≈ 0.37.
							this.Zhouchang = 4.0 * this.H + 4.0 * (this.H - 2.0 * this.t);
							double innerSide = this.H - 2.0 * this.t;
							this.AA = 4.0 * (this.H + innerSide) * 1000.0 / 100.0 / 10000.0;
							this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 ";
							double innerArea = 4.0 * innerSide * 1000.0 / 100.0 / 10000.0;
							this.Result = this.Result + "\n  每米内表面积 An =  " + innerArea.ToString("0.00") + " m2 ";
							this.Result = this.Result + "\n  每米外表面积 Ao =  " + (this.AA - innerArea).ToString("0.00") + " m2 ";
						}
						else if (this.list5.Contains(Sectype))
						{
							if (oleDbDataReader["Ix"] != null)
							{
								this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
								this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
								this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["Wx"] != null)
							{
								this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
								this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_x"] != null)
							{
								this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
								this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
							}
							if (oleDbDataReader["Sx"] != null)
							{
								this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
								this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
							}
							// Solid rectangle: tw is set to B and t to H/2, so that downstream
							// code reading t and tw gets whole-section values. No An is computed
							// here.
							this.H = Convert.ToDouble(oleDbDataReader["H"]);
							this.B = Convert.ToDouble(oleDbDataReader["B"]);
							this.tw = this.B;
							this.t = this.H / 2.0;
							this.Zhouchang = 2.0 * (this.H + this.B);
							this.AA = 2.0 * (this.H + this.B) * 1000.0 / 100.0 / 10000.0;
							this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 ";
						}
						else if (this.list6.Contains(Sectype))
						{
							if (oleDbDataReader["Ix"] != null)
							{
								this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
								this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
								this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
							}
							if (oleDbDataReader["Wx1"] != null)
							{
								this.Wx = Convert.ToDouble(oleDbDataReader["Wx1"]);
								this.Wy = Convert.ToDouble(oleDbDataReader["Wy1"]);
								this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
							}
							if (oleDbDataReader["i_x"] != null)
							{
								this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
								this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
								this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
							}
							// Lipped Z sections: a is stored in its own field. For example, a =
							// 20, B = 60, H = 160 and t = 2 give Zhouchang = 322 * 2 = 644 and AA
							// ≈ 0.64.
							this.H = Convert.ToDouble(oleDbDataReader["h"]);
							this.B = Convert.ToDouble(oleDbDataReader["b"]);
							this.a = Convert.ToDouble(oleDbDataReader["a"]);
							this.t = Convert.ToDouble(oleDbDataReader["t"]);
							this.Zhouchang = (this.a + this.B + this.H + this.B + this.a + this.t) * 2.0;
							this.AA = (this.a + this.B + this.H + this.B + this.a + this.t) * 2.0 * 1000.0 / 100.0 / 10000.0;
							this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 ";
						}
						else
						{
							// The list9 to list19 types, and any unlisted type, are handled only
							// after list to list6 have all failed to match. The final r read below
							// runs after whichever of these branches ran.
							if (this.list9.Contains(Sectype))
							{
								// Rolled I-beams use the lower-case h/b/t/tw columns. The welded
								// I-beam instead has separate flange widths and thicknesses, in
								// the else block.
								if (Sectype != "焊接工字钢")
								{
									this.H = Convert.ToDouble(oleDbDataReader["h"]);
									this.t = Convert.ToDouble(oleDbDataReader["t"]);
									this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
									this.B = Convert.ToDouble(oleDbDataReader["b"]);
									// Equals 2 * (H + 2B - tw); for example, H = 200, B = 100 and
									// tw = 7 give 786.
									this.Zhouchang = 2.0 * (this.H + this.B + this.B - this.tw);
									if (oleDbDataReader["Ix"] != null)
									{
										this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
										this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
									}
									if (oleDbDataReader["Iy"] != null)
									{
										this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
										this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
									}
									if (oleDbDataReader["Wx"] != null)
									{
										this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
										this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
									}
									if (oleDbDataReader["Wy"] != null)
									{
										this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
										this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
									}
									if (oleDbDataReader["i_x"] != null)
									{
										this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
										this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
									}
									if (oleDbDataReader["i_y"] != null)
									{
										this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
										this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
									}
									if (oleDbDataReader["Sx"] != null)
									{
										this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
										this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
									}
								}
								else
								{
									// Welded I-beams read B1, B2 and T1. Their Zhouchang uses both
									// flange widths in place of 2B.
									this.H = Convert.ToDouble(oleDbDataReader["H"]);
									this.B1 = Convert.ToDouble(oleDbDataReader["B1"]);
									this.B2 = Convert.ToDouble(oleDbDataReader["B2"]);
									this.T1 = Convert.ToDouble(oleDbDataReader["T1"]);
									this.T1 = Convert.ToDouble(oleDbDataReader["T1"]);
									this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
									this.Zhouchang = 2.0 * (this.H + this.B1 + this.B2 - this.tw);
									if (oleDbDataReader["Ix"] != null)
									{
										this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
										this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
									}
									if (oleDbDataReader["Iy"] != null)
									{
										this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
										this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
									}
									// For welded I-beams, Wx is taken from the "Wx min" column,
									// whose name contains a space.
									if (oleDbDataReader["Wx min"] != null)
									{
										this.Wx = Convert.ToDouble(oleDbDataReader["Wx min"]);
										this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
									}
									if (oleDbDataReader["Wy"] != null)
									{
										this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
										this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
									}
									if (oleDbDataReader["i_x"] != null)
									{
										this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
										this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
									}
									if (oleDbDataReader["i_y"] != null)
									{
										this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
										this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
									}
									// The welded table stores the half-section first moment under
									// "S1", and it is kept in Sx.
									if (oleDbDataReader["S1"] != null)
									{
										this.Sx = Convert.ToDouble(oleDbDataReader["S1"]);
										this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
									}
								}
							}
							else if (this.list10.Contains(Sectype))
							{
								// H sections use an upper-case "B" column for width, unlike the
								// rolled I-beams. Zhouchang uses the same 2 * (H + 2B - tw) form.
								this.H = Convert.ToDouble(oleDbDataReader["h"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B = Convert.ToDouble(oleDbDataReader["B"]);
								this.Zhouchang = 2.0 * (this.H + this.B + this.B - this.tw);
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list11.Contains(Sectype))
							{
								// Equal angles have one leg column "b", which feeds both H and B.
								// Zhouchang is 4B; for example, b = 50 gives 200.
								this.H = Convert.ToDouble(oleDbDataReader["b"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.r = Convert.ToDouble(oleDbDataReader["r"]);
								this.B = Convert.ToDouble(oleDbDataReader["b"]);
								this.Zhouchang = 4.0 * this.B;
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list12.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["h"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B = Convert.ToDouble(oleDbDataReader["b"]);
								// Unlike the double-channel branch, this total is not doubled. For
								// example, H = 200, B = 75, t = 9 and tw = 7 give 686.
								this.Zhouchang = this.H + 2.0 * this.B + 2.0 * this.t + 2.0 * (this.B - this.tw) + this.H - 2.0 * this.t;
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wymax"] != null)
								{
									// Channels store two y-axis moduli, and Wy is their mean. For
									// example, Wymax = 10 and Wymin = 6 give Wy = 8. A DBNull in
									// Wymin throws, and the inner catch swallows it.
									this.Wy = (Convert.ToDouble(oleDbDataReader["Wymax"]) + Convert.ToDouble(oleDbDataReader["Wymin"])) / 2.0;
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list13.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["h"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B = Convert.ToDouble(oleDbDataReader["B"]);
								// T sections use the rectangle 2 * (H + B) as Zhouchang, with no
								// web deduction.
								this.Zhouchang = 2.0 * (this.H + this.B);
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list14.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["h"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B = Convert.ToDouble(oleDbDataReader["b"]);
								// Double I-beams and double H sections take four times the
								// single-section form. For example, H = 200, B = 100 and tw = 7
								// give 4 * 393 = 1572.
								this.Zhouchang = 4.0 * (this.H + this.B + this.B - this.tw);
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list15.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["h"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B = Convert.ToDouble(oleDbDataReader["B"]);
								this.Zhouchang = 4.0 * (this.H + this.B + this.B - this.tw);
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list16.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["H"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.B = Convert.ToDouble(oleDbDataReader["B"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								// Rectangular tube: outer plus inner perimeter. For example, H =
								// 200, B = 100, t = 6 and tw = 6 give 2 * (200 + 100 + 188 + 88) =
								// 1152.
								this.Zhouchang = 2.0 * (this.H + this.B + this.H - 2.0 * this.t + this.B - 2.0 * this.tw);
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							else if (this.list17.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["H"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B = Convert.ToDouble(oleDbDataReader["B"]);
								this.C = Convert.ToDouble(oleDbDataReader["C"]);
								this.r = Convert.ToDouble(oleDbDataReader["r"]);
								// Clear height between the flanges, used by the inner terms below.
								// For example, H = 300 and t = 10 give 280.
								double webHeight = this.H - 2.0 * this.t;
								this.Zhouchang = 2.0 * (webHeight - 2.0 * this.r + this.C - 2.0 * this.r) + 2.0 * this.p * this.r + 2.0 * this.B + 2.0 * this.H + 2.0 * (this.B - this.C - 2.0 * this.tw) - 8.0 * this.r + 2.0 * this.p * this.r;
								// AA repeats the Zhouchang expression, scaled by 0.001.
								this.AA = (2.0 * (webHeight - 2.0 * this.r + this.C - 2.0 * this.r) + 2.0 * this.p * this.r + 2.0 * this.B + 2.0 * this.H + 2.0 * (this.B - this.C - 2.0 * this.tw) - 8.0 * this.r + 2.0 * this.p * this.r) * 1000.0 / 100.0 / 10000.0;
								// An counts only the inner terms: twice (webHeight + C), less 8r,
								// plus the 2πr arcs. For example, webHeight = 280, C = 100 and r =
								// 0 give 2 * 380 * 0.001 = 0.76.
								this.An = (2.0 * (webHeight + this.C) - 8.0 * this.r + 2.0 * this.p * this.r) * 1000.0 / 100.0 / 10000.0;
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
								this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 ";
								this.Result = this.Result + "\n  每米内表面积 An =  " + this.An.ToString("0.00") + " m2";
								this.Result = this.Result + "\n  每米外表面积 Ao =  " + (this.AA - this.An).ToString("0.00") + " m2 ";
							}
							else if (this.list18.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["H"]);
								this.T1 = Convert.ToDouble(oleDbDataReader["T1"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.B1 = Convert.ToDouble(oleDbDataReader["B1"]);
								this.B2 = Convert.ToDouble(oleDbDataReader["B2"]);
								this.r = Convert.ToDouble(oleDbDataReader["r"]);
								this.T2 = Convert.ToDouble(oleDbDataReader["T2"]);
								this.Zhouchang = this.B1 + this.B2 + 2.0 * (this.H - 2.0 * this.r) + (this.B1 - 2.0 * this.r) + (this.B2 - 2.0 * this.r) + 2.0 * this.p * this.r;
								this.AA = (this.B1 + this.B2 + 2.0 * (this.H - 2.0 * this.r) + (this.B1 - 2.0 * this.r) + (this.B2 - 2.0 * this.r) + 2.0 * this.p * this.r) * 1000.0 / 100.0 / 10000.0;
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								// Both moduli are read inside one check. If "Wxmax" is missing or
								// DBNull, Wxmin is already set when the inner catch swallows the
								// error.
								if (oleDbDataReader["Wxmin"] != null)
								{
									this.Wxmin = Convert.ToDouble(oleDbDataReader["Wxmin"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wxmin = " + this.Wxmin.ToString("0.00") + " cm3";
									this.Wxmax = Convert.ToDouble(oleDbDataReader["Wxmax"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wxmax = " + this.Wxmax.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								// Sx1 and Sx2 are set together in the same way. Sx itself is not
								// touched by this branch.
								if (oleDbDataReader["Sx1"] != null)
								{
									this.Sx1 = Convert.ToDouble(oleDbDataReader["Sx1"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx1 = " + this.Sx1.ToString("0.00") + " cm3";
									this.Sx2 = Convert.ToDouble(oleDbDataReader["Sx2"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx2 = " + this.Sx2.ToString("0.00") + " cm3";
								}
								this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 ";
							}
							else if (this.list19.Contains(Sectype))
							{
								this.H = Convert.ToDouble(oleDbDataReader["H"]);
								this.B = Convert.ToDouble(oleDbDataReader["B"]);
								this.tw = Convert.ToDouble(oleDbDataReader["tw"]);
								this.t = Convert.ToDouble(oleDbDataReader["t"]);
								this.r = Convert.ToDouble(oleDbDataReader["r"]);
								this.t1 = Convert.ToDouble(oleDbDataReader["t1"]);
								this.C = Convert.ToDouble(oleDbDataReader["C"]);
								double webHeight = this.H - 2.0 * this.t;
								this.Zhouchang = 2.0 * this.B + 2.0 * (this.H - 2.0 * this.r) + 2.0 * (this.B - 2.0 * this.r) + 2.0 * this.p * this.r + 4.0 * webHeight - 4.0 * this.t1;
								this.AA = (2.0 * this.B + 2.0 * (this.H - 2.0 * this.r) + 2.0 * (this.B - 2.0 * this.r) + 2.0 * this.p * this.r + 4.0 * webHeight - 4.0 * this.t1) * 1000.0 / 100.0 / 10000.0;
								// The inner share is kept in a local variable, not in the An
								// field, so An keeps its value from an earlier call.
								double innerArea = (4.0 * webHeight + 2.0 * (this.C - this.tw) - 8.0 * this.r + 2.0 * this.p * this.r) * 1000.0 / 100.0 / 10000.0;
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
								this.Result = this.Result + "\n  每米内外表面积 AA =  " + this.AA.ToString("0.00") + " m2 ";
								this.Result = this.Result + "\n  每米内表面积 An =  " + innerArea.ToString("0.00") + " m2";
								this.Result = this.Result + "\n  每米外表面积 Ao =  " + (this.AA - innerArea).ToString("0.00") + " m2 ";
							}
							else
							{
								// Any type not found in the lists above: only the section
								// properties are read and appended. No dimensions, Zhouchang or AA
								// are set.
								if (oleDbDataReader["Ix"] != null)
								{
									this.Ix = Convert.ToDouble(oleDbDataReader["Ix"]);
									this.Result = this.Result + "\n  x轴截面惯性矩 Ix = " + this.Ix.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Iy"] != null)
								{
									this.Iy = Convert.ToDouble(oleDbDataReader["Iy"]);
									this.Result = this.Result + "\n  y轴截面惯性矩 Iy = " + this.Iy.ToString("0.00") + " cm4";
								}
								if (oleDbDataReader["Wx"] != null)
								{
									this.Wx = Convert.ToDouble(oleDbDataReader["Wx"]);
									this.Result = this.Result + "\n  x轴截面抵抗矩 Wx = " + this.Wx.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["Wy"] != null)
								{
									this.Wy = Convert.ToDouble(oleDbDataReader["Wy"]);
									this.Result = this.Result + "\n  y轴截面抵抗矩 Wy = " + this.Wy.ToString("0.00") + " cm3";
								}
								if (oleDbDataReader["i_x"] != null)
								{
									this.ix = Convert.ToDouble(oleDbDataReader["i_x"]);
									this.Result = this.Result + "\n  x轴回转半径 ix = " + this.ix.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["i_y"] != null)
								{
									this.iy = Convert.ToDouble(oleDbDataReader["i_y"]);
									this.Result = this.Result + "\n  y轴回转半径 iy = " + this.iy.ToString("0.00") + " cm";
								}
								if (oleDbDataReader["Sx"] != null)
								{
									this.Sx = Convert.ToDouble(oleDbDataReader["Sx"]);
									this.Result = this.Result + "\n  半截面面积矩 Sx = " + this.Sx.ToString("0.00") + " cm3";
								}
							}
							// r is read for every branch from list9 onward, including the
							// fallback. Tables without an "r" column throw here, after the
							// branch's values are already stored, so only r is lost.
							this.r = Convert.ToDouble(oleDbDataReader["r"]);
						}
					}
					catch (Exception)
					{
					}
				}
				// The reader and connection are released only on the success path.
				oleDbDataReader.Close();
				oleDbCommand.Dispose();
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Removes duplicate entries while keeping each first occurrence in its original order. For
		/// example, items A, B, A, C become A, B, C. Every item must be a string, or the foreach
		/// cast throws.
		/// </summary>
		private void RemoveRepeatItem(ComboBox cbb)
		{
			List<string> list = new List<string>();
			foreach (string text in cbb.Items)
			{
				if (!list.Contains(text))
				{
					list.Add(text);
				}
			}
			cbb.Items.Clear();
			foreach (string item in list)
			{
				cbb.Items.Add(item);
			}
		}

		/// <summary>
		/// Saves a round tube's fields under SecName in the type table. An existing row with that
		/// name is updated; otherwise a new row is inserted. The Wx field goes into column W and
		/// the ix field into column i_, which matches how Readparameter's round-tube branch fills
		/// them.
		/// </summary>
		public void SaveSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				// The whole table is loaded only to check whether the name exists. Column 0 of
				// each row is compared against SecName.
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					// An exact, case-sensitive string comparison. Only the first match triggers
					// the update, but the UPDATE's WHERE clause changes every row with that name.
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET d=?, t=?, A=?, G=?, Ix=?, W=? , i_=? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						// The values follow the SET order, with SecName last for the WHERE
						// placeholder.
						AddParameters(oleDbCommand, this.d, this.t, this.A, this.G, this.Ix, this.Wx, this.ix, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,d,t,A,G,Ix,W,i_) values ( ?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					// In the INSERT, SecName comes first, so the value order differs from the
					// UPDATE's.
					AddParameters(oleDbCommand2, SecName, this.d, this.t, this.A, this.G, this.Ix, this.Wx, this.ix);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Saves a solid round section. Ix is written to column I, Wx to W, ix to i_, and Sx to Sx.
		/// No thickness is saved, matching the solid round bar where t is derived from d.
		/// </summary>
		public void SaveCiredSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET d=?, A=?, G=?, I=?, W=? , i_=? , Sx=? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.d, this.A, this.G, this.Ix, this.Wx, this.ix, this.Sx, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,d,A,G,I,W,i_,Sx) values ( ?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.d, this.A, this.G, this.Ix, this.Wx, this.ix, this.Sx);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Saves a rectangular tube. The UPDATE lists tw last, while the INSERT lists tw before t;
		/// each AddParameters call is ordered to match its own statement.
		/// </summary>
		public void SaveRectTubeSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET H=?,B=?, t=?, A=?, G=?, Ix=?, Iy=?, Wx=?, Wy=?, i_x=?, i_y=?, Sx =? , tw =? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.H, this.B, this.t, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx, this.tw, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,H ,B,tw, t, A, G , Ix , Iy, Wx, Wy ,i_x , i_y, Sx) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.H, this.B, this.tw, this.t, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Saves a solid rectangle. It has no t or tw columns, because Readparameter derives those
		/// fields from H and B for this shape.
		/// </summary>
		public void SaveRectSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET H=?,B=?, A=?, G=?, Ix=?, Iy=?, Wx=?, Wy=?, i_x=?, i_y=?, Sx =? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.H, this.B, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,H ,B, A, G , Ix , Iy, Wx, Wy ,i_x , i_y, Sx) values ( ?,?,?,?,?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.H, this.B, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		public void SaveIbeamSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET H=?,B=?, t=?, A=?, G=?, Ix=?, Iy=?, Wx=?, Wy=?, i_x=?, i_y=?, Sx =?, tw =?, r =? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.H, this.B, this.t, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx, this.tw, this.r, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,H ,B,tw,t,r, A, G , Ix , Iy, Wx, Wy ,i_x , i_y, Sx) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.H, this.B, this.tw, this.t, this.r, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		public void SaveIFbeamSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET H=?, B1=?, T1=?, A=?, G=?, Ix=?, Iy=?, Wxmin=?, Wy=?, i_x=?, i_y=?, Sx1 =?, tw =?, r =? , B2=?, T2=?, Sx2 =?, Wxmax=? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.H, this.B1, this.T1, this.A, this.G, this.Ix, this.Iy, this.Wxmin, this.Wy, this.ix, this.iy, this.Sx1, this.tw, this.r, this.B2, this.T2, this.Sx2, this.Wxmax, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,H ,B1,B2,tw,T1,T2,r, A, G , Ix , Iy, Wxmin,Wxmax, Wy ,i_x , i_y, Sx1,Sx2 ) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.H, this.B1, this.B2, this.tw, this.T1, this.T2, this.r, this.A, this.G, this.Ix, this.Iy, this.Wxmin, this.Wxmax, this.Wy, this.ix, this.iy, this.Sx1, this.Sx2);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Saves a box section: the I-section set plus C.
		/// </summary>
		public void SaveBoxSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET H=?,B=?, t=?, A=?, G=?, Ix=?, Iy=?, Wx=?, Wy=?, i_x=?, i_y=?, Sx =?, tw =?, C =? , r =? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.H, this.B, this.t, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx, this.tw, this.C, this.r, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,H ,B,tw,t,r,C, A, G , Ix , Iy, Wx, Wy ,i_x , i_y, Sx) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.H, this.B, this.tw, this.t, this.r, this.C, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		public void SaveIPbeamSecTX(string type, string SecName)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type) + " ORDER BY Index ASC";
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				bool notFound = true;
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					if (dataSet.Tables[0].Rows[i][0].ToString() == SecName)
					{
						string cmdText = string.Concat(new string[]
						{
							"UPDATE ",
							QuoteTableName(type),
							" SET H=?,B=?, t=?, A=?, G=?, Ix=?, Iy=?, Wx=?, Wy=?, i_x=?, i_y=?, Sx =?, tw =?, r =? , t1 =?, C =? WHERE strProfileName = ?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						AddParameters(oleDbCommand, this.H, this.B, this.t, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx, this.tw, this.r, this.t1, this.C, SecName);
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();
						notFound = false;
						break;
					}
				}
				if (notFound)
				{
					string cmdText = string.Concat(new string[]
					{
						"INSERT INTO ",
						QuoteTableName(type),
						" (strProfileName,H ,B,tw,t,r,t1,C, A, G , Ix , Iy, Wx, Wy ,i_x , i_y, Sx) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)"
					});
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, oleDbConnection);
					AddParameters(oleDbCommand2, SecName, this.H, this.B, this.tw, this.t, this.r, this.t1, this.C, this.A, this.G, this.Ix, this.Iy, this.Wx, this.Wy, this.ix, this.iy, this.Sx);
					oleDbCommand2.ExecuteNonQuery();
					oleDbCommand2.Dispose();
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Makes the table match a DataGridView by deletion only. Any database row whose first
		/// column is not found in column 0 of some grid row is deleted. Rows present in the grid
		/// but not in the table are neither added nor updated here.
		/// </summary>
		public void DeleteDataAcess(DataGridView cooperativeTask, string type)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				oleDbConnection.Open();
				string selectCommandText = "SELECT * FROM " + QuoteTableName(type);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					bool missing = true;
					// A nested scan: the cost is the table's row count times the grid's row count.
					// Values are compared as strings through Convert.ToString.
					foreach (DataGridViewRow dataGridViewRow in cooperativeTask.Rows)
					{
						if (Convert.ToString(dataSet.Tables[0].Rows[i][0]) == Convert.ToString(dataGridViewRow.Cells[0].Value))
						{
							missing = false;
							break;
						}
					}
					if (missing)
					{
						// Jet's form of DELETE: it names the table both before and after FROM.
						string cmdText = string.Concat(new string[]
						{
							"DELETE ",
							QuoteTableName(type),
							" FROM ",
							QuoteTableName(type),
							" WHERE strProfileName=?"
						});
						OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
						// The delete matches by name, so every row sharing that name is removed in
						// one statement. The DataSet copy itself is not changed.
						AddParameters(oleDbCommand, Convert.ToString(dataSet.Tables[0].Rows[i][0]));
						oleDbCommand.ExecuteNonQuery();
					}
				}
				oleDbConnection.Close();
				oleDbConnection.Dispose();
			}
			catch (Exception)
			{
				// Unlike the other methods, this message omits the exception text.
				MessageBox.Show("数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Fills the StrProfi1 list with every profile name in the table named by type.Text, in
		/// Index order, then selects the first entry.
		/// </summary>
		public void ReadSec(ComboBox type, ComboBox StrProfi1)
		{
			try
			{
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				// The table is taken from the combo box's current text, which may be typed rather
				// than picked from its items.
				string cmdText = "SELECT * FROM " + QuoteTableName(type.Text) + " ORDER BY Index ASC";
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
				oleDbConnection.Open();
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// Items are cleared after the query has opened. A failure while reading leaves
				// only the names added so far.
				StrProfi1.Items.Clear();
				while (oleDbDataReader.Read())
				{
					StrProfi1.Items.Add(oleDbDataReader["strProfileName"].ToString());
				}
				oleDbDataReader.Close();
				oleDbCommand.Dispose();
				oleDbConnection.Close();
				oleDbConnection.Dispose();
				// Setting SelectedIndex from -1 to 0 can raise the combo box's
				// SelectedIndexChanged handlers. An empty table leaves the combo box with nothing
				// selected.
				if (StrProfi1.Items.Count != 0)
				{
					StrProfi1.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
			}
		}

		/// <summary>
		/// Profile name of the section currently held. It is set by Readparameter and
		/// FindstrProfileName, and used as the key by every Save*TX method.
		/// </summary>
		public string strProfileName = "";

		public double d = 0.0;

		/// <summary>
		/// Wall or flange thickness. FindstrProfileName also sets it. For solid round bars it holds
		/// d/2, and for solid rectangles H/2.
		/// </summary>
		public double t = 0.0;

		/// <summary>
		/// Depth of the section. For the square bar it comes from column "a", and for angles from
		/// column "b".
		/// </summary>
		public double H = 0.0;

		public double B = 0.0;

		public double B1 = 0.0;

		public double B2 = 0.0;

		public double T1 = 0.0;

		public double T2 = 0.0;

		/// <summary>
		/// For solid rectangles it holds B, for solid round bars d/2, and for square tubes it
		/// equals t.
		/// </summary>
		public double tw = 0.0;

		public double r = 0.0;

		/// <summary>
		/// Read at the start of every Readparameter row, from "Area" for list6 and from "A"
		/// otherwise.
		/// </summary>
		public double A = 0.0;

		public double G = 0.0;

		public double Ix = 0.0;

		public double Iy = 0.0;

		/// <summary>
		/// The round-section saves write this value into column W.
		/// </summary>
		public double Wx = 0.0;

		/// <summary>
		/// Set only by the list18 branch, and written only by SaveIFbeamSecTX.
		/// </summary>
		public double Wxmin = 0.0;

		public double Wxmax = 0.0;

		public double Wy = 0.0;

		/// <summary>
		/// The round-section saves write this value into column i_.
		/// </summary>
		public double ix = 0.0;

		public double iy = 0.0;

		public double Sx = 0.0;

		public double Sx1 = 0.0;

		public double Sx2 = 0.0;

		/// <summary>
		/// W and i are set only by the round branches, which also copy them to Wx/Wy and ix/iy. The
		/// saves read from those copies, not from W and i.
		/// </summary>
		public double W = 0.0;

		public double i = 0.0;

		public double C = 0.0;

		public double t1 = 0.0;

		/// <summary>
		/// Computed by most Readparameter branches from the dimensions just read. The fallback
		/// branch and the list3 ... list6 paths that fail early leave the previous value.
		/// </summary>
		public double Zhouchang = 0.0;

		/// <summary>
		/// Multi-line text built by Readparameter: a heading followed by one line per value found.
		/// </summary>
		public string Result = "";

		/// <summary>
		/// Each hollow branch sets this value as Zhouchang times 0.001. The branches without an
		/// area formula leave it unchanged.
		/// </summary>
		public double AA = 0.0;

		/// <summary>
		/// Stored only by the list2 and list17 branches. Other hollow branches keep their inner
		/// share in a local variable.
		/// </summary>
		public double An = 0.0;

		public double Ao = 0.0;

		public double a = 0.0;

		public double b = 0.0;

		/// <summary>
		/// The π value used in the surface-area formulas. Some Zhouchang formulas use the literal
		/// 3.14 instead.
		/// </summary>
		private double p = 3.1415926;

		/// <summary>
		/// Readparameter checks these lists in the order list, list1 ... list6, then list9 ...
		/// list19. The first list containing Sectype picks the branch. Membership is an exact
		/// string match on the table name.
		/// </summary>
		private List<string> list = new List<string>
		{
			"热轧无缝钢管",
			"电焊钢管",
			"螺旋焊钢管",
			"自定义圆管截面"
		};

		private List<string> list1 = new List<string>
		{
			"热轧方钢"
		};

		private List<string> list2 = new List<string>
		{
			"焊接薄壁圆钢管",
			"热轧圆钢",
			"自定义圆钢截面"
		};

		private List<string> list3 = new List<string>
		{
			"口对口双普通槽钢",
			"口对口双轻型槽钢"
		};

		private List<string> list4 = new List<string>
		{
			"方钢管"
		};

		private List<string> list5 = new List<string>
		{
			"自定义矩型钢截面"
		};

		/// <summary>
		/// Besides choosing a branch, membership here also makes Readparameter read the area from
		/// "Area" instead of "A".
		/// </summary>
		private List<string> list6 = new List<string>
		{
			"斜卷边Z形冷弯薄壁型钢",
			"直卷边Z形冷弯薄壁型钢"
		};

		/// <summary>
		/// Includes 焊接工字钢, which this branch treats separately because it reads different column
		/// names.
		/// </summary>
		private List<string> list9 = new List<string>
		{
			"热轧普通工字钢",
			"热轧轻型工字钢",
			"焊接工字钢"
		};

		private List<string> list10 = new List<string>
		{
			"宽翼缘H型钢",
			"中翼缘H型钢",
			"窄翼缘H型钢",
			"薄壁H型钢",
			"高频焊接薄壁H型钢",
			"卷边高频焊接薄壁H型钢",
			"普通高频焊接薄壁H型钢",
			"自定义工字型截面"
		};

		private List<string> list11 = new List<string>
		{
			"等边单角钢"
		};

		private List<string> list12 = new List<string>
		{
			"热轧普通槽钢",
			"热轧轻型槽钢"
		};

		private List<string> list13 = new List<string>
		{
			"宽翼缘T型钢",
			"中翼缘T型钢",
			"窄翼缘T型钢",
			"自定义T型截面"
		};

		private List<string> list14 = new List<string>
		{
			"双热轧普通工字钢",
			"双热轧轻型工字钢"
		};

		private List<string> list15 = new List<string>
		{
			"双宽翼缘H型钢",
			"双中翼缘H型钢",
			"双窄翼缘H型钢",
			"双普通高频焊接薄壁H型钢"
		};

		private List<string> list16 = new List<string>
		{
			"自定义矩形管截面"
		};

		private List<string> list17 = new List<string>
		{
			"自定义箱型截面"
		};

		private List<string> list18 = new List<string>
		{
			"自定义不对称工字型截面"
		};

		/// <summary>
		/// Falls through to the last else when a type is in none of these lists.
		/// </summary>
		private List<string> list19 = new List<string>
		{
			"自定义工字型加板截面"
		};
	}
}
