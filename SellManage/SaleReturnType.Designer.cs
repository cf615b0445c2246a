namespace SellManage
{
    partial class SaleReturnType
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

        #region Windows Form Designer generated code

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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.Btn_Del = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Reson = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_depart = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.remarks = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.orgname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAbc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dgv = new Utils.DataGridViewEx();
            this.dgven = new Utils.DataGridViewSel();
            this.dgvsel = new Utils.DataGridViewSel();
            this.PayWay = new System.Windows.Forms.ComboBox();
            this.Fetch_Way = new System.Windows.Forms.ComboBox();
            this.SaleMan = new System.Windows.Forms.ComboBox();
            this.shipAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_salephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isfor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.issale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.en_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_shipaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.sel_total_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_history_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.Btn_Del,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(987, 24);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::SellManage.Properties.Resources.Add;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 21);
            this.btnSave.Text = "保存[&S]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Image = global::SellManage.Properties.Resources.del;
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(69, 21);
            this.Btn_Del.Text = "删除[&D]";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::SellManage.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.shipAddress);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.SaleMan);
            this.panel1.Controls.Add(this.Fetch_Way);
            this.panel1.Controls.Add(this.PayWay);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Reson);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txt_username);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmb_depart);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.remarks);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtEn);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.bdate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.orgname);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 92);
            this.panel1.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(667, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "提货方式";
            // 
            // Reson
            // 
            this.Reson.FormattingEnabled = true;
            this.Reson.Items.AddRange(new object[] {
            "业务原因",
            "价格错误",
            "有效期错误",
            "过效期",
            "质量缺陷",
            "近效期",
            "数量错误"});
            this.Reson.Location = new System.Drawing.Point(552, 36);
            this.Reson.Name = "Reson";
            this.Reson.Size = new System.Drawing.Size(109, 20);
            this.Reson.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(493, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "退货原因";
            // 
            // txt_username
            // 
            this.txt_username.Enabled = false;
            this.txt_username.Location = new System.Drawing.Point(726, 5);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(109, 21);
            this.txt_username.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(667, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "退货人";
            // 
            // cmb_depart
            // 
            this.cmb_depart.Enabled = false;
            this.cmb_depart.FormattingEnabled = true;
            this.cmb_depart.Items.AddRange(new object[] {
            ""});
            this.cmb_depart.Location = new System.Drawing.Point(552, 6);
            this.cmb_depart.Name = "cmb_depart";
            this.cmb_depart.Size = new System.Drawing.Size(109, 20);
            this.cmb_depart.TabIndex = 19;
            this.cmb_depart.SelectedIndexChanged += new System.EventHandler(this.cmb_depart_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(517, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "区域";
            // 
            // remarks
            // 
            this.remarks.Location = new System.Drawing.Point(376, 64);
            this.remarks.Name = "remarks";
            this.remarks.Size = new System.Drawing.Size(285, 21);
            this.remarks.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(345, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "备注";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(667, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "付款方式";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "业务员";
            // 
            // txtEn
            // 
            this.txtEn.Location = new System.Drawing.Point(68, 36);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(245, 21);
            this.txtEn.TabIndex = 7;
            this.txtEn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEn_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "销售客户";
            // 
            // bdate
            // 
            this.bdate.Enabled = false;
            this.bdate.Location = new System.Drawing.Point(378, 6);
            this.bdate.Name = "bdate";
            this.bdate.Size = new System.Drawing.Size(109, 21);
            this.bdate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "退货日期";
            // 
            // orgname
            // 
            this.orgname.Enabled = false;
            this.orgname.Location = new System.Drawing.Point(68, 10);
            this.orgname.Name = "orgname";
            this.orgname.Size = new System.Drawing.Size(245, 21);
            this.orgname.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机构名称";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.txtAbc);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(987, 42);
            this.panel2.TabIndex = 16;
            // 
            // txtAbc
            // 
            this.txtAbc.Location = new System.Drawing.Point(68, 11);
            this.txtAbc.Name = "txtAbc";
            this.txtAbc.Size = new System.Drawing.Size(254, 21);
            this.txtAbc.TabIndex = 1;
            this.txtAbc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbc_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "搜索产品";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.unit,
            this.scalar,
            this.openprice,
            this.amount,
            this.batch,
            this.costprice,
            this.profit,
            this.indate,
            this.prodate,
            this.packages,
            this.drugnumber,
            this.holder,
            this.piece,
            this.recno,
            this.storeid,
            this.batchid});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 116);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(987, 292);
            this.dgv.TabIndex = 17;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // dgven
            // 
            this.dgven.AllowUserToAddRows = false;
            this.dgven.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dgven.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgven.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgven.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgven.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.busiid,
            this.ecode,
            this.ename,
            this.sel_legalbyname,
            this.sel_salephone,
            this.isfor,
            this.issale,
            this.docname,
            this.en_indate,
            this.sel_shipaddress});
            this.dgven.Location = new System.Drawing.Point(518, 147);
            this.dgven.Name = "dgven";
            this.dgven.RowTemplate.Height = 23;
            this.dgven.Size = new System.Drawing.Size(457, 150);
            this.dgven.TabIndex = 18;
            this.dgven.Visible = false;
            this.dgven.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgven_CellDoubleClick);
            this.dgven.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgven_KeyDown);
            // 
            // dgvsel
            // 
            this.dgvsel.AllowUserToAddRows = false;
            this.dgvsel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvsel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            this.sel_total_scalar,
            this.sel_history_price,
            this.sel_holder,
            this.sel_drugnumber,
            this.sel_id,
            this.sel_prodate,
            this.sel_storeid,
            this.sel_batchid,
            this.sel_costprice});
            this.dgvsel.Location = new System.Drawing.Point(56, 147);
            this.dgvsel.Name = "dgvsel";
            this.dgvsel.RowTemplate.Height = 23;
            this.dgvsel.Size = new System.Drawing.Size(431, 212);
            this.dgvsel.TabIndex = 19;
            this.dgvsel.Visible = false;
            this.dgvsel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsel_CellDoubleClick);
            this.dgvsel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvsel_KeyDown);
            // 
            // PayWay
            // 
            this.PayWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PayWay.FormattingEnabled = true;
            this.PayWay.Items.AddRange(new object[] {
            "记账",
            "现金"});
            this.PayWay.Location = new System.Drawing.Point(726, 31);
            this.PayWay.Name = "PayWay";
            this.PayWay.Size = new System.Drawing.Size(109, 20);
            this.PayWay.TabIndex = 32;
            // 
            // Fetch_Way
            // 
            this.Fetch_Way.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fetch_Way.FormattingEnabled = true;
            this.Fetch_Way.Items.AddRange(new object[] {
            "配送",
            "托运",
            "自提"});
            this.Fetch_Way.Location = new System.Drawing.Point(726, 59);
            this.Fetch_Way.Name = "Fetch_Way";
            this.Fetch_Way.Size = new System.Drawing.Size(109, 20);
            this.Fetch_Way.TabIndex = 33;
            // 
            // SaleMan
            // 
            this.SaleMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SaleMan.FormattingEnabled = true;
            this.SaleMan.Location = new System.Drawing.Point(376, 36);
            this.SaleMan.Name = "SaleMan";
            this.SaleMan.Size = new System.Drawing.Size(111, 20);
            this.SaleMan.TabIndex = 34;
            // 
            // shipAddress
            // 
            this.shipAddress.Location = new System.Drawing.Point(68, 65);
            this.shipAddress.Name = "shipAddress";
            this.shipAddress.Size = new System.Drawing.Size(245, 21);
            this.shipAddress.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "发货地址";
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "企业内码";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "ecode";
            this.ecode.HeaderText = "代码";
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "名称";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 300;
            // 
            // sel_legalbyname
            // 
            this.sel_legalbyname.DataPropertyName = "legalbyname";
            this.sel_legalbyname.HeaderText = "联系人";
            this.sel_legalbyname.Name = "sel_legalbyname";
            this.sel_legalbyname.ReadOnly = true;
            // 
            // sel_salephone
            // 
            this.sel_salephone.DataPropertyName = "salephone";
            this.sel_salephone.HeaderText = "移动电话";
            this.sel_salephone.Name = "sel_salephone";
            this.sel_salephone.ReadOnly = true;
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
            // en_indate
            // 
            this.en_indate.DataPropertyName = "indate";
            this.en_indate.HeaderText = "最近效期";
            this.en_indate.Name = "en_indate";
            this.en_indate.ReadOnly = true;
            // 
            // sel_shipaddress
            // 
            this.sel_shipaddress.DataPropertyName = "shipaddress";
            this.sel_shipaddress.HeaderText = "发货地址";
            this.sel_shipaddress.Name = "sel_shipaddress";
            this.sel_shipaddress.ReadOnly = true;
            this.sel_shipaddress.Visible = false;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_piece.DefaultCellStyle = dataGridViewCellStyle7;
            this.sel_piece.HeaderText = "件装数";
            this.sel_piece.Name = "sel_piece";
            this.sel_piece.ReadOnly = true;
            this.sel_piece.Width = 70;
            // 
            // sel_batch
            // 
            this.sel_batch.DataPropertyName = "batch";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_batch.DefaultCellStyle = dataGridViewCellStyle8;
            this.sel_batch.HeaderText = "批号";
            this.sel_batch.Name = "sel_batch";
            this.sel_batch.ReadOnly = true;
            this.sel_batch.Width = 80;
            // 
            // sel_unit
            // 
            this.sel_unit.DataPropertyName = "unit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sel_unit.DefaultCellStyle = dataGridViewCellStyle9;
            this.sel_unit.HeaderText = "单位";
            this.sel_unit.Name = "sel_unit";
            this.sel_unit.ReadOnly = true;
            this.sel_unit.Width = 60;
            // 
            // sel_type_scalar
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Blue;
            this.sel_type_scalar.DefaultCellStyle = dataGridViewCellStyle10;
            this.sel_type_scalar.HeaderText = "数量";
            this.sel_type_scalar.Name = "sel_type_scalar";
            this.sel_type_scalar.Width = 60;
            // 
            // sel_scalar
            // 
            this.sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
            this.sel_scalar.DefaultCellStyle = dataGridViewCellStyle11;
            this.sel_scalar.HeaderText = "可开数量";
            this.sel_scalar.Name = "sel_scalar";
            this.sel_scalar.ReadOnly = true;
            this.sel_scalar.Width = 80;
            // 
            // sel_indate
            // 
            this.sel_indate.DataPropertyName = "indate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_indate.DefaultCellStyle = dataGridViewCellStyle12;
            this.sel_indate.HeaderText = "有效期至";
            this.sel_indate.Name = "sel_indate";
            this.sel_indate.ReadOnly = true;
            this.sel_indate.Width = 80;
            // 
            // sel_total_scalar
            // 
            this.sel_total_scalar.DataPropertyName = "total_scalar";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_total_scalar.DefaultCellStyle = dataGridViewCellStyle13;
            this.sel_total_scalar.HeaderText = "总库存";
            this.sel_total_scalar.Name = "sel_total_scalar";
            this.sel_total_scalar.ReadOnly = true;
            this.sel_total_scalar.Width = 80;
            // 
            // sel_history_price
            // 
            this.sel_history_price.DataPropertyName = "history_price";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sel_history_price.DefaultCellStyle = dataGridViewCellStyle14;
            this.sel_history_price.HeaderText = "上次售价";
            this.sel_history_price.Name = "sel_history_price";
            this.sel_history_price.ReadOnly = true;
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
            // sel_costprice
            // 
            this.sel_costprice.DataPropertyName = "costprice";
            this.sel_costprice.HeaderText = "成本价";
            this.sel_costprice.Name = "sel_costprice";
            this.sel_costprice.ReadOnly = true;
            this.sel_costprice.Visible = false;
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
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle15;
            this.scalar.HeaderText = "退货数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // openprice
            // 
            this.openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Blue;
            this.openprice.DefaultCellStyle = dataGridViewCellStyle16;
            this.openprice.HeaderText = "退货单价";
            this.openprice.Name = "openprice";
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle17.Format = "0.00";
            this.amount.DefaultCellStyle = dataGridViewCellStyle17;
            this.amount.HeaderText = "退货金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            // 
            // costprice
            // 
            this.costprice.DataPropertyName = "costprice";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.costprice.DefaultCellStyle = dataGridViewCellStyle18;
            this.costprice.HeaderText = "成本价";
            this.costprice.Name = "costprice";
            this.costprice.ReadOnly = true;
            this.costprice.Visible = false;
            // 
            // profit
            // 
            this.profit.DataPropertyName = "profit";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profit.DefaultCellStyle = dataGridViewCellStyle19;
            this.profit.HeaderText = "毛利";
            this.profit.Name = "profit";
            this.profit.ReadOnly = true;
            this.profit.Visible = false;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle20;
            this.indate.HeaderText = "有效期至";
            this.indate.Name = "indate";
            // 
            // prodate
            // 
            this.prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.prodate.DefaultCellStyle = dataGridViewCellStyle21;
            this.prodate.HeaderText = "生产日期";
            this.prodate.Name = "prodate";
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle22;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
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
            // 
            // recno
            // 
            this.recno.DataPropertyName = "recno";
            this.recno.HeaderText = "序号";
            this.recno.Name = "recno";
            this.recno.ReadOnly = true;
            this.recno.Visible = false;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "仓库ID";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // batchid
            // 
            this.batchid.DataPropertyName = "batchid";
            this.batchid.HeaderText = "批次序号";
            this.batchid.Name = "batchid";
            this.batchid.ReadOnly = true;
            this.batchid.Visible = false;
            // 
            // SaleReturnType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 450);
            this.Controls.Add(this.dgvsel);
            this.Controls.Add(this.dgven);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "SaleReturnType";
            this.Text = "SaleReturnType";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleReturnType_FormClosing);
            this.Load += new System.EventHandler(this.SaleReturnType_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SaleReturnType_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton Btn_Del;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Reson;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_depart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox remarks;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker bdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox orgname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtAbc;
        private System.Windows.Forms.Label label11;
        private Utils.DataGridViewEx dgv;
        private Utils.DataGridViewSel dgven;
        private Utils.DataGridViewSel dgvsel;
        private System.Windows.Forms.ComboBox Fetch_Way;
        private System.Windows.Forms.ComboBox PayWay;
        private System.Windows.Forms.ComboBox SaleMan;
        private System.Windows.Forms.TextBox shipAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_salephone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn issale;
        private System.Windows.Forms.DataGridViewTextBoxColumn docname;
        private System.Windows.Forms.DataGridViewTextBoxColumn en_indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_shipaddress;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_total_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_history_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchid;
    }
}
