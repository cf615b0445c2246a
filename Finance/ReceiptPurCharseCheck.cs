/*
 * Lets the user record a received purchase invoice against a supplier's approved documents by
 * choosing how much of each document's outstanding invoice amount it covers. Load reads the
 * supplier and operator from ShareUser and triggers a refresh, which fills the summary grid with
 * the documents still owing invoices. The grid handlers keep the editable this_payer column tied
 * to the sel_op tick and within the outstanding amount. Save totals the ticked rows, then in one
 * transaction inserts a receipt line per ticked row and moves that total on the supplier's receipt
 * head before refreshing. The virtual properties and BookOnHead let a subclass run the same flow
 * on other tables and another invoice direction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dto;
using Entity.Finance;
using SqlSugar;
using SqlSugarORM;
using Utils;
using Yitter.IdGenerator;

namespace Finance
{
    public partial class ReceiptPurCharseCheck : Form
    {
        private Panel panel1;
        private TextBox txt_Remarks;
        private Label label4;
        protected TextBox txt_En;
        private Label label2;
        private ComboBox cmb_TaxType;
        private Label label8;
        private DateTimePicker endDate;
        private Label label1;
        private DateTimePicker startDate;
        private Label label3;
        private ToolStrip toolStrip1;
        protected ToolStripButton Btn_Save;
        private ToolStripButton Btn_Close;
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Every handler looks up this grid's cells by the column Name strings, so renaming a
        /// column also means changing those strings.
        /// </summary>
        protected DataGridViewSel dgv;
        private TabPage tabPage2;
        private DataGridViewSel dgv_Detailed;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn mx_orderid;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn tradename;
        private DataGridViewTextBoxColumn specs;
        private DataGridViewTextBoxColumn enterprise;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn scalar;
        private DataGridViewTextBoxColumn openprice;
        private DataGridViewTextBoxColumn new_price;
        private DataGridViewTextBoxColumn mx_amount;
        private DataGridViewTextBoxColumn sel_remarks;
        private DataGridViewTextBoxColumn packages;
        private DataGridViewTextBoxColumn drugnumber;
        private DataGridViewTextBoxColumn holder;
        private DataGridViewTextBoxColumn piece;
        private TextBox txt_TaxCode;
        private Label label6;
        protected TextBox txt_TaxNo;
        private Label label5;
        private TextBox txt_UserName;
        private Label label7;
        private TextBox txt_TaxDate;
        private Label label9;
        private DataGridViewTextBoxColumn orderid;
        private DataGridViewTextBoxColumn receivdate;
        protected DataGridViewTextBoxColumn saleman;
        private DataGridViewTextBoxColumn amount;
        protected DataGridViewTextBoxColumn unreceipt_payer;
        /// <summary>
        /// Has no DataPropertyName, so ticks live only in the grid and are lost whenever a refresh
        /// rebinds DataSource.
        /// </summary>
        private DataGridViewCheckBoxColumn sel_op;
        /// <summary>
        /// Unbound like sel_op; amounts typed here are kept only until the next refresh and are
        /// read back by Save.
        /// </summary>
        private DataGridViewTextBoxColumn this_payer;
        protected DataGridViewTextBoxColumn receipt_payer;
        private DataGridViewTextBoxColumn depart_name;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn departno;
        private DataGridViewTextBoxColumn receipt_id;
        private DataGridViewTextBoxColumn order_type;
        private DataGridViewTextBoxColumn busiid;
        private ToolStripButton Btn_Ref;
        private IContainer components = null;

        public ReceiptPurCharseCheck()
        {
            this.InitializeComponent();
            // These strings must match the column Name values, or the summary cannot find the
            // columns.
            Comm.ShowSummary(this.dgv, new string[] { "amount", "receipt_payer", "unreceipt_payer", "this_payer" });
            Comm.ShowSummary(this.dgv_Detailed, new string[] { "mx_amount" });

        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ReceiptPurCharseCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when documents are loaded. Both paths remove the host
            // tab, which needs Tag to hold the TabControl with this form's tab selected.
            if (this.dgv.Rows.Count > 0)
            {
                DialogResult dialogResult = MessageBox.Show("要关闭采购发票收票吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Cancel)
                {
                    // Cancelling keeps both the form and its host tab open.
                    e.Cancel = true;
                }
                else
                {
                    (this.Tag as TabControl).TabPages.RemoveAt((this.Tag as TabControl).SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
            {
                (this.Tag as TabControl).TabPages.RemoveAt((this.Tag as TabControl).SelectedIndex);
            }
        }
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, so clicks on it are ignored.
            if (e.RowIndex >= 0 && this.dgv.Columns[e.ColumnIndex].Name == "sel_op")
            {
                // EditedFormattedValue is read because the checkbox value is not yet committed
                // when the content click fires. Ticking copies the full outstanding amount;
                // unticking zeroes it.
                if (dgv.Rows[e.RowIndex].Cells["sel_op"].EditedFormattedValue.ToString().Equals("True"))
                {
                    // For example, ticking a row with 300 outstanding sets this_payer to 300. The
                    // value is set in code, so CellEndEdit does not run for it.
                    dgv.Rows[e.RowIndex].Cells["this_payer"].Value = dgv.Rows[e.RowIndex].Cells["unreceipt_payer"].Value;
                }
                else
                {
                    dgv.Rows[e.RowIndex].Cells["this_payer"].Value = 0;
                }

            }
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // For example, with -200 outstanding, 150 is accepted and 250 is rejected.
            if (this.dgv.Rows.Count > 0)
            {
                // Magnitudes are compared, so a negative outstanding amount caps this time's
                // amount at its absolute size. Text that does not parse counts as 0. This check
                // runs when any cell of the row is left, not only this_payer.
                if (Math.Abs(Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["this_payer"].EditedFormattedValue.ToString(), 0m)) > Math.Abs(Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["unreceipt_payer"].EditedFormattedValue.ToString(), 0m)))
                {
                    MessageBox.Show("本次发票金额不能大于未收发票金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Cancelling keeps the cell in edit mode until the value is corrected.
                    e.Cancel = true;
                }
            }
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // The sender is cast to DataGridView because this handler is wired only to dgv.
            DataGridViewRow dataGridViewRow = (sender as DataGridView).Rows[e.RowIndex];
            // Rows whose outstanding amount is below zero get this_payer locked. This is set while
            // painting, so it applies once the row has been drawn.
            if (Utils.Comm.TryStrToDecimal(dataGridViewRow.Cells["unreceipt_payer"].Value.ToString(), 0m) < 0m)
            {
                dataGridViewRow.Cells["this_payer"].ReadOnly = true;
            }
        }
        /// <summary>
        /// With an empty handler, the grid shows no default error dialog for bad cell values.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // Typed text is stored back as a decimal, and the row is ticked as selected. For
                // example, "12.5" becomes 12.5m, and "abc" becomes 0 with the row still ticked.
                if (dgv.CurrentCell == dgv.Rows[e.RowIndex].Cells["this_payer"] && dgv.Rows[e.RowIndex].Cells["this_payer"].Value != null)
                {
                    dgv.Rows[e.RowIndex].Cells["this_payer"].Value = Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["this_payer"].Value.ToString(), 0m);

                    // Save counts only ticked rows, so without this tick a typed amount would be
                    // ignored.
                    dgv.Rows[e.RowIndex].Cells["sel_op"].Value = true;
                }
            }
        }

        private void ReceiptPurCharseCheck_Load(object sender, EventArgs e)
        {
            // The supplier comes from the purchase invoice list that opened this tab.
            txt_En.Text = ShareUser.OrderHead["ename"].ToString();
            // The supplier key is kept as text in Tag, and Btn_Ref_Click and Btn_Save_Click parse
            // it as a long. It must therefore be set before the refresh below.
            txt_En.Tag = ShareUser.OrderHead["busiid"].ToString();
            txt_UserName.Text = ShareUser.Operator["user_name"].ToString();
            // Save stores the selected index as Tax_Type, so the order of the items in cmb_TaxType
            // defines the stored codes.
            cmb_TaxType.SelectedIndex = 0;
            // Fills the grid when the form opens, using whatever dates the pickers hold at that
            // point.
            Btn_Ref.PerformClick();
        }

        // What the sales twin ReceiptSaleCheck varies: the documents' tables (Tables + "_head" / "_detailed"), the column of
        // their buyer, which of them are approved documents that take invoices, and the Direction of the invoice lines.
        protected virtual string Tables => "tb_roval";
        protected virtual string Buyer => "Buyer";
        protected virtual string Approved => "r.Order_Type IN (3, 6, 7) AND r.States = 3";
        /// <summary>
        /// Filters the already-received sums in the query and is written onto new receipt lines, so
        /// only lines of the same direction count against a document.
        /// </summary>
        protected virtual byte Direction => 0;

        /// <summary>
        /// Both amount columns come from the same subquery, so receipt_payer plus unreceipt_payer
        /// always equals amount. For example, 1000 with earlier lines of 400 and 100 gives 500 and
        /// 500. The end date is moved to the next midnight: a range of 1 to 31 March keeps
        /// ReceivDate &gt;= 1 March and &lt; 1 April, so the whole last day is included. receipt_id
        /// is always 0 in the result.
        /// </summary>
        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            // The supplier's purchase documents (receipts 3, returns 6, price adjustments 7) in the date range, with the
            // invoice amounts already received against each; fully received documents are left out.
            DataTable dt = SqlSugarConfig.Instance.Ado.GetDataTable(@"SELECT * FROM (SELECT r.OrderId AS orderid, r.ReceivDate AS receivdate, r." + Buyer + @" AS saleman, r.Amount AS amount,
  IFNULL((SELECT SUM(x.This_Payer) FROM tb_receipt_detailed x WHERE x.OrderID = r.OrderId AND x.Order_Type = r.Order_Type AND x.Direction = @direction), 0) AS receipt_payer,
  r.Amount - IFNULL((SELECT SUM(x.This_Payer) FROM tb_receipt_detailed x WHERE x.OrderID = r.OrderId AND x.Order_Type = r.Order_Type AND x.Direction = @direction), 0) AS unreceipt_payer,
  m.Depart_Name AS depart_name, r.Remarks AS remarks, r.DepartNo AS departno, 0 AS receipt_id, r.Order_Type AS order_type, r.BusiID AS busiid
FROM " + Tables + @"_head r LEFT JOIN tb_department m ON m.DepartNo = r.DepartNo
WHERE r.BusiID = @busiid AND " + Approved + @" AND r.ReceivDate >= @s AND r.ReceivDate < @e) t
WHERE t.unreceipt_payer <> 0 ORDER BY t.orderid", new { busiid = long.Parse(txt_En.Tag.ToString()), s = Convert.ToDateTime(startDate.Text).Date, e = Convert.ToDateTime(endDate.Text).Date.AddDays(1), direction = Direction });
            // Rebinding rebuilds every row, which clears the unbound ticks and amounts.
            // CellPainting then locks the rows that have a negative outstanding amount.
            dgv.DataSource = dt;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lines of the current document are loaded when its detail tab is shown.
            if (tabControl1.SelectedIndex == 1 && dgv.CurrentRow != null)
            {
                // The detail columns bind by DataPropertyName: mx_orderid binds to orderid,
                // mx_amount to amount and sel_remarks to remarks. The orderid here is parsed as an
                // int.
                dgv_Detailed.DataSource = SqlSugarConfig.Instance.Ado.GetDataTable(@"SELECT w.Id AS id, d.OrderId AS orderid, w.Code AS code, w.TradeName AS tradename, w.Specs AS specs,
  w.EnterPrise AS enterprise, w.Unit AS unit, d.Scalar AS scalar, d.OpenPrice AS openprice, d.New_Price AS new_price, d.Amount AS amount,
  h.Remarks AS remarks, d.Packages AS packages, w.DrugNumber AS drugnumber, w.Holder AS holder, w.Piece AS piece
FROM " + Tables + "_detailed d JOIN " + Tables + @"_head h ON h.OrderId = d.OrderId JOIN tb_wares w ON w.Id = d.ID
WHERE d.OrderId = @orderid ORDER BY d.RecNo", new { orderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) });
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so that its typed amount is in Value before the rows
            // are summed.
            dgv.EndEdit();
            decimal total = 0;
            // Signed amounts are summed. For example, ticked rows of 300 and -50 give 250, but 100
            // and -100 give 0. A total of 0 is treated as nothing selected, so nothing is saved.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Cells["sel_op"].EditedFormattedValue.ToString().Equals("True"))
                    total += Comm.TryStrToDecimal(Convert.ToString(row.Cells["this_payer"].Value), 0m);
            }
            if (total == 0)
            {
                MessageBox.Show("请选择要收票的单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var db = SqlSugarConfig.Instance;
            // A new generator with WorkerId 1 is created on every save, and each receipt line
            // takes its Receipt_ID from NewLong.
            var idWorker = new DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 });
            try
            {
                // The inserts and the head update share this transaction, so an exception in any
                // of them undoes all of them.
                db.BeginTran();
                // One receipt line per ticked document, carrying the invoice details typed above the grid.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!row.Cells["sel_op"].EditedFormattedValue.ToString().Equals("True")) continue;
                    decimal thisPayer = Comm.TryStrToDecimal(Convert.ToString(row.Cells["this_payer"].Value), 0m);
                    // Receipt_Payer and UnReceipt_Payer store the document's state after this
                    // invoice. For example, 500 received and 500 outstanding with 200 now are
                    // stored as 700 and 300. A non-empty TaxDate that cannot be parsed throws
                    // here, inside the transaction.
                    db.Insertable(new TB_Receipt_Detailed()
                    {
                        Receipt_ID = idWorker.NewLong(),
                        BusiID = long.Parse(row.Cells["busiid"].Value.ToString()),
                        OrderID = int.Parse(row.Cells["orderid"].Value.ToString()),
                        Order_Type = Convert.ToByte(row.Cells["order_type"].Value.ToString()),
                        Amount = Comm.TryStrToDecimal(row.Cells["amount"].Value.ToString(), 0m),
                        DepartNO = row.Cells["departno"].Value.ToString(),
                        CreateDate = DateTime.Now,
                        ReceivDate = Convert.ToDateTime(row.Cells["receivdate"].Value),
                        Sale_Buyer_Man = row.Cells["saleman"].Value.ToString(),
                        Receipt_Payer = Comm.TryStrToDecimal(row.Cells["receipt_payer"].Value.ToString(), 0m) + thisPayer,
                        UnReceipt_Payer = Comm.TryStrToDecimal(row.Cells["unreceipt_payer"].Value.ToString(), 0m) - thisPayer,
                        This_Payer = thisPayer,
                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                        TaxNO = txt_TaxNo.Text,
                        TaxCode = txt_TaxCode.Text,
                        Tax_Type = (byte)cmb_TaxType.SelectedIndex,
                        TaxDate = txt_TaxDate.Text.Trim() == "" ? DateTime.Now : Convert.ToDateTime(txt_TaxDate.Text),
                        Direction = Direction,
                        Remarks = txt_Remarks.Text
                    }).ExecuteCommand();
                }
                // The head is moved once by the grand total for the supplier in txt_En.Tag. All
                // rows share that supplier because the query filters on it.
                BookOnHead(db, long.Parse(txt_En.Tag.ToString()), total);
                db.CommitTran();
            }
            catch (Exception ex)
            {
                db.RollbackTran();
                // The error is rethrown after the rollback, so the refresh below is skipped and
                // the grid keeps the user's ticks.
                throw ex;
            }
            // After a save, the covered documents show a lower outstanding amount, and the
            // documents covered in full drop out of the list.
            Btn_Ref.PerformClick();
        }

        /// <summary>Books the invoice total on the partner's receipt head: purchase invoices received lower UnReceipt_Payer.</summary>
        protected virtual void BookOnHead(SqlSugarClient db, long busiid, decimal total)
        {
            // Updates every head row with this BusiID. For example, UnReceipt_Payer 5000 and a
            // total of 250 become 4750, and Receipt_Payer rises by 250.
            db.Updateable<TB_Receipt_Head>().SetColumns(it => new TB_Receipt_Head()
            {
                Receipt_Payer = it.Receipt_Payer + total,
                UnReceipt_Payer = it.UnReceipt_Payer - total
            }).Where(it => it.BusiID == busiid).ExecuteCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler in this class. The summary-grid handlers
        /// find columns by Name, while binding to the query results goes through DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.txt_TaxDate = new TextBox();
            this.label9 = new Label();
            this.txt_UserName = new TextBox();
            this.label7 = new Label();
            this.txt_TaxCode = new TextBox();
            this.label6 = new Label();
            this.txt_TaxNo = new TextBox();
            this.label5 = new Label();
            this.txt_Remarks = new TextBox();
            this.label4 = new Label();
            this.txt_En = new TextBox();
            this.label2 = new Label();
            this.cmb_TaxType = new ComboBox();
            this.label8 = new Label();
            this.endDate = new DateTimePicker();
            this.label1 = new Label();
            this.startDate = new DateTimePicker();
            this.label3 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.Btn_Save = new ToolStripButton();
            this.Btn_Close = new ToolStripButton();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.dgv = new DataGridViewSel();
            this.orderid = new DataGridViewTextBoxColumn();
            this.receivdate = new DataGridViewTextBoxColumn();
            this.saleman = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.unreceipt_payer = new DataGridViewTextBoxColumn();
            this.sel_op = new DataGridViewCheckBoxColumn();
            this.this_payer = new DataGridViewTextBoxColumn();
            this.receipt_payer = new DataGridViewTextBoxColumn();
            this.depart_name = new DataGridViewTextBoxColumn();
            this.remarks = new DataGridViewTextBoxColumn();
            this.departno = new DataGridViewTextBoxColumn();
            this.receipt_id = new DataGridViewTextBoxColumn();
            this.order_type = new DataGridViewTextBoxColumn();
            this.busiid = new DataGridViewTextBoxColumn();
            this.tabPage2 = new TabPage();
            this.dgv_Detailed = new DataGridViewSel();
            this.id = new DataGridViewTextBoxColumn();
            this.mx_orderid = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.tradename = new DataGridViewTextBoxColumn();
            this.specs = new DataGridViewTextBoxColumn();
            this.enterprise = new DataGridViewTextBoxColumn();
            this.unit = new DataGridViewTextBoxColumn();
            this.scalar = new DataGridViewTextBoxColumn();
            this.openprice = new DataGridViewTextBoxColumn();
            this.new_price = new DataGridViewTextBoxColumn();
            this.mx_amount = new DataGridViewTextBoxColumn();
            this.sel_remarks = new DataGridViewTextBoxColumn();
            this.packages = new DataGridViewTextBoxColumn();
            this.drugnumber = new DataGridViewTextBoxColumn();
            this.holder = new DataGridViewTextBoxColumn();
            this.piece = new DataGridViewTextBoxColumn();
            this.Btn_Ref = new ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)this.dgv_Detailed).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.txt_TaxDate);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txt_UserName);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_TaxCode);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_TaxNo);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_Remarks);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_En);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmb_TaxType);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1048, 59);
            this.panel1.TabIndex = 33;
            // txt_TaxDate
            this.txt_TaxDate.Location = new System.Drawing.Point(620, 32);
            this.txt_TaxDate.Name = "txt_TaxDate";
            this.txt_TaxDate.Size = new System.Drawing.Size(109, 21);
            this.txt_TaxDate.TabIndex = 58;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(565, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 57;
            this.label9.Text = "发票日期";
            // txt_UserName
            this.txt_UserName.Enabled = false;
            this.txt_UserName.Location = new System.Drawing.Point(439, 7);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(121, 21);
            this.txt_UserName.TabIndex = 56;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(391, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 55;
            this.label7.Text = "收票人";
            // txt_TaxCode
            this.txt_TaxCode.Location = new System.Drawing.Point(264, 32);
            this.txt_TaxCode.Name = "txt_TaxCode";
            this.txt_TaxCode.Size = new System.Drawing.Size(109, 21);
            this.txt_TaxCode.TabIndex = 54;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 53;
            this.label6.Text = "发票代码";
            // txt_TaxNo
            this.txt_TaxNo.Location = new System.Drawing.Point(84, 32);
            this.txt_TaxNo.Name = "txt_TaxNo";
            this.txt_TaxNo.Size = new System.Drawing.Size(109, 21);
            this.txt_TaxNo.TabIndex = 52;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "发票号码";
            // txt_Remarks
            this.txt_Remarks.Location = new System.Drawing.Point(769, 32);
            this.txt_Remarks.Name = "txt_Remarks";
            this.txt_Remarks.Size = new System.Drawing.Size(151, 21);
            this.txt_Remarks.TabIndex = 50;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(734, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 49;
            this.label4.Text = "备注";
            // txt_En
            this.txt_En.Location = new System.Drawing.Point(620, 6);
            this.txt_En.Name = "txt_En";
            this.txt_En.Size = new System.Drawing.Size(300, 21);
            this.txt_En.TabIndex = 48;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(564, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 47;
            this.label2.Text = "往来企业";
            // cmb_TaxType
            this.cmb_TaxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_TaxType.FormattingEnabled = true;
            this.cmb_TaxType.Items.AddRange(new object[] { "增值专用发票", "普通发票" });
            this.cmb_TaxType.Location = new System.Drawing.Point(439, 33);
            this.cmb_TaxType.Name = "cmb_TaxType";
            this.cmb_TaxType.Size = new System.Drawing.Size(121, 20);
            this.cmb_TaxType.TabIndex = 46;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(382, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 45;
            this.label8.Text = "发票类型";
            // endDate
            this.endDate.Location = new System.Drawing.Point(264, 5);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(109, 21);
            this.endDate.TabIndex = 21;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(205, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "终止日期";
            // startDate
            this.startDate.Location = new System.Drawing.Point(84, 5);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(109, 21);
            this.startDate.TabIndex = 5;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "起始日期";
            // toolStrip1
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Btn_Save, this.Btn_Ref, this.Btn_Close });
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1048, 24);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // Btn_Save
            this.Btn_Save.Image = Finance.Properties.Resources.Add;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(67, 21);
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // Btn_Close
            this.Btn_Close.Image = Finance.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 83);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1048, 367);
            this.tabControl1.TabIndex = 34;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // tabPage1
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1040, 341);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "单据汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // dgv
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.orderid,
                this.receivdate,
                this.saleman,
                this.amount,
                this.unreceipt_payer,
                this.sel_op,
                this.this_payer,
                this.receipt_payer,
                this.depart_name,
                this.remarks,
                this.departno,
                this.receipt_id,
                this.order_type,
                this.busiid});
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 3);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1034, 335);
            this.dgv.TabIndex = 54;
            this.dgv.CellContentClick += new DataGridViewCellEventHandler(this.dgv_CellContentClick);
            this.dgv.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgv_CellPainting);
            this.dgv.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.DataError += new DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // orderid
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单据号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Resizable = DataGridViewTriState.True;
            // receivdate
            this.receivdate.DataPropertyName = "receivdate";
            this.receivdate.HeaderText = "制单日期";
            this.receivdate.Name = "receivdate";
            this.receivdate.ReadOnly = true;
            // saleman
            this.saleman.DataPropertyName = "saleman";
            this.saleman.HeaderText = "采购员";
            this.saleman.Name = "saleman";
            this.saleman.ReadOnly = true;
            // amount
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // unreceipt_payer
            this.unreceipt_payer.DataPropertyName = "unreceipt_payer";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.unreceipt_payer.DefaultCellStyle = dataGridViewCellStyle4;
            this.unreceipt_payer.HeaderText = "未收金额";
            this.unreceipt_payer.Name = "unreceipt_payer";
            this.unreceipt_payer.ReadOnly = true;
            // sel_op
            this.sel_op.HeaderText = "选择";
            this.sel_op.Name = "sel_op";
            this.sel_op.Resizable = DataGridViewTriState.True;
            this.sel_op.SortMode = DataGridViewColumnSortMode.Automatic;
            // this_payer
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.this_payer.DefaultCellStyle = dataGridViewCellStyle5;
            this.this_payer.HeaderText = "本次金额";
            this.this_payer.Name = "this_payer";
            // receipt_payer
            this.receipt_payer.DataPropertyName = "receipt_payer";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.receipt_payer.DefaultCellStyle = dataGridViewCellStyle6;
            this.receipt_payer.HeaderText = "已收发票金额";
            this.receipt_payer.Name = "receipt_payer";
            this.receipt_payer.ReadOnly = true;
            // depart_name
            this.depart_name.DataPropertyName = "depart_name";
            this.depart_name.HeaderText = "部门";
            this.depart_name.Name = "depart_name";
            this.depart_name.ReadOnly = true;
            // remarks
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // departno
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "departno";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            this.departno.Visible = false;
            // receipt_id
            this.receipt_id.DataPropertyName = "receipt_id";
            this.receipt_id.HeaderText = "receipt_id";
            this.receipt_id.Name = "receipt_id";
            this.receipt_id.ReadOnly = true;
            this.receipt_id.Visible = false;
            // order_type
            this.order_type.DataPropertyName = "order_type";
            this.order_type.HeaderText = "order_type";
            this.order_type.Name = "order_type";
            this.order_type.ReadOnly = true;
            this.order_type.Visible = false;
            // busiid
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "busiid";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // tabPage2
            this.tabPage2.Controls.Add(this.dgv_Detailed);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1040, 341);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单据明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // dgv_Detailed
            this.dgv_Detailed.AllowUserToAddRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_Detailed.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgv_Detailed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_Detailed.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Detailed.Columns.AddRange(new DataGridViewColumn[] {
                this.id,
                this.mx_orderid,
                this.code,
                this.tradename,
                this.specs,
                this.enterprise,
                this.unit,
                this.scalar,
                this.openprice,
                this.new_price,
                this.mx_amount,
                this.sel_remarks,
                this.packages,
                this.drugnumber,
                this.holder,
                this.piece});
            this.dgv_Detailed.Dock = DockStyle.Fill;
            this.dgv_Detailed.Location = new System.Drawing.Point(3, 3);
            this.dgv_Detailed.Name = "dgv_Detailed";
            this.dgv_Detailed.RowTemplate.Height = 23;
            this.dgv_Detailed.Size = new System.Drawing.Size(1034, 335);
            this.dgv_Detailed.TabIndex = 4;
            // id
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "产品码";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // mx_orderid
            this.mx_orderid.DataPropertyName = "orderid";
            this.mx_orderid.HeaderText = "单据号";
            this.mx_orderid.Name = "mx_orderid";
            // code
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "代码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // tradename
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 200;
            // specs
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // enterprise
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 200;
            // unit
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // scalar
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Blue;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle9;
            this.scalar.HeaderText = "数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // openprice
            this.openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Blue;
            this.openprice.DefaultCellStyle = dataGridViewCellStyle10;
            this.openprice.HeaderText = "单价";
            this.openprice.Name = "openprice";
            this.openprice.ReadOnly = true;
            // new_price
            this.new_price.DataPropertyName = "new_price";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.new_price.DefaultCellStyle = dataGridViewCellStyle11;
            this.new_price.HeaderText = "新进价";
            this.new_price.Name = "new_price";
            this.new_price.ReadOnly = true;
            // mx_amount
            this.mx_amount.DataPropertyName = "amount";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Blue;
            this.mx_amount.DefaultCellStyle = dataGridViewCellStyle12;
            this.mx_amount.HeaderText = "金额";
            this.mx_amount.Name = "mx_amount";
            this.mx_amount.ReadOnly = true;
            // sel_remarks
            this.sel_remarks.DataPropertyName = "remarks";
            this.sel_remarks.HeaderText = "备注";
            this.sel_remarks.Name = "sel_remarks";
            this.sel_remarks.ReadOnly = true;
            // packages
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle13;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            // drugnumber
            this.drugnumber.DataPropertyName = "drugnumber";
            this.drugnumber.HeaderText = "批准文号";
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.ReadOnly = true;
            // holder
            this.holder.DataPropertyName = "holder";
            this.holder.HeaderText = "上市许可持有人";
            this.holder.Name = "holder";
            this.holder.ReadOnly = true;
            this.holder.Width = 200;
            // piece
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装数";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            // Btn_Ref
            this.Btn_Ref.Image = Finance.Properties.Resources.打开;
            this.Btn_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Ref.Name = "Btn_Ref";
            this.Btn_Ref.Size = new System.Drawing.Size(68, 21);
            this.Btn_Ref.Text = "刷新[&R]";
            this.Btn_Ref.Click += new EventHandler(this.Btn_Ref_Click);
            // ReceiptPurCharseCheck
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 450);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ReceiptPurCharseCheck";
            this.Text = "采购发票勾对";
            this.FormClosing += new FormClosingEventHandler(this.ReceiptPurCharseCheck_FormClosing);
            this.Load += new EventHandler(this.ReceiptPurCharseCheck_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_Detailed).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
