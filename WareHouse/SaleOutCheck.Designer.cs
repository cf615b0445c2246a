namespace WareHouse
{
    partial class SaleOutCheck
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Num_Bags = new System.Windows.Forms.TextBox();
            this.Num_Carton = new System.Windows.Forms.TextBox();
            this.Num_Pick = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Fetch_Way = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_depart = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_ABC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.is_Bags = new System.Windows.Forms.RadioButton();
            this.is_Carton = new System.Windows.Forms.RadioButton();
            this.is_Pick = new System.Windows.Forms.RadioButton();
            this.txt_Op = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ReviewDate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_BidDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Enterprise = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Orderid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dgvsel = new Utils.DataGridViewSel();
            this.sel_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_type_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_type_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_type_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_type_batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_type_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_type_recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv = new Utils.DataGridViewSel();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_op = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv_Pick = new Utils.DataGridViewSel();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roval_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Pick)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.toolStripButton3});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(980, 24);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Num_Bags);
            this.panel1.Controls.Add(this.Num_Carton);
            this.panel1.Controls.Add(this.Num_Pick);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.Fetch_Way);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmb_depart);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txt_ABC);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_Remark);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.is_Bags);
            this.panel1.Controls.Add(this.is_Carton);
            this.panel1.Controls.Add(this.is_Pick);
            this.panel1.Controls.Add(this.txt_Op);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_ReviewDate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_BidDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_Enterprise);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_Orderid);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 133);
            this.panel1.TabIndex = 1;
            // 
            // Num_Bags
            // 
            this.Num_Bags.Enabled = false;
            this.Num_Bags.Location = new System.Drawing.Point(650, 66);
            this.Num_Bags.Name = "Num_Bags";
            this.Num_Bags.Size = new System.Drawing.Size(100, 21);
            this.Num_Bags.TabIndex = 37;
            // 
            // Num_Carton
            // 
            this.Num_Carton.Enabled = false;
            this.Num_Carton.Location = new System.Drawing.Point(650, 36);
            this.Num_Carton.Name = "Num_Carton";
            this.Num_Carton.Size = new System.Drawing.Size(100, 21);
            this.Num_Carton.TabIndex = 36;
            // 
            // Num_Pick
            // 
            this.Num_Pick.Enabled = false;
            this.Num_Pick.Location = new System.Drawing.Point(649, 6);
            this.Num_Pick.Name = "Num_Pick";
            this.Num_Pick.Size = new System.Drawing.Size(100, 21);
            this.Num_Pick.TabIndex = 35;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new System.Drawing.Point(565, 99);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(0, 14);
            this.linkLabel1.TabIndex = 34;
            // 
            // Fetch_Way
            // 
            this.Fetch_Way.Enabled = false;
            this.Fetch_Way.Location = new System.Drawing.Point(454, 93);
            this.Fetch_Way.Name = "Fetch_Way";
            this.Fetch_Way.Size = new System.Drawing.Size(89, 21);
            this.Fetch_Way.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(399, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "提货方式";
            // 
            // cmb_depart
            // 
            this.cmb_depart.Enabled = false;
            this.cmb_depart.FormattingEnabled = true;
            this.cmb_depart.Items.AddRange(new object[] {
            ""});
            this.cmb_depart.Location = new System.Drawing.Point(454, 67);
            this.cmb_depart.Name = "cmb_depart";
            this.cmb_depart.Size = new System.Drawing.Size(88, 20);
            this.cmb_depart.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(419, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "区域";
            // 
            // txt_ABC
            // 
            this.txt_ABC.Location = new System.Drawing.Point(72, 96);
            this.txt_ABC.Name = "txt_ABC";
            this.txt_ABC.Size = new System.Drawing.Size(325, 21);
            this.txt_ABC.TabIndex = 17;
            this.txt_ABC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ABC_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "扫描药品";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(72, 69);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(325, 21);
            this.txt_Remark.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "备注";
            // 
            // is_Bags
            // 
            this.is_Bags.AutoSize = true;
            this.is_Bags.Location = new System.Drawing.Point(567, 69);
            this.is_Bags.Name = "is_Bags";
            this.is_Bags.Size = new System.Drawing.Size(83, 16);
            this.is_Bags.TabIndex = 13;
            this.is_Bags.TabStop = true;
            this.is_Bags.Text = "购物袋打包";
            this.is_Bags.UseVisualStyleBackColor = true;
            // 
            // is_Carton
            // 
            this.is_Carton.AutoSize = true;
            this.is_Carton.Location = new System.Drawing.Point(567, 40);
            this.is_Carton.Name = "is_Carton";
            this.is_Carton.Size = new System.Drawing.Size(71, 16);
            this.is_Carton.TabIndex = 12;
            this.is_Carton.TabStop = true;
            this.is_Carton.Text = "纸箱打包";
            this.is_Carton.UseVisualStyleBackColor = true;
            // 
            // is_Pick
            // 
            this.is_Pick.AutoSize = true;
            this.is_Pick.Location = new System.Drawing.Point(567, 6);
            this.is_Pick.Name = "is_Pick";
            this.is_Pick.Size = new System.Drawing.Size(59, 16);
            this.is_Pick.TabIndex = 11;
            this.is_Pick.TabStop = true;
            this.is_Pick.Text = "配送箱";
            this.is_Pick.UseVisualStyleBackColor = true;
            // 
            // txt_Op
            // 
            this.txt_Op.Enabled = false;
            this.txt_Op.Location = new System.Drawing.Point(454, 40);
            this.txt_Op.Name = "txt_Op";
            this.txt_Op.Size = new System.Drawing.Size(88, 21);
            this.txt_Op.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(407, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "复核人";
            // 
            // txt_ReviewDate
            // 
            this.txt_ReviewDate.Enabled = false;
            this.txt_ReviewDate.Location = new System.Drawing.Point(262, 39);
            this.txt_ReviewDate.Name = "txt_ReviewDate";
            this.txt_ReviewDate.Size = new System.Drawing.Size(135, 21);
            this.txt_ReviewDate.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(179, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "财务审核时间";
            // 
            // txt_BidDate
            // 
            this.txt_BidDate.Enabled = false;
            this.txt_BidDate.Location = new System.Drawing.Point(72, 39);
            this.txt_BidDate.Name = "txt_BidDate";
            this.txt_BidDate.Size = new System.Drawing.Size(100, 21);
            this.txt_BidDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "开票时间";
            // 
            // txt_Enterprise
            // 
            this.txt_Enterprise.Enabled = false;
            this.txt_Enterprise.Location = new System.Drawing.Point(262, 12);
            this.txt_Enterprise.Name = "txt_Enterprise";
            this.txt_Enterprise.Size = new System.Drawing.Size(280, 21);
            this.txt_Enterprise.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "客户";
            // 
            // txt_Orderid
            // 
            this.txt_Orderid.Location = new System.Drawing.Point(72, 12);
            this.txt_Orderid.Name = "txt_Orderid";
            this.txt_Orderid.Size = new System.Drawing.Size(100, 21);
            this.txt_Orderid.TabIndex = 1;
            this.txt_Orderid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Orderid_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "票号";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 157);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvsel);
            this.splitContainer1.Panel1.Controls.Add(this.dgv);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_Pick);
            this.splitContainer1.Size = new System.Drawing.Size(980, 293);
            this.splitContainer1.SplitterDistance = 704;
            this.splitContainer1.TabIndex = 2;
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
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::WareHouse.Properties.Resources.close;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton3.Text = "关闭[&C]";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            this.sel_type_batch,
            this.sel_unit,
            this.sel_type_scalar,
            this.sel_holder,
            this.sel_drugnumber,
            this.sel_type_id,
            this.sel_storeid,
            this.sel_type_batchid,
            this.sel_type_orderid,
            this.sel_type_recno,
            this.sel_packages});
            this.dgvsel.Location = new System.Drawing.Point(137, 40);
            this.dgvsel.Name = "dgvsel";
            this.dgvsel.RowTemplate.Height = 23;
            this.dgvsel.Size = new System.Drawing.Size(431, 212);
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
            // sel_type_batch
            // 
            this.sel_type_batch.DataPropertyName = "batch";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_type_batch.DefaultCellStyle = dataGridViewCellStyle4;
            this.sel_type_batch.HeaderText = "批号";
            this.sel_type_batch.Name = "sel_type_batch";
            this.sel_type_batch.ReadOnly = true;
            this.sel_type_batch.Width = 80;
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
            this.sel_type_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            this.sel_type_scalar.DefaultCellStyle = dataGridViewCellStyle6;
            this.sel_type_scalar.HeaderText = "数量";
            this.sel_type_scalar.Name = "sel_type_scalar";
            this.sel_type_scalar.ReadOnly = true;
            this.sel_type_scalar.Width = 60;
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
            // sel_type_id
            // 
            this.sel_type_id.DataPropertyName = "id";
            this.sel_type_id.HeaderText = "产品码";
            this.sel_type_id.Name = "sel_type_id";
            this.sel_type_id.ReadOnly = true;
            this.sel_type_id.Visible = false;
            // 
            // sel_storeid
            // 
            this.sel_storeid.DataPropertyName = "storeid";
            this.sel_storeid.HeaderText = "仓库ID";
            this.sel_storeid.Name = "sel_storeid";
            this.sel_storeid.ReadOnly = true;
            this.sel_storeid.Visible = false;
            // 
            // sel_type_batchid
            // 
            this.sel_type_batchid.DataPropertyName = "batchid";
            this.sel_type_batchid.HeaderText = "批次序号";
            this.sel_type_batchid.Name = "sel_type_batchid";
            this.sel_type_batchid.ReadOnly = true;
            this.sel_type_batchid.Visible = false;
            // 
            // sel_type_orderid
            // 
            this.sel_type_orderid.DataPropertyName = "orderid";
            this.sel_type_orderid.HeaderText = "orderid";
            this.sel_type_orderid.Name = "sel_type_orderid";
            this.sel_type_orderid.ReadOnly = true;
            this.sel_type_orderid.Visible = false;
            // 
            // sel_type_recno
            // 
            this.sel_type_recno.DataPropertyName = "recno";
            this.sel_type_recno.HeaderText = "recno";
            this.sel_type_recno.Name = "sel_type_recno";
            this.sel_type_recno.ReadOnly = true;
            this.sel_type_recno.Visible = false;
            // 
            // sel_packages
            // 
            this.sel_packages.DataPropertyName = "packages";
            this.sel_packages.HeaderText = "sel_packages";
            this.sel_packages.Name = "sel_packages";
            this.sel_packages.ReadOnly = true;
            this.sel_packages.Visible = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid,
            this.id,
            this.code,
            this.tradename,
            this.specs,
            this.unit,
            this.enterprise,
            this.piece,
            this.batch,
            this.scalar,
            this.packages,
            this.recno,
            this.sel_op});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(704, 293);
            this.dgv.TabIndex = 3;
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick_1);
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "票号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Width = 60;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "商品ID";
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
            this.tradename.HeaderText = "药品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 120;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 60;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 120;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            this.piece.Width = 60;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            this.batch.ReadOnly = true;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle9;
            this.scalar.HeaderText = "数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
            // 
            // recno
            // 
            this.recno.DataPropertyName = "recno";
            this.recno.HeaderText = "recno";
            this.recno.Name = "recno";
            this.recno.ReadOnly = true;
            this.recno.Visible = false;
            // 
            // sel_op
            // 
            this.sel_op.HeaderText = "选择";
            this.sel_op.Name = "sel_op";
            this.sel_op.Width = 80;
            // 
            // dgv_Pick
            // 
            this.dgv_Pick.AllowUserToAddRows = false;
            this.dgv_Pick.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_Pick.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Pick.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_Pick.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Pick.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_id,
            this.sel_recno,
            this.sel_orderid,
            this.sel_batchid,
            this.sel_scalar,
            this.sel_batch,
            this.pick,
            this.roval_scalar});
            this.dgv_Pick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Pick.Location = new System.Drawing.Point(0, 0);
            this.dgv_Pick.Name = "dgv_Pick";
            this.dgv_Pick.RowTemplate.Height = 23;
            this.dgv_Pick.Size = new System.Drawing.Size(272, 293);
            this.dgv_Pick.TabIndex = 0;
            this.dgv_Pick.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Pick_CellEndEdit);
            this.dgv_Pick.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Pick_CellValidating);
            this.dgv_Pick.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Pick_DataError);
            this.dgv_Pick.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_Pick_RowValidating);
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "sel_id";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
            // 
            // sel_recno
            // 
            this.sel_recno.DataPropertyName = "recno";
            this.sel_recno.HeaderText = "sel_recno";
            this.sel_recno.Name = "sel_recno";
            this.sel_recno.ReadOnly = true;
            this.sel_recno.Visible = false;
            // 
            // sel_orderid
            // 
            this.sel_orderid.DataPropertyName = "orderid";
            this.sel_orderid.HeaderText = "sel_orderid";
            this.sel_orderid.Name = "sel_orderid";
            this.sel_orderid.ReadOnly = true;
            this.sel_orderid.Visible = false;
            // 
            // sel_batchid
            // 
            this.sel_batchid.DataPropertyName = "batchid";
            this.sel_batchid.HeaderText = "batchid";
            this.sel_batchid.Name = "sel_batchid";
            this.sel_batchid.ReadOnly = true;
            this.sel_batchid.Visible = false;
            // 
            // sel_scalar
            // 
            this.sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_scalar.DefaultCellStyle = dataGridViewCellStyle12;
            this.sel_scalar.HeaderText = "数量";
            this.sel_scalar.Name = "sel_scalar";
            // 
            // sel_batch
            // 
            this.sel_batch.DataPropertyName = "batch";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_batch.DefaultCellStyle = dataGridViewCellStyle13;
            this.sel_batch.HeaderText = "批号";
            this.sel_batch.Name = "sel_batch";
            this.sel_batch.ReadOnly = true;
            // 
            // pick
            // 
            this.pick.DataPropertyName = "pick";
            this.pick.HeaderText = "装箱号";
            this.pick.Name = "pick";
            this.pick.ReadOnly = true;
            // 
            // roval_scalar
            // 
            this.roval_scalar.DataPropertyName = "roval_scalar";
            this.roval_scalar.HeaderText = "roval_scalar";
            this.roval_scalar.Name = "roval_scalar";
            this.roval_scalar.ReadOnly = true;
            this.roval_scalar.Visible = false;
            // 
            // SaleOutCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(980, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "SaleOutCheck";
            this.Text = "销售出库扫描复核";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleOutCheck_FormClosing);
            this.Load += new System.EventHandler(this.SaleOutCheck_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SaleOutCheck_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Pick)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_Enterprise;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Orderid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_BidDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_ReviewDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Op;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton is_Bags;
        private System.Windows.Forms.RadioButton is_Carton;
        private System.Windows.Forms.RadioButton is_Pick;
        private System.Windows.Forms.TextBox txt_ABC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Remark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_depart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Utils.DataGridViewSel dgv;
        private Utils.DataGridViewSel dgv_Pick;
        private System.Windows.Forms.TextBox Fetch_Way;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn recno;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sel_op;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private Utils.DataGridViewSel dgvsel;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_type_recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_packages;
        private System.Windows.Forms.TextBox Num_Pick;
        private System.Windows.Forms.TextBox Num_Bags;
        private System.Windows.Forms.TextBox Num_Carton;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn pick;
        private System.Windows.Forms.DataGridViewTextBoxColumn roval_scalar;
    }
}
