namespace BasicData
{
    partial class BusinessManage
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("区域分类");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessManage));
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.treeView_Show = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgv = new Utils.DataGridViewEx();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.head_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualitybyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quality_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isfor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.issale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.docuno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recphone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_region_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_typeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.islock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chaincode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regioncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAbc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgv_cope = new Utils.DataGridViewEx();
            this.sel_cope = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sel_copeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_copeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_busicope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_cope_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_used = new Utils.DataGridViewEx();
            this.used_copeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.used_copeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.used_busicope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isused = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.used_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.fetctAbc = new System.Windows.Forms.LinkLabel();
            this.cope_remarks = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.copeno = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.copename = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_List = new Utils.DataGridViewEx();
            this.sel_docid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_docno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.for_need = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sale_need = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pro_need = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sel_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_own = new Utils.DataGridViewEx();
            this.own_docid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.own_docno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.own_docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permitno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.own_for_need = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.own_sale_need = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.own_pro_need = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.own_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.own_busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fetchdoc = new System.Windows.Forms.LinkLabel();
            this.tmp_remarks = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tmp_docuno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tmp_docuname = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Btn_Del_doc = new System.Windows.Forms.ToolStripButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgv_grade = new Utils.DataGridViewEx();
            this.sel_gradeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_grade_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_limit_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grade_scalar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grade = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.Btn_Del = new System.Windows.Forms.ToolStripButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.dgv_region = new Utils.DataGridViewEx();
            this.regionid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.region_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgv_type = new Utils.DataGridViewEx();
            this.typeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.limit_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Type_Scalar = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Cmb_Type = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.Btn_Save_type = new System.Windows.Forms.ToolStripButton();
            this.Btn_Update_type = new System.Windows.Forms.ToolStripButton();
            this.Btn_Del_type = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_cope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_used)).BeginInit();
            this.panel4.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_own)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_grade)).BeginInit();
            this.panel3.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_region)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_type)).BeginInit();
            this.panel5.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1011, 450);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer4);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1003, 424);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本资料";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 27);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.treeView_Show);
            this.splitContainer4.Panel2.Controls.Add(this.dgv);
            this.splitContainer4.Size = new System.Drawing.Size(997, 351);
            this.splitContainer4.SplitterDistance = 159;
            this.splitContainer4.SplitterWidth = 6;
            this.splitContainer4.TabIndex = 10;
            // 
            // treeView_Show
            // 
            this.treeView_Show.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.treeView_Show.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Show.ImageIndex = 0;
            this.treeView_Show.ImageList = this.imageList1;
            this.treeView_Show.Location = new System.Drawing.Point(0, 0);
            this.treeView_Show.Name = "treeView_Show";
            treeNode1.Name = "节点0";
            treeNode1.Tag = "-1";
            treeNode1.Text = "区域分类";
            this.treeView_Show.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView_Show.SelectedImageIndex = 0;
            this.treeView_Show.Size = new System.Drawing.Size(159, 351);
            this.treeView_Show.TabIndex = 10;
            this.treeView_Show.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Show_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Play.png");
            this.imageList1.Images.SetKeyName(1, "Add.jpg");
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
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
            this.busiid,
            this.ecode,
            this.ename,
            this.linkman,
            this.phone,
            this.address,
            this.bank,
            this.bankcode,
            this.headbyname,
            this.head_phone,
            this.qualitybyname,
            this.quality_phone,
            this.states,
            this.taxno,
            this.category,
            this.isfor,
            this.issale,
            this.docuno,
            this.gradeid,
            this.shipaddress,
            this.receiver,
            this.recphone,
            this.sel_region_name,
            this.sel_typeid,
            this.nature,
            this.islock,
            this.chaincode,
            this.regioncode,
            this.medcode});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(832, 351);
            this.dgv.TabIndex = 9;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "企业ID";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "ecode";
            this.ecode.HeaderText = "企业代码";
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "企业名称";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 200;
            // 
            // linkman
            // 
            this.linkman.DataPropertyName = "linkman";
            this.linkman.HeaderText = "联系人";
            this.linkman.Name = "linkman";
            this.linkman.ReadOnly = true;
            // 
            // phone
            // 
            this.phone.DataPropertyName = "phone";
            this.phone.HeaderText = "移动电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "注册地址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            this.bank.HeaderText = "发票银行";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            // 
            // bankcode
            // 
            this.bankcode.DataPropertyName = "bankcode";
            this.bankcode.HeaderText = "银行账号";
            this.bankcode.Name = "bankcode";
            this.bankcode.ReadOnly = true;
            // 
            // headbyname
            // 
            this.headbyname.DataPropertyName = "headbyname";
            this.headbyname.HeaderText = "企业负责人";
            this.headbyname.Name = "headbyname";
            this.headbyname.ReadOnly = true;
            this.headbyname.Width = 200;
            // 
            // head_phone
            // 
            this.head_phone.DataPropertyName = "head_phone";
            this.head_phone.HeaderText = "企业负责人电话";
            this.head_phone.Name = "head_phone";
            this.head_phone.ReadOnly = true;
            this.head_phone.Width = 150;
            // 
            // qualitybyname
            // 
            this.qualitybyname.DataPropertyName = "qualitybyname";
            this.qualitybyname.HeaderText = "质量负责人";
            this.qualitybyname.Name = "qualitybyname";
            this.qualitybyname.ReadOnly = true;
            this.qualitybyname.Width = 200;
            // 
            // quality_phone
            // 
            this.quality_phone.DataPropertyName = "quality_phone";
            this.quality_phone.HeaderText = "质量负责人电话";
            this.quality_phone.Name = "quality_phone";
            this.quality_phone.ReadOnly = true;
            this.quality_phone.Width = 150;
            // 
            // states
            // 
            this.states.DataPropertyName = "states";
            this.states.HeaderText = "状态";
            this.states.Name = "states";
            this.states.ReadOnly = true;
            // 
            // taxno
            // 
            this.taxno.DataPropertyName = "taxno";
            this.taxno.HeaderText = "税号";
            this.taxno.Name = "taxno";
            this.taxno.ReadOnly = true;
            // 
            // category
            // 
            this.category.DataPropertyName = "category";
            this.category.HeaderText = "企业分类";
            this.category.Name = "category";
            this.category.ReadOnly = true;
            // 
            // isfor
            // 
            this.isfor.DataPropertyName = "isfor";
            this.isfor.HeaderText = "是否供应商";
            this.isfor.Name = "isfor";
            this.isfor.ReadOnly = true;
            this.isfor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isfor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // issale
            // 
            this.issale.DataPropertyName = "issale";
            this.issale.HeaderText = "是否销售客户";
            this.issale.Name = "issale";
            this.issale.ReadOnly = true;
            this.issale.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.issale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // docuno
            // 
            this.docuno.DataPropertyName = "docuno";
            this.docuno.HeaderText = "档案号";
            this.docuno.Name = "docuno";
            this.docuno.ReadOnly = true;
            // 
            // gradeid
            // 
            this.gradeid.DataPropertyName = "gradeid";
            this.gradeid.HeaderText = "企业等级";
            this.gradeid.Name = "gradeid";
            this.gradeid.ReadOnly = true;
            // 
            // shipaddress
            // 
            this.shipaddress.DataPropertyName = "shipaddress";
            this.shipaddress.HeaderText = "收货地址";
            this.shipaddress.Name = "shipaddress";
            this.shipaddress.ReadOnly = true;
            this.shipaddress.Visible = false;
            // 
            // receiver
            // 
            this.receiver.DataPropertyName = "receiver";
            this.receiver.HeaderText = "收货人";
            this.receiver.Name = "receiver";
            this.receiver.ReadOnly = true;
            this.receiver.Visible = false;
            // 
            // recphone
            // 
            this.recphone.DataPropertyName = "recphone";
            this.recphone.HeaderText = "收货人电话";
            this.recphone.Name = "recphone";
            this.recphone.ReadOnly = true;
            this.recphone.Visible = false;
            // 
            // sel_region_name
            // 
            this.sel_region_name.DataPropertyName = "region_name";
            this.sel_region_name.HeaderText = "区域分类";
            this.sel_region_name.Name = "sel_region_name";
            this.sel_region_name.ReadOnly = true;
            // 
            // sel_typeid
            // 
            this.sel_typeid.DataPropertyName = "typeid";
            this.sel_typeid.HeaderText = "企业类别";
            this.sel_typeid.Name = "sel_typeid";
            this.sel_typeid.ReadOnly = true;
            this.sel_typeid.Visible = false;
            // 
            // nature
            // 
            this.nature.DataPropertyName = "nature";
            this.nature.HeaderText = "门店性质";
            this.nature.Name = "nature";
            this.nature.ReadOnly = true;
            this.nature.Visible = false;
            // 
            // islock
            // 
            this.islock.DataPropertyName = "islock";
            this.islock.HeaderText = "连锁门店";
            this.islock.Name = "islock";
            this.islock.ReadOnly = true;
            this.islock.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.islock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.islock.Visible = false;
            // 
            // chaincode
            // 
            this.chaincode.DataPropertyName = "chaincode";
            this.chaincode.HeaderText = "门店代码";
            this.chaincode.Name = "chaincode";
            this.chaincode.ReadOnly = true;
            this.chaincode.Visible = false;
            // 
            // regioncode
            // 
            this.regioncode.DataPropertyName = "regioncode";
            this.regioncode.HeaderText = "区域代码";
            this.regioncode.Name = "regioncode";
            this.regioncode.ReadOnly = true;
            this.regioncode.Visible = false;
            // 
            // medcode
            // 
            this.medcode.DataPropertyName = "medcode";
            this.medcode.HeaderText = "医疗机构编码";
            this.medcode.Name = "medcode";
            this.medcode.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txtAbc);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 378);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(997, 43);
            this.panel1.TabIndex = 7;
            // 
            // txtAbc
            // 
            this.txtAbc.Location = new System.Drawing.Point(90, 10);
            this.txtAbc.Name = "txtAbc";
            this.txtAbc.Size = new System.Drawing.Size(236, 21);
            this.txtAbc.TabIndex = 1;
            this.txtAbc.TextChanged += new System.EventHandler(this.txtAbc_TextChanged);
            this.txtAbc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbc_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "搜索企业";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(997, 24);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::BasicData.Properties.Resources.Add;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(68, 21);
            this.btnSave.Text = "新增[&A]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Image = global::BasicData.Properties.Resources.post;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 21);
            this.btnEdit.Text = "修改[&U]";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::BasicData.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.toolStrip4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1003, 424);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "经营范围";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 83);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgv_cope);
            this.splitContainer2.Panel2.Controls.Add(this.dgv_used);
            this.splitContainer2.Size = new System.Drawing.Size(997, 338);
            this.splitContainer2.SplitterDistance = 426;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 4;
            // 
            // dgv_cope
            // 
            this.dgv_cope.AllowUserToAddRows = false;
            this.dgv_cope.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_cope.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_cope.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_cope.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_cope.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_cope,
            this.sel_copeid,
            this.sel_copeno,
            this.sel_busicope,
            this.sel_cope_remarks});
            this.dgv_cope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_cope.Location = new System.Drawing.Point(0, 0);
            this.dgv_cope.Name = "dgv_cope";
            this.dgv_cope.RowTemplate.Height = 23;
            this.dgv_cope.Size = new System.Drawing.Size(426, 338);
            this.dgv_cope.TabIndex = 4;
            this.dgv_cope.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_cope_RowValidated);
            // 
            // sel_cope
            // 
            this.sel_cope.HeaderText = "选择";
            this.sel_cope.Name = "sel_cope";
            this.sel_cope.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sel_cope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // sel_copeid
            // 
            this.sel_copeid.DataPropertyName = "copeid";
            this.sel_copeid.HeaderText = "经营范围id";
            this.sel_copeid.Name = "sel_copeid";
            this.sel_copeid.ReadOnly = true;
            this.sel_copeid.Visible = false;
            // 
            // sel_copeno
            // 
            this.sel_copeno.DataPropertyName = "copeno";
            this.sel_copeno.HeaderText = "代码";
            this.sel_copeno.Name = "sel_copeno";
            // 
            // sel_busicope
            // 
            this.sel_busicope.DataPropertyName = "busicope";
            this.sel_busicope.HeaderText = "经营范围名称";
            this.sel_busicope.Name = "sel_busicope";
            // 
            // sel_cope_remarks
            // 
            this.sel_cope_remarks.DataPropertyName = "remarks";
            this.sel_cope_remarks.HeaderText = "说明";
            this.sel_cope_remarks.Name = "sel_cope_remarks";
            // 
            // dgv_used
            // 
            this.dgv_used.AllowUserToAddRows = false;
            this.dgv_used.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_used.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_used.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_used.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_used.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.used_copeid,
            this.used_copeno,
            this.used_busicope,
            this.isused,
            this.used_remarks});
            this.dgv_used.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_used.Location = new System.Drawing.Point(0, 0);
            this.dgv_used.Name = "dgv_used";
            this.dgv_used.RowTemplate.Height = 23;
            this.dgv_used.Size = new System.Drawing.Size(565, 338);
            this.dgv_used.TabIndex = 5;
            this.dgv_used.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_used_CellContentClick);
            this.dgv_used.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_used_CellContentDoubleClick);
            this.dgv_used.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_used_CellDoubleClick);
            // 
            // used_copeid
            // 
            this.used_copeid.DataPropertyName = "copeid";
            this.used_copeid.HeaderText = "经营范围id";
            this.used_copeid.Name = "used_copeid";
            this.used_copeid.ReadOnly = true;
            this.used_copeid.Visible = false;
            // 
            // used_copeno
            // 
            this.used_copeno.DataPropertyName = "copeno";
            this.used_copeno.HeaderText = "代码";
            this.used_copeno.Name = "used_copeno";
            // 
            // used_busicope
            // 
            this.used_busicope.DataPropertyName = "busicope";
            this.used_busicope.HeaderText = "经营范围名称";
            this.used_busicope.Name = "used_busicope";
            // 
            // isused
            // 
            this.isused.DataPropertyName = "isused";
            this.isused.HeaderText = "是否禁用";
            this.isused.Name = "isused";
            // 
            // used_remarks
            // 
            this.used_remarks.DataPropertyName = "remarks";
            this.used_remarks.HeaderText = "说明";
            this.used_remarks.Name = "used_remarks";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel4.Controls.Add(this.fetctAbc);
            this.panel4.Controls.Add(this.cope_remarks);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.copeno);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.copename);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(997, 56);
            this.panel4.TabIndex = 3;
            // 
            // fetctAbc
            // 
            this.fetctAbc.AutoSize = true;
            this.fetctAbc.Location = new System.Drawing.Point(707, 22);
            this.fetctAbc.Name = "fetctAbc";
            this.fetctAbc.Size = new System.Drawing.Size(53, 12);
            this.fetctAbc.TabIndex = 6;
            this.fetctAbc.TabStop = true;
            this.fetctAbc.Text = "fetctAbc";
            // 
            // cope_remarks
            // 
            this.cope_remarks.BackColor = System.Drawing.SystemColors.Control;
            this.cope_remarks.Location = new System.Drawing.Point(450, 18);
            this.cope_remarks.Name = "cope_remarks";
            this.cope_remarks.Size = new System.Drawing.Size(201, 21);
            this.cope_remarks.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(415, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "说明";
            // 
            // copeno
            // 
            this.copeno.BackColor = System.Drawing.SystemColors.Control;
            this.copeno.Location = new System.Drawing.Point(43, 20);
            this.copeno.Name = "copeno";
            this.copeno.Size = new System.Drawing.Size(77, 21);
            this.copeno.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "代码";
            // 
            // copename
            // 
            this.copename.BackColor = System.Drawing.SystemColors.Control;
            this.copename.FormattingEnabled = true;
            this.copename.Items.AddRange(new object[] {
            "中成药",
            "中药材",
            "中药饮片",
            "中药配方颗粒",
            "化学药制剂",
            "抗生素制剂",
            "生化药品",
            "生物制品",
            "蛋白同化制剂",
            "肽类激素",
            "含麻磺碱复方制剂",
            "消毒用品",
            "保健食品"});
            this.copename.Location = new System.Drawing.Point(209, 19);
            this.copename.Name = "copename";
            this.copename.Size = new System.Drawing.Size(194, 20);
            this.copename.TabIndex = 1;
            this.copename.SelectedIndexChanged += new System.EventHandler(this.copename_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(126, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "经营范围名称";
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip4.Location = new System.Drawing.Point(3, 3);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(997, 24);
            this.toolStrip4.TabIndex = 2;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::BasicData.Properties.Resources.Add;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(115, 21);
            this.toolStripButton2.Text = "新增经营范围[&S]";
            this.toolStripButton2.ToolTipText = "新增经营范围[&S]";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::BasicData.Properties.Resources.del;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton5.Text = "删除[&D]";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::BasicData.Properties.Resources.Play;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(88, 21);
            this.toolStripButton6.Text = "添加到企业";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Controls.Add(this.toolStrip2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1003, 424);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "档案类别";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 80);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgv_List);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_own);
            this.splitContainer1.Size = new System.Drawing.Size(1003, 344);
            this.splitContainer1.SplitterDistance = 460;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgv_List
            // 
            this.dgv_List.AllowUserToAddRows = false;
            this.dgv_List.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_docid,
            this.sel_docno,
            this.sel_docname,
            this.for_need,
            this.sale_need,
            this.pro_need,
            this.sel_remarks});
            this.dgv_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_List.Location = new System.Drawing.Point(0, 0);
            this.dgv_List.Name = "dgv_List";
            this.dgv_List.RowTemplate.Height = 23;
            this.dgv_List.Size = new System.Drawing.Size(460, 344);
            this.dgv_List.TabIndex = 3;
            this.dgv_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_List_CellDoubleClick);
            this.dgv_List.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_List_RowValidated);
            // 
            // sel_docid
            // 
            this.sel_docid.DataPropertyName = "docid";
            this.sel_docid.HeaderText = "档案id";
            this.sel_docid.Name = "sel_docid";
            this.sel_docid.ReadOnly = true;
            this.sel_docid.Visible = false;
            // 
            // sel_docno
            // 
            this.sel_docno.DataPropertyName = "docno";
            this.sel_docno.HeaderText = "档案代码";
            this.sel_docno.Name = "sel_docno";
            // 
            // sel_docname
            // 
            this.sel_docname.DataPropertyName = "docname";
            this.sel_docname.HeaderText = "档案名称";
            this.sel_docname.Name = "sel_docname";
            this.sel_docname.Width = 200;
            // 
            // for_need
            // 
            this.for_need.DataPropertyName = "for_need";
            this.for_need.HeaderText = "供货商必备";
            this.for_need.Name = "for_need";
            this.for_need.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.for_need.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // sale_need
            // 
            this.sale_need.DataPropertyName = "sale_need";
            this.sale_need.HeaderText = "客户必备";
            this.sale_need.Name = "sale_need";
            this.sale_need.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sale_need.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // pro_need
            // 
            this.pro_need.DataPropertyName = "pro_need";
            this.pro_need.HeaderText = "厂家必备";
            this.pro_need.Name = "pro_need";
            this.pro_need.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pro_need.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // sel_remarks
            // 
            this.sel_remarks.DataPropertyName = "remarks";
            this.sel_remarks.HeaderText = "说明";
            this.sel_remarks.Name = "sel_remarks";
            // 
            // dgv_own
            // 
            this.dgv_own.AllowUserToAddRows = false;
            this.dgv_own.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_own.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_own.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_own.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_own.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.own_docid,
            this.own_docno,
            this.own_docname,
            this.permitno,
            this.startdate,
            this.enddate,
            this.own_for_need,
            this.own_sale_need,
            this.own_pro_need,
            this.own_remarks,
            this.own_busiid});
            this.dgv_own.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_own.Location = new System.Drawing.Point(0, 0);
            this.dgv_own.Name = "dgv_own";
            this.dgv_own.RowTemplate.Height = 23;
            this.dgv_own.Size = new System.Drawing.Size(537, 344);
            this.dgv_own.TabIndex = 4;
            this.dgv_own.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_own_CellDoubleClick);
            this.dgv_own.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_own_RowValidated);
            // 
            // own_docid
            // 
            this.own_docid.DataPropertyName = "docid";
            this.own_docid.HeaderText = "档案id";
            this.own_docid.Name = "own_docid";
            this.own_docid.ReadOnly = true;
            this.own_docid.Visible = false;
            // 
            // own_docno
            // 
            this.own_docno.DataPropertyName = "docno";
            this.own_docno.HeaderText = "档案代码";
            this.own_docno.Name = "own_docno";
            this.own_docno.ReadOnly = true;
            // 
            // own_docname
            // 
            this.own_docname.DataPropertyName = "docname";
            this.own_docname.HeaderText = "档案名称";
            this.own_docname.Name = "own_docname";
            this.own_docname.ReadOnly = true;
            this.own_docname.Width = 200;
            // 
            // permitno
            // 
            this.permitno.DataPropertyName = "permitno";
            this.permitno.HeaderText = "证照编号";
            this.permitno.Name = "permitno";
            this.permitno.Width = 150;
            // 
            // startdate
            // 
            this.startdate.DataPropertyName = "startdate";
            this.startdate.HeaderText = "起始日期";
            this.startdate.Name = "startdate";
            // 
            // enddate
            // 
            this.enddate.DataPropertyName = "enddate";
            this.enddate.HeaderText = "结束日期";
            this.enddate.Name = "enddate";
            // 
            // own_for_need
            // 
            this.own_for_need.DataPropertyName = "for_need";
            this.own_for_need.HeaderText = "供货商必备";
            this.own_for_need.Name = "own_for_need";
            this.own_for_need.ReadOnly = true;
            this.own_for_need.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.own_for_need.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // own_sale_need
            // 
            this.own_sale_need.DataPropertyName = "sale_need";
            this.own_sale_need.HeaderText = "客户必备";
            this.own_sale_need.Name = "own_sale_need";
            this.own_sale_need.ReadOnly = true;
            this.own_sale_need.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.own_sale_need.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // own_pro_need
            // 
            this.own_pro_need.DataPropertyName = "pro_need";
            this.own_pro_need.HeaderText = "厂家必备";
            this.own_pro_need.Name = "own_pro_need";
            this.own_pro_need.ReadOnly = true;
            this.own_pro_need.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.own_pro_need.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // own_remarks
            // 
            this.own_remarks.DataPropertyName = "remarks";
            this.own_remarks.HeaderText = "说明";
            this.own_remarks.Name = "own_remarks";
            // 
            // own_busiid
            // 
            this.own_busiid.DataPropertyName = "busiid";
            this.own_busiid.HeaderText = "客户";
            this.own_busiid.Name = "own_busiid";
            this.own_busiid.ReadOnly = true;
            this.own_busiid.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.fetchdoc);
            this.panel2.Controls.Add(this.tmp_remarks);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tmp_docuno);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tmp_docuname);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1003, 56);
            this.panel2.TabIndex = 1;
            // 
            // fetchdoc
            // 
            this.fetchdoc.AutoSize = true;
            this.fetchdoc.Location = new System.Drawing.Point(665, 22);
            this.fetchdoc.Name = "fetchdoc";
            this.fetchdoc.Size = new System.Drawing.Size(53, 12);
            this.fetchdoc.TabIndex = 6;
            this.fetchdoc.TabStop = true;
            this.fetchdoc.Text = "fetchdoc";
            // 
            // tmp_remarks
            // 
            this.tmp_remarks.BackColor = System.Drawing.SystemColors.Control;
            this.tmp_remarks.Location = new System.Drawing.Point(420, 19);
            this.tmp_remarks.Name = "tmp_remarks";
            this.tmp_remarks.Size = new System.Drawing.Size(201, 21);
            this.tmp_remarks.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(385, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "说明";
            // 
            // tmp_docuno
            // 
            this.tmp_docuno.BackColor = System.Drawing.SystemColors.Control;
            this.tmp_docuno.Location = new System.Drawing.Point(43, 20);
            this.tmp_docuno.Name = "tmp_docuno";
            this.tmp_docuno.Size = new System.Drawing.Size(77, 21);
            this.tmp_docuno.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "代码";
            // 
            // tmp_docuname
            // 
            this.tmp_docuname.BackColor = System.Drawing.SystemColors.Control;
            this.tmp_docuname.FormattingEnabled = true;
            this.tmp_docuname.Items.AddRange(new object[] {
            "药品经营许可证",
            "药品生产许可证",
            "银行开户许可证",
            "开票信息",
            "增值税发票样本",
            "印章印模原件",
            "随货同行单原件",
            "质量体系调查表",
            "合格供货方档案表",
            "销售委托书",
            "销售员身份证",
            "质量保证协议",
            "上一年度工商年报",
            "GMP/GSP证书",
            "销售合同",
            "注册商标",
            "商品条码系统成员证书",
            "器械经营许可证",
            "器械生产许可证",
            "二类器械经营备案凭证",
            "食品经营许可证",
            "食品生产许可证",
            "消毒产品生产企业卫生许可证",
            "道路运输经营许可证",
            "质量保证协议",
            "收货委托书",
            "收货人身份证",
            "提货委托书",
            "提货人身份证",
            "事业单位法人许可证",
            "医疗机构执业许可证",
            "互联网药品信息服务资格证",
            "母婴保健技术服务执业许可证",
            "第一类医疗器械备案凭证"});
            this.tmp_docuname.Location = new System.Drawing.Point(185, 20);
            this.tmp_docuname.Name = "tmp_docuname";
            this.tmp_docuname.Size = new System.Drawing.Size(194, 20);
            this.tmp_docuname.TabIndex = 1;
            this.tmp_docuname.SelectedIndexChanged += new System.EventHandler(this.tmp_docuname_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(126, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "档案类别";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.Btn_Del_doc});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1003, 24);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip2_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::BasicData.Properties.Resources.Add;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(91, 21);
            this.toolStripButton1.Text = "新增档案[&S]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // Btn_Del_doc
            // 
            this.Btn_Del_doc.Image = global::BasicData.Properties.Resources.del;
            this.Btn_Del_doc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del_doc.Name = "Btn_Del_doc";
            this.Btn_Del_doc.Size = new System.Drawing.Size(69, 21);
            this.Btn_Del_doc.Text = "删除[&D]";
            this.Btn_Del_doc.Click += new System.EventHandler(this.Btn_Del_doc_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgv_grade);
            this.tabPage4.Controls.Add(this.panel3);
            this.tabPage4.Controls.Add(this.toolStrip3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1003, 424);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "企业等级";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgv_grade
            // 
            this.dgv_grade.AllowUserToAddRows = false;
            this.dgv_grade.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_grade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_grade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_grade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_grade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_gradeid,
            this.sel_grade_name,
            this.sel_limit_scalar});
            this.dgv_grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_grade.Location = new System.Drawing.Point(0, 80);
            this.dgv_grade.Name = "dgv_grade";
            this.dgv_grade.RowTemplate.Height = 23;
            this.dgv_grade.Size = new System.Drawing.Size(1003, 344);
            this.dgv_grade.TabIndex = 5;
            this.dgv_grade.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_grade_CellDoubleClick);
            // 
            // sel_gradeid
            // 
            this.sel_gradeid.DataPropertyName = "gradeid";
            this.sel_gradeid.HeaderText = "等级id";
            this.sel_gradeid.Name = "sel_gradeid";
            this.sel_gradeid.ReadOnly = true;
            this.sel_gradeid.Visible = false;
            // 
            // sel_grade_name
            // 
            this.sel_grade_name.DataPropertyName = "grade_name";
            this.sel_grade_name.HeaderText = "等级";
            this.sel_grade_name.Name = "sel_grade_name";
            this.sel_grade_name.ReadOnly = true;
            // 
            // sel_limit_scalar
            // 
            this.sel_limit_scalar.DataPropertyName = "limit_scalar";
            this.sel_limit_scalar.HeaderText = "最大量";
            this.sel_limit_scalar.Name = "sel_limit_scalar";
            this.sel_limit_scalar.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel3.Controls.Add(this.grade_scalar);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.grade);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1003, 56);
            this.panel3.TabIndex = 4;
            // 
            // grade_scalar
            // 
            this.grade_scalar.BackColor = System.Drawing.SystemColors.Control;
            this.grade_scalar.Location = new System.Drawing.Point(352, 14);
            this.grade_scalar.Name = "grade_scalar";
            this.grade_scalar.Size = new System.Drawing.Size(117, 21);
            this.grade_scalar.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(257, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "含麻限购最大量";
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.SystemColors.Control;
            this.grade.FormattingEnabled = true;
            this.grade.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.grade.Location = new System.Drawing.Point(70, 15);
            this.grade.Name = "grade";
            this.grade.Size = new System.Drawing.Size(162, 20);
            this.grade.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "企业等级";
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.Btn_Del});
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1003, 24);
            this.toolStrip3.TabIndex = 3;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::BasicData.Properties.Resources.Add;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton3.Text = "保存[&S]";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::BasicData.Properties.Resources.edit;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton4.Text = "修改[&E]";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Image = global::BasicData.Properties.Resources.del;
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(69, 21);
            this.Btn_Del.Text = "删除[&D]";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.splitContainer3);
            this.tabPage5.Controls.Add(this.toolStrip5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1003, 424);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "区域分类维护";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 24);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.treeView);
            this.splitContainer3.Panel2.Controls.Add(this.dgv_region);
            this.splitContainer3.Size = new System.Drawing.Size(1003, 400);
            this.splitContainer3.SplitterDistance = 334;
            this.splitContainer3.SplitterWidth = 6;
            this.splitContainer3.TabIndex = 5;
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList1;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(334, 400);
            this.treeView.TabIndex = 0;
            // 
            // dgv_region
            // 
            this.dgv_region.AllowUserToAddRows = false;
            this.dgv_region.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_region.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_region.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgv_region.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_region.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.regionid,
            this.region_name,
            this.parentID});
            this.dgv_region.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_region.Location = new System.Drawing.Point(0, 0);
            this.dgv_region.Name = "dgv_region";
            this.dgv_region.RowTemplate.Height = 23;
            this.dgv_region.Size = new System.Drawing.Size(663, 400);
            this.dgv_region.TabIndex = 0;
            // 
            // regionid
            // 
            this.regionid.DataPropertyName = "region_id";
            this.regionid.HeaderText = "区域";
            this.regionid.Name = "regionid";
            this.regionid.ReadOnly = true;
            this.regionid.Visible = false;
            // 
            // region_name
            // 
            this.region_name.DataPropertyName = "region_name";
            this.region_name.HeaderText = "名称";
            this.region_name.Name = "region_name";
            this.region_name.ReadOnly = true;
            // 
            // parentID
            // 
            this.parentID.DataPropertyName = "parentid";
            this.parentID.HeaderText = "父级";
            this.parentID.Name = "parentID";
            this.parentID.ReadOnly = true;
            this.parentID.Visible = false;
            // 
            // toolStrip5
            // 
            this.toolStrip5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9});
            this.toolStrip5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(1003, 24);
            this.toolStrip5.TabIndex = 4;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::BasicData.Properties.Resources.Add;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton7.Text = "新增[&A]";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::BasicData.Properties.Resources.edit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "修改[&E]";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::BasicData.Properties.Resources.del;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton9.Text = "删除[&D]";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgv_type);
            this.tabPage6.Controls.Add(this.panel5);
            this.tabPage6.Controls.Add(this.toolStrip6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1003, 424);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "企业类别";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dgv_type
            // 
            this.dgv_type.AllowUserToAddRows = false;
            this.dgv_type.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_type.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_type.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_type.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_type.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typeid,
            this.type_name,
            this.limit_type});
            this.dgv_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_type.Location = new System.Drawing.Point(0, 80);
            this.dgv_type.Name = "dgv_type";
            this.dgv_type.RowTemplate.Height = 23;
            this.dgv_type.Size = new System.Drawing.Size(1003, 344);
            this.dgv_type.TabIndex = 6;
            this.dgv_type.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_type_CellDoubleClick);
            // 
            // typeid
            // 
            this.typeid.DataPropertyName = "typeid";
            this.typeid.HeaderText = "类别id";
            this.typeid.Name = "typeid";
            this.typeid.ReadOnly = true;
            this.typeid.Visible = false;
            // 
            // type_name
            // 
            this.type_name.DataPropertyName = "type_name";
            this.type_name.HeaderText = "企业类别";
            this.type_name.Name = "type_name";
            this.type_name.ReadOnly = true;
            // 
            // limit_type
            // 
            this.limit_type.DataPropertyName = "limit_scalar";
            this.limit_type.HeaderText = "最大量";
            this.limit_type.Name = "limit_type";
            this.limit_type.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel5.Controls.Add(this.Type_Scalar);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.Cmb_Type);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1003, 56);
            this.panel5.TabIndex = 5;
            // 
            // Type_Scalar
            // 
            this.Type_Scalar.BackColor = System.Drawing.SystemColors.Control;
            this.Type_Scalar.Location = new System.Drawing.Point(352, 14);
            this.Type_Scalar.Name = "Type_Scalar";
            this.Type_Scalar.Size = new System.Drawing.Size(117, 21);
            this.Type_Scalar.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(257, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "含麻限购最大量";
            // 
            // Cmb_Type
            // 
            this.Cmb_Type.BackColor = System.Drawing.SystemColors.Control;
            this.Cmb_Type.FormattingEnabled = true;
            this.Cmb_Type.Items.AddRange(new object[] {
            "药品批发企业",
            "药品零售企业",
            "药品生产企业",
            "医院",
            "卫生服务中心",
            "卫生服务站",
            "诊所"});
            this.Cmb_Type.Location = new System.Drawing.Point(70, 15);
            this.Cmb_Type.Name = "Cmb_Type";
            this.Cmb_Type.Size = new System.Drawing.Size(162, 20);
            this.Cmb_Type.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "企业类别";
            // 
            // toolStrip6
            // 
            this.toolStrip6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save_type,
            this.Btn_Update_type,
            this.Btn_Del_type});
            this.toolStrip6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip6.Location = new System.Drawing.Point(0, 0);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(1003, 24);
            this.toolStrip6.TabIndex = 4;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // Btn_Save_type
            // 
            this.Btn_Save_type.Image = global::BasicData.Properties.Resources.Add;
            this.Btn_Save_type.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save_type.Name = "Btn_Save_type";
            this.Btn_Save_type.Size = new System.Drawing.Size(67, 21);
            this.Btn_Save_type.Text = "保存[&S]";
            this.Btn_Save_type.Click += new System.EventHandler(this.Btn_Save_type_Click);
            // 
            // Btn_Update_type
            // 
            this.Btn_Update_type.Image = global::BasicData.Properties.Resources.edit;
            this.Btn_Update_type.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Update_type.Name = "Btn_Update_type";
            this.Btn_Update_type.Size = new System.Drawing.Size(67, 21);
            this.Btn_Update_type.Text = "修改[&E]";
            this.Btn_Update_type.Click += new System.EventHandler(this.Btn_Update_type_Click);
            // 
            // Btn_Del_type
            // 
            this.Btn_Del_type.Image = global::BasicData.Properties.Resources.del;
            this.Btn_Del_type.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del_type.Name = "Btn_Del_type";
            this.Btn_Del_type.Size = new System.Drawing.Size(69, 21);
            this.Btn_Del_type.Text = "删除[&D]";
            this.Btn_Del_type.Click += new System.EventHandler(this.Btn_Del_type_Click);
            // 
            // BusinessManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 450);
            this.Controls.Add(this.tabControl1);
            this.Name = "BusinessManage";
            this.Text = "往来企业";
            this.Load += new System.EventHandler(this.BusinessManage_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_cope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_used)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_own)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_grade)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_region)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_type)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtAbc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tmp_docuno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox tmp_docuname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tmp_remarks;
        private System.Windows.Forms.Label label4;
        private Utils.DataGridViewEx dgv_grade;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox grade_scalar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_gradeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_grade_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_limit_scalar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Utils.DataGridViewEx dgv_List;
        private Utils.DataGridViewEx dgv_own;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox cope_remarks;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox copeno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox copename;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private Utils.DataGridViewEx dgv_cope;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sel_cope;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_copeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_copeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_busicope;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_cope_remarks;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private Utils.DataGridViewEx dgv_used;
        private System.Windows.Forms.DataGridViewTextBoxColumn used_copeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn used_copeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn used_busicope;
        private System.Windows.Forms.DataGridViewTextBoxColumn isused;
        private System.Windows.Forms.DataGridViewTextBoxColumn used_remarks;
        private System.Windows.Forms.LinkLabel fetctAbc;
        private System.Windows.Forms.LinkLabel fetchdoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_docid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_docno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_docname;
        private System.Windows.Forms.DataGridViewCheckBoxColumn for_need;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sale_need;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pro_need;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_remarks;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TreeView treeView;
        private Utils.DataGridViewEx dgv_region;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.TreeView treeView_Show;
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn regionid;
        private System.Windows.Forms.DataGridViewTextBoxColumn region_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn parentID;
        private System.Windows.Forms.ToolStripButton Btn_Del;
        private System.Windows.Forms.DataGridViewTextBoxColumn own_docid;
        private System.Windows.Forms.DataGridViewTextBoxColumn own_docno;
        private System.Windows.Forms.DataGridViewTextBoxColumn own_docname;
        private System.Windows.Forms.DataGridViewTextBoxColumn permitno;
        private System.Windows.Forms.DataGridViewTextBoxColumn startdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn enddate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn own_for_need;
        private System.Windows.Forms.DataGridViewCheckBoxColumn own_sale_need;
        private System.Windows.Forms.DataGridViewCheckBoxColumn own_pro_need;
        private System.Windows.Forms.DataGridViewTextBoxColumn own_remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn own_busiid;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox Type_Scalar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox Cmb_Type;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton Btn_Save_type;
        private System.Windows.Forms.ToolStripButton Btn_Update_type;
        private System.Windows.Forms.ToolStripButton Btn_Del_type;
        private System.Windows.Forms.ComboBox grade;
        private Utils.DataGridViewEx dgv_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn type_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn limit_type;
        private System.Windows.Forms.ToolStripButton Btn_Del_doc;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn headbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn head_phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualitybyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn quality_phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn states;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxno;
        private System.Windows.Forms.DataGridViewTextBoxColumn category;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn issale;
        private System.Windows.Forms.DataGridViewTextBoxColumn docuno;
        private System.Windows.Forms.DataGridViewTextBoxColumn gradeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipaddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn recphone;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_region_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_typeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn nature;
        private System.Windows.Forms.DataGridViewCheckBoxColumn islock;
        private System.Windows.Forms.DataGridViewTextBoxColumn chaincode;
        private System.Windows.Forms.DataGridViewTextBoxColumn regioncode;
        private System.Windows.Forms.DataGridViewTextBoxColumn medcode;
    }
}
