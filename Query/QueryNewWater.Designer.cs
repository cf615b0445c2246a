namespace Query
{
    partial class QueryNewWater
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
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
            this.cg_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_ordertype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cg_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_xs = new Utils.DataGridViewEx();
            this.xs_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_ordertype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv_kc = new Utils.DataGridViewEx();
            this.kc_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_openprce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_xs)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kc)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 1;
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
            this.panel1.Size = new System.Drawing.Size(800, 39);
            this.panel1.TabIndex = 2;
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 63);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 387);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvsel);
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 361);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "购进详情";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.dgvsel.Location = new System.Drawing.Point(39, 21);
            this.dgvsel.Name = "dgvsel";
            this.dgvsel.RowTemplate.Height = 23;
            this.dgvsel.Size = new System.Drawing.Size(747, 212);
            this.dgvsel.TabIndex = 7;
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
            this.cg_createdate,
            this.cg_orderid,
            this.cg_ordertype,
            this.cg_ename,
            this.cg_tradename,
            this.cg_specs,
            this.cg_enterprise,
            this.cg_batch,
            this.cg_scalar,
            this.cg_openprice,
            this.cg_amount,
            this.cg_indate,
            this.cg_prodate});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 3);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(786, 355);
            this.dgv.TabIndex = 4;
            // 
            // cg_createdate
            // 
            this.cg_createdate.DataPropertyName = "createdate";
            this.cg_createdate.HeaderText = "日期";
            this.cg_createdate.Name = "cg_createdate";
            this.cg_createdate.ReadOnly = true;
            // 
            // cg_orderid
            // 
            this.cg_orderid.DataPropertyName = "orderid";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cg_orderid.DefaultCellStyle = dataGridViewCellStyle8;
            this.cg_orderid.HeaderText = "流水号";
            this.cg_orderid.Name = "cg_orderid";
            this.cg_orderid.ReadOnly = true;
            // 
            // cg_ordertype
            // 
            this.cg_ordertype.DataPropertyName = "order_type";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cg_ordertype.DefaultCellStyle = dataGridViewCellStyle9;
            this.cg_ordertype.HeaderText = "业务类型";
            this.cg_ordertype.Name = "cg_ordertype";
            this.cg_ordertype.ReadOnly = true;
            // 
            // cg_ename
            // 
            this.cg_ename.DataPropertyName = "ename";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Blue;
            this.cg_ename.DefaultCellStyle = dataGridViewCellStyle10;
            this.cg_ename.HeaderText = "往来单位";
            this.cg_ename.Name = "cg_ename";
            this.cg_ename.ReadOnly = true;
            // 
            // cg_tradename
            // 
            this.cg_tradename.DataPropertyName = "tradename";
            this.cg_tradename.HeaderText = "品名";
            this.cg_tradename.Name = "cg_tradename";
            this.cg_tradename.ReadOnly = true;
            // 
            // cg_specs
            // 
            this.cg_specs.DataPropertyName = "specs";
            this.cg_specs.HeaderText = "规格";
            this.cg_specs.Name = "cg_specs";
            this.cg_specs.ReadOnly = true;
            // 
            // cg_enterprise
            // 
            this.cg_enterprise.DataPropertyName = "enterprise";
            this.cg_enterprise.HeaderText = "厂家";
            this.cg_enterprise.Name = "cg_enterprise";
            this.cg_enterprise.ReadOnly = true;
            this.cg_enterprise.Width = 200;
            // 
            // cg_batch
            // 
            this.cg_batch.DataPropertyName = "batch";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cg_batch.DefaultCellStyle = dataGridViewCellStyle11;
            this.cg_batch.HeaderText = "批号";
            this.cg_batch.Name = "cg_batch";
            this.cg_batch.ReadOnly = true;
            // 
            // cg_scalar
            // 
            this.cg_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cg_scalar.DefaultCellStyle = dataGridViewCellStyle12;
            this.cg_scalar.HeaderText = "数量";
            this.cg_scalar.Name = "cg_scalar";
            this.cg_scalar.ReadOnly = true;
            // 
            // cg_openprice
            // 
            this.cg_openprice.DataPropertyName = "openprice";
            this.cg_openprice.HeaderText = "单价";
            this.cg_openprice.Name = "cg_openprice";
            this.cg_openprice.ReadOnly = true;
            // 
            // cg_amount
            // 
            this.cg_amount.DataPropertyName = "amount";
            this.cg_amount.HeaderText = "金额";
            this.cg_amount.Name = "cg_amount";
            this.cg_amount.ReadOnly = true;
            // 
            // cg_indate
            // 
            this.cg_indate.DataPropertyName = "indate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cg_indate.DefaultCellStyle = dataGridViewCellStyle13;
            this.cg_indate.HeaderText = "有效期至";
            this.cg_indate.Name = "cg_indate";
            this.cg_indate.ReadOnly = true;
            // 
            // cg_prodate
            // 
            this.cg_prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cg_prodate.DefaultCellStyle = dataGridViewCellStyle14;
            this.cg_prodate.HeaderText = "生产日期";
            this.cg_prodate.Name = "cg_prodate";
            this.cg_prodate.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_xs);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 361);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "销售详情";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_xs
            // 
            this.dgv_xs.AllowUserToAddRows = false;
            this.dgv_xs.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_xs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_xs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_xs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_xs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xs_createdate,
            this.xs_orderid,
            this.xs_ename,
            this.xs_ordertype,
            this.xs_tradename,
            this.xs_specs,
            this.xs_enterprise,
            this.xs_batch,
            this.xs_scalar,
            this.xs_openprice,
            this.xs_amount,
            this.xs_indate,
            this.xs_prodate});
            this.dgv_xs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_xs.Location = new System.Drawing.Point(3, 3);
            this.dgv_xs.Name = "dgv_xs";
            this.dgv_xs.RowTemplate.Height = 23;
            this.dgv_xs.Size = new System.Drawing.Size(786, 355);
            this.dgv_xs.TabIndex = 5;
            // 
            // xs_createdate
            // 
            this.xs_createdate.DataPropertyName = "createdate";
            this.xs_createdate.HeaderText = "日期";
            this.xs_createdate.Name = "xs_createdate";
            this.xs_createdate.ReadOnly = true;
            // 
            // xs_orderid
            // 
            this.xs_orderid.DataPropertyName = "orderid";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_orderid.DefaultCellStyle = dataGridViewCellStyle17;
            this.xs_orderid.HeaderText = "流水号";
            this.xs_orderid.Name = "xs_orderid";
            this.xs_orderid.ReadOnly = true;
            // 
            // xs_ename
            // 
            this.xs_ename.DataPropertyName = "ename";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Blue;
            this.xs_ename.DefaultCellStyle = dataGridViewCellStyle18;
            this.xs_ename.HeaderText = "往来单位";
            this.xs_ename.Name = "xs_ename";
            this.xs_ename.ReadOnly = true;
            // 
            // xs_ordertype
            // 
            this.xs_ordertype.DataPropertyName = "order_type";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_ordertype.DefaultCellStyle = dataGridViewCellStyle19;
            this.xs_ordertype.HeaderText = "业务类型";
            this.xs_ordertype.Name = "xs_ordertype";
            this.xs_ordertype.ReadOnly = true;
            // 
            // xs_tradename
            // 
            this.xs_tradename.DataPropertyName = "tradename";
            this.xs_tradename.HeaderText = "品名";
            this.xs_tradename.Name = "xs_tradename";
            this.xs_tradename.ReadOnly = true;
            // 
            // xs_specs
            // 
            this.xs_specs.DataPropertyName = "specs";
            this.xs_specs.HeaderText = "规格";
            this.xs_specs.Name = "xs_specs";
            this.xs_specs.ReadOnly = true;
            // 
            // xs_enterprise
            // 
            this.xs_enterprise.DataPropertyName = "enterprise";
            this.xs_enterprise.HeaderText = "厂家";
            this.xs_enterprise.Name = "xs_enterprise";
            this.xs_enterprise.ReadOnly = true;
            this.xs_enterprise.Width = 200;
            // 
            // xs_batch
            // 
            this.xs_batch.DataPropertyName = "batch";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_batch.DefaultCellStyle = dataGridViewCellStyle20;
            this.xs_batch.HeaderText = "批号";
            this.xs_batch.Name = "xs_batch";
            this.xs_batch.ReadOnly = true;
            // 
            // xs_scalar
            // 
            this.xs_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_scalar.DefaultCellStyle = dataGridViewCellStyle21;
            this.xs_scalar.HeaderText = "数量";
            this.xs_scalar.Name = "xs_scalar";
            this.xs_scalar.ReadOnly = true;
            // 
            // xs_openprice
            // 
            this.xs_openprice.DataPropertyName = "openprice";
            this.xs_openprice.HeaderText = "单价";
            this.xs_openprice.Name = "xs_openprice";
            this.xs_openprice.ReadOnly = true;
            // 
            // xs_amount
            // 
            this.xs_amount.DataPropertyName = "amount";
            this.xs_amount.HeaderText = "金额";
            this.xs_amount.Name = "xs_amount";
            this.xs_amount.ReadOnly = true;
            // 
            // xs_indate
            // 
            this.xs_indate.DataPropertyName = "indate";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_indate.DefaultCellStyle = dataGridViewCellStyle22;
            this.xs_indate.HeaderText = "有效期至";
            this.xs_indate.Name = "xs_indate";
            this.xs_indate.ReadOnly = true;
            // 
            // xs_prodate
            // 
            this.xs_prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_prodate.DefaultCellStyle = dataGridViewCellStyle23;
            this.xs_prodate.HeaderText = "生产日期";
            this.xs_prodate.Name = "xs_prodate";
            this.xs_prodate.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv_kc);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(792, 361);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "库存";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgv_kc
            // 
            this.dgv_kc.AllowUserToAddRows = false;
            this.dgv_kc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_kc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_kc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgv_kc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_kc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kc_tradename,
            this.kc_specs,
            this.kc_enterprise,
            this.kc_batch,
            this.kc_scalar,
            this.kc_openprce,
            this.kc_prodate,
            this.kc_indate});
            this.dgv_kc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_kc.Location = new System.Drawing.Point(0, 0);
            this.dgv_kc.Name = "dgv_kc";
            this.dgv_kc.RowTemplate.Height = 23;
            this.dgv_kc.Size = new System.Drawing.Size(792, 361);
            this.dgv_kc.TabIndex = 5;
            // 
            // kc_tradename
            // 
            this.kc_tradename.DataPropertyName = "tradename";
            this.kc_tradename.HeaderText = "品名";
            this.kc_tradename.Name = "kc_tradename";
            this.kc_tradename.ReadOnly = true;
            // 
            // kc_specs
            // 
            this.kc_specs.DataPropertyName = "specs";
            this.kc_specs.HeaderText = "规格";
            this.kc_specs.Name = "kc_specs";
            this.kc_specs.ReadOnly = true;
            // 
            // kc_enterprise
            // 
            this.kc_enterprise.DataPropertyName = "enterprise";
            this.kc_enterprise.HeaderText = "厂家";
            this.kc_enterprise.Name = "kc_enterprise";
            this.kc_enterprise.ReadOnly = true;
            this.kc_enterprise.Width = 200;
            // 
            // kc_batch
            // 
            this.kc_batch.DataPropertyName = "batch";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kc_batch.DefaultCellStyle = dataGridViewCellStyle26;
            this.kc_batch.HeaderText = "批号";
            this.kc_batch.Name = "kc_batch";
            this.kc_batch.ReadOnly = true;
            // 
            // kc_scalar
            // 
            this.kc_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kc_scalar.DefaultCellStyle = dataGridViewCellStyle27;
            this.kc_scalar.HeaderText = "数量";
            this.kc_scalar.Name = "kc_scalar";
            this.kc_scalar.ReadOnly = true;
            // 
            // kc_openprce
            // 
            this.kc_openprce.DataPropertyName = "lastprice";
            this.kc_openprce.HeaderText = "最后进价";
            this.kc_openprce.Name = "kc_openprce";
            this.kc_openprce.ReadOnly = true;
            // 
            // kc_prodate
            // 
            this.kc_prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kc_prodate.DefaultCellStyle = dataGridViewCellStyle28;
            this.kc_prodate.HeaderText = "生产日期";
            this.kc_prodate.Name = "kc_prodate";
            this.kc_prodate.ReadOnly = true;
            // 
            // kc_indate
            // 
            this.kc_indate.DataPropertyName = "indate";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kc_indate.DefaultCellStyle = dataGridViewCellStyle29;
            this.kc_indate.HeaderText = "有效期至";
            this.kc_indate.Name = "kc_indate";
            this.kc_indate.ReadOnly = true;
            // 
            // QueryNewWater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "QueryNewWater";
            this.Text = "QueryNewWater";
            this.Load += new System.EventHandler(this.QueryNewWater_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QueryNewWater_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_xs)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtAbc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.TabPage tabPage3;
        private Utils.DataGridViewEx dgv_xs;
        private Utils.DataGridViewEx dgv_kc;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_ordertype;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cg_prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_ordertype;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_openprce;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_indate;
    }
}
