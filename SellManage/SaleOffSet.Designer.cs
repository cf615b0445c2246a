namespace SellManage
{
    partial class SaleOffSet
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.Fetch_Way = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Reson = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_depart = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.remarks = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Payway = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.saleman = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.roval_ID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.orgname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dgv = new Utils.DataGridViewEx();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.return_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.differ_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Del = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.Fetch_Way);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Reson);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txt_username);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmb_depart);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.remarks);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Payway);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.saleman);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtEn);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.bdate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.roval_ID);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.orgname);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1033, 92);
            this.panel1.TabIndex = 11;
            // 
            // Fetch_Way
            // 
            this.Fetch_Way.Enabled = false;
            this.Fetch_Way.Location = new System.Drawing.Point(224, 64);
            this.Fetch_Way.Name = "Fetch_Way";
            this.Fetch_Way.Size = new System.Drawing.Size(89, 21);
            this.Fetch_Way.TabIndex = 31;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(165, 68);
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
            this.label14.Text = "冲票原因";
            // 
            // txt_username
            // 
            this.txt_username.Enabled = false;
            this.txt_username.Location = new System.Drawing.Point(729, 33);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(109, 21);
            this.txt_username.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(682, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "冲票人";
            // 
            // cmb_depart
            // 
            this.cmb_depart.Enabled = false;
            this.cmb_depart.FormattingEnabled = true;
            this.cmb_depart.Items.AddRange(new object[] {
            ""});
            this.cmb_depart.Location = new System.Drawing.Point(729, 7);
            this.cmb_depart.Name = "cmb_depart";
            this.cmb_depart.Size = new System.Drawing.Size(109, 20);
            this.cmb_depart.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(694, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "区域";
            // 
            // remarks
            // 
            this.remarks.Location = new System.Drawing.Point(378, 63);
            this.remarks.Name = "remarks";
            this.remarks.Size = new System.Drawing.Size(460, 21);
            this.remarks.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(346, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "备注";
            // 
            // Payway
            // 
            this.Payway.Enabled = false;
            this.Payway.Location = new System.Drawing.Point(68, 63);
            this.Payway.Name = "Payway";
            this.Payway.Size = new System.Drawing.Size(91, 21);
            this.Payway.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "付款方式";
            // 
            // saleman
            // 
            this.saleman.Enabled = false;
            this.saleman.Location = new System.Drawing.Point(378, 36);
            this.saleman.Name = "saleman";
            this.saleman.Size = new System.Drawing.Size(109, 21);
            this.saleman.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "业务员";
            // 
            // txtEn
            // 
            this.txtEn.Enabled = false;
            this.txtEn.Location = new System.Drawing.Point(68, 36);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(245, 21);
            this.txtEn.TabIndex = 7;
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
            this.bdate.Location = new System.Drawing.Point(552, 10);
            this.bdate.Name = "bdate";
            this.bdate.Size = new System.Drawing.Size(109, 21);
            this.bdate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(493, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "冲票日期";
            // 
            // roval_ID
            // 
            this.roval_ID.Location = new System.Drawing.Point(378, 10);
            this.roval_ID.Name = "roval_ID";
            this.roval_ID.Size = new System.Drawing.Size(109, 21);
            this.roval_ID.TabIndex = 3;
            this.roval_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.roval_ID_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "销售单号";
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
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.Btn_Del,
            this.toolStripButton3});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1033, 24);
            this.toolStrip1.TabIndex = 10;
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
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::SellManage.Properties.Resources.close;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton3.Text = "关闭[&C]";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            this.sel_id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.unit,
            this.scalar,
            this.return_scalar,
            this.openprice,
            this.differ_amount,
            this.batch,
            this.costprice,
            this.profit,
            this.indate,
            this.prodate,
            this.packages,
            this.drugnumber,
            this.holder,
            this.piece,
            this.related_recno,
            this.related_id,
            this.recno,
            this.orderid,
            this.storeid,
            this.batchid});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 116);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1033, 334);
            this.dgv.TabIndex = 12;
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "产品码";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle3;
            this.scalar.HeaderText = "批次数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // return_scalar
            // 
            this.return_scalar.DataPropertyName = "return_scalar";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.return_scalar.DefaultCellStyle = dataGridViewCellStyle4;
            this.return_scalar.HeaderText = "冲票数量";
            this.return_scalar.Name = "return_scalar";
            // 
            // openprice
            // 
            this.openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            this.openprice.DefaultCellStyle = dataGridViewCellStyle5;
            this.openprice.HeaderText = "冲票单价";
            this.openprice.Name = "openprice";
            this.openprice.ReadOnly = true;
            // 
            // differ_amount
            // 
            this.differ_amount.DataPropertyName = "differ_amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.Format = "0.00";
            this.differ_amount.DefaultCellStyle = dataGridViewCellStyle6;
            this.differ_amount.HeaderText = "冲票金额";
            this.differ_amount.Name = "differ_amount";
            this.differ_amount.ReadOnly = true;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.costprice.DefaultCellStyle = dataGridViewCellStyle7;
            this.costprice.HeaderText = "成本价";
            this.costprice.Name = "costprice";
            this.costprice.ReadOnly = true;
            this.costprice.Visible = false;
            // 
            // profit
            // 
            this.profit.DataPropertyName = "profit";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profit.DefaultCellStyle = dataGridViewCellStyle8;
            this.profit.HeaderText = "毛利";
            this.profit.Name = "profit";
            this.profit.ReadOnly = true;
            this.profit.Visible = false;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle9;
            this.indate.HeaderText = "有效期至";
            this.indate.Name = "indate";
            // 
            // prodate
            // 
            this.prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.prodate.DefaultCellStyle = dataGridViewCellStyle10;
            this.prodate.HeaderText = "生产日期";
            this.prodate.Name = "prodate";
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle11;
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
            // related_recno
            // 
            this.related_recno.DataPropertyName = "related_recno";
            this.related_recno.HeaderText = "related_recno";
            this.related_recno.Name = "related_recno";
            this.related_recno.ReadOnly = true;
            this.related_recno.Visible = false;
            // 
            // related_id
            // 
            this.related_id.DataPropertyName = "related_id";
            this.related_id.HeaderText = "关联订单ID";
            this.related_id.Name = "related_id";
            this.related_id.ReadOnly = true;
            this.related_id.Visible = false;
            // 
            // recno
            // 
            this.recno.DataPropertyName = "recno";
            this.recno.HeaderText = "序号";
            this.recno.Name = "recno";
            this.recno.ReadOnly = true;
            this.recno.Visible = false;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "验收单ID";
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
            // batchid
            // 
            this.batchid.DataPropertyName = "batchid";
            this.batchid.HeaderText = "批次序号";
            this.batchid.Name = "batchid";
            this.batchid.ReadOnly = true;
            this.batchid.Visible = false;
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
            // SaleOffSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SaleOffSet";
            this.Text = "销售冲票";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleOffSet_FormClosing);
            this.Load += new System.EventHandler(this.SaleOffSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox Reson;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_depart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox remarks;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Payway;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox saleman;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker bdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox roval_ID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox orgname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TextBox Fetch_Way;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn return_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn differ_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchid;
        private System.Windows.Forms.ToolStripButton Btn_Del;
    }
}
