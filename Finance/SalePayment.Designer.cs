namespace Finance
{
    partial class SalePayMent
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
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_SaleMan = new System.Windows.Forms.ComboBox();
            this.PayAmount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_RovalBy = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_PayWay = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_Depart = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Remarks = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_BankCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_eName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_eCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgven = new Utils.DataGridViewSel();
            this.sel_busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_salephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isfor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.issale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv = new Utils.DataGridViewSel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depart_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rovalby = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip5
            // 
            this.toolStrip5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(958, 24);
            this.toolStrip5.TabIndex = 9;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::Finance.Properties.Resources.Add;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(67, 21);
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::Finance.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgven);
            this.splitContainer1.Panel2.Controls.Add(this.dgv);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(958, 426);
            this.splitContainer1.SplitterDistance = 444;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.cmb_SaleMan);
            this.panel1.Controls.Add(this.PayAmount);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txt_RovalBy);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cmb_PayWay);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmb_Depart);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_Remarks);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_UserName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_BankCode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_eName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_eCode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 426);
            this.panel1.TabIndex = 1;
            // 
            // cmb_SaleMan
            // 
            this.cmb_SaleMan.FormattingEnabled = true;
            this.cmb_SaleMan.Location = new System.Drawing.Point(73, 49);
            this.cmb_SaleMan.Name = "cmb_SaleMan";
            this.cmb_SaleMan.Size = new System.Drawing.Size(121, 20);
            this.cmb_SaleMan.TabIndex = 49;
            // 
            // PayAmount
            // 
            this.PayAmount.Location = new System.Drawing.Point(284, 131);
            this.PayAmount.Name = "PayAmount";
            this.PayAmount.Size = new System.Drawing.Size(122, 21);
            this.PayAmount.TabIndex = 48;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(226, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 47;
            this.label10.Text = "收款金额";
            // 
            // txt_RovalBy
            // 
            this.txt_RovalBy.Location = new System.Drawing.Point(284, 104);
            this.txt_RovalBy.Name = "txt_RovalBy";
            this.txt_RovalBy.Size = new System.Drawing.Size(122, 21);
            this.txt_RovalBy.TabIndex = 46;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(238, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "申请人";
            // 
            // cmb_PayWay
            // 
            this.cmb_PayWay.FormattingEnabled = true;
            this.cmb_PayWay.Items.AddRange(new object[] {
            "银联",
            "现金",
            "抵货款"});
            this.cmb_PayWay.Location = new System.Drawing.Point(73, 129);
            this.cmb_PayWay.Name = "cmb_PayWay";
            this.cmb_PayWay.Size = new System.Drawing.Size(121, 20);
            this.cmb_PayWay.TabIndex = 44;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 43;
            this.label8.Text = "收款方式";
            // 
            // cmb_Depart
            // 
            this.cmb_Depart.FormattingEnabled = true;
            this.cmb_Depart.Location = new System.Drawing.Point(73, 103);
            this.cmb_Depart.Name = "cmb_Depart";
            this.cmb_Depart.Size = new System.Drawing.Size(121, 20);
            this.cmb_Depart.TabIndex = 42;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 41;
            this.label7.Text = "部门";
            // 
            // txt_Remarks
            // 
            this.txt_Remarks.Location = new System.Drawing.Point(284, 76);
            this.txt_Remarks.Name = "txt_Remarks";
            this.txt_Remarks.Size = new System.Drawing.Size(230, 21);
            this.txt_Remarks.TabIndex = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(242, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 39;
            this.label6.Text = "备注";
            // 
            // txt_UserName
            // 
            this.txt_UserName.Enabled = false;
            this.txt_UserName.Location = new System.Drawing.Point(73, 76);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(122, 21);
            this.txt_UserName.TabIndex = 38;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 37;
            this.label5.Text = "操作员";
            // 
            // txt_BankCode
            // 
            this.txt_BankCode.Location = new System.Drawing.Point(284, 49);
            this.txt_BankCode.Name = "txt_BankCode";
            this.txt_BankCode.Size = new System.Drawing.Size(230, 21);
            this.txt_BankCode.TabIndex = 36;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 35;
            this.label4.Text = "收款账号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "业务员";
            // 
            // txt_eName
            // 
            this.txt_eName.Enabled = false;
            this.txt_eName.Location = new System.Drawing.Point(284, 22);
            this.txt_eName.Name = "txt_eName";
            this.txt_eName.Size = new System.Drawing.Size(230, 21);
            this.txt_eName.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(225, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "企业名称";
            // 
            // txt_eCode
            // 
            this.txt_eCode.Location = new System.Drawing.Point(73, 22);
            this.txt_eCode.Name = "txt_eCode";
            this.txt_eCode.Size = new System.Drawing.Size(122, 21);
            this.txt_eCode.TabIndex = 30;
            this.txt_eCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_eCode_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "单位编号";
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
            this.sel_busiid,
            this.sel_ecode,
            this.sel_ename,
            this.sel_legalbyname,
            this.sel_salephone,
            this.isfor,
            this.issale,
            this.docname,
            this.indate});
            this.dgven.Location = new System.Drawing.Point(25, 103);
            this.dgven.Name = "dgven";
            this.dgven.RowTemplate.Height = 23;
            this.dgven.Size = new System.Drawing.Size(457, 150);
            this.dgven.TabIndex = 51;
            this.dgven.Visible = false;
            this.dgven.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgven_CellDoubleClick);
            this.dgven.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgven_KeyDown);
            // 
            // sel_busiid
            // 
            this.sel_busiid.DataPropertyName = "busiid";
            this.sel_busiid.HeaderText = "企业内码";
            this.sel_busiid.Name = "sel_busiid";
            this.sel_busiid.ReadOnly = true;
            this.sel_busiid.Visible = false;
            // 
            // sel_ecode
            // 
            this.sel_ecode.DataPropertyName = "ecode";
            this.sel_ecode.HeaderText = "代码";
            this.sel_ecode.Name = "sel_ecode";
            this.sel_ecode.ReadOnly = true;
            // 
            // sel_ename
            // 
            this.sel_ename.DataPropertyName = "ename";
            this.sel_ename.HeaderText = "名称";
            this.sel_ename.Name = "sel_ename";
            this.sel_ename.ReadOnly = true;
            this.sel_ename.Width = 300;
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
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            this.indate.HeaderText = "最近效期";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.busiid,
            this.createdate,
            this.user_name,
            this.ecode,
            this.ename,
            this.amount,
            this.payway,
            this.saleman,
            this.depart_name,
            this.departno,
            this.rovalby,
            this.bankcode,
            this.remarks,
            this.user_id});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(508, 396);
            this.dgv.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 396);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(508, 30);
            this.panel2.TabIndex = 0;
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "单位ID";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // 
            // createdate
            // 
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "日期";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "操作员";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "ecode";
            this.ecode.HeaderText = "单位编号";
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "往来企业";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // payway
            // 
            this.payway.DataPropertyName = "payway";
            this.payway.HeaderText = "收款方式";
            this.payway.Name = "payway";
            this.payway.ReadOnly = true;
            // 
            // saleman
            // 
            this.saleman.DataPropertyName = "saleman";
            this.saleman.HeaderText = "业务员";
            this.saleman.Name = "saleman";
            this.saleman.ReadOnly = true;
            // 
            // depart_name
            // 
            this.depart_name.DataPropertyName = "depart_name";
            this.depart_name.HeaderText = "部门";
            this.depart_name.Name = "depart_name";
            this.depart_name.ReadOnly = true;
            // 
            // departno
            // 
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "部门编号";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            // 
            // rovalby
            // 
            this.rovalby.DataPropertyName = "rovalby";
            this.rovalby.HeaderText = "申请人";
            this.rovalby.Name = "rovalby";
            this.rovalby.ReadOnly = true;
            // 
            // bankcode
            // 
            this.bankcode.DataPropertyName = "bankcode";
            this.bankcode.HeaderText = "账号";
            this.bankcode.Name = "bankcode";
            this.bankcode.ReadOnly = true;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // 
            // user_id
            // 
            this.user_id.DataPropertyName = "user_id";
            this.user_id.HeaderText = "user_id";
            this.user_id.Name = "user_id";
            this.user_id.ReadOnly = true;
            this.user_id.Visible = false;
            // 
            // SalePayMent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip5);
            this.KeyPreview = true;
            this.Name = "SalePayMent";
            this.Text = "销售预收款";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SalePayMent_FormClosing);
            this.Load += new System.EventHandler(this.SalePayMent_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SalePayMent_KeyPress);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmb_SaleMan;
        private System.Windows.Forms.TextBox PayAmount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_RovalBy;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_PayWay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_Depart;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Remarks;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_BankCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_eName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_eCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private Utils.DataGridViewSel dgv;
        private Utils.DataGridViewSel dgven;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_salephone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn issale;
        private System.Windows.Forms.DataGridViewTextBoxColumn docname;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn payway;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleman;
        private System.Windows.Forms.DataGridViewTextBoxColumn depart_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn departno;
        private System.Windows.Forms.DataGridViewTextBoxColumn rovalby;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_id;
    }
}
