namespace Query
{
    partial class QuerySuplies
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_En = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Query = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgven = new Utils.DataGridViewSel();
            this.en_busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.en_ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.en_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.en_legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.en_salephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isfor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.issale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Purcharse = new Utils.DataGridViewSel();
            this.sel_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_lastprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_xs = new Utils.DataGridViewSel();
            this.xs_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_limitprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xs_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv_kc = new Utils.DataGridViewSel();
            this.kc_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kc_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Purcharse)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_xs)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kc)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txt_En);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 39);
            this.panel1.TabIndex = 14;
            // 
            // txt_En
            // 
            this.txt_En.Location = new System.Drawing.Point(500, 9);
            this.txt_En.Name = "txt_En";
            this.txt_En.Size = new System.Drawing.Size(215, 21);
            this.txt_En.TabIndex = 5;
            this.txt_En.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_En_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(417, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "搜索往来企业";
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
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Query,
            this.toolStripButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Query
            // 
            this.Btn_Query.Image = global::Query.Properties.Resources.打开;
            this.Btn_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new System.Drawing.Size(66, 21);
            this.Btn_Query.Text = "查询[&F]";
            this.Btn_Query.Click += new System.EventHandler(this.Btn_Query_Click);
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
            this.tabControl1.TabIndex = 15;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgven);
            this.tabPage1.Controls.Add(this.dgv_Purcharse);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 361);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "购进品种";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgven
            // 
            this.dgven.AllowUserToAddRows = false;
            this.dgven.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgven.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgven.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgven.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgven.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.en_busiid,
            this.en_ecode,
            this.en_ename,
            this.en_legalbyname,
            this.en_salephone,
            this.isfor,
            this.issale,
            this.docname,
            this.indate});
            this.dgven.Location = new System.Drawing.Point(165, 87);
            this.dgven.Name = "dgven";
            this.dgven.RowTemplate.Height = 23;
            this.dgven.Size = new System.Drawing.Size(463, 187);
            this.dgven.TabIndex = 57;
            this.dgven.Visible = false;
            this.dgven.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgven_CellDoubleClick);
            this.dgven.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgven_KeyDown);
            // 
            // en_busiid
            // 
            this.en_busiid.DataPropertyName = "busiid";
            this.en_busiid.HeaderText = "企业内码";
            this.en_busiid.Name = "en_busiid";
            this.en_busiid.ReadOnly = true;
            this.en_busiid.Visible = false;
            // 
            // en_ecode
            // 
            this.en_ecode.DataPropertyName = "ecode";
            this.en_ecode.HeaderText = "代码";
            this.en_ecode.Name = "en_ecode";
            this.en_ecode.ReadOnly = true;
            // 
            // en_ename
            // 
            this.en_ename.DataPropertyName = "ename";
            this.en_ename.HeaderText = "名称";
            this.en_ename.Name = "en_ename";
            this.en_ename.ReadOnly = true;
            this.en_ename.Width = 300;
            // 
            // en_legalbyname
            // 
            this.en_legalbyname.DataPropertyName = "legalbyname";
            this.en_legalbyname.HeaderText = "联系人";
            this.en_legalbyname.Name = "en_legalbyname";
            this.en_legalbyname.ReadOnly = true;
            // 
            // en_salephone
            // 
            this.en_salephone.DataPropertyName = "salephone";
            this.en_salephone.HeaderText = "移动电话";
            this.en_salephone.Name = "en_salephone";
            this.en_salephone.ReadOnly = true;
            // 
            // isfor
            // 
            this.isfor.DataPropertyName = "isfor";
            this.isfor.HeaderText = "供应商否";
            this.isfor.Name = "isfor";
            this.isfor.ReadOnly = true;
            this.isfor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isfor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // issale
            // 
            this.issale.DataPropertyName = "issale";
            this.issale.HeaderText = "客户否";
            this.issale.Name = "issale";
            this.issale.ReadOnly = true;
            this.issale.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.issale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // docname
            // 
            this.docname.DataPropertyName = "docname";
            this.docname.HeaderText = "档案名称";
            this.docname.Name = "docname";
            this.docname.ReadOnly = true;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            this.indate.HeaderText = "最近效期";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            // 
            // dgv_Purcharse
            // 
            this.dgv_Purcharse.AllowUserToAddRows = false;
            this.dgv_Purcharse.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_Purcharse.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Purcharse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Purcharse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Purcharse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_createdate,
            this.sel_orderid,
            this.sel_ename,
            this.sel_code,
            this.sel_tradename,
            this.sel_specs,
            this.sel_enterprise,
            this.sel_unit,
            this.sel_batch,
            this.sel_scalar,
            this.sel_openprice,
            this.sel_amount,
            this.sel_lastprice,
            this.sel_order_type,
            this.sel_piece,
            this.sel_holder,
            this.sel_drugnumber,
            this.sel_id});
            this.dgv_Purcharse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Purcharse.Location = new System.Drawing.Point(3, 3);
            this.dgv_Purcharse.Name = "dgv_Purcharse";
            this.dgv_Purcharse.RowTemplate.Height = 23;
            this.dgv_Purcharse.Size = new System.Drawing.Size(786, 355);
            this.dgv_Purcharse.TabIndex = 11;
            // 
            // sel_createdate
            // 
            this.sel_createdate.DataPropertyName = "createdate";
            this.sel_createdate.HeaderText = "购进日期";
            this.sel_createdate.Name = "sel_createdate";
            this.sel_createdate.ReadOnly = true;
            // 
            // sel_orderid
            // 
            this.sel_orderid.DataPropertyName = "orderid";
            this.sel_orderid.HeaderText = "单据号";
            this.sel_orderid.Name = "sel_orderid";
            this.sel_orderid.ReadOnly = true;
            // 
            // sel_ename
            // 
            this.sel_ename.DataPropertyName = "ename";
            this.sel_ename.HeaderText = "供货商";
            this.sel_ename.Name = "sel_ename";
            this.sel_ename.ReadOnly = true;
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
            // sel_batch
            // 
            this.sel_batch.DataPropertyName = "batch";
            this.sel_batch.HeaderText = "批号";
            this.sel_batch.Name = "sel_batch";
            this.sel_batch.ReadOnly = true;
            // 
            // sel_scalar
            // 
            this.sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_scalar.DefaultCellStyle = dataGridViewCellStyle5;
            this.sel_scalar.HeaderText = "数量";
            this.sel_scalar.Name = "sel_scalar";
            this.sel_scalar.ReadOnly = true;
            // 
            // sel_openprice
            // 
            this.sel_openprice.DataPropertyName = "openprice";
            this.sel_openprice.HeaderText = "单价";
            this.sel_openprice.Name = "sel_openprice";
            this.sel_openprice.ReadOnly = true;
            // 
            // sel_amount
            // 
            this.sel_amount.DataPropertyName = "amount";
            this.sel_amount.HeaderText = "金额";
            this.sel_amount.Name = "sel_amount";
            this.sel_amount.ReadOnly = true;
            // 
            // sel_lastprice
            // 
            this.sel_lastprice.DataPropertyName = "lastprice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_lastprice.DefaultCellStyle = dataGridViewCellStyle6;
            this.sel_lastprice.HeaderText = "最后进价";
            this.sel_lastprice.Name = "sel_lastprice";
            this.sel_lastprice.ReadOnly = true;
            // 
            // sel_order_type
            // 
            this.sel_order_type.DataPropertyName = "order_type";
            this.sel_order_type.HeaderText = "单据类型";
            this.sel_order_type.Name = "sel_order_type";
            this.sel_order_type.ReadOnly = true;
            // 
            // sel_piece
            // 
            this.sel_piece.DataPropertyName = "piece";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_piece.DefaultCellStyle = dataGridViewCellStyle7;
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
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_xs);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 361);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "销售情况";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_xs
            // 
            this.dgv_xs.AllowUserToAddRows = false;
            this.dgv_xs.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_xs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_xs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_xs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_xs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xs_createdate,
            this.xs_orderid,
            this.xs_ename,
            this.xs_code,
            this.xs_tradename,
            this.xs_specs,
            this.xs_enterprise,
            this.xs_unit,
            this.dataGridViewTextBoxColumn11,
            this.xs_scalar,
            this.xs_openprice,
            this.xs_amount,
            this.xs_cost,
            this.xs_profit,
            this.xs_limitprice,
            this.xs_order_type,
            this.xs_piece,
            this.xs_holder,
            this.xs_drugnumber,
            this.xs_id});
            this.dgv_xs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_xs.Location = new System.Drawing.Point(3, 3);
            this.dgv_xs.Name = "dgv_xs";
            this.dgv_xs.RowTemplate.Height = 23;
            this.dgv_xs.Size = new System.Drawing.Size(786, 355);
            this.dgv_xs.TabIndex = 12;
            // 
            // xs_createdate
            // 
            this.xs_createdate.DataPropertyName = "createdate";
            this.xs_createdate.HeaderText = "销售日期";
            this.xs_createdate.Name = "xs_createdate";
            this.xs_createdate.ReadOnly = true;
            // 
            // xs_orderid
            // 
            this.xs_orderid.DataPropertyName = "orderid";
            this.xs_orderid.HeaderText = "单据号";
            this.xs_orderid.Name = "xs_orderid";
            this.xs_orderid.ReadOnly = true;
            // 
            // xs_ename
            // 
            this.xs_ename.DataPropertyName = "ename";
            this.xs_ename.HeaderText = "客户";
            this.xs_ename.Name = "xs_ename";
            this.xs_ename.ReadOnly = true;
            // 
            // xs_code
            // 
            this.xs_code.DataPropertyName = "code";
            this.xs_code.HeaderText = "代码";
            this.xs_code.Name = "xs_code";
            this.xs_code.ReadOnly = true;
            // 
            // xs_tradename
            // 
            this.xs_tradename.DataPropertyName = "tradename";
            this.xs_tradename.HeaderText = "产品名称";
            this.xs_tradename.Name = "xs_tradename";
            this.xs_tradename.ReadOnly = true;
            this.xs_tradename.Width = 200;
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
            this.xs_enterprise.HeaderText = "生产企业";
            this.xs_enterprise.Name = "xs_enterprise";
            this.xs_enterprise.ReadOnly = true;
            this.xs_enterprise.Width = 200;
            // 
            // xs_unit
            // 
            this.xs_unit.DataPropertyName = "unit";
            this.xs_unit.HeaderText = "单位";
            this.xs_unit.Name = "xs_unit";
            this.xs_unit.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "batch";
            this.dataGridViewTextBoxColumn11.HeaderText = "批号";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // xs_scalar
            // 
            this.xs_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_scalar.DefaultCellStyle = dataGridViewCellStyle10;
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
            // xs_cost
            // 
            this.xs_cost.DataPropertyName = "cost";
            dataGridViewCellStyle11.Format = "0.00";
            this.xs_cost.DefaultCellStyle = dataGridViewCellStyle11;
            this.xs_cost.HeaderText = "成本";
            this.xs_cost.Name = "xs_cost";
            this.xs_cost.ReadOnly = true;
            // 
            // xs_profit
            // 
            this.xs_profit.DataPropertyName = "profit";
            this.xs_profit.HeaderText = "毛利";
            this.xs_profit.Name = "xs_profit";
            this.xs_profit.ReadOnly = true;
            // 
            // xs_limitprice
            // 
            this.xs_limitprice.DataPropertyName = "limitprice";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_limitprice.DefaultCellStyle = dataGridViewCellStyle12;
            this.xs_limitprice.HeaderText = "最低限价";
            this.xs_limitprice.Name = "xs_limitprice";
            this.xs_limitprice.ReadOnly = true;
            // 
            // xs_order_type
            // 
            this.xs_order_type.DataPropertyName = "order_type";
            this.xs_order_type.HeaderText = "单据类型";
            this.xs_order_type.Name = "xs_order_type";
            this.xs_order_type.ReadOnly = true;
            // 
            // xs_piece
            // 
            this.xs_piece.DataPropertyName = "piece";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xs_piece.DefaultCellStyle = dataGridViewCellStyle13;
            this.xs_piece.HeaderText = "件装数";
            this.xs_piece.Name = "xs_piece";
            this.xs_piece.ReadOnly = true;
            // 
            // xs_holder
            // 
            this.xs_holder.DataPropertyName = "holder";
            this.xs_holder.HeaderText = "上市许可持有人";
            this.xs_holder.Name = "xs_holder";
            this.xs_holder.ReadOnly = true;
            this.xs_holder.Width = 200;
            // 
            // xs_drugnumber
            // 
            this.xs_drugnumber.DataPropertyName = "drugnumber";
            this.xs_drugnumber.HeaderText = "批准文号";
            this.xs_drugnumber.Name = "xs_drugnumber";
            this.xs_drugnumber.ReadOnly = true;
            // 
            // xs_id
            // 
            this.xs_id.DataPropertyName = "id";
            this.xs_id.HeaderText = "产品码";
            this.xs_id.Name = "xs_id";
            this.xs_id.ReadOnly = true;
            this.xs_id.Visible = false;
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
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_kc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_kc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_kc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_kc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kc_code,
            this.kc_tradename,
            this.kc_specs,
            this.kc_enterprise,
            this.kc_unit,
            this.kc_batch,
            this.kc_scalar,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.dgv_kc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_kc.Location = new System.Drawing.Point(0, 0);
            this.dgv_kc.Name = "dgv_kc";
            this.dgv_kc.RowTemplate.Height = 23;
            this.dgv_kc.Size = new System.Drawing.Size(792, 361);
            this.dgv_kc.TabIndex = 12;
            // 
            // kc_code
            // 
            this.kc_code.DataPropertyName = "code";
            this.kc_code.HeaderText = "代码";
            this.kc_code.Name = "kc_code";
            this.kc_code.ReadOnly = true;
            // 
            // kc_tradename
            // 
            this.kc_tradename.DataPropertyName = "tradename";
            this.kc_tradename.HeaderText = "产品名称";
            this.kc_tradename.Name = "kc_tradename";
            this.kc_tradename.ReadOnly = true;
            this.kc_tradename.Width = 200;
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
            this.kc_enterprise.HeaderText = "生产企业";
            this.kc_enterprise.Name = "kc_enterprise";
            this.kc_enterprise.ReadOnly = true;
            this.kc_enterprise.Width = 200;
            // 
            // kc_unit
            // 
            this.kc_unit.DataPropertyName = "unit";
            this.kc_unit.HeaderText = "单位";
            this.kc_unit.Name = "kc_unit";
            this.kc_unit.ReadOnly = true;
            // 
            // kc_batch
            // 
            this.kc_batch.DataPropertyName = "batch";
            this.kc_batch.HeaderText = "批号";
            this.kc_batch.Name = "kc_batch";
            this.kc_batch.ReadOnly = true;
            // 
            // kc_scalar
            // 
            this.kc_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kc_scalar.DefaultCellStyle = dataGridViewCellStyle16;
            this.kc_scalar.HeaderText = "数量";
            this.kc_scalar.Name = "kc_scalar";
            this.kc_scalar.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "lastprice";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn10.HeaderText = "最后进价";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "piece";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn14.HeaderText = "件装数";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "holder";
            this.dataGridViewTextBoxColumn15.HeaderText = "上市许可持有人";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 200;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "drugnumber";
            this.dataGridViewTextBoxColumn16.HeaderText = "批准文号";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn17.HeaderText = "产品码";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Query.Properties.Resources.close;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton1.Text = "关闭[&C]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // QuerySuplies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "QuerySuplies";
            this.Text = "QuerySuplies";
            this.Load += new System.EventHandler(this.QuerySuplies_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuerySuplies_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Purcharse)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_xs)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_En;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Query;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Utils.DataGridViewSel dgv_Purcharse;
        private Utils.DataGridViewSel dgv_xs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_lastprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_order_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private Utils.DataGridViewSel dgv_kc;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn kc_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private Utils.DataGridViewSel dgven;
        private System.Windows.Forms.DataGridViewTextBoxColumn en_busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn en_ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn en_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn en_legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn en_salephone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn issale;
        private System.Windows.Forms.DataGridViewTextBoxColumn docname;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_limitprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_order_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn xs_id;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
