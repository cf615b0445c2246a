namespace Query
{
    partial class QueryWater
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAbc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvsel = new Utils.DataGridViewSel();
            this.sel_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_lastprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv = new Utils.DataGridViewEx();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inscalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outscalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(958, 24);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Query.Properties.Resources.打开;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 21);
            this.toolStripButton1.Text = "查询[&F]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Query.Properties.Resources.close;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton2.Text = "关闭[&C]";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txtAbc);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(958, 39);
            this.panel1.TabIndex = 1;
            // 
            // txtAbc
            // 
            this.txtAbc.Location = new System.Drawing.Point(476, 9);
            this.txtAbc.Name = "txtAbc";
            this.txtAbc.Size = new System.Drawing.Size(187, 21);
            this.txtAbc.TabIndex = 5;
            this.txtAbc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbc_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(417, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "搜索产品";
            // 
            // endDate
            // 
            this.endDate.Location = new System.Drawing.Point(270, 9);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(126, 21);
            this.endDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            // 
            // startDate
            // 
            this.startDate.Location = new System.Drawing.Point(70, 9);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(126, 21);
            this.startDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            // 
            // dgvsel
            // 
            this.dgvsel.AllowUserToAddRows = false;
            this.dgvsel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvsel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_code,
            this.sel_tradename,
            this.sel_specs,
            this.sel_enterprise,
            this.sel_unit,
            this.sel_lastprice,
            this.sel_scalar,
            this.sel_piece,
            this.sel_holder,
            this.sel_drugnumber,
            this.sel_id});
            this.dgvsel.Location = new System.Drawing.Point(176, 93);
            this.dgvsel.Name = "dgvsel";
            this.dgvsel.RowTemplate.Height = 23;
            this.dgvsel.Size = new System.Drawing.Size(747, 212);
            this.dgvsel.TabIndex = 6;
            this.dgvsel.Visible = false;
            this.dgvsel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsel_CellDoubleClick);
            this.dgvsel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvsel_KeyDown);
            // 
            // sel_code
            // 
            this.sel_code.DataPropertyName = "code";
            this.sel_code.HeaderText = "代码";
            this.sel_code.Name = "sel_code";
            this.sel_code.ReadOnly = true;
            // 
            // sel_tradename
            // 
            this.sel_tradename.DataPropertyName = "tradename";
            this.sel_tradename.HeaderText = "产品名称";
            this.sel_tradename.Name = "sel_tradename";
            this.sel_tradename.ReadOnly = true;
            this.sel_tradename.Width = 200;
            // 
            // sel_specs
            // 
            this.sel_specs.DataPropertyName = "specs";
            this.sel_specs.HeaderText = "规格";
            this.sel_specs.Name = "sel_specs";
            this.sel_specs.ReadOnly = true;
            // 
            // sel_enterprise
            // 
            this.sel_enterprise.DataPropertyName = "enterprise";
            this.sel_enterprise.HeaderText = "生产企业";
            this.sel_enterprise.Name = "sel_enterprise";
            this.sel_enterprise.ReadOnly = true;
            this.sel_enterprise.Width = 200;
            // 
            // sel_unit
            // 
            this.sel_unit.DataPropertyName = "unit";
            this.sel_unit.HeaderText = "单位";
            this.sel_unit.Name = "sel_unit";
            this.sel_unit.ReadOnly = true;
            // 
            // sel_lastprice
            // 
            this.sel_lastprice.DataPropertyName = "lastprice";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_lastprice.DefaultCellStyle = dataGridViewCellStyle3;
            this.sel_lastprice.HeaderText = "最后进价";
            this.sel_lastprice.Name = "sel_lastprice";
            this.sel_lastprice.ReadOnly = true;
            // 
            // sel_scalar
            // 
            this.sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_scalar.DefaultCellStyle = dataGridViewCellStyle4;
            this.sel_scalar.HeaderText = "总库存";
            this.sel_scalar.Name = "sel_scalar";
            this.sel_scalar.ReadOnly = true;
            // 
            // sel_piece
            // 
            this.sel_piece.DataPropertyName = "piece";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_piece.DefaultCellStyle = dataGridViewCellStyle5;
            this.sel_piece.HeaderText = "件装数";
            this.sel_piece.Name = "sel_piece";
            this.sel_piece.ReadOnly = true;
            // 
            // sel_holder
            // 
            this.sel_holder.DataPropertyName = "holder";
            this.sel_holder.HeaderText = "上市许可持有人";
            this.sel_holder.Name = "sel_holder";
            this.sel_holder.ReadOnly = true;
            this.sel_holder.Width = 200;
            // 
            // sel_drugnumber
            // 
            this.sel_drugnumber.DataPropertyName = "drugnumber";
            this.sel_drugnumber.HeaderText = "批准文号";
            this.sel_drugnumber.Name = "sel_drugnumber";
            this.sel_drugnumber.ReadOnly = true;
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "产品码";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid,
            this.createdate,
            this.ename,
            this.inscalar,
            this.openprice,
            this.outscalar,
            this.amount,
            this.batchid,
            this.batch,
            this.total,
            this.total_batch,
            this.remarks,
            this.departno,
            this.id});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 63);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(958, 387);
            this.dgv.TabIndex = 2;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单据号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            // 
            // createdate
            // 
            this.createdate.DataPropertyName = "water_date";
            this.createdate.HeaderText = "日期";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "往来企业";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 200;
            // 
            // inscalar
            // 
            this.inscalar.DataPropertyName = "inscalar";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.inscalar.DefaultCellStyle = dataGridViewCellStyle8;
            this.inscalar.HeaderText = "入库数";
            this.inscalar.Name = "inscalar";
            this.inscalar.ReadOnly = true;
            // 
            // openprice
            // 
            this.openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.openprice.DefaultCellStyle = dataGridViewCellStyle9;
            this.openprice.HeaderText = "单价";
            this.openprice.Name = "openprice";
            this.openprice.ReadOnly = true;
            // 
            // outscalar
            // 
            this.outscalar.DataPropertyName = "outscalar";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            this.outscalar.DefaultCellStyle = dataGridViewCellStyle10;
            this.outscalar.HeaderText = "出库数";
            this.outscalar.Name = "outscalar";
            this.outscalar.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle11;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // batchid
            // 
            this.batchid.DataPropertyName = "batchid";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.batchid.DefaultCellStyle = dataGridViewCellStyle12;
            this.batchid.HeaderText = "批次序号";
            this.batchid.Name = "batchid";
            this.batchid.ReadOnly = true;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.batch.DefaultCellStyle = dataGridViewCellStyle13;
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            this.batch.ReadOnly = true;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.total.DefaultCellStyle = dataGridViewCellStyle14;
            this.total.HeaderText = "总结存";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            // 
            // total_batch
            // 
            this.total_batch.DataPropertyName = "total_batch";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Blue;
            this.total_batch.DefaultCellStyle = dataGridViewCellStyle15;
            this.total_batch.HeaderText = "批次结存";
            this.total_batch.Name = "total_batch";
            this.total_batch.ReadOnly = true;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // 
            // departno
            // 
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "区域";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "waresid";
            this.id.HeaderText = "产品ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // QueryWater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 450);
            this.Controls.Add(this.dgvsel);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "QueryWater";
            this.Text = "商品流水查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QueryWater_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QueryWater_FormClosed);
            this.Load += new System.EventHandler(this.QueryWater_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QueryWater_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAbc;
        private System.Windows.Forms.Label label3;
        private Utils.DataGridViewSel dgvsel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_lastprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn inscalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn outscalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn departno;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
    }
}
