namespace WareHouse
{
    partial class Inventory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.cmb_depart = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.store_name = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.StartDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.UserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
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
            this.sel_retailprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_total_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_lastprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv = new Utils.DataGridViewSel();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.book_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.cmb_depart);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.store_name);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.StartDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.UserName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 39);
            this.panel1.TabIndex = 14;
            // 
            // cmb_depart
            // 
            this.cmb_depart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_depart.Enabled = false;
            this.cmb_depart.FormattingEnabled = true;
            this.cmb_depart.Items.AddRange(new object[] {
            ""});
            this.cmb_depart.Location = new System.Drawing.Point(556, 9);
            this.cmb_depart.Name = "cmb_depart";
            this.cmb_depart.Size = new System.Drawing.Size(121, 20);
            this.cmb_depart.TabIndex = 35;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(522, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 34;
            this.label10.Text = "部门";
            // 
            // store_name
            // 
            this.store_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.store_name.FormattingEnabled = true;
            this.store_name.Location = new System.Drawing.Point(400, 9);
            this.store_name.Name = "store_name";
            this.store_name.Size = new System.Drawing.Size(109, 20);
            this.store_name.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(341, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 30;
            this.label14.Text = "盘点仓库";
            // 
            // StartDate
            // 
            this.StartDate.Enabled = false;
            this.StartDate.Location = new System.Drawing.Point(211, 8);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new System.Drawing.Size(123, 21);
            this.StartDate.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(176, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "日期";
            // 
            // UserName
            // 
            this.UserName.Enabled = false;
            this.UserName.Location = new System.Drawing.Point(53, 8);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(106, 21);
            this.UserName.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "录入员";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::WareHouse.Properties.Resources.save;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(67, 21);
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::WareHouse.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.Gross_profit);
            this.panel2.Controls.Add(this.txtAbc);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 42);
            this.panel2.TabIndex = 15;
            // 
            // Gross_profit
            // 
            this.Gross_profit.AutoSize = true;
            this.Gross_profit.Location = new System.Drawing.Point(413, 15);
            this.Gross_profit.Name = "Gross_profit";
            this.Gross_profit.Size = new System.Drawing.Size(0, 12);
            this.Gross_profit.TabIndex = 4;
            // 
            // txtAbc
            // 
            this.txtAbc.Location = new System.Drawing.Point(68, 9);
            this.txtAbc.Name = "txtAbc";
            this.txtAbc.Size = new System.Drawing.Size(254, 21);
            this.txtAbc.TabIndex = 3;
            this.txtAbc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbc_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "搜索产品";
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
            this.sel_piece,
            this.sel_batch,
            this.sel_unit,
            this.sel_type_scalar,
            this.sel_scalar,
            this.sel_indate,
            this.sel_retailprice,
            this.dataGridViewTextBoxColumn1,
            this.sel_total_scalar,
            this.sel_lastprice,
            this.sel_costprice,
            this.sel_holder,
            this.sel_drugnumber,
            this.sel_id,
            this.sel_prodate,
            this.sel_storeid,
            this.sel_batchid});
            this.dgvsel.Location = new System.Drawing.Point(185, 119);
            this.dgvsel.Name = "dgvsel";
            this.dgvsel.RowTemplate.Height = 23;
            this.dgvsel.Size = new System.Drawing.Size(431, 212);
            this.dgvsel.TabIndex = 17;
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
            this.sel_code.Width = 60;
            // 
            // sel_tradename
            // 
            this.sel_tradename.DataPropertyName = "tradename";
            this.sel_tradename.HeaderText = "产品名称";
            this.sel_tradename.Name = "sel_tradename";
            this.sel_tradename.ReadOnly = true;
            this.sel_tradename.Width = 120;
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
            this.sel_enterprise.Width = 120;
            // 
            // sel_piece
            // 
            this.sel_piece.DataPropertyName = "piece";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_piece.DefaultCellStyle = dataGridViewCellStyle3;
            this.sel_piece.HeaderText = "件装数";
            this.sel_piece.Name = "sel_piece";
            this.sel_piece.ReadOnly = true;
            this.sel_piece.Width = 70;
            // 
            // sel_batch
            // 
            this.sel_batch.DataPropertyName = "batch";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_batch.DefaultCellStyle = dataGridViewCellStyle4;
            this.sel_batch.HeaderText = "批号";
            this.sel_batch.Name = "sel_batch";
            this.sel_batch.ReadOnly = true;
            this.sel_batch.Width = 80;
            // 
            // sel_unit
            // 
            this.sel_unit.DataPropertyName = "unit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sel_unit.DefaultCellStyle = dataGridViewCellStyle5;
            this.sel_unit.HeaderText = "单位";
            this.sel_unit.Name = "sel_unit";
            this.sel_unit.ReadOnly = true;
            this.sel_unit.Width = 60;
            // 
            // sel_type_scalar
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            this.sel_type_scalar.DefaultCellStyle = dataGridViewCellStyle6;
            this.sel_type_scalar.HeaderText = "数量";
            this.sel_type_scalar.Name = "sel_type_scalar";
            this.sel_type_scalar.Width = 60;
            // 
            // sel_scalar
            // 
            this.sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_scalar.DefaultCellStyle = dataGridViewCellStyle7;
            this.sel_scalar.HeaderText = "批次数量";
            this.sel_scalar.Name = "sel_scalar";
            this.sel_scalar.ReadOnly = true;
            this.sel_scalar.Width = 80;
            // 
            // sel_indate
            // 
            this.sel_indate.DataPropertyName = "indate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_indate.DefaultCellStyle = dataGridViewCellStyle8;
            this.sel_indate.HeaderText = "有效期至";
            this.sel_indate.Name = "sel_indate";
            this.sel_indate.ReadOnly = true;
            this.sel_indate.Width = 80;
            // 
            // sel_retailprice
            // 
            this.sel_retailprice.DataPropertyName = "retailprice";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_retailprice.DefaultCellStyle = dataGridViewCellStyle9;
            this.sel_retailprice.HeaderText = "零售价";
            this.sel_retailprice.Name = "sel_retailprice";
            this.sel_retailprice.ReadOnly = true;
            this.sel_retailprice.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "store_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "仓库";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // sel_total_scalar
            // 
            this.sel_total_scalar.DataPropertyName = "total_scalar";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_total_scalar.DefaultCellStyle = dataGridViewCellStyle10;
            this.sel_total_scalar.HeaderText = "总库存";
            this.sel_total_scalar.Name = "sel_total_scalar";
            this.sel_total_scalar.ReadOnly = true;
            this.sel_total_scalar.Width = 80;
            // 
            // sel_lastprice
            // 
            this.sel_lastprice.DataPropertyName = "lastprice";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_lastprice.DefaultCellStyle = dataGridViewCellStyle11;
            this.sel_lastprice.HeaderText = "最后进价";
            this.sel_lastprice.Name = "sel_lastprice";
            this.sel_lastprice.ReadOnly = true;
            this.sel_lastprice.Visible = false;
            this.sel_lastprice.Width = 80;
            // 
            // sel_costprice
            // 
            this.sel_costprice.DataPropertyName = "costprice";
            this.sel_costprice.HeaderText = "成本价";
            this.sel_costprice.Name = "sel_costprice";
            this.sel_costprice.ReadOnly = true;
            this.sel_costprice.Visible = false;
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
            // sel_prodate
            // 
            this.sel_prodate.DataPropertyName = "prodate";
            this.sel_prodate.HeaderText = "生产日期";
            this.sel_prodate.Name = "sel_prodate";
            this.sel_prodate.ReadOnly = true;
            this.sel_prodate.Visible = false;
            // 
            // sel_storeid
            // 
            this.sel_storeid.DataPropertyName = "storeid";
            this.sel_storeid.HeaderText = "仓库ID";
            this.sel_storeid.Name = "sel_storeid";
            this.sel_storeid.ReadOnly = true;
            this.sel_storeid.Visible = false;
            // 
            // sel_batchid
            // 
            this.sel_batchid.DataPropertyName = "batchid";
            this.sel_batchid.HeaderText = "批次序号";
            this.sel_batchid.Name = "sel_batchid";
            this.sel_batchid.ReadOnly = true;
            this.sel_batchid.Visible = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.batch,
            this.unit,
            this.scalar,
            this.indate,
            this.amount,
            this.costprice,
            this.drugnumber,
            this.holder,
            this.piece,
            this.prodate,
            this.batchid,
            this.recno,
            this.orderid,
            this.storeid,
            this.book_scalar});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 63);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 345);
            this.dgv.TabIndex = 16;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "产品码";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "代码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 60;
            // 
            // tradename
            // 
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 200;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 200;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.batch.DefaultCellStyle = dataGridViewCellStyle14;
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            this.batch.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit.DefaultCellStyle = dataGridViewCellStyle15;
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 60;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Blue;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle16;
            this.scalar.HeaderText = "数量";
            this.scalar.Name = "scalar";
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.indate.DefaultCellStyle = dataGridViewCellStyle17;
            this.indate.HeaderText = "有效期至";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Blue;
            this.amount.DefaultCellStyle = dataGridViewCellStyle18;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // costprice
            // 
            this.costprice.DataPropertyName = "costprice";
            this.costprice.HeaderText = "成本价";
            this.costprice.Name = "costprice";
            this.costprice.ReadOnly = true;
            this.costprice.Visible = false;
            // 
            // drugnumber
            // 
            this.drugnumber.DataPropertyName = "drugnumber";
            this.drugnumber.HeaderText = "批准文号";
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.ReadOnly = true;
            // 
            // holder
            // 
            this.holder.DataPropertyName = "holder";
            this.holder.HeaderText = "上市许可持有人";
            this.holder.Name = "holder";
            this.holder.ReadOnly = true;
            this.holder.Width = 200;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装数";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            this.piece.Width = 70;
            // 
            // prodate
            // 
            this.prodate.DataPropertyName = "prodate";
            this.prodate.HeaderText = "生产日期";
            this.prodate.Name = "prodate";
            this.prodate.ReadOnly = true;
            this.prodate.Visible = false;
            // 
            // batchid
            // 
            this.batchid.DataPropertyName = "batchid";
            this.batchid.HeaderText = "批次序号";
            this.batchid.Name = "batchid";
            this.batchid.ReadOnly = true;
            this.batchid.Visible = false;
            // 
            // recno
            // 
            this.recno.DataPropertyName = "recno";
            this.recno.HeaderText = "单据序号";
            this.recno.Name = "recno";
            this.recno.ReadOnly = true;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单据号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Visible = false;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "仓库ID";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // book_scalar
            // 
            this.book_scalar.DataPropertyName = "book_scalar";
            this.book_scalar.HeaderText = "账面数量";
            this.book_scalar.Name = "book_scalar";
            this.book_scalar.ReadOnly = true;
            // 
            // Inventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvsel);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "Inventory";
            this.Text = "盘点录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Inventory_FormClosing);
            this.Load += new System.EventHandler(this.Inventory_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Inventory_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox store_name;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker StartDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel Gross_profit;
        private System.Windows.Forms.TextBox txtAbc;
        private System.Windows.Forms.Label label11;
        private Utils.DataGridViewSel dgv;
        private Utils.DataGridViewSel dgvsel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_retailprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_total_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_lastprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn book_scalar;
        private System.Windows.Forms.ComboBox cmb_depart;
        private System.Windows.Forms.Label label10;
    }
}
