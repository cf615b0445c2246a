namespace BasicData
{
    partial class AddBusiness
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ename = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Ecode = new System.Windows.Forms.TextBox();
            this.linkman = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.phone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.headbyname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lable1 = new System.Windows.Forms.Label();
            this.qualitybyname = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.category = new System.Windows.Forms.ComboBox();
            this.bank = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bankcode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.states = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.shipaddress = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.receiver = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.isfor = new System.Windows.Forms.CheckBox();
            this.docuno = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.issale = new System.Windows.Forms.CheckBox();
            this.recphone = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.head_phone = new System.Windows.Forms.TextBox();
            this.quality_phone = new System.Windows.Forms.TextBox();
            this.grade = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.region = new System.Windows.Forms.TextBox();
            this.treeView = new System.Windows.Forms.TreeView();
            this.islock = new System.Windows.Forms.CheckBox();
            this.nature = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chaincode = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.regioncode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.MedCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.toolStripButton2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(881, 24);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::BasicData.Properties.Resources.post;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 21);
            this.btnSave.Text = "保存[&S]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = global::BasicData.Properties.Resources.close;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton2.Text = "关闭[&C]";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // ename
            // 
            this.ename.BackColor = System.Drawing.SystemColors.Control;
            this.ename.ForeColor = System.Drawing.Color.Black;
            this.ename.Location = new System.Drawing.Point(326, 32);
            this.ename.Name = "ename";
            this.ename.Size = new System.Drawing.Size(247, 21);
            this.ename.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(267, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "企业名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(60, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "企业代码";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // Ecode
            // 
            this.Ecode.BackColor = System.Drawing.SystemColors.Control;
            this.Ecode.Enabled = false;
            this.Ecode.ForeColor = System.Drawing.Color.Black;
            this.Ecode.Location = new System.Drawing.Point(119, 32);
            this.Ecode.Name = "Ecode";
            this.Ecode.Size = new System.Drawing.Size(142, 21);
            this.Ecode.TabIndex = 10;
            // 
            // linkman
            // 
            this.linkman.BackColor = System.Drawing.SystemColors.Control;
            this.linkman.ForeColor = System.Drawing.Color.Black;
            this.linkman.Location = new System.Drawing.Point(637, 32);
            this.linkman.Name = "linkman";
            this.linkman.Size = new System.Drawing.Size(142, 21);
            this.linkman.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(587, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "联系人";
            // 
            // phone
            // 
            this.phone.BackColor = System.Drawing.SystemColors.Control;
            this.phone.ForeColor = System.Drawing.Color.Black;
            this.phone.Location = new System.Drawing.Point(637, 59);
            this.phone.Name = "phone";
            this.phone.Size = new System.Drawing.Size(142, 21);
            this.phone.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(582, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "移动电话";
            // 
            // headbyname
            // 
            this.headbyname.BackColor = System.Drawing.SystemColors.Control;
            this.headbyname.ForeColor = System.Drawing.Color.Black;
            this.headbyname.Location = new System.Drawing.Point(119, 59);
            this.headbyname.Name = "headbyname";
            this.headbyname.Size = new System.Drawing.Size(142, 21);
            this.headbyname.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(48, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "企业负责人";
            // 
            // address
            // 
            this.address.BackColor = System.Drawing.SystemColors.Control;
            this.address.ForeColor = System.Drawing.Color.Black;
            this.address.Location = new System.Drawing.Point(326, 59);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(247, 21);
            this.address.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(267, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "注册地址";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(22, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "企业负责人电话";
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.ForeColor = System.Drawing.Color.Black;
            this.lable1.Location = new System.Drawing.Point(24, 142);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(89, 12);
            this.lable1.TabIndex = 23;
            this.lable1.Text = "质量负责人电话";
            // 
            // qualitybyname
            // 
            this.qualitybyname.BackColor = System.Drawing.SystemColors.Control;
            this.qualitybyname.ForeColor = System.Drawing.Color.Black;
            this.qualitybyname.Location = new System.Drawing.Point(119, 113);
            this.qualitybyname.Name = "qualitybyname";
            this.qualitybyname.Size = new System.Drawing.Size(142, 21);
            this.qualitybyname.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(46, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "质量负责人";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(584, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 25;
            this.label8.Text = "企业类别";
            // 
            // category
            // 
            this.category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.category.FormattingEnabled = true;
            this.category.Location = new System.Drawing.Point(637, 85);
            this.category.Name = "category";
            this.category.Size = new System.Drawing.Size(142, 20);
            this.category.TabIndex = 26;
            // 
            // bank
            // 
            this.bank.BackColor = System.Drawing.SystemColors.Control;
            this.bank.ForeColor = System.Drawing.Color.Black;
            this.bank.Location = new System.Drawing.Point(326, 86);
            this.bank.Name = "bank";
            this.bank.Size = new System.Drawing.Size(247, 21);
            this.bank.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(267, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 27;
            this.label10.Text = "发票银行";
            // 
            // bankcode
            // 
            this.bankcode.BackColor = System.Drawing.SystemColors.Control;
            this.bankcode.ForeColor = System.Drawing.Color.Black;
            this.bankcode.Location = new System.Drawing.Point(326, 113);
            this.bankcode.Name = "bankcode";
            this.bankcode.Size = new System.Drawing.Size(247, 21);
            this.bankcode.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(267, 117);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "银行账号";
            // 
            // states
            // 
            this.states.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.states.FormattingEnabled = true;
            this.states.Items.AddRange(new object[] {
            "正常往来",
            "停止往来"});
            this.states.Location = new System.Drawing.Point(637, 110);
            this.states.Name = "states";
            this.states.Size = new System.Drawing.Size(142, 20);
            this.states.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(584, 114);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 31;
            this.label12.Text = "业务状态";
            // 
            // shipaddress
            // 
            this.shipaddress.BackColor = System.Drawing.SystemColors.Control;
            this.shipaddress.ForeColor = System.Drawing.Color.Black;
            this.shipaddress.Location = new System.Drawing.Point(326, 140);
            this.shipaddress.Name = "shipaddress";
            this.shipaddress.Size = new System.Drawing.Size(247, 21);
            this.shipaddress.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(267, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 33;
            this.label13.Text = "发货地址";
            // 
            // receiver
            // 
            this.receiver.BackColor = System.Drawing.SystemColors.Control;
            this.receiver.ForeColor = System.Drawing.Color.Black;
            this.receiver.Location = new System.Drawing.Point(637, 136);
            this.receiver.Name = "receiver";
            this.receiver.Size = new System.Drawing.Size(142, 21);
            this.receiver.TabIndex = 36;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(593, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 35;
            this.label14.Text = "收货人";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(60, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 37;
            this.label15.Text = "企业等级";
            // 
            // isfor
            // 
            this.isfor.AutoSize = true;
            this.isfor.Location = new System.Drawing.Point(426, 170);
            this.isfor.Name = "isfor";
            this.isfor.Size = new System.Drawing.Size(60, 16);
            this.isfor.TabIndex = 39;
            this.isfor.Text = "供货商";
            this.isfor.UseVisualStyleBackColor = true;
            // 
            // docuno
            // 
            this.docuno.BackColor = System.Drawing.SystemColors.Control;
            this.docuno.ForeColor = System.Drawing.Color.Black;
            this.docuno.Location = new System.Drawing.Point(326, 167);
            this.docuno.Name = "docuno";
            this.docuno.Size = new System.Drawing.Size(94, 21);
            this.docuno.TabIndex = 41;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(279, 173);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 40;
            this.label16.Text = "档案号";
            // 
            // issale
            // 
            this.issale.AutoSize = true;
            this.issale.Location = new System.Drawing.Point(501, 170);
            this.issale.Name = "issale";
            this.issale.Size = new System.Drawing.Size(72, 16);
            this.issale.TabIndex = 42;
            this.issale.Text = "销售客户";
            this.issale.UseVisualStyleBackColor = true;
            // 
            // recphone
            // 
            this.recphone.BackColor = System.Drawing.SystemColors.Control;
            this.recphone.ForeColor = System.Drawing.Color.Black;
            this.recphone.Location = new System.Drawing.Point(637, 164);
            this.recphone.Name = "recphone";
            this.recphone.Size = new System.Drawing.Size(142, 21);
            this.recphone.TabIndex = 44;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(572, 171);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 43;
            this.label17.Text = "收货人电话";
            // 
            // head_phone
            // 
            this.head_phone.BackColor = System.Drawing.SystemColors.Control;
            this.head_phone.ForeColor = System.Drawing.Color.Black;
            this.head_phone.Location = new System.Drawing.Point(119, 86);
            this.head_phone.Name = "head_phone";
            this.head_phone.Size = new System.Drawing.Size(142, 21);
            this.head_phone.TabIndex = 45;
            // 
            // quality_phone
            // 
            this.quality_phone.BackColor = System.Drawing.SystemColors.Control;
            this.quality_phone.ForeColor = System.Drawing.Color.Black;
            this.quality_phone.Location = new System.Drawing.Point(119, 140);
            this.quality_phone.Name = "quality_phone";
            this.quality_phone.Size = new System.Drawing.Size(142, 21);
            this.quality_phone.TabIndex = 46;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.SystemColors.Control;
            this.grade.FormattingEnabled = true;
            this.grade.Location = new System.Drawing.Point(119, 168);
            this.grade.Name = "grade";
            this.grade.Size = new System.Drawing.Size(142, 20);
            this.grade.TabIndex = 47;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(60, 196);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 48;
            this.label18.Text = "区域分类";
            // 
            // region
            // 
            this.region.BackColor = System.Drawing.SystemColors.Control;
            this.region.ForeColor = System.Drawing.Color.Black;
            this.region.Location = new System.Drawing.Point(119, 193);
            this.region.Name = "region";
            this.region.Size = new System.Drawing.Size(142, 21);
            this.region.TabIndex = 49;
            this.region.Click += new System.EventHandler(this.region_Click);
            this.region.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.treeView.Location = new System.Drawing.Point(119, 32);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(142, 167);
            this.treeView.TabIndex = 50;
            this.treeView.Visible = false;
            this.treeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDoubleClick);
            // 
            // islock
            // 
            this.islock.AutoSize = true;
            this.islock.Location = new System.Drawing.Point(426, 200);
            this.islock.Name = "islock";
            this.islock.Size = new System.Drawing.Size(72, 16);
            this.islock.TabIndex = 51;
            this.islock.Text = "连锁门店";
            this.islock.UseVisualStyleBackColor = true;
            // 
            // nature
            // 
            this.nature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nature.FormattingEnabled = true;
            this.nature.Items.AddRange(new object[] {
            "直营店",
            "加盟店"});
            this.nature.Location = new System.Drawing.Point(326, 196);
            this.nature.Name = "nature";
            this.nature.Size = new System.Drawing.Size(94, 20);
            this.nature.TabIndex = 53;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(267, 199);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 52;
            this.label19.Text = "门店性质";
            // 
            // chaincode
            // 
            this.chaincode.BackColor = System.Drawing.SystemColors.Control;
            this.chaincode.ForeColor = System.Drawing.Color.Black;
            this.chaincode.Location = new System.Drawing.Point(637, 193);
            this.chaincode.Name = "chaincode";
            this.chaincode.Size = new System.Drawing.Size(142, 21);
            this.chaincode.TabIndex = 55;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(581, 199);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 54;
            this.label20.Text = "门店代码";
            // 
            // regioncode
            // 
            this.regioncode.BackColor = System.Drawing.SystemColors.Control;
            this.regioncode.ForeColor = System.Drawing.Color.Black;
            this.regioncode.Location = new System.Drawing.Point(119, 222);
            this.regioncode.Name = "regioncode";
            this.regioncode.Size = new System.Drawing.Size(142, 21);
            this.regioncode.TabIndex = 57;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(58, 225);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 56;
            this.label21.Text = "区域代码";
            // 
            // MedCode
            // 
            this.MedCode.BackColor = System.Drawing.SystemColors.Control;
            this.MedCode.ForeColor = System.Drawing.Color.Black;
            this.MedCode.Location = new System.Drawing.Point(637, 222);
            this.MedCode.Name = "MedCode";
            this.MedCode.Size = new System.Drawing.Size(142, 21);
            this.MedCode.TabIndex = 59;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(560, 225);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 58;
            this.label22.Text = "医疗机构编码";
            // 
            // AddBusiness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(881, 255);
            this.Controls.Add(this.MedCode);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.regioncode);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.chaincode);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.nature);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.islock);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.region);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.quality_phone);
            this.Controls.Add(this.head_phone);
            this.Controls.Add(this.recphone);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.issale);
            this.Controls.Add(this.docuno);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.isfor);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.receiver);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.shipaddress);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.states);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.bankcode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.bank);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.category);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lable1);
            this.Controls.Add(this.qualitybyname);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.address);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.headbyname);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.phone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.linkman);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ecode);
            this.Controls.Add(this.ename);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddBusiness";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "往来企业维护";
            this.Load += new System.EventHandler(this.AddBusiness_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AddBusiness_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TextBox ename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Ecode;
        private System.Windows.Forms.TextBox linkman;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox phone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox headbyname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lable1;
        private System.Windows.Forms.TextBox qualitybyname;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox category;
        private System.Windows.Forms.TextBox bank;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox bankcode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox states;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox shipaddress;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox receiver;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox isfor;
        private System.Windows.Forms.TextBox docuno;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox issale;
        private System.Windows.Forms.TextBox recphone;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox head_phone;
        private System.Windows.Forms.TextBox quality_phone;
        private System.Windows.Forms.ComboBox grade;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox region;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.CheckBox islock;
        private System.Windows.Forms.ComboBox nature;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox chaincode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox regioncode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox MedCode;
        private System.Windows.Forms.Label label22;
    }
}
