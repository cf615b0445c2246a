/*
 * A form lists stock batches from the stored procedure sp_curing_same for one warehouse and cycle,
 * lets the operator tick rows and set each row's quality condition, and saves the ticked rows as
 * one TB_Curing header with TB_Curing_Detailed lines. The save also stamps each ticked TB_Batch
 * and advances the order-number counter, all in one transaction. Load fills the warehouse list and
 * operator name, installs the header checkbox, and reads the host tab titles into Is_Temp. When
 * Is_Temp is set, Load shows a saved order read-only instead. Base.Tag must hold the host
 * TabControl before Load and before closing.
 */
using Dto;
using Entity;
using Entity.Quality;
using Entity.WareHouse;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace Quality
{
	public class SameCuring : Form
	{
		/// <summary>
		/// Set in SameCuring_Load from the host tab titles. When true, the grid shows a stored
		/// order and query, save and editing are turned off.
		/// </summary>
		private bool Is_Temp = false;

		private DataGridViewEx dgv;

		private Panel panel1;

		/// <summary>
		/// Bound in Load to the TB_StoreHouse rows whose InUse is 0. SelectedValue is the storeid
		/// column, which Btn_Query_Click parses as a long.
		/// </summary>
		private ComboBox Txt_Store;

		private Label label14;

		/// <summary>
		/// Its value is sent to sp_curing_same as cycle and is saved to the header and to each
		/// ticked batch.
		/// </summary>
		private NumericUpDown Txt_Cycle;

		private Label label3;

		/// <summary>
		/// The header's CreateDate is parsed from the picker's Text. Each ticked batch's CurDate
		/// takes the picker's date part only.
		/// </summary>
		private DateTimePicker Txt_CurDate;

		private Label label2;

		private TextBox UserName;

		private Label label1;

		private ToolStrip toolStrip2;

		private ToolStripButton Btn_Query;

		private ToolStripButton Btn_Save;

		private ToolStripButton Btn_Close;

		private DataGridViewTextBoxColumn sel_id;

		private DataGridViewTextBoxColumn code;

		private DataGridViewTextBoxColumn tradename;

		private DataGridViewTextBoxColumn specs;

		private DataGridViewTextBoxColumn enterprise;

		private DataGridViewTextBoxColumn unit;

		private DataGridViewTextBoxColumn scalar;

		private DataGridViewTextBoxColumn batch;

		private DataGridViewTextBoxColumn indate;

		private DataGridViewTextBoxColumn age;

		/// <summary>
		/// Has no DataPropertyName. Btn_Save_Click counts a row as ticked when the cell's
		/// EditedFormattedValue reads "True".
		/// </summary>
		private DataGridViewCheckBoxColumn sel_op;

		private DataGridViewTextBoxColumn curdate;

		/// <summary>
		/// Offers 合格 and 不合格. A change here fills verdict and opinion through dgv_CellValueChanged.
		/// </summary>
		private DataGridViewComboBoxColumn quality_condition;

		private DataGridViewComboBoxColumn verdict;

		private DataGridViewComboBoxColumn opinion;

		private DataGridViewTextBoxColumn drugnumber;

		private DataGridViewTextBoxColumn holder;

		private DataGridViewTextBoxColumn piece;

		private DataGridViewTextBoxColumn store_name;

		/// <summary>
		/// Hidden key of the row's batch. Btn_Save_Click parses it as an int to pick the TB_Batch
		/// row to update.
		/// </summary>
		private DataGridViewTextBoxColumn batchid;

		private DataGridViewTextBoxColumn storeid;

		private DataGridViewTextBoxColumn createdate;

		private System.ComponentModel.IContainer components = null;

		public SameCuring()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs when the custom header checkbox in sel_op is clicked, and writes its state to every
		/// row. The grid has AllowUserToAddRows off, so Rows.Count includes no blank new row.
		/// </summary>
		private void ch_OnCheckBoxClicked(object sender, DataGridViewEx.DatagridviewCheckboxHeaderEventArgs e)
		{
			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				((DataGridView)dgv).Rows[i].Cells["sel_op"].Value = e.CheckedState;
			}
		}

		private void SameCuring_Load(object sender, EventArgs e)
		{
			DataTable dataTable = SqlSugarConfig.Instance.Queryable<TB_StoreHouse>().Where((TB_StoreHouse it) => it.InUse == 0).ToDataTable();
			Txt_Store.DataSource = dataTable;
			Txt_Store.DisplayMember = "store_name";
			Txt_Store.ValueMember = "storeid";
			// The range is set before Value, because a Value outside Minimum–Maximum throws. This
			// widens the designer range of 1–31 to 1–180.
			Txt_Cycle.Minimum = 1m;
			Txt_Cycle.Maximum = 180m;
			Txt_Cycle.Value = 30m;
			UserName.Text = ShareUser.Operator["user_name"].ToString();
			// Swaps the designer header of sel_op for a checkbox header that raises
			// ch_OnCheckBoxClicked. The empty Value clears the header text "选择".
			DataGridViewEx.DatagridviewCheckboxHeaderCell datagridviewCheckboxHeaderCell = new DataGridViewEx.DatagridviewCheckboxHeaderCell();
			datagridviewCheckboxHeaderCell.OnCheckBoxClicked += new DataGridViewEx.DatagridviewcheckboxHeaderEventHander(ch_OnCheckBoxClicked);
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = ((DataGridViewEx)dgv).Columns["sel_op"] as DataGridViewCheckBoxColumn;
			dataGridViewCheckBoxColumn.HeaderCell = datagridviewCheckboxHeaderCell;
			dataGridViewCheckBoxColumn.HeaderCell.Value = string.Empty;
			// Tag must be the TabControl that hosts this form. The last matching tab title decides
			// whether the form opens as a saved-record view.
			TabControl parent = (TabControl)base.Tag;
			foreach (TabPage tabPage in parent.TabPages)
			{
				if (tabPage.Text.Equals("普通养护--记录"))
				{
					Is_Temp = true;
				}
				if (tabPage.Text.Equals("普通养护"))
				{
					Is_Temp = false;
				}
			}
			// Record view binds the stored details of the order in ShareUser.OrderHead, with every
			// row ticked, and locks editing.
			if (Is_Temp)
			{
				((DataGridView)dgv).DataSource = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Curing_Detailed, TB_StoreHouse, TB_Batch>((TB_Wares w, TB_Curing_Detailed o, TB_StoreHouse h, TB_Batch b) => o.OrderID == Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0) && w.Id == o.ID && o.StoreID == h.StoreId && o.BatchID == b.BatchID).Select((TB_Wares w, TB_Curing_Detailed o, TB_StoreHouse h, TB_Batch b) => new
				{
					orderid = o.OrderID,
					id = o.ID,
					recno = o.RecNo,
					code = w.Code,
					tradename = w.TradeName,
					specs = w.Specs,
					unit = w.Unit,
					enterprise = w.EnterPrise,
					holder = w.Holder,
					drugnumber = w.DrugNumber,
					piece = w.Piece,
					scalar = o.Scalar,
					batch = o.Batch,
					indate = o.InDate,
					prodate = o.ProDate,
					quality_condition = o.Quality_Condition,
					verdict = o.Verdict,
					opinion = o.Opinion,
					store_name = h.Store_Name,
					age = SqlFunc.DateDiff(DateType.Day, o.CreateDate, DateTime.Now),
					curdate = b.CurDate,
					sel_op = 1
				}).ToDataTable();
				// Record view takes its curing date and operator from the order head instead of
				// today and the logged-in user.
				Txt_CurDate.Value = Convert.ToDateTime(ShareUser.OrderHead["createdate"].ToString());
				// A cycle outside 1–180 throws here.
				Txt_Cycle.Value = Comm.TryStrToDecimal(ShareUser.OrderHead["cycle"].ToString(), 0m);
				UserName.Text = ShareUser.OrderHead["user_name"].ToString();
				Btn_Save.Enabled = false;
				Btn_Query.Enabled = false;
				((DataGridViewEx)dgv).ReadOnly = true;
			}
		}

		/// <summary>
		/// Removes the selected tab of the host TabControl. This assumes this form's tab is the
		/// selected one. The prompt appears only while rows are listed.
		/// </summary>
		private void SameCuring_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (dgv.Rows.Count > 0)
			{
				// Button2 (Cancel) is the default, so pressing Enter keeps the form open.
				DialogResult dialogResult = MessageBox.Show("要关闭普通养护吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (dialogResult == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				TabControl tabControl = (TabControl)base.Tag;
				tabControl.TabPages.RemoveAt(tabControl.SelectedIndex);
				e.Cancel = false;
				return;
			}
			// With no rows listed, the tab is removed without asking.
			TabControl obj = (TabControl)base.Tag;
			obj.TabPages.RemoveAt(obj.SelectedIndex);
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The result replaces the grid contents. Columns bind by DataPropertyName, so
		/// Btn_Save_Click needs the result to supply id, scalar, batch, indate, batchid, storeid
		/// and createdate. It reads those cells by column name and calls ToString on each.
		/// </summary>
		private void Btn_Query_Click(object sender, EventArgs e)
		{
			SqlSugarClient instance = SqlSugarConfig.Instance;
			// Throws if no warehouse is selected, because SelectedValue is null.
			DataTable value = instance.Ado.UseStoredProcedure().GetDataTable("sp_curing_same", new
			{
				cycle = Txt_Cycle.Value,
				storeid = long.Parse(Txt_Store.SelectedValue.ToString())
			});
			// Any earlier ticks and edits are lost when the new table is bound.
			dgv.DataSource = value;
		}

		/// <summary>
		/// Setting verdict and opinion raises this event again for those cells, but the name check
		/// ignores them. Example: picking 不合格 sets the verdict to 不合格 and the opinion first to
		/// 继续销售, then to 停止销售.
		/// </summary>
		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// A chosen condition is copied into the verdict. The opinion is 继续销售, and 不合格
			// forces it to 停止销售.
			if (dgv.Columns[e.ColumnIndex].Name == "quality_condition")
			{
				DataGridViewComboBoxCell dataGridViewComboBoxCell = ((DataGridView)dgv).Rows[e.RowIndex].Cells["quality_condition"] as DataGridViewComboBoxCell;
				DataGridViewComboBoxCell dataGridViewComboBoxCell2 = ((DataGridView)dgv).Rows[e.RowIndex].Cells["opinion"] as DataGridViewComboBoxCell;
				DataGridViewComboBoxCell dataGridViewComboBoxCell3 = ((DataGridView)dgv).Rows[e.RowIndex].Cells["verdict"] as DataGridViewComboBoxCell;
				dataGridViewComboBoxCell3.Value = dataGridViewComboBoxCell.Value.ToString().Trim();
				dataGridViewComboBoxCell2.Value = "继续销售";
				if (dataGridViewComboBoxCell.Value.ToString().Equals("不合格"))
				{
					dataGridViewComboBoxCell2.Value = "停止销售";
				}
				((DataGridView)dgv).Invalidate();
			}
		}

		/// <summary>
		/// Left empty so the grid shows no data error dialog.
		/// </summary>
		private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Nothing is written unless at least one row is ticked. An empty grid returns with no
		/// message.
		/// </summary>
		private void Btn_Save_Click(object sender, EventArgs e)
		{
			if (dgv.Rows.Count <= 0)
			{
				return;
			}
			((DataGridView)dgv).CommitEdit(DataGridViewDataErrorContexts.Commit);
			int num = 0;
			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				// EditedFormattedValue also reflects a tick that has not yet been pushed to the
				// data source.
				if (((DataGridView)dgv).Rows[i].Cells["sel_op"].EditedFormattedValue.ToString().Equals("True"))
				{
					num++;
				}
			}
			if (num == 0)
			{
				MessageBox.Show("没有选择的数据要保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			SqlSugarClient sqlSugarScope = SqlSugarConfig.Instance;
			try
			{
				int num2 = 0;
				sqlSugarScope.BeginTran();
				IdGeneratorOptions options = new IdGeneratorOptions(1);
				new DefaultIdGenerator(options).NewLong();
				// Reads the next record number under a waiting lock inside the transaction, so two
				// saves cannot take the same number. If the stored counter is 41, this record gets
				// 42.
				var list = sqlSugarScope.Queryable<TB_Order_Number>().TranLock(DbLockType.Wait).Where(it => it.Order_Type == 6)
					.Select(it => new
					{
						order_number = it.Order_Number + 1
					})
					.ToDataTable();
				// If no counter row exists, Rows[0] throws, and the catch rolls everything back.
				num2 = Comm.TryStrToIntDef(list.Rows[0]["order_number"].ToString(), 0);
				// Curing_Type and States are both saved as 1. The cycle is a whole number such as
				// 30, so its ToString gives "30", which int.Parse accepts.
				TB_Curing instance = new TB_Curing
				{
					OrderID = num2,
					Curing_Type = 1,
					User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
					States = 1,
					CreateDate = Convert.ToDateTime(Txt_CurDate.Text),
					Cycle = int.Parse(Txt_Cycle.Value.ToString())
				};
				// Only prepares the insert. It runs after the detail loop.
				var storageable = sqlSugarScope.Storageable(instance).ToStorage();
				List<TB_Curing_Detailed> list2 = new List<TB_Curing_Detailed>();
				// RecNo keeps the grid position, not a running count. With rows 1 and 3 ticked,
				// the lines get RecNo 1 and 3.
				for (int j = 0; j < dgv.Rows.Count; j++)
				{
					if (((DataGridView)dgv).Rows[j].Cells["sel_op"].EditedFormattedValue.ToString().Equals("True"))
					{
						list2.Add(new TB_Curing_Detailed
						{
							OrderID = num2,
							RecNo = j + 1,
							ID = long.Parse(((DataGridView)dgv).Rows[j].Cells["sel_id"].Value.ToString()),
							Scalar = Comm.TryStrToDecimal(((DataGridView)dgv).Rows[j].Cells["scalar"].Value.ToString(), 0m),
							StoreID = long.Parse(((DataGridView)dgv).Rows[j].Cells["storeid"].Value.ToString()),
							BatchID = int.Parse(((DataGridView)dgv).Rows[j].Cells["batchid"].Value.ToString()),
							Batch = ((DataGridView)dgv).Rows[j].Cells["batch"].Value.ToString(),
							InDate = ((DataGridView)dgv).Rows[j].Cells["indate"].Value.ToString(),
							Quality_Condition = ((DataGridView)dgv).Rows[j].Cells["quality_condition"].Value.ToString(),
							Verdict = ((DataGridView)dgv).Rows[j].Cells["verdict"].Value.ToString(),
							Opinion = ((DataGridView)dgv).Rows[j].Cells["opinion"].Value.ToString(),
							CreateDate = Convert.ToDateTime(((DataGridView)dgv).Rows[j].Cells["createdate"].Value.ToString())
						});
						// Each ticked batch gets the date part of the picker as its last check
						// date, plus the current cycle. This runs in the same transaction, so it
						// rolls back with the record.
						sqlSugarScope.Updateable<TB_Batch>().SetColumns((TB_Batch it) => new TB_Batch
						{
							CurDate = Convert.ToDateTime(Txt_CurDate.Value.ToString("yyyy-MM-dd")),
							Cycle = int.Parse(Txt_Cycle.Value.ToString())
						}).Where((TB_Batch it) => it.BatchID == int.Parse(dgv.Rows[j].Cells["batchid"].Value.ToString()))
							.ExecuteCommand();
					}
				}
				// The header and detail inserts run only after every row has been read, so a bad
				// cell value aborts the save before anything is written.
				storageable.AsInsertable.ExecuteCommand();
				var storageable2 = sqlSugarScope.Storageable(list2).ToStorage();
				storageable2.AsInsertable.ExecuteCommand();
				// Inside SetColumns, == means assignment. The counter moves from 41 to 42,
				// matching the number used above, and commits or rolls back together with the
				// record.
				sqlSugarScope.Updateable<TB_Order_Number>().Where((TB_Order_Number it) => it.Order_Type == 6).SetColumns((TB_Order_Number it) => it.Order_Number == it.Order_Number + 1)
					.ExecuteCommand();
				sqlSugarScope.CommitTran();
				// Clearing the grid keeps the same rows from being saved twice and skips the close
				// prompt.
				dgv.DataSource = null;
			}
			catch (Exception ex)
			{
				// The rollback undoes the batch updates, both inserts and the counter step. The
				// exception then goes on to the caller, and the grid keeps its rows.
				sqlSugarScope.RollbackTran();
				throw ex;
			}
		}

		/// <summary>
		/// Standard designer disposal of the components container, followed by the base Form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar, the header panel and the grid with its 22 columns. Txt_Cycle is
		/// ReadOnly, so its value changes only through the arrows, within the range Load sets. The
		/// hidden columns sel_id, batchid, storeid and createdate carry the keys and dates that
		/// Btn_Save_Click reads.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Txt_Store = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.Txt_Cycle = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.Txt_CurDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.UserName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.Btn_Query = new System.Windows.Forms.ToolStripButton();
			this.Btn_Save = new System.Windows.Forms.ToolStripButton();
			this.Btn_Close = new System.Windows.Forms.ToolStripButton();
			this.dgv = new Utils.DataGridViewEx();
			this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.age = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_op = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.curdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quality_condition = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.verdict = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.opinion = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.store_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Cycle)).BeginInit();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
			this.panel1.Controls.Add(this.Txt_Store);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.Txt_Cycle);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Txt_CurDate);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.UserName);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(800, 39);
			this.panel1.TabIndex = 10;
			this.Txt_Store.FormattingEnabled = true;
			this.Txt_Store.Location = new System.Drawing.Point(546, 11);
			this.Txt_Store.Name = "Txt_Store";
			this.Txt_Store.Size = new System.Drawing.Size(109, 20);
			this.Txt_Store.TabIndex = 31;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(511, 14);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 12);
			this.label14.TabIndex = 30;
			this.label14.Text = "仓库";
			this.Txt_Cycle.Location = new System.Drawing.Point(428, 9);
			this.Txt_Cycle.Maximum = new decimal(new int[4] { 31, 0, 0, 0 });
			this.Txt_Cycle.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.Txt_Cycle.Name = "Txt_Cycle";
			this.Txt_Cycle.ReadOnly = true;
			this.Txt_Cycle.Size = new System.Drawing.Size(66, 21);
			this.Txt_Cycle.TabIndex = 5;
			this.Txt_Cycle.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(369, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "养护周期";
			this.Txt_CurDate.Location = new System.Drawing.Point(233, 8);
			this.Txt_CurDate.Name = "Txt_CurDate";
			this.Txt_CurDate.Size = new System.Drawing.Size(116, 21);
			this.Txt_CurDate.TabIndex = 3;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(174, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "养护日期";
			this.UserName.Enabled = false;
			this.UserName.Location = new System.Drawing.Point(59, 8);
			this.UserName.Name = "UserName";
			this.UserName.Size = new System.Drawing.Size(100, 21);
			this.UserName.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "养护员";
			this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { this.Btn_Query, this.Btn_Save, this.Btn_Close });
			this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(800, 24);
			this.toolStrip2.TabIndex = 9;
			this.toolStrip2.Text = "toolStrip2";
			this.Btn_Query.Image = global::Quality.Properties.Resources.打开;
			this.Btn_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Query.Name = "Btn_Query";
			this.Btn_Query.Size = new System.Drawing.Size(68, 21);
			this.Btn_Query.Text = "刷新[&R]";
			this.Btn_Query.Click += new System.EventHandler(Btn_Query_Click);
			this.Btn_Save.Image = global::Quality.Properties.Resources.Add;
			this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Size = new System.Drawing.Size(67, 21);
			this.Btn_Save.Text = "保存[&S]";
			this.Btn_Save.Click += new System.EventHandler(Btn_Save_Click);
			this.Btn_Close.Image = global::Quality.Properties.Resources.close;
			this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(68, 21);
			this.Btn_Close.Text = "关闭[&C]";
			this.Btn_Close.Click += new System.EventHandler(Btn_Close_Click);
			this.dgv.AllowUserToAddRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(this.sel_id, this.code, this.tradename, this.specs, this.enterprise, this.unit, this.scalar, this.batch, this.indate, this.age, this.sel_op, this.curdate, this.quality_condition, this.verdict, this.opinion, this.drugnumber, this.holder, this.piece, this.store_name, this.batchid, this.storeid, this.createdate);
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.Location = new System.Drawing.Point(0, 63);
			this.dgv.Name = "dgv";
			this.dgv.RowTemplate.Height = 23;
			this.dgv.Size = new System.Drawing.Size(800, 387);
			this.dgv.TabIndex = 11;
			this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellValueChanged);
			this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dgv_DataError);
			this.sel_id.DataPropertyName = "id";
			this.sel_id.HeaderText = "产品码";
			this.sel_id.Name = "sel_id";
			this.sel_id.ReadOnly = true;
			this.sel_id.Visible = false;
			this.code.DataPropertyName = "code";
			this.code.HeaderText = "代码";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			this.code.Width = 60;
			this.tradename.DataPropertyName = "tradename";
			this.tradename.HeaderText = "产品名称";
			this.tradename.Name = "tradename";
			this.tradename.ReadOnly = true;
			this.tradename.Width = 150;
			this.specs.DataPropertyName = "specs";
			this.specs.HeaderText = "规格";
			this.specs.Name = "specs";
			this.specs.ReadOnly = true;
			this.specs.Width = 80;
			this.enterprise.DataPropertyName = "enterprise";
			this.enterprise.HeaderText = "生产企业";
			this.enterprise.Name = "enterprise";
			this.enterprise.ReadOnly = true;
			this.enterprise.Width = 150;
			this.unit.DataPropertyName = "unit";
			this.unit.HeaderText = "单位";
			this.unit.Name = "unit";
			this.unit.ReadOnly = true;
			this.unit.Width = 60;
			this.scalar.DataPropertyName = "scalar";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
			this.scalar.DefaultCellStyle = dataGridViewCellStyle3;
			this.scalar.HeaderText = "养护数量";
			this.scalar.Name = "scalar";
			this.scalar.ReadOnly = true;
			this.scalar.Width = 80;
			this.batch.DataPropertyName = "batch";
			this.batch.HeaderText = "批号";
			this.batch.Name = "batch";
			this.batch.ReadOnly = true;
			this.batch.Width = 80;
			this.indate.DataPropertyName = "indate";
			dataGridViewCellStyle4.Format = "d";
			dataGridViewCellStyle4.NullValue = null;
			this.indate.DefaultCellStyle = dataGridViewCellStyle4;
			this.indate.HeaderText = "有效期至";
			this.indate.Name = "indate";
			this.indate.ReadOnly = true;
			this.indate.Width = 80;
			this.age.DataPropertyName = "age";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.age.DefaultCellStyle = dataGridViewCellStyle5;
			this.age.HeaderText = "在库天数";
			this.age.Name = "age";
			this.age.ReadOnly = true;
			this.age.Width = 80;
			this.sel_op.HeaderText = "选择";
			this.sel_op.Name = "sel_op";
			this.sel_op.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.sel_op.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.sel_op.Width = 60;
			this.curdate.DataPropertyName = "curdate";
			dataGridViewCellStyle6.Format = "d";
			dataGridViewCellStyle6.NullValue = null;
			this.curdate.DefaultCellStyle = dataGridViewCellStyle6;
			this.curdate.HeaderText = "最近养护日期";
			this.curdate.Name = "curdate";
			this.curdate.ReadOnly = true;
			this.quality_condition.DataPropertyName = "quality_condition";
			this.quality_condition.HeaderText = "质量状况";
			this.quality_condition.Items.AddRange("合格", "不合格");
			this.quality_condition.Name = "quality_condition";
			this.quality_condition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.quality_condition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.verdict.DataPropertyName = "verdict";
			this.verdict.HeaderText = "养护结论";
			this.verdict.Items.AddRange("合格", "不合格");
			this.verdict.Name = "verdict";
			this.verdict.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.verdict.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.opinion.DataPropertyName = "opinion";
			this.opinion.HeaderText = "处理意见";
			this.opinion.Items.AddRange("继续销售", "停止销售");
			this.opinion.Name = "opinion";
			this.opinion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.opinion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.drugnumber.DataPropertyName = "drugnumber";
			this.drugnumber.HeaderText = "批准文号";
			this.drugnumber.Name = "drugnumber";
			this.drugnumber.ReadOnly = true;
			this.holder.DataPropertyName = "holder";
			this.holder.HeaderText = "上市许可持有人";
			this.holder.Name = "holder";
			this.holder.ReadOnly = true;
			this.holder.Width = 200;
			this.piece.DataPropertyName = "piece";
			this.piece.HeaderText = "件装数";
			this.piece.Name = "piece";
			this.piece.ReadOnly = true;
			this.store_name.DataPropertyName = "store_name";
			this.store_name.HeaderText = "仓库";
			this.store_name.Name = "store_name";
			this.store_name.ReadOnly = true;
			this.batchid.DataPropertyName = "batchid";
			this.batchid.HeaderText = "batchid";
			this.batchid.Name = "batchid";
			this.batchid.ReadOnly = true;
			this.batchid.Visible = false;
			this.storeid.DataPropertyName = "storeid";
			this.storeid.HeaderText = "storeid";
			this.storeid.Name = "storeid";
			this.storeid.ReadOnly = true;
			this.storeid.Visible = false;
			this.createdate.DataPropertyName = "createdate";
			this.createdate.HeaderText = "入库日期";
			this.createdate.Name = "createdate";
			this.createdate.ReadOnly = true;
			this.createdate.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(800, 450);
			base.Controls.Add(this.dgv);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.toolStrip2);
			base.Name = "SameCuring";
			this.Text = "普通养护";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SameCuring_FormClosing);
			base.Load += new System.EventHandler(SameCuring_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Cycle)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
