namespace BasicData
{
    partial class AddWares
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
            this.Code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tradename = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.enterprise = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.specs = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.drugnumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.unit = new System.Windows.Forms.ComboBox();
            this.barcode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.holder = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.temperature = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.quality_standard = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.filingno = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.composition = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dosage = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.character = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.piece = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.usage = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.indate = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.functions = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.adverse = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.prohibit = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.attention = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.manual = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.humidity = new System.Windows.Forms.TextBox();
            this.entrusted_address = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.entrusted = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.docno = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.states = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.storage_conditions = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.category = new System.Windows.Forms.TextBox();
            this.treeView = new System.Windows.Forms.TreeView();
            this.cmb_ment = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.RX = new System.Windows.Forms.CheckBox();
            this.ypbwm = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.isScan = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.MedCode = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.MedCata = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.MedName = new System.Windows.Forms.TextBox();
            this.Mid_Piece = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.MedRXCata = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.mincnt = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.Minunit = new System.Windows.Forms.ComboBox();
            this.Prop = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.toolStripButton2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(917, 24);
            this.toolStrip1.TabIndex = 1;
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
            // Code
            // 
            this.Code.BackColor = System.Drawing.SystemColors.Control;
            this.Code.Enabled = false;
            this.Code.ForeColor = System.Drawing.Color.Black;
            this.Code.Location = new System.Drawing.Point(96, 32);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(142, 21);
            this.Code.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(37, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "产品代码";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // tradename
            // 
            this.tradename.BackColor = System.Drawing.SystemColors.Control;
            this.tradename.ForeColor = System.Drawing.Color.Black;
            this.tradename.Location = new System.Drawing.Point(303, 32);
            this.tradename.Name = "tradename";
            this.tradename.Size = new System.Drawing.Size(245, 21);
            this.tradename.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(244, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "产品名称*";
            // 
            // enterprise
            // 
            this.enterprise.BackColor = System.Drawing.SystemColors.Control;
            this.enterprise.ForeColor = System.Drawing.Color.Black;
            this.enterprise.Location = new System.Drawing.Point(643, 32);
            this.enterprise.Name = "enterprise";
            this.enterprise.Size = new System.Drawing.Size(254, 21);
            this.enterprise.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(571, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "生产企业*";
            // 
            // specs
            // 
            this.specs.BackColor = System.Drawing.SystemColors.Control;
            this.specs.ForeColor = System.Drawing.Color.Black;
            this.specs.Location = new System.Drawing.Point(96, 59);
            this.specs.Name = "specs";
            this.specs.Size = new System.Drawing.Size(142, 21);
            this.specs.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(37, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "产品规格*";
            // 
            // drugnumber
            // 
            this.drugnumber.BackColor = System.Drawing.SystemColors.Control;
            this.drugnumber.ForeColor = System.Drawing.Color.Black;
            this.drugnumber.Location = new System.Drawing.Point(303, 60);
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.Size = new System.Drawing.Size(245, 21);
            this.drugnumber.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(244, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "批准文号*";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // address
            // 
            this.address.BackColor = System.Drawing.SystemColors.Control;
            this.address.ForeColor = System.Drawing.Color.Black;
            this.address.Location = new System.Drawing.Point(643, 60);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(254, 21);
            this.address.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(571, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "生产地址*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(15, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "最小包装单位*";
            // 
            // unit
            // 
            this.unit.BackColor = System.Drawing.SystemColors.Control;
            this.unit.FormattingEnabled = true;
            this.unit.Items.AddRange(new object[] {
            "盒",
            "箱",
            "件",
            "瓶",
            "袋",
            "KG",
            "克"});
            this.unit.Location = new System.Drawing.Point(96, 86);
            this.unit.Name = "unit";
            this.unit.Size = new System.Drawing.Size(142, 20);
            this.unit.TabIndex = 16;
            // 
            // barcode
            // 
            this.barcode.BackColor = System.Drawing.SystemColors.Control;
            this.barcode.ForeColor = System.Drawing.Color.Black;
            this.barcode.Location = new System.Drawing.Point(303, 88);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(146, 21);
            this.barcode.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(244, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "产品条码";
            // 
            // holder
            // 
            this.holder.BackColor = System.Drawing.SystemColors.Control;
            this.holder.ForeColor = System.Drawing.Color.Black;
            this.holder.Location = new System.Drawing.Point(643, 87);
            this.holder.Name = "holder";
            this.holder.Size = new System.Drawing.Size(254, 21);
            this.holder.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(551, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "上市许可持有人*";
            // 
            // temperature
            // 
            this.temperature.BackColor = System.Drawing.SystemColors.Control;
            this.temperature.FormattingEnabled = true;
            this.temperature.Items.AddRange(new object[] {
            "常温10℃~30℃",
            "阴凉20℃以下",
            "冷藏2℃~8℃"});
            this.temperature.Location = new System.Drawing.Point(96, 112);
            this.temperature.Name = "temperature";
            this.temperature.Size = new System.Drawing.Size(142, 20);
            this.temperature.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(37, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "储存温度";
            // 
            // quality_standard
            // 
            this.quality_standard.BackColor = System.Drawing.SystemColors.Control;
            this.quality_standard.ForeColor = System.Drawing.Color.Black;
            this.quality_standard.Location = new System.Drawing.Point(303, 115);
            this.quality_standard.Name = "quality_standard";
            this.quality_standard.Size = new System.Drawing.Size(245, 21);
            this.quality_standard.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(244, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "质量标准";
            // 
            // filingno
            // 
            this.filingno.BackColor = System.Drawing.SystemColors.Control;
            this.filingno.ForeColor = System.Drawing.Color.Black;
            this.filingno.Location = new System.Drawing.Point(643, 114);
            this.filingno.Name = "filingno";
            this.filingno.Size = new System.Drawing.Size(254, 21);
            this.filingno.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(575, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "器械备案号";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(62, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "湿度";
            // 
            // composition
            // 
            this.composition.BackColor = System.Drawing.SystemColors.Control;
            this.composition.ForeColor = System.Drawing.Color.Black;
            this.composition.Location = new System.Drawing.Point(449, 555);
            this.composition.Multiline = true;
            this.composition.Name = "composition";
            this.composition.Size = new System.Drawing.Size(254, 22);
            this.composition.TabIndex = 30;
            this.composition.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(413, 559);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "成份";
            this.label14.Visible = false;
            // 
            // dosage
            // 
            this.dosage.BackColor = System.Drawing.SystemColors.Control;
            this.dosage.FormattingEnabled = true;
            this.dosage.Items.AddRange(new object[] {
            "胶囊",
            "片剂",
            "颗粒",
            "混悬液",
            "口服液",
            "糖浆",
            "外用",
            "软膏"});
            this.dosage.Location = new System.Drawing.Point(96, 164);
            this.dosage.Name = "dosage";
            this.dosage.Size = new System.Drawing.Size(142, 20);
            this.dosage.TabIndex = 32;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(62, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "剂型*";
            // 
            // character
            // 
            this.character.BackColor = System.Drawing.SystemColors.Control;
            this.character.ForeColor = System.Drawing.Color.Black;
            this.character.Location = new System.Drawing.Point(145, 524);
            this.character.Multiline = true;
            this.character.Name = "character";
            this.character.Size = new System.Drawing.Size(254, 23);
            this.character.TabIndex = 34;
            this.character.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(109, 527);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 33;
            this.label16.Text = "性状";
            this.label16.Visible = false;
            // 
            // piece
            // 
            this.piece.BackColor = System.Drawing.SystemColors.Control;
            this.piece.ForeColor = System.Drawing.Color.Black;
            this.piece.Location = new System.Drawing.Point(96, 190);
            this.piece.Name = "piece";
            this.piece.Size = new System.Drawing.Size(142, 21);
            this.piece.TabIndex = 36;
            this.piece.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.piece_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(51, 194);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 35;
            this.label17.Text = "件装量*";
            // 
            // usage
            // 
            this.usage.BackColor = System.Drawing.SystemColors.Control;
            this.usage.ForeColor = System.Drawing.Color.Black;
            this.usage.Location = new System.Drawing.Point(145, 553);
            this.usage.Name = "usage";
            this.usage.Size = new System.Drawing.Size(245, 21);
            this.usage.TabIndex = 38;
            this.usage.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(90, 555);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 37;
            this.label18.Text = "用法用量";
            this.label18.Visible = false;
            // 
            // indate
            // 
            this.indate.BackColor = System.Drawing.SystemColors.Control;
            this.indate.ForeColor = System.Drawing.Color.Black;
            this.indate.Location = new System.Drawing.Point(96, 217);
            this.indate.Name = "indate";
            this.indate.Size = new System.Drawing.Size(142, 21);
            this.indate.TabIndex = 40;
            this.indate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.piece_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(33, 221);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 39;
            this.label19.Text = "有效期(月)";
            // 
            // functions
            // 
            this.functions.BackColor = System.Drawing.SystemColors.Control;
            this.functions.ForeColor = System.Drawing.Color.Black;
            this.functions.Location = new System.Drawing.Point(145, 583);
            this.functions.Multiline = true;
            this.functions.Name = "functions";
            this.functions.Size = new System.Drawing.Size(452, 25);
            this.functions.TabIndex = 42;
            this.functions.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(93, 585);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 41;
            this.label20.Text = "功能主治";
            this.label20.Visible = false;
            // 
            // adverse
            // 
            this.adverse.BackColor = System.Drawing.SystemColors.Control;
            this.adverse.ForeColor = System.Drawing.Color.Black;
            this.adverse.Location = new System.Drawing.Point(104, 494);
            this.adverse.Multiline = true;
            this.adverse.Name = "adverse";
            this.adverse.Size = new System.Drawing.Size(801, 16);
            this.adverse.TabIndex = 44;
            this.adverse.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(45, 494);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 43;
            this.label21.Text = "不良反应";
            this.label21.Visible = false;
            // 
            // prohibit
            // 
            this.prohibit.BackColor = System.Drawing.SystemColors.Control;
            this.prohibit.ForeColor = System.Drawing.Color.Black;
            this.prohibit.Location = new System.Drawing.Point(96, 320);
            this.prohibit.Multiline = true;
            this.prohibit.Name = "prohibit";
            this.prohibit.Size = new System.Drawing.Size(801, 43);
            this.prohibit.TabIndex = 46;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(62, 324);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 45;
            this.label22.Text = "禁忌";
            // 
            // attention
            // 
            this.attention.BackColor = System.Drawing.SystemColors.Control;
            this.attention.ForeColor = System.Drawing.Color.Black;
            this.attention.Location = new System.Drawing.Point(96, 369);
            this.attention.Multiline = true;
            this.attention.Name = "attention";
            this.attention.Size = new System.Drawing.Size(801, 43);
            this.attention.TabIndex = 48;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(44, 373);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 47;
            this.label23.Text = "注意事项";
            // 
            // manual
            // 
            this.manual.BackColor = System.Drawing.SystemColors.Control;
            this.manual.ForeColor = System.Drawing.Color.Black;
            this.manual.Location = new System.Drawing.Point(96, 418);
            this.manual.Multiline = true;
            this.manual.Name = "manual";
            this.manual.Size = new System.Drawing.Size(801, 50);
            this.manual.TabIndex = 50;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(44, 421);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 49;
            this.label24.Text = "说明书";
            // 
            // humidity
            // 
            this.humidity.BackColor = System.Drawing.SystemColors.Control;
            this.humidity.ForeColor = System.Drawing.Color.Black;
            this.humidity.Location = new System.Drawing.Point(96, 138);
            this.humidity.Name = "humidity";
            this.humidity.Size = new System.Drawing.Size(142, 21);
            this.humidity.TabIndex = 51;
            // 
            // entrusted_address
            // 
            this.entrusted_address.BackColor = System.Drawing.SystemColors.Control;
            this.entrusted_address.ForeColor = System.Drawing.Color.Black;
            this.entrusted_address.Location = new System.Drawing.Point(643, 169);
            this.entrusted_address.Name = "entrusted_address";
            this.entrusted_address.Size = new System.Drawing.Size(254, 21);
            this.entrusted_address.TabIndex = 55;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(566, 174);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 54;
            this.label25.Text = "委托生产地址";
            // 
            // entrusted
            // 
            this.entrusted.BackColor = System.Drawing.SystemColors.Control;
            this.entrusted.ForeColor = System.Drawing.Color.Black;
            this.entrusted.Location = new System.Drawing.Point(643, 141);
            this.entrusted.Name = "entrusted";
            this.entrusted.Size = new System.Drawing.Size(254, 21);
            this.entrusted.TabIndex = 53;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(565, 146);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 52;
            this.label26.Text = "委托生产企业";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(245, 147);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 56;
            this.label27.Text = "药品分类*";
            // 
            // docno
            // 
            this.docno.BackColor = System.Drawing.SystemColors.Control;
            this.docno.ForeColor = System.Drawing.Color.Black;
            this.docno.Location = new System.Drawing.Point(449, 167);
            this.docno.Name = "docno";
            this.docno.Size = new System.Drawing.Size(99, 21);
            this.docno.TabIndex = 59;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(403, 170);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 58;
            this.label28.Text = "档案号";
            // 
            // states
            // 
            this.states.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.states.FormattingEnabled = true;
            this.states.Items.AddRange(new object[] {
            "活动",
            "停用"});
            this.states.Location = new System.Drawing.Point(303, 194);
            this.states.Name = "states";
            this.states.Size = new System.Drawing.Size(87, 20);
            this.states.TabIndex = 61;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(266, 200);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 60;
            this.label29.Text = "状态";
            // 
            // storage_conditions
            // 
            this.storage_conditions.BackColor = System.Drawing.SystemColors.Control;
            this.storage_conditions.ForeColor = System.Drawing.Color.Black;
            this.storage_conditions.Location = new System.Drawing.Point(449, 194);
            this.storage_conditions.Name = "storage_conditions";
            this.storage_conditions.Size = new System.Drawing.Size(99, 21);
            this.storage_conditions.TabIndex = 63;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(390, 199);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 62;
            this.label30.Text = "储存条件";
            // 
            // category
            // 
            this.category.BackColor = System.Drawing.SystemColors.Control;
            this.category.ForeColor = System.Drawing.Color.Black;
            this.category.Location = new System.Drawing.Point(303, 141);
            this.category.Name = "category";
            this.category.Size = new System.Drawing.Size(146, 21);
            this.category.TabIndex = 64;
            this.category.Click += new System.EventHandler(this.category_Click);
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.treeView.Location = new System.Drawing.Point(305, 163);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(245, 270);
            this.treeView.TabIndex = 65;
            this.treeView.Visible = false;
            this.treeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDoubleClick);
            // 
            // cmb_ment
            // 
            this.cmb_ment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ment.FormattingEnabled = true;
            this.cmb_ment.Items.AddRange(new object[] {
            "中西药",
            "中药材"});
            this.cmb_ment.Location = new System.Drawing.Point(303, 168);
            this.cmb_ment.Name = "cmb_ment";
            this.cmb_ment.Size = new System.Drawing.Size(87, 20);
            this.cmb_ment.TabIndex = 67;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(248, 174);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 66;
            this.label31.Text = "药品性质";
            // 
            // RX
            // 
            this.RX.AutoSize = true;
            this.RX.Location = new System.Drawing.Point(488, 142);
            this.RX.Name = "RX";
            this.RX.Size = new System.Drawing.Size(60, 16);
            this.RX.TabIndex = 68;
            this.RX.Text = "处方药";
            this.RX.UseVisualStyleBackColor = true;
            // 
            // ypbwm
            // 
            this.ypbwm.BackColor = System.Drawing.SystemColors.Control;
            this.ypbwm.ForeColor = System.Drawing.Color.Black;
            this.ypbwm.Location = new System.Drawing.Point(643, 194);
            this.ypbwm.Name = "ypbwm";
            this.ypbwm.Size = new System.Drawing.Size(254, 21);
            this.ypbwm.TabIndex = 70;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(575, 197);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 69;
            this.label32.Text = "药品本位码*";
            // 
            // isScan
            // 
            this.isScan.AutoSize = true;
            this.isScan.Location = new System.Drawing.Point(488, 89);
            this.isScan.Name = "isScan";
            this.isScan.Size = new System.Drawing.Size(48, 16);
            this.isScan.TabIndex = 71;
            this.isScan.Text = "扫码";
            this.isScan.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(248, 226);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 72;
            this.label33.Text = "医保编码";
            // 
            // MedCode
            // 
            this.MedCode.Location = new System.Drawing.Point(303, 220);
            this.MedCode.Name = "MedCode";
            this.MedCode.Size = new System.Drawing.Size(87, 21);
            this.MedCode.TabIndex = 73;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(391, 226);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 74;
            this.label34.Text = "医保分类";
            // 
            // MedCata
            // 
            this.MedCata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedCata.FormattingEnabled = true;
            this.MedCata.Items.AddRange(new object[] {
            "甲类",
            "乙类",
            "丙类",
            "丁类"});
            this.MedCata.Location = new System.Drawing.Point(448, 221);
            this.MedCata.Name = "MedCata";
            this.MedCata.Size = new System.Drawing.Size(100, 20);
            this.MedCata.TabIndex = 75;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(563, 224);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 12);
            this.label35.TabIndex = 76;
            this.label35.Text = "医保药品名称";
            // 
            // MedName
            // 
            this.MedName.Location = new System.Drawing.Point(643, 221);
            this.MedName.Name = "MedName";
            this.MedName.Size = new System.Drawing.Size(254, 21);
            this.MedName.TabIndex = 77;
            // 
            // Mid_Piece
            // 
            this.Mid_Piece.BackColor = System.Drawing.SystemColors.Control;
            this.Mid_Piece.ForeColor = System.Drawing.Color.Black;
            this.Mid_Piece.Location = new System.Drawing.Point(96, 244);
            this.Mid_Piece.Name = "Mid_Piece";
            this.Mid_Piece.Size = new System.Drawing.Size(142, 21);
            this.Mid_Piece.TabIndex = 79;
            this.Mid_Piece.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.piece_KeyPress);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(39, 247);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 12);
            this.label36.TabIndex = 78;
            this.label36.Text = "中包装量*";
            // 
            // MedRXCata
            // 
            this.MedRXCata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedRXCata.FormattingEnabled = true;
            this.MedRXCata.Items.AddRange(new object[] {
            "单轨制处方药",
            "双轨制处方药",
            "甲类非处方药",
            "乙类非处方药"});
            this.MedRXCata.Location = new System.Drawing.Point(303, 245);
            this.MedRXCata.Name = "MedRXCata";
            this.MedRXCata.Size = new System.Drawing.Size(245, 20);
            this.MedRXCata.TabIndex = 81;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(246, 250);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 80;
            this.label37.Text = "处方分类";
            // 
            // mincnt
            // 
            this.mincnt.Location = new System.Drawing.Point(643, 245);
            this.mincnt.Name = "mincnt";
            this.mincnt.Size = new System.Drawing.Size(87, 21);
            this.mincnt.TabIndex = 83;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(563, 250);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 82;
            this.label38.Text = "最小包装数量";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(730, 250);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 12);
            this.label39.TabIndex = 84;
            this.label39.Text = "最小制剂单位";
            // 
            // Minunit
            // 
            this.Minunit.FormattingEnabled = true;
            this.Minunit.Items.AddRange(new object[] {
            "片",
            "粒",
            "包",
            "袋",
            "丸"});
            this.Minunit.Location = new System.Drawing.Point(811, 246);
            this.Minunit.Name = "Minunit";
            this.Minunit.Size = new System.Drawing.Size(86, 20);
            this.Minunit.TabIndex = 85;
            // 
            // Prop
            // 
            this.Prop.BackColor = System.Drawing.SystemColors.Control;
            this.Prop.ForeColor = System.Drawing.Color.Black;
            this.Prop.Location = new System.Drawing.Point(96, 271);
            this.Prop.Name = "Prop";
            this.Prop.Size = new System.Drawing.Size(142, 21);
            this.Prop.TabIndex = 87;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(39, 274);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 12);
            this.label40.TabIndex = 86;
            this.label40.Text = "包装比例*";
            // 
            // AddWares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(917, 522);
            this.Controls.Add(this.Prop);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.Minunit);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.mincnt);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.MedRXCata);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.Mid_Piece);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.MedName);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.MedCata);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.MedCode);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.isScan);
            this.Controls.Add(this.ypbwm);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.RX);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.category);
            this.Controls.Add(this.storage_conditions);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.states);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.docno);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.entrusted_address);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.entrusted);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.humidity);
            this.Controls.Add(this.manual);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.attention);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.prohibit);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.adverse);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.functions);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.indate);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.usage);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.piece);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.character);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dosage);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.composition);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.filingno);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.quality_standard);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.temperature);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.holder);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.barcode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.unit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.address);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.drugnumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.specs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.enterprise);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tradename);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cmb_ment);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddWares";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品录入";
            this.Load += new System.EventHandler(this.AddWares_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AddWares_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tradename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox enterprise;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox specs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox drugnumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox unit;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox holder;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox temperature;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox quality_standard;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox filingno;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox composition;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox dosage;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox character;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox piece;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox usage;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox indate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox functions;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox adverse;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox prohibit;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox attention;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox manual;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox humidity;
        private System.Windows.Forms.TextBox entrusted_address;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox entrusted;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox docno;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox states;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox storage_conditions;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox category;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ComboBox cmb_ment;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox RX;
        private System.Windows.Forms.TextBox ypbwm;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox isScan;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox MedCode;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox MedCata;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox MedName;
        private System.Windows.Forms.TextBox Mid_Piece;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox MedRXCata;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox mincnt;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox Minunit;
        private System.Windows.Forms.TextBox Prop;
        private System.Windows.Forms.Label label40;
    }
}
