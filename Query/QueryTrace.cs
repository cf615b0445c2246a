/*
 * A WinForms form that finds a product and binds the rows from the stored procedure sp_trace to
 * the main grid. Pressing Enter in the search box fills a pop-up product grid from a join of wares
 * and stock. Picking a row by double-click or Enter runs sp_trace with the two dates, that
 * product's id and a batch pattern, and keeps the id in txtAbc.Tag so the query button can run it
 * again. Load must run before either path: it sets Tag to an empty string and subscribes the Enter
 * handler to dgvxSelectEvent.
 */
using Dto;
using Entity;
using Entity.WareHouse;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;

namespace Query
{
    public class QueryTrace : Form
    {
        
        private DataGridViewSel dgvsel;
        private DataGridViewTextBoxColumn sel_code;
        private DataGridViewTextBoxColumn sel_tradename;
        private DataGridViewTextBoxColumn sel_specs;
        private DataGridViewTextBoxColumn sel_enterprise;
        private DataGridViewTextBoxColumn sel_unit;
        private DataGridViewTextBoxColumn sel_lastprice;
        private DataGridViewTextBoxColumn sel_scalar;
        private DataGridViewTextBoxColumn sel_piece;
        private DataGridViewTextBoxColumn sel_holder;
        private DataGridViewTextBoxColumn sel_drugnumber;
        private DataGridViewTextBoxColumn sel_id;
        private DataGridViewEx dgv;
        private Panel panel1;
        private TextBox txtAbc;
        private Label label3;
        private DateTimePicker endDate;
        private Label label2;
        private DateTimePicker startDate;
        private Label label1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private TextBox VarBatch;
        private Label label4;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn orderid;
        private DataGridViewTextBoxColumn createdate;
        private DataGridViewTextBoxColumn ename;
        private DataGridViewTextBoxColumn scalar;
        private DataGridViewTextBoxColumn openprice;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn saleman;
        private DataGridViewTextBoxColumn batch;
        private DataGridViewTextBoxColumn prodate;
        private DataGridViewTextBoxColumn indate;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn departno;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn order_type;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Disposed in Dispose, but InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QueryTrace()
        {
            InitializeComponent();
        }

        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtAbc.Text.Length > 0)
                {
                    
                   // A product matches when its code equals the text exactly, or its name contains
                   // the text, or Spell contains the upper-cased text; typing "abc" therefore
                   // matches a Spell containing "ABC".
                   var tj = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Stocks>((w, s) => w.Id == s.ID)
                            .Where(SqlSugar.Expressionable.Create<TB_Wares>().And(w => w.Code == txtAbc.Text ||w.TradeName.Contains(txtAbc.Text) || w.Spell.Contains(txtAbc.Text.ToUpper())).ToExpression())
                            .Select((w, s) => new
                            {
                                id = w.Id,
                                code = w.Code,
                                tradename = w.TradeName,
                                unit = w.Unit,
                                specs = w.Specs,
                                enterprise = w.EnterPrise,
                                holder = w.Holder,
                                drugnumber = w.DrugNumber,
                                piece = (int?)w.Piece,
                                scalar = s.Scalar,
                                lastprice = s.LastPrice
                            }).ToDataTable();
                   
                    dgvsel.DataSource = tj;
                    // SetSearchBoxState gets the pop-up grid, the filter panel and the result grid
                    // only when at least one product matched; with no match the pop-up is left as
                    // it was.
                    if (dgvsel.Rows.Count > 0)
                    {
                        Comm.SetSearchBoxState(dgvsel,panel1,dgv);
                    }
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Tag holds the last picked product id, and Load sets it to "", so this button does
            // nothing until a product has been chosen.
            if (!txtAbc.Tag.ToString().Equals(""))
            {
                SqlSugarClient _db = SqlSugarConfig.Instance;
                // The batch text is wrapped in % for pattern matching, so an empty batch box sends
                // "%%". The dates are sent as date-only strings.
                DataTable dt = _db.Ado.UseStoredProcedure().GetDataTable("sp_trace", new
                {
                    start = startDate.Value.ToString("yyyy-MM-dd"),
                    end = endDate.Value.ToString("yyyy-MM-dd"),
                    waresid = txtAbc.Tag.ToString(),
                    batch = "%" + VarBatch.Text.Trim() + "%"
                });
                dgv.DataSource = dt;
                dgvsel.Visible = false;
            }
        }

        private void dgvsel_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void QueryTrace_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 27 is Escape. The form gets it before its child controls because KeyPreview
            // is set to true.
            if (e.KeyChar == (char)27)     // Esc键，关闭搜索框  
            {
                if (dgvsel.Visible)
                {
                    dgvsel.Visible = false;
                }
            }
        }
        /*定义事件 是类级别的*/
        public event dgvxEnterClick dgvxSelectEvent;   /*声明一个事件*/

        /*实现事件要调用的方法*/
        private void sf_dgvxSelectEvent()
        {
            // With no current cell there is no row to pick.
            if (dgvsel.CurrentCell == null)
            {
                return;
            }
            // Reuses the double-click path, passing the current cell's column and row.
            dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
        }

        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Runs sf_dgvxSelectEvent, which Load subscribes; before Load, the
                // null-conditional call does nothing.
                dgvxSelectEvent?.Invoke();
                dgv.ClearSelection();
            }
        }

        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means a header click, which is skipped.
            if (dgvsel.Rows.Count > 0 && e.RowIndex >= 0)
            {
                SqlSugarClient _db = SqlSugarConfig.Instance;
                DataTable dt = _db.Ado.UseStoredProcedure().GetDataTable("sp_trace", new
                {
                    start = startDate.Value.ToString("yyyy-MM-dd"),
                    end = endDate.Value.ToString("yyyy-MM-dd"),
                    waresid = dgvsel.Rows[e.RowIndex].Cells["sel_id"].Value,
                    batch = "%" + VarBatch.Text.Trim() + "%"
                });
                dgv.DataSource = dt;
                // Stores the id so the query button can repeat the trace with new dates or a new
                // batch.
                txtAbc.Tag = dgvsel.Rows[e.RowIndex].Cells["sel_id"].Value;
                dgvsel.Visible = false;
            }
        }

        private void QueryTrace_Load(object sender, EventArgs e)
        {
            ShareUser u = new ShareUser();
            dgv.ContextMenuStrip = u.contextMenuStrip1;

            // The operator's issee_price flag is applied to both grids.
            Utils.Comm.See_PriceDgv(dgv, (bool)u.GetOperator["issee_price"]);
            Utils.Comm.See_PriceDgv(dgvsel, (bool)u.GetOperator["issee_price"]);

            dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent); // 绑定显示
            // The start date defaults to 180 days before now, while the end date keeps the
            // picker's default.
            startDate.Value = DateTime.Now.AddDays(-180);
            txtAbc.Tag = "";
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have row index -1 and have no row to read.
            if (e.RowIndex < 0)
            {
                return;
            }

            DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];

            // Rows whose remarks contain 合计 get a blue quantity and red remarks.
            if (row.Cells["remarks"].Value.ToString().Contains("合计"))
            {
                row.Cells["scalar"].Style.ForeColor = Color.Blue;
                row.Cells["remarks"].Style.ForeColor = Color.Red;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
            Close();
        }

        override
        protected void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base call handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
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
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            dgvsel = new DataGridViewSel();
            sel_code = new DataGridViewTextBoxColumn();
            sel_tradename = new DataGridViewTextBoxColumn();
            sel_specs = new DataGridViewTextBoxColumn();
            sel_enterprise = new DataGridViewTextBoxColumn();
            sel_unit = new DataGridViewTextBoxColumn();
            sel_lastprice = new DataGridViewTextBoxColumn();
            sel_scalar = new DataGridViewTextBoxColumn();
            sel_piece = new DataGridViewTextBoxColumn();
            sel_holder = new DataGridViewTextBoxColumn();
            sel_drugnumber = new DataGridViewTextBoxColumn();
            sel_id = new DataGridViewTextBoxColumn();
            dgv = new DataGridViewEx();
            remarks = new DataGridViewTextBoxColumn();
            orderid = new DataGridViewTextBoxColumn();
            createdate = new DataGridViewTextBoxColumn();
            ename = new DataGridViewTextBoxColumn();
            scalar = new DataGridViewTextBoxColumn();
            openprice = new DataGridViewTextBoxColumn();
            amount = new DataGridViewTextBoxColumn();
            saleman = new DataGridViewTextBoxColumn();
            batch = new DataGridViewTextBoxColumn();
            prodate = new DataGridViewTextBoxColumn();
            indate = new DataGridViewTextBoxColumn();
            user_name = new DataGridViewTextBoxColumn();
            departno = new DataGridViewTextBoxColumn();
            id = new DataGridViewTextBoxColumn();
            order_type = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            VarBatch = new TextBox();
            label4 = new Label();
            txtAbc = new TextBox();
            label3 = new Label();
            endDate = new DateTimePicker();
            label2 = new Label();
            startDate = new DateTimePicker();
            label1 = new Label();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dgvsel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dgvsel
            // 
            dgvsel.AllowUserToAddRows = false;
            dgvsel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            dgvsel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvsel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvsel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvsel.Columns.AddRange(new DataGridViewColumn[] { sel_code, sel_tradename, sel_specs, sel_enterprise, sel_unit, sel_lastprice, sel_scalar, sel_piece, sel_holder, sel_drugnumber, sel_id });
            dgvsel.Location = new Point(115, 93);
            dgvsel.Name = "dgvsel";
            dgvsel.RowTemplate.Height = 23;
            dgvsel.Size = new Size(747, 212);
            dgvsel.TabIndex = 10;
            dgvsel.Visible = false;
            dgvsel.CellContentDoubleClick += dgvsel_CellContentDoubleClick;
            dgvsel.CellDoubleClick += dgvsel_CellDoubleClick;
            dgvsel.KeyDown += dgvsel_KeyDown;
            // 
            // sel_code
            // 
            sel_code.DataPropertyName = "code";
            sel_code.HeaderText = "代码";
            sel_code.Name = "sel_code";
            sel_code.ReadOnly = true;
            // 
            // sel_tradename
            // 
            sel_tradename.DataPropertyName = "tradename";
            sel_tradename.HeaderText = "产品名称";
            sel_tradename.Name = "sel_tradename";
            sel_tradename.ReadOnly = true;
            sel_tradename.Width = 200;
            // 
            // sel_specs
            // 
            sel_specs.DataPropertyName = "specs";
            sel_specs.HeaderText = "规格";
            sel_specs.Name = "sel_specs";
            sel_specs.ReadOnly = true;
            // 
            // sel_enterprise
            // 
            sel_enterprise.DataPropertyName = "enterprise";
            sel_enterprise.HeaderText = "生产企业";
            sel_enterprise.Name = "sel_enterprise";
            sel_enterprise.ReadOnly = true;
            sel_enterprise.Width = 200;
            // 
            // sel_unit
            // 
            sel_unit.DataPropertyName = "unit";
            sel_unit.HeaderText = "单位";
            sel_unit.Name = "sel_unit";
            sel_unit.ReadOnly = true;
            // 
            // sel_lastprice
            // 
            sel_lastprice.DataPropertyName = "lastprice";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            sel_lastprice.DefaultCellStyle = dataGridViewCellStyle3;
            sel_lastprice.HeaderText = "最后进价";
            sel_lastprice.Name = "sel_lastprice";
            sel_lastprice.ReadOnly = true;
            // 
            // sel_scalar
            // 
            sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            sel_scalar.DefaultCellStyle = dataGridViewCellStyle4;
            sel_scalar.HeaderText = "总库存";
            sel_scalar.Name = "sel_scalar";
            sel_scalar.ReadOnly = true;
            // 
            // sel_piece
            // 
            sel_piece.DataPropertyName = "piece";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            sel_piece.DefaultCellStyle = dataGridViewCellStyle5;
            sel_piece.HeaderText = "件装数";
            sel_piece.Name = "sel_piece";
            sel_piece.ReadOnly = true;
            // 
            // sel_holder
            // 
            sel_holder.DataPropertyName = "holder";
            sel_holder.HeaderText = "上市许可持有人";
            sel_holder.Name = "sel_holder";
            sel_holder.ReadOnly = true;
            sel_holder.Width = 200;
            // 
            // sel_drugnumber
            // 
            sel_drugnumber.DataPropertyName = "drugnumber";
            sel_drugnumber.HeaderText = "批准文号";
            sel_drugnumber.Name = "sel_drugnumber";
            sel_drugnumber.ReadOnly = true;
            // 
            // sel_id
            // 
            sel_id.DataPropertyName = "id";
            sel_id.HeaderText = "产品码";
            sel_id.Name = "sel_id";
            sel_id.ReadOnly = true;
            sel_id.Visible = false;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.AliceBlue;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { remarks, orderid, createdate, ename, scalar, openprice, amount, saleman, batch, prodate, indate, user_name, departno, id, order_type });
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new Point(0, 63);
            dgv.Name = "dgv";
            dgv.RowTemplate.Height = 23;
            dgv.Size = new Size(976, 387);
            dgv.TabIndex = 9;
            dgv.CellPainting += dgv_CellPainting;
            // 
            // remarks
            // 
            remarks.DataPropertyName = "remarks";
            remarks.HeaderText = "备注";
            remarks.Name = "remarks";
            remarks.ReadOnly = true;
            // 
            // orderid
            // 
            orderid.DataPropertyName = "orderid";
            orderid.HeaderText = "单据号";
            orderid.Name = "orderid";
            orderid.ReadOnly = true;
            // 
            // createdate
            // 
            createdate.DataPropertyName = "createdate";
            createdate.HeaderText = "日期";
            createdate.Name = "createdate";
            createdate.ReadOnly = true;
            // 
            // ename
            // 
            ename.DataPropertyName = "ename";
            ename.HeaderText = "往来企业";
            ename.Name = "ename";
            ename.ReadOnly = true;
            ename.Width = 200;
            // 
            // scalar
            // 
            scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            scalar.DefaultCellStyle = dataGridViewCellStyle8;
            scalar.HeaderText = "数量";
            scalar.Name = "scalar";
            scalar.ReadOnly = true;
            // 
            // openprice
            // 
            openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            openprice.DefaultCellStyle = dataGridViewCellStyle9;
            openprice.HeaderText = "单价";
            openprice.Name = "openprice";
            openprice.ReadOnly = true;
            // 
            // amount
            // 
            amount.DataPropertyName = "amount";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            amount.DefaultCellStyle = dataGridViewCellStyle10;
            amount.HeaderText = "金额";
            amount.Name = "amount";
            amount.ReadOnly = true;
            // 
            // saleman
            // 
            saleman.DataPropertyName = "saleman";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            saleman.DefaultCellStyle = dataGridViewCellStyle11;
            saleman.HeaderText = "业务员";
            saleman.Name = "saleman";
            saleman.ReadOnly = true;
            // 
            // batch
            // 
            batch.DataPropertyName = "batch";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            batch.DefaultCellStyle = dataGridViewCellStyle12;
            batch.HeaderText = "批号";
            batch.Name = "batch";
            batch.ReadOnly = true;
            // 
            // prodate
            // 
            prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            prodate.DefaultCellStyle = dataGridViewCellStyle13;
            prodate.HeaderText = "生产日期";
            prodate.Name = "prodate";
            prodate.ReadOnly = true;
            // 
            // indate
            // 
            indate.DataPropertyName = "indate";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            indate.DefaultCellStyle = dataGridViewCellStyle14;
            indate.HeaderText = "有效期至";
            indate.Name = "indate";
            indate.ReadOnly = true;
            // 
            // user_name
            // 
            user_name.DataPropertyName = "user_name";
            user_name.HeaderText = "制单员";
            user_name.Name = "user_name";
            user_name.ReadOnly = true;
            // 
            // departno
            // 
            departno.DataPropertyName = "departno";
            departno.HeaderText = "部门";
            departno.Name = "departno";
            departno.ReadOnly = true;
            // 
            // id
            // 
            id.DataPropertyName = "waresid";
            id.HeaderText = "产品ID";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // order_type
            // 
            order_type.DataPropertyName = "order_type";
            order_type.HeaderText = "单据类型";
            order_type.Name = "order_type";
            order_type.ReadOnly = true;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(197, 222, 255);
            panel1.Controls.Add(VarBatch);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtAbc);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(endDate);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(startDate);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new Size(976, 39);
            panel1.TabIndex = 8;
            // 
            // VarBatch
            // 
            VarBatch.Location = new Point(703, 10);
            VarBatch.Name = "VarBatch";
            VarBatch.Size = new Size(107, 21);
            VarBatch.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(668, 15);
            label4.Name = "label4";
            label4.Size = new Size(29, 12);
            label4.TabIndex = 6;
            label4.Text = "批号";
            // 
            // txtAbc
            // 
            txtAbc.Location = new Point(476, 9);
            txtAbc.Name = "txtAbc";
            txtAbc.Size = new Size(187, 21);
            txtAbc.TabIndex = 5;
            txtAbc.KeyDown += txtAbc_KeyDown;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(417, 13);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 4;
            label3.Text = "搜索产品";
            // 
            // endDate
            // 
            endDate.Location = new Point(270, 9);
            endDate.Name = "endDate";
            endDate.Size = new Size(126, 21);
            endDate.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(212, 13);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "结束日期";
            // 
            // startDate
            // 
            startDate.Location = new Point(70, 9);
            startDate.Name = "startDate";
            startDate.Size = new Size(126, 21);
            startDate.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 13);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "起始日期";
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.FromArgb(197, 222, 255);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2 });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(976, 24);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources.打开;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(66, 21);
            toolStripButton1.Text = "查询[&F]";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Properties.Resources.close;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(68, 21);
            toolStripButton2.Text = "关闭[&C]";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // QueryTrace
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(976, 450);
            Controls.Add(dgvsel);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            KeyPreview = true;
            Name = "QueryTrace";
            Text = "商品跟踪";
            Load += QueryTrace_Load;
            KeyPress += QueryTrace_KeyPress;
            ((System.ComponentModel.ISupportInitialize)dgvsel).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// The parameterless delegate type used by dgvxSelectEvent.
        /// </summary>
        public delegate void dgvxEnterClick();    /*定义委托 可以替换*/
    }
}
