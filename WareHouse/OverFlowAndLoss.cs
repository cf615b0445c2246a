/*
 * A form that collects stock lines for one department and store and saves them as a numbered
 * document with matching detail and reserve rows. On load it fills the operator fields and the
 * department and store lists, then binds the empty TB_Order_Details table to the detail grid.
 * Enter in the search box queries the product batches held in the chosen department and store into
 * the hidden results grid, where the user types a quantity on each row. A double-click or Enter
 * there checks every row and copies the rows with a non-zero quantity into TB_Order_Details. Save
 * checks prices, then in one transaction draws the next number from a counter row, inserts the
 * header, detail and reserve rows, and advances the counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using SqlSugar;
using Yitter.IdGenerator;
using SqlSugarORM;
using Utils;
using Entity.SellManage;
using Entity.WareHouse;
using Entity;
using Dto;

namespace WareHouse
{
	public class OverFlowAndLoss : Form
	{
		/// <summary>
		/// Parameterless callback type for dgvxSelectEvent, which the results grid raises when
		/// Enter is pressed.
		/// </summary>
		public delegate void dgvxEnterClick();

		/// <summary>
		/// Stays 0 until a save draws a number and then keeps the last saved number. New lines copy
		/// its current value into their orderid column.
		/// </summary>
		private int Order_ID = 0;

		/// <summary>
		/// Backing table for the detail grid. Load builds it, the results-grid handler adds rows to
		/// it, Delete removes them, and a successful save clears it.
		/// </summary>
		private DataTable TB_Order_Details;

		private ToolStrip toolStrip1;

		private ToolStripButton btnSave;

		private ToolStripButton btn_Close;

		private Panel panel1;

		private ComboBox cmb_depart;

		private Label label10;

		private TextBox remarks;

		private Label label9;

		private DateTimePicker bdate;

		private Label label3;

		private TextBox username;

		private Label label2;

		private TextBox orgname;

		private Label label1;

		private ComboBox Store_Name;

		private Label label4;

		private Panel panel2;

		private LinkLabel Gross_profit;

		private TextBox txtAbc;

		private Label label11;

		/// <summary>
		/// The detail grid. Save reads its cells by column name, so every column named there must
		/// stay in its Columns collection.
		/// </summary>
		private DataGridViewSel dgv;

		/// <summary>
		/// The results grid. The designer creates it hidden, and Esc or a completed transfer hides
		/// it again.
		/// </summary>
		private DataGridViewSel dgvsel;

		private DataGridViewTextBoxColumn sel_code;

		private DataGridViewTextBoxColumn sel_tradename;

		private DataGridViewTextBoxColumn sel_specs;

		private DataGridViewTextBoxColumn sel_enterprise;

		private DataGridViewTextBoxColumn sel_piece;

		private DataGridViewTextBoxColumn sel_batch;

		private DataGridViewTextBoxColumn sel_unit;

		/// <summary>
		/// This column has no DataPropertyName, so it is not filled from the query. The typed
		/// quantity lives only in the grid cell and is the only editable input on a results row.
		/// </summary>
		private DataGridViewTextBoxColumn sel_type_scalar;

		/// <summary>
		/// Bound to the department stock quantity. The absolute value of the typed quantity may not
		/// exceed it.
		/// </summary>
		private DataGridViewTextBoxColumn sel_scalar;

		private DataGridViewTextBoxColumn sel_indate;

		private DataGridViewTextBoxColumn sel_costprice;

		private DataGridViewTextBoxColumn sel_holder;

		private DataGridViewTextBoxColumn sel_drugnumber;

		private DataGridViewTextBoxColumn sel_id;

		private DataGridViewTextBoxColumn sel_prodate;

		private DataGridViewTextBoxColumn sel_batchid;

		private DataGridViewTextBoxColumn id;

		private DataGridViewTextBoxColumn code;

		private DataGridViewTextBoxColumn tradename;

		private DataGridViewTextBoxColumn specs;

		private DataGridViewTextBoxColumn enterprise;

		private DataGridViewTextBoxColumn unit;

		private DataGridViewTextBoxColumn scalar;

		private DataGridViewTextBoxColumn costprice;

		private DataGridViewTextBoxColumn amount;

		private DataGridViewTextBoxColumn batch;

		private DataGridViewTextBoxColumn indate;

		private DataGridViewTextBoxColumn packages;

		private DataGridViewTextBoxColumn drugnumber;

		private DataGridViewTextBoxColumn holder;

		private DataGridViewTextBoxColumn piece;

		private DataGridViewTextBoxColumn prodate;

		private DataGridViewTextBoxColumn batchid;

		/// <summary>
		/// Line number within the document. Each new line takes it from Comm.GetMaxRecno, and save
		/// reuses it to pair the detail and reserve rows.
		/// </summary>
		private DataGridViewTextBoxColumn recno;

		/// <summary>
		/// Hidden column that holds the store captured when the line was added. Save parses it as a
		/// long.
		/// </summary>
		private DataGridViewTextBoxColumn storeid;

		private IContainer components = null;

		/// <summary>
		/// Subscribed in Load and raised by dgvsel_KeyDown, so Enter and double-click share one
		/// path.
		/// </summary>
		public event dgvxEnterClick dgvxSelectEvent;

		public OverFlowAndLoss()
		{
			InitializeComponent();
			// The column name passed here is the detail grid's amount column, the same column save
			// sums into the header.
			Comm.ShowSummary(dgv, "amount");
		}

		/// <summary>
		/// Column names must match the detail grid's DataPropertyName values and the cell names
		/// read during save.
		/// </summary>
		private void InitDetailsStruct()
		{
			DataColumn column = null;
			TB_Order_Details = new DataTable("TB_Order_Details");
			// The Int64 and Decimal types apply when strings from the results grid are assigned,
			// so the stored id, quantity and store are converted on assignment rather than kept as
			// text.
			column = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int64"));
			column = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));
			column = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32"));
			column = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("indate", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("prodate", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal"));
			column = TB_Order_Details.Columns.Add("packages", Type.GetType("System.Decimal"));
			column = TB_Order_Details.Columns.Add("piece", Type.GetType("System.Int32"));
			column = TB_Order_Details.Columns.Add("openprice", Type.GetType("System.Decimal"));
			column = TB_Order_Details.Columns.Add("amount", Type.GetType("System.Decimal"));
			column = TB_Order_Details.Columns.Add("code", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("tradename", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("specs", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("enterprise", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("holder", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("unit", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("drugnumber", Type.GetType("System.String"));
			column = TB_Order_Details.Columns.Add("batchid", Type.GetType("System.Int32"));
			column = TB_Order_Details.Columns.Add("storeid", Type.GetType("System.Int64"));
			column = TB_Order_Details.Columns.Add("costprice", Type.GetType("System.Decimal"));
			column = TB_Order_Details.Columns.Add("profit", Type.GetType("System.Decimal"));
			column = TB_Order_Details.Columns.Add("ishemp", Type.GetType("System.Int16"));
		}

		private void OverFlowAndLoss_Load(object sender, EventArgs e)
		{
			// The org id kept in Tag is later parsed with long.Parse for both OrgID and BusiID, so
			// it must be numeric.
			orgname.Text = ShareUser.Operator["orgname"].ToString();
			orgname.Tag = ShareUser.Operator["orgid"].ToString();
			username.Text = ShareUser.Operator["user_name"].ToString();
			username.Tag = ShareUser.Operator["user_id"].ToString();
			SqlSugarClient instance = SqlSugarConfig.Instance;
			// Only departments with IsActive 1 are offered. Their departno becomes the filter
			// value in search and the DepartNo on the saved rows.
			DataTable dataTable = (from it in instance.Queryable<TB_DepartMent>()
			where it.IsActive == 1
			select it).ToDataTable();
			cmb_depart.DataSource = dataTable;
			cmb_depart.DisplayMember = "depart_name";
			cmb_depart.ValueMember = "departno";
			// An empty department text selects the org-code fallback used in search and save.
			cmb_depart.Text = "";
			// Only stores with InUse 0 are listed. The selected storeid filters the search and is
			// stamped on each line.
			DataTable dataTable2 = (from it in instance.Queryable<TB_StoreHouse>()
			where it.InUse == 0
			select it).ToDataTable();
			Store_Name.DataSource = dataTable2;
			Store_Name.DisplayMember = "store_name";
			Store_Name.ValueMember = "storeid";
			dgvxSelectEvent += sf_dgvxSelectEvent;
			// The table must exist before it is bound on the next line.
			InitDetailsStruct();
			dgv.DataSource = TB_Order_Details;
		}

		private void txtAbc_KeyDown(object sender, KeyEventArgs e)
		{
			// Any other key falls through to normal typing in the box.
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			// A product matches on an exact trimmed code, a name containing the text, or initials
			// containing the upper-cased text.
			Expression<Func<TB_Wares, bool>> exp = Expressionable.Create<TB_Wares>().And((TB_Wares w) => w.Code == txtAbc.Text.Trim() || w.TradeName.Contains(txtAbc.Text) || w.Spell.Contains(txtAbc.Text.ToUpper()))
				.ToExpression();
			// A store must be selected before searching, because its SelectedValue is read
			// directly with ToString.
			List<IConditionalModel> conditionalList = new List<IConditionalModel>
			{
				(IConditionalModel)new ConditionalModel
				{
					// These raw field names rely on the join aliases b and s used in the query
					// below.
					FieldName = "b.storeid",
					ConditionalType = ConditionalType.Equal,
					FieldValue = Store_Name.SelectedValue.ToString()
				},
				(IConditionalModel)new ConditionalModel
				{
					// When the department text is empty, the operator's orgcode stands in for the
					// department, as it does again at save.
					FieldName = "s.departno",
					ConditionalType = ConditionalType.Equal,
					FieldValue = ((cmb_depart.Text == "") ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString())
				}
			};
			// The join links product, department stock, batch info and batch on product ID and
			// BatchID, giving one row per product batch the department holds. The product
			// expression and both field conditions are combined, so all of them must match.
			DataTable dataTable = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Stocks_Depart, TB_Batch_Info, TB_Batch>((TB_Wares w, TB_Stocks_Depart s, TB_Batch_Info c, TB_Batch b) => w.Id == s.ID && s.ID == c.ID && w.Id == b.ID && s.BatchID == c.BatchID && b.BatchID == c.BatchID).Where(exp)
				.Where(conditionalList)
				.Select((TB_Wares w, TB_Stocks_Depart s, TB_Batch_Info c, TB_Batch b) => new
				{
					id = w.Id,
					scalar = s.Scalar,
					costprice = s.CostPrice,
					code = w.Code,
					tradename = w.TradeName,
					enterprise = w.EnterPrise,
					unit = w.Unit,
					specs = w.Specs,
					holder = w.Holder,
					drugnumber = w.DrugNumber,
					piece = w.Piece,
					departno = s.DepartNo,
					batch = c.Batch,
					batchid = c.BatchID,
					indate = c.InDate,
					prodate = c.ProDate,
					shelfno = c.ShelfNo,
					whole = c.Whole
				})
				.ToDataTable();
			// Rebinding replaces any earlier results, including quantities that were typed but not
			// yet transferred.
			dgvsel.DataSource = dataTable;
			if (dgvsel.Rows.Count > 0)
			{
				Comm.SetSearchBoxState(dgvsel, panel1, dgv);
				// The cursor lands on the quantity column so the user can type straight away.
				dgvsel.CurrentCell = dgvsel.CurrentRow.Cells["sel_type_scalar"];
				dgvsel.BeginEdit(selectAll: true);
			}
			else if (dgvsel.Rows.Count == 0)
			{
				MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// This needs KeyPreview, which is set on the form. Esc closes the search results and
		/// returns to the search box.
		/// </summary>
		private void OverFlowAndLoss_KeyPress(object sender, KeyPressEventArgs e)
		{
			// This acts only while the results are showing, so Esc elsewhere is left to other
			// handlers.
			if (e.KeyChar == '\u001b' && dgvsel.Visible)
			{
				dgvsel.Visible = false;
				txtAbc.Focus();
				txtAbc.SelectAll();
			}
		}

		/// <summary>
		/// The form's Tag must hold the TabControl hosting it, and the form's page must be the
		/// selected tab when it closes.
		/// </summary>
		private void OverFlowAndLoss_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any remaining detail row means unsaved lines. Cancel keeps both the form and its tab
			// open.
			if (dgv.Rows.Count > 0)
			{
				if (MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
				e.Cancel = false;
			}
			else
			{
				((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
			}
		}

		private void btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Enter in the results grid goes through this event to the same handler as a double-click,
		/// using the current cell.
		/// </summary>
		private void sf_dgvxSelectEvent()
		{
			// The current cell is null when the results grid is empty, which would leave no row
			// index to pass on.
			if (dgvsel.CurrentCell == null)
			{
				return;
			}
			dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
		}

		/// <summary>
		/// Moves every search row with a non-zero quantity into the detail grid. The whole batch is
		/// refused if any row's quantity magnitude exceeds its available quantity.
		/// </summary>
		private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A header double-click arrives with RowIndex -1 and is ignored.
			if (dgvsel.Rows.Count <= 0 || e.RowIndex < 0)
			{
				return;
			}
			_ = SqlSugarConfig.Instance;
			// The row that was activated must carry a quantity, even if other rows do.
			if (Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), decimal.Zero) == decimal.Zero)
			{
				MessageBox.Show("请录入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Every row is checked before any line is added, so a single oversized quantity stops
			// the transfer and adds nothing.
			for (int i = 0; i < dgvsel.RowCount; i++)
			{
				decimal num = Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), decimal.Zero);
				// The comparison uses the magnitude, so a quantity of either sign is accepted up
				// to the available amount. For example, -5 and 5 both pass against 8.
				if (System.Math.Abs(num) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_scalar"].EditedFormattedValue.ToString(), decimal.Zero))
				{
					MessageBox.Show("报损数量大于可开数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// The typed values are committed only after validation, so a refused batch leaves the
			// cells still in edit.
			dgvsel.CommitEdit(DataGridViewDataErrorContexts.Commit);
			for (int j = 0; j < dgvsel.RowCount; j++)
			{
				// Rows left blank or at zero are skipped. For example, result rows typed 2, 0 and
				// -1 give two new lines.
				decimal num = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), decimal.Zero);
				if (!(System.Math.Abs(num) > decimal.Zero))
				{
					continue;
				}
				DataRow dataRow = ((DataTable)dgv.DataSource).NewRow();
				// Save stamps every line with the newly drawn number, not with this value.
				dataRow.SetField("orderid", Order_ID);
				// Each line gets its recno when it is added. Save later copies that value
				// unchanged to both the detail row and the reserve row.
				dataRow.SetField("recno", Comm.GetMaxRecno(dgv, "recno"));
				dataRow.SetField("id", dgvsel.Rows[j].Cells["sel_id"].Value.ToString());
				dataRow.SetField("code", dgvsel.Rows[j].Cells["sel_code"].Value.ToString());
				dataRow.SetField("tradename", dgvsel.Rows[j].Cells["sel_tradename"].Value.ToString());
				dataRow.SetField("unit", dgvsel.Rows[j].Cells["sel_unit"].Value.ToString());
				dataRow.SetField("enterprise", dgvsel.Rows[j].Cells["sel_enterprise"].Value.ToString());
				dataRow.SetField("specs", dgvsel.Rows[j].Cells["sel_specs"].Value.ToString());
				dataRow.SetField("drugnumber", dgvsel.Rows[j].Cells["sel_drugnumber"].Value.ToString());
				dataRow.SetField("holder", dgvsel.Rows[j].Cells["sel_holder"].Value.ToString());
				dataRow.SetField("scalar", dgvsel.Rows[j].Cells["sel_type_scalar"].Value.ToString());
				dataRow.SetField("costprice", Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_costprice"].Value.ToString(), decimal.Zero));
				// The fallback of 999 also feeds the packages divisor below, so a piece count that
				// cannot be read gives a very small package figure instead of a division by zero.
				dataRow.SetField("piece", Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_piece"].Value.ToString(), 999));
				dataRow.SetField("batch", dgvsel.Rows[j].Cells["sel_batch"].Value.ToString());
				dataRow.SetField("indate", dgvsel.Rows[j].Cells["sel_indate"].Value.ToString());
				dataRow.SetField("prodate", dgvsel.Rows[j].Cells["sel_prodate"].Value.ToString());
				dataRow.SetField("batchid", dgvsel.Rows[j].Cells["sel_batchid"].Value.ToString());
				// The store is captured per line from the combo at the time the line is added.
				dataRow.SetField("storeid", Store_Name.SelectedValue.ToString());
				// Amount = quantity × cost price. For example, 3 × 2.50 = 7.50, and -3 × 2.50 =
				// -7.50.
				dataRow.SetField("amount", Comm.TryStrToDecimal(dataRow["scalar"].ToString(), decimal.Zero) * Comm.TryStrToDecimal(dataRow["costprice"].ToString(), decimal.Zero));
				// Packages = quantity ÷ pieces per package, rounded to 2 places. For example, 25 ÷
				// 12 = 2.08. A piece value that cannot be parsed is treated as 999.
				dataRow.SetField("packages", System.Math.Round(Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_type_scalar"].Value.ToString(), decimal.Zero) / (decimal)Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_piece"].Value.ToString(), 999), 2));
				((DataTable)dgv.DataSource).Rows.Add(dataRow);
			}
			((DataTable)dgv.DataSource).AcceptChanges();
			dgvsel.Visible = false;
			// The cursor moves to the cost price of the last row added, because save refuses any
			// line whose price is zero.
			dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["costprice"];
			dgv.BeginEdit(selectAll: true);
			// The department is locked after the first line is added. Search, header, details and
			// reserves all read it, so every line stays in one department.
			cmb_depart.Enabled = false;
			txtAbc.Focus();
			txtAbc.SelectAll();
		}

		private void dgvsel_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The event is null only if Load has not subscribed the handler yet.
				if (this.dgvxSelectEvent != null)
				{
					this.dgvxSelectEvent();
				}
				// With nothing selected, the next key in the detail grid does not act on a stale
				// row.
				dgv.ClearSelection();
			}
		}

		/// <summary>
		/// Delete marks the bound row deleted. AcceptChanges then removes it from the table, so row
		/// counts and saves skip it.
		/// </summary>
		private void dgv_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && dgv.Rows.Count > 0)
			{
				// The row under the cursor is removed through the grid, which deletes the bound
				// DataRow.
				dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
				((DataTable)dgv.DataSource).AcceptChanges();
			}
		}

		/// <summary>
		/// Saves only when at least one detail line exists. Every line needs a non-zero cost price.
		/// The number, header, detail and reserve rows are then written in one transaction.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (dgv.Rows.Count <= 0)
			{
				return;
			}
			// A price still being edited is committed first, so the check below sees the typed
			// value.
			dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				// A price that is zero or cannot be parsed stops the save before the transaction,
				// so nothing is written.
				if (Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].EditedFormattedValue.ToString(), decimal.Zero) == decimal.Zero)
				{
					MessageBox.Show("价格不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			SqlSugarClient instance = SqlSugarConfig.Instance;
			try
			{
				IdGeneratorOptions options = new IdGeneratorOptions
				{
					WorkerId = 1
				};
				// One id is generated per save and shared by every reserve row of this document.
				long id = new DefaultIdGenerator(options).NewLong();
				// The counter row is read with a waiting lock inside the transaction, so a
				// concurrent save blocks until this one commits. Two documents therefore never
				// draw the same number.
				instance.BeginTran();
				// This requires a counter row with Order_Type 4. Its current value plus one
				// becomes this document's number, for example 1041 when the counter holds 1040.
				DataTable dataTable = instance.Queryable<TB_Order_Number>().TranLock(DbLockType.Wait).Where((TB_Order_Number it) => it.Order_Type == 4)
					.Select((TB_Order_Number it) => new
					{
						order_number = it.Order_Number + 1
					})
					.ToDataTable();
				// If the counter row is missing, Rows[0] throws and the catch rolls back. A value
				// that cannot be parsed becomes 0.
				Order_ID = Comm.TryStrToIntDef(dataTable.Rows[0]["order_number"].ToString(), 0);
				// The header is built before the lines but inserted after them below. Its Amount
				// is the sum of the grid's amount column at this moment.
				StorageableResult<TB_OverFlowLoss_Head> storageableResult = instance.Storageable(new TB_OverFlowLoss_Head
				{
					OrderId = Order_ID,
					OrgID = long.Parse(orgname.Tag.ToString()),
					BusiID = long.Parse(orgname.Tag.ToString()),
					User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
					Remarks = remarks.Text,
					DepartNo = ((cmb_depart.Text == "") ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString()),
					Amount = Comm.SumDataGridViewDecimal(dgv, "amount"),
					Order_Type = 14,
					States = 1,
					CreateDate = DateTime.Now,
					ReceivDate = DateTime.Now
				}).ToStorage();
				List<TB_OverFlowLoss_Detailed> list = new List<TB_OverFlowLoss_Detailed>();
				List<TB_Reserve> list2 = new List<TB_Reserve>();
				// Each grid row produces one detail row and one reserve row. Both use the same
				// document number and recno, so the pairs line up.
				for (int j = 0; j < dgv.Rows.Count; j++)
				{
					// Quantity and amount keep their sign, so a negative line is written as a
					// negative detail row.
					list.Add(new TB_OverFlowLoss_Detailed
					{
						OrderId = Order_ID,
						RecNo = int.Parse(dgv.Rows[j].Cells["recno"].Value.ToString()),
						ID = long.Parse(dgv.Rows[j].Cells["id"].Value.ToString()),
						Scalar = Comm.TryStrToDecimal(dgv.Rows[j].Cells["scalar"].Value.ToString(), decimal.Zero),
						OpenPrice = Comm.TryStrToDecimal(dgv.Rows[j].Cells["costprice"].Value.ToString(), decimal.Zero),
						Amount = Comm.TryStrToDecimal(dgv.Rows[j].Cells["amount"].Value.ToString(), decimal.Zero),
						Packages = Comm.TryStrToDecimal(dgv.Rows[j].Cells["packages"].Value.ToString(), decimal.Zero),
						Piece = Comm.TryStrToIntDef(dgv.Rows[j].Cells["piece"].Value.ToString(), 0),
						StoreID = long.Parse(dgv.Rows[j].Cells["storeid"].Value.ToString()),
						BatchID = int.Parse(dgv.Rows[j].Cells["batchid"].Value.ToString()),
						Batch = dgv.Rows[j].Cells["batch"].Value.ToString(),
						Indate = dgv.Rows[j].Cells["indate"].Value.ToString(),
						ProDate = dgv.Rows[j].Cells["prodate"].Value.ToString(),
						CostPrice = Comm.TryStrToDecimal(dgv.Rows[j].Cells["costprice"].Value.ToString(), decimal.Zero),
						DepartNO = ((cmb_depart.Text == "") ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString())
					});
					// The reserve row repeats the line's quantity, store and batch under the
					// shared Reserve_ID.
					list2.Add(new TB_Reserve
					{
						Reserve_ID = id,
						OrderID = Order_ID,
						RecNO = int.Parse(dgv.Rows[j].Cells["recno"].Value.ToString()),
						ID = long.Parse(dgv.Rows[j].Cells["id"].Value.ToString()),
						Scalar = Comm.TryStrToDecimal(dgv.Rows[j].Cells["scalar"].Value.ToString(), decimal.Zero),
						StoreID = long.Parse(dgv.Rows[j].Cells["storeid"].Value.ToString()),
						BatchID = int.Parse(dgv.Rows[j].Cells["batchid"].Value.ToString()),
						Batch = dgv.Rows[j].Cells["batch"].Value.ToString(),
						CreateDate = DateTime.Now,
						User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
						Order_Type = 14,
						DepartNo = ((cmb_depart.Text == "") ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString())
					});
				}
				// Inserts run in this order, header first, then details, then reserves, all inside
				// the open transaction.
				storageableResult.AsInsertable.ExecuteCommand();
				StorageableResult<TB_OverFlowLoss_Detailed> storageableResult2 = instance.Storageable(list).ToStorage();
				storageableResult2.AsInsertable.ExecuteCommand();
				StorageableResult<TB_Reserve> storageableResult3 = instance.Storageable(list2).ToStorage();
				storageableResult3.AsInsertable.ExecuteCommand();
				// The counter is advanced only after all inserts. A failure before this point
				// leaves the counter unchanged once the transaction rolls back.
				instance.Updateable<TB_Order_Number>().Where((TB_Order_Number it) => it.Order_Type == 4).SetColumns((TB_Order_Number it) => it.Order_Number == it.Order_Number + 1)
					.ExecuteCommand();
				// Committing releases the counter lock, so a waiting save can then read the
				// advanced value.
				instance.CommitTran();
				list.Clear();
				list2.Clear();
				// Clearing the bound table empties the grid, so the close prompt no longer asks
				// about unsaved lines.
				TB_Order_Details.Clear();
			}
			catch (Exception ex)
			{
				// Any exception triggers this rollback.
				instance.RollbackTran();
				// After the rollback the exception propagates to the caller. TB_Order_Details has
				// not been cleared, so the lines stay in the grid and can be saved again.
				throw ex;
			}
		}

		/// <summary>
		/// Releases the designer's component container, then lets the base form dispose its
		/// controls.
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
		/// Wiring of controls, columns and handlers. Form KeyPress depends on KeyPreview being set
		/// here, and dgvsel is added before dgv so that it draws on top of the detail grid.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btn_Close = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Store_Name = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmb_depart = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.remarks = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.bdate = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.username = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.orgname = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Gross_profit = new System.Windows.Forms.LinkLabel();
			this.txtAbc = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.dgvsel = new Utils.DataGridViewSel();
			this.sel_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_type_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sel_batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv = new Utils.DataGridViewSel();
			this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvsel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
			base.SuspendLayout();
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { this.btnSave, this.btn_Close });
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(800, 24);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			this.btnSave.Image = global::WareHouse.Properties.Resources.save;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(67, 21);
			this.btnSave.Text = "保存[&S]";
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			this.btn_Close.Image = global::WareHouse.Properties.Resources.close;
			this.btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(68, 21);
			this.btn_Close.Text = "关闭[&C]";
			this.btn_Close.Click += new System.EventHandler(btn_Close_Click);
			this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
			this.panel1.Controls.Add(this.Store_Name);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.cmb_depart);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.remarks);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.bdate);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.username);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.orgname);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(800, 65);
			this.panel1.TabIndex = 3;
			this.Store_Name.BackColor = System.Drawing.SystemColors.Control;
			this.Store_Name.FormattingEnabled = true;
			this.Store_Name.Items.AddRange(new object[1] { "" });
			this.Store_Name.Location = new System.Drawing.Point(418, 37);
			this.Store_Name.Name = "Store_Name";
			this.Store_Name.Size = new System.Drawing.Size(109, 20);
			this.Store_Name.TabIndex = 21;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(383, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 20;
			this.label4.Text = "仓库";
			this.cmb_depart.BackColor = System.Drawing.SystemColors.Control;
			this.cmb_depart.FormattingEnabled = true;
			this.cmb_depart.Items.AddRange(new object[1] { "" });
			this.cmb_depart.Location = new System.Drawing.Point(602, 37);
			this.cmb_depart.Name = "cmb_depart";
			this.cmb_depart.Size = new System.Drawing.Size(109, 20);
			this.cmb_depart.TabIndex = 19;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(543, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 18;
			this.label10.Text = "损溢区域";
			this.remarks.BackColor = System.Drawing.SystemColors.Control;
			this.remarks.Location = new System.Drawing.Point(68, 37);
			this.remarks.Name = "remarks";
			this.remarks.Size = new System.Drawing.Size(298, 21);
			this.remarks.TabIndex = 17;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(35, 40);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 12);
			this.label9.TabIndex = 16;
			this.label9.Text = "备注";
			this.bdate.CalendarMonthBackground = System.Drawing.SystemColors.Control;
			this.bdate.Enabled = false;
			this.bdate.Location = new System.Drawing.Point(602, 10);
			this.bdate.Name = "bdate";
			this.bdate.Size = new System.Drawing.Size(109, 21);
			this.bdate.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(543, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "制单日期";
			this.username.BackColor = System.Drawing.SystemColors.Control;
			this.username.Enabled = false;
			this.username.Location = new System.Drawing.Point(418, 10);
			this.username.Name = "username";
			this.username.Size = new System.Drawing.Size(109, 21);
			this.username.TabIndex = 3;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(371, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "制单员";
			this.orgname.BackColor = System.Drawing.SystemColors.Control;
			this.orgname.Enabled = false;
			this.orgname.Location = new System.Drawing.Point(68, 10);
			this.orgname.Name = "orgname";
			this.orgname.Size = new System.Drawing.Size(298, 21);
			this.orgname.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "机构名称";
			this.panel2.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
			this.panel2.Controls.Add(this.Gross_profit);
			this.panel2.Controls.Add(this.txtAbc);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 408);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(800, 42);
			this.panel2.TabIndex = 4;
			this.Gross_profit.AutoSize = true;
			this.Gross_profit.Location = new System.Drawing.Point(413, 15);
			this.Gross_profit.Name = "Gross_profit";
			this.Gross_profit.Size = new System.Drawing.Size(0, 12);
			this.Gross_profit.TabIndex = 4;
			this.txtAbc.Location = new System.Drawing.Point(68, 9);
			this.txtAbc.Name = "txtAbc";
			this.txtAbc.Size = new System.Drawing.Size(254, 21);
			this.txtAbc.TabIndex = 3;
			this.txtAbc.KeyDown += txtAbc_KeyDown;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 12);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 2;
			this.label11.Text = "搜索产品";
			this.dgvsel.AllowUserToAddRows = false;
			this.dgvsel.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvsel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvsel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvsel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvsel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[16]
			{
				this.sel_code, this.sel_tradename, this.sel_specs, this.sel_enterprise, this.sel_piece, this.sel_batch, this.sel_unit, this.sel_type_scalar, this.sel_scalar, this.sel_indate,
				this.sel_costprice, this.sel_holder, this.sel_drugnumber, this.sel_id, this.sel_prodate, this.sel_batchid
			});
			this.dgvsel.Location = new System.Drawing.Point(185, 119);
			this.dgvsel.Name = "dgvsel";
			this.dgvsel.RowTemplate.Height = 23;
			this.dgvsel.Size = new System.Drawing.Size(556, 212);
			this.dgvsel.TabIndex = 7;
			this.dgvsel.Visible = false;
			this.dgvsel.CellDoubleClick += dgvsel_CellDoubleClick;
			this.dgvsel.KeyDown += dgvsel_KeyDown;
			this.sel_code.DataPropertyName = "code";
			this.sel_code.HeaderText = "代码";
			this.sel_code.Name = "sel_code";
			this.sel_code.ReadOnly = true;
			this.sel_code.Width = 60;
			this.sel_tradename.DataPropertyName = "tradename";
			this.sel_tradename.HeaderText = "产品名称";
			this.sel_tradename.Name = "sel_tradename";
			this.sel_tradename.ReadOnly = true;
			this.sel_tradename.Width = 120;
			this.sel_specs.DataPropertyName = "specs";
			this.sel_specs.HeaderText = "规格";
			this.sel_specs.Name = "sel_specs";
			this.sel_specs.ReadOnly = true;
			this.sel_enterprise.DataPropertyName = "enterprise";
			this.sel_enterprise.HeaderText = "生产企业";
			this.sel_enterprise.Name = "sel_enterprise";
			this.sel_enterprise.ReadOnly = true;
			this.sel_enterprise.Width = 120;
			this.sel_piece.DataPropertyName = "piece";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sel_piece.DefaultCellStyle = dataGridViewCellStyle3;
			this.sel_piece.HeaderText = "件装数";
			this.sel_piece.Name = "sel_piece";
			this.sel_piece.ReadOnly = true;
			this.sel_piece.Width = 70;
			this.sel_batch.DataPropertyName = "batch";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sel_batch.DefaultCellStyle = dataGridViewCellStyle4;
			this.sel_batch.HeaderText = "批号";
			this.sel_batch.Name = "sel_batch";
			this.sel_batch.ReadOnly = true;
			this.sel_batch.Width = 80;
			this.sel_unit.DataPropertyName = "unit";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.sel_unit.DefaultCellStyle = dataGridViewCellStyle5;
			this.sel_unit.HeaderText = "单位";
			this.sel_unit.Name = "sel_unit";
			this.sel_unit.ReadOnly = true;
			this.sel_unit.Width = 60;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
			this.sel_type_scalar.DefaultCellStyle = dataGridViewCellStyle6;
			this.sel_type_scalar.HeaderText = "数量";
			this.sel_type_scalar.Name = "sel_type_scalar";
			this.sel_type_scalar.Width = 60;
			this.sel_scalar.DataPropertyName = "scalar";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sel_scalar.DefaultCellStyle = dataGridViewCellStyle7;
			this.sel_scalar.HeaderText = "可开数量";
			this.sel_scalar.Name = "sel_scalar";
			this.sel_scalar.ReadOnly = true;
			this.sel_scalar.Width = 80;
			this.sel_indate.DataPropertyName = "indate";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sel_indate.DefaultCellStyle = dataGridViewCellStyle8;
			this.sel_indate.HeaderText = "有效期至";
			this.sel_indate.Name = "sel_indate";
			this.sel_indate.ReadOnly = true;
			this.sel_indate.Width = 80;
			this.sel_costprice.DataPropertyName = "costprice";
			this.sel_costprice.HeaderText = "成本价";
			this.sel_costprice.Name = "sel_costprice";
			this.sel_costprice.ReadOnly = true;
			this.sel_holder.DataPropertyName = "holder";
			this.sel_holder.HeaderText = "上市许可持有人";
			this.sel_holder.Name = "sel_holder";
			this.sel_holder.ReadOnly = true;
			this.sel_holder.Width = 200;
			this.sel_drugnumber.DataPropertyName = "drugnumber";
			this.sel_drugnumber.HeaderText = "批准文号";
			this.sel_drugnumber.Name = "sel_drugnumber";
			this.sel_drugnumber.ReadOnly = true;
			this.sel_id.DataPropertyName = "id";
			this.sel_id.HeaderText = "产品码";
			this.sel_id.Name = "sel_id";
			this.sel_id.ReadOnly = true;
			this.sel_id.Visible = false;
			this.sel_prodate.DataPropertyName = "prodate";
			this.sel_prodate.HeaderText = "生产日期";
			this.sel_prodate.Name = "sel_prodate";
			this.sel_prodate.ReadOnly = true;
			this.sel_prodate.Visible = false;
			this.sel_batchid.DataPropertyName = "batchid";
			this.sel_batchid.HeaderText = "批次序号";
			this.sel_batchid.Name = "sel_batchid";
			this.sel_batchid.ReadOnly = true;
			this.sel_batchid.Visible = false;
			this.dgv.AllowUserToAddRows = false;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
			this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[19]
			{
				this.id, this.code, this.tradename, this.specs, this.enterprise, this.unit, this.scalar, this.costprice, this.amount, this.batch,
				this.indate, this.packages, this.drugnumber, this.holder, this.piece, this.prodate, this.batchid, this.recno, this.storeid
			});
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.Location = new System.Drawing.Point(0, 89);
			this.dgv.Name = "dgv";
			this.dgv.RowTemplate.Height = 23;
			this.dgv.Size = new System.Drawing.Size(800, 319);
			this.dgv.TabIndex = 5;
			this.dgv.KeyDown += dgv_KeyDown;
			this.id.DataPropertyName = "id";
			this.id.HeaderText = "产品码";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			this.id.Visible = false;
			this.code.DataPropertyName = "code";
			this.code.HeaderText = "代码";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			this.code.Width = 60;
			this.tradename.DataPropertyName = "tradename";
			this.tradename.HeaderText = "产品名称";
			this.tradename.Name = "tradename";
			this.tradename.ReadOnly = true;
			this.tradename.Width = 200;
			this.specs.DataPropertyName = "specs";
			this.specs.HeaderText = "规格";
			this.specs.Name = "specs";
			this.specs.ReadOnly = true;
			this.enterprise.DataPropertyName = "enterprise";
			this.enterprise.HeaderText = "生产企业";
			this.enterprise.Name = "enterprise";
			this.enterprise.ReadOnly = true;
			this.enterprise.Width = 200;
			this.unit.DataPropertyName = "unit";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.unit.DefaultCellStyle = dataGridViewCellStyle11;
			this.unit.HeaderText = "单位";
			this.unit.Name = "unit";
			this.unit.ReadOnly = true;
			this.unit.Width = 60;
			this.scalar.DataPropertyName = "scalar";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Blue;
			this.scalar.DefaultCellStyle = dataGridViewCellStyle12;
			this.scalar.HeaderText = "数量";
			this.scalar.Name = "scalar";
			this.scalar.ReadOnly = true;
			this.costprice.DataPropertyName = "costprice";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.costprice.DefaultCellStyle = dataGridViewCellStyle13;
			this.costprice.HeaderText = "成本价";
			this.costprice.Name = "costprice";
			this.costprice.ReadOnly = true;
			this.amount.DataPropertyName = "amount";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Blue;
			this.amount.DefaultCellStyle = dataGridViewCellStyle14;
			this.amount.HeaderText = "金额";
			this.amount.Name = "amount";
			this.amount.ReadOnly = true;
			this.batch.DataPropertyName = "batch";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.batch.DefaultCellStyle = dataGridViewCellStyle15;
			this.batch.HeaderText = "批号";
			this.batch.Name = "batch";
			this.batch.ReadOnly = true;
			this.indate.DataPropertyName = "indate";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.indate.DefaultCellStyle = dataGridViewCellStyle16;
			this.indate.HeaderText = "有效期至";
			this.indate.Name = "indate";
			this.indate.ReadOnly = true;
			this.packages.DataPropertyName = "packages";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Format = "0.00";
			this.packages.DefaultCellStyle = dataGridViewCellStyle17;
			this.packages.HeaderText = "件数";
			this.packages.Name = "packages";
			this.packages.ReadOnly = true;
			this.packages.Width = 60;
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
			this.piece.Width = 70;
			this.prodate.DataPropertyName = "prodate";
			this.prodate.HeaderText = "生产日期";
			this.prodate.Name = "prodate";
			this.prodate.ReadOnly = true;
			this.prodate.Visible = false;
			this.batchid.DataPropertyName = "batchid";
			this.batchid.HeaderText = "批次序号";
			this.batchid.Name = "batchid";
			this.batchid.ReadOnly = true;
			this.batchid.Visible = false;
			this.recno.DataPropertyName = "recno";
			this.recno.HeaderText = "单据序号";
			this.recno.Name = "recno";
			this.recno.ReadOnly = true;
			this.storeid.DataPropertyName = "storeid";
			this.storeid.HeaderText = "仓库ID";
			this.storeid.Name = "storeid";
			this.storeid.ReadOnly = true;
			this.storeid.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(800, 450);
			base.Controls.Add(this.dgvsel);
			base.Controls.Add(this.dgv);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.toolStrip1);
			base.KeyPreview = true;
			base.Name = "OverFlowAndLoss";
			this.Text = "损溢申请";
			base.FormClosing += OverFlowAndLoss_FormClosing;
			base.Load += OverFlowAndLoss_Load;
			base.KeyPress += OverFlowAndLoss_KeyPress;
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvsel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
