namespace SellManage
{
    public partial class SaleInvoice
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btn_Post = new System.Windows.Forms.ToolStripButton();
            btn_Del = new System.Windows.Forms.ToolStripButton();
            Btn_Print = new System.Windows.Forms.ToolStripButton();
            btn_Close = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            Rate = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            sale_man = new System.Windows.Forms.TextBox();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            pay_way = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            fetch_way = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            cmb_depart = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            remarks = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            shipAddress = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            legalbyname = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            customer = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            bdate = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            username = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            orgname = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            Gross_profit = new System.Windows.Forms.LinkLabel();
            txtAbc = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            dgv_man = new Utils.DataGridViewSel();
            saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgv_Lastprice = new Utils.DataGridViewSel();
            his_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            his_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            his_openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvsel = new Utils.DataGridViewSel();
            sel_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_type_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_history_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_minprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_saleprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_bidprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_retailprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_total_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_validity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            store_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_lastprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_ishemp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            sel_hemp_max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_hemp_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgven = new Utils.DataGridViewSel();
            busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_salephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            isfor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            issale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            en_indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sel_shipaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            en_limit_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgv = new Utils.DataGridViewSel();
            id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rateprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rateamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_man).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_Lastprice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvsel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgven).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSave, btn_Post, btn_Del, Btn_Print, btn_Close });
            toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1086, 24);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            toolStrip1.ItemClicked += toolStrip1_ItemClicked;
            // 
            // btnSave
            // 
            btnSave.Image = Properties.Resources.Add;
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(67, 21);
            btnSave.Text = "保存[&S]";
            btnSave.Click += btnSave_Click;
            // 
            // btn_Post
            // 
            btn_Post.Image = Properties.Resources.post;
            btn_Post.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_Post.Name = "btn_Post";
            btn_Post.Size = new System.Drawing.Size(67, 21);
            btn_Post.Text = "提交[&Y]";
            btn_Post.Click += btn_Post_Click;
            // 
            // btn_Del
            // 
            btn_Del.Image = Properties.Resources.del;
            btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_Del.Name = "btn_Del";
            btn_Del.Size = new System.Drawing.Size(69, 21);
            btn_Del.Text = "删除[&D]";
            btn_Del.Click += btn_Del_Click;
            // 
            // Btn_Print
            // 
            Btn_Print.Image = Properties.Resources.打印机;
            Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            Btn_Print.Name = "Btn_Print";
            Btn_Print.Size = new System.Drawing.Size(67, 21);
            Btn_Print.Text = "打印[&P]";
            Btn_Print.Click += Btn_Print_Click;
            // 
            // btn_Close
            // 
            btn_Close.Image = Properties.Resources.close;
            btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new System.Drawing.Size(68, 21);
            btn_Close.Text = "关闭[&C]";
            btn_Close.Click += btn_Close_Click_1;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            panel1.Controls.Add(Rate);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(sale_man);
            panel1.Controls.Add(linkLabel1);
            panel1.Controls.Add(pay_way);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(fetch_way);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(cmb_depart);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(remarks);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(shipAddress);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(legalbyname);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(customer);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(bdate);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(username);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(orgname);
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1086, 92);
            panel1.TabIndex = 2;
            // 
            // Rate
            // 
            Rate.Location = new System.Drawing.Point(958, 11);
            Rate.Name = "Rate";
            Rate.Size = new System.Drawing.Size(79, 21);
            Rate.TabIndex = 26;
            Rate.TextChanged += Rate_TextChanged_1;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(923, 15);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(29, 12);
            label13.TabIndex = 25;
            label13.Text = "折扣";
            // 
            // sale_man
            // 
            sale_man.Location = new System.Drawing.Point(418, 36);
            sale_man.Name = "sale_man";
            sale_man.Size = new System.Drawing.Size(109, 21);
            sale_man.TabIndex = 24;
            sale_man.Enter += sale_man_Enter;
            sale_man.MouseEnter += sale_man_MouseEnter;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            linkLabel1.Location = new System.Drawing.Point(921, 34);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(0, 21);
            linkLabel1.TabIndex = 23;
            // 
            // pay_way
            // 
            pay_way.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            pay_way.FormattingEnabled = true;
            pay_way.Items.AddRange(new object[] { "记账", "现金" });
            pay_way.Location = new System.Drawing.Point(794, 62);
            pay_way.Name = "pay_way";
            pay_way.Size = new System.Drawing.Size(121, 20);
            pay_way.TabIndex = 21;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(736, 65);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 20;
            label12.Text = "付款方式";
            // 
            // fetch_way
            // 
            fetch_way.BackColor = System.Drawing.SystemColors.Control;
            fetch_way.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fetch_way.FormattingEnabled = true;
            fetch_way.Items.AddRange(new object[] { "配送", "托运", "自提" });
            fetch_way.Location = new System.Drawing.Point(794, 36);
            fetch_way.Name = "fetch_way";
            fetch_way.Size = new System.Drawing.Size(121, 20);
            fetch_way.TabIndex = 21;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(735, 40);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 20;
            label7.Text = "提货方式";
            // 
            // cmb_depart
            // 
            cmb_depart.BackColor = System.Drawing.SystemColors.Control;
            cmb_depart.FormattingEnabled = true;
            cmb_depart.Items.AddRange(new object[] { "" });
            cmb_depart.Location = new System.Drawing.Point(794, 10);
            cmb_depart.Name = "cmb_depart";
            cmb_depart.Size = new System.Drawing.Size(121, 20);
            cmb_depart.TabIndex = 19;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(735, 14);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 18;
            label10.Text = "销售区域";
            // 
            // remarks
            // 
            remarks.BackColor = System.Drawing.SystemColors.Control;
            remarks.Location = new System.Drawing.Point(418, 63);
            remarks.Name = "remarks";
            remarks.Size = new System.Drawing.Size(301, 21);
            remarks.TabIndex = 17;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(385, 66);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 12);
            label9.TabIndex = 16;
            label9.Text = "备注";
            // 
            // shipAddress
            // 
            shipAddress.BackColor = System.Drawing.SystemColors.Control;
            shipAddress.Location = new System.Drawing.Point(68, 63);
            shipAddress.Name = "shipAddress";
            shipAddress.Size = new System.Drawing.Size(298, 21);
            shipAddress.TabIndex = 15;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(14, 68);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 14;
            label8.Text = "发货地址";
            // 
            // legalbyname
            // 
            legalbyname.BackColor = System.Drawing.SystemColors.Control;
            legalbyname.Enabled = false;
            legalbyname.Location = new System.Drawing.Point(592, 36);
            legalbyname.Name = "legalbyname";
            legalbyname.Size = new System.Drawing.Size(127, 21);
            legalbyname.TabIndex = 13;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(545, 39);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 10;
            label6.Text = "委托人";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(371, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 12);
            label5.TabIndex = 8;
            label5.Text = "业务员";
            // 
            // customer
            // 
            customer.BackColor = System.Drawing.SystemColors.Control;
            customer.Location = new System.Drawing.Point(68, 36);
            customer.Name = "customer";
            customer.Size = new System.Drawing.Size(298, 21);
            customer.TabIndex = 7;
            customer.KeyDown += customer_KeyDown;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 41);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 6;
            label4.Text = "销售客户";
            // 
            // bdate
            // 
            bdate.CalendarMonthBackground = System.Drawing.SystemColors.Control;
            bdate.Enabled = false;
            bdate.Location = new System.Drawing.Point(592, 10);
            bdate.Name = "bdate";
            bdate.Size = new System.Drawing.Size(127, 21);
            bdate.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(533, 15);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 4;
            label3.Text = "制单日期";
            // 
            // username
            // 
            username.BackColor = System.Drawing.SystemColors.Control;
            username.Enabled = false;
            username.Location = new System.Drawing.Point(418, 10);
            username.Name = "username";
            username.Size = new System.Drawing.Size(109, 21);
            username.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(371, 14);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 12);
            label2.TabIndex = 2;
            label2.Text = "制单员";
            // 
            // orgname
            // 
            orgname.BackColor = System.Drawing.SystemColors.Control;
            orgname.Enabled = false;
            orgname.Location = new System.Drawing.Point(68, 10);
            orgname.Name = "orgname";
            orgname.Size = new System.Drawing.Size(298, 21);
            orgname.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "机构名称";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            panel2.Controls.Add(Gross_profit);
            panel2.Controls.Add(txtAbc);
            panel2.Controls.Add(label11);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 408);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1086, 42);
            panel2.TabIndex = 3;
            // 
            // Gross_profit
            // 
            Gross_profit.AutoSize = true;
            Gross_profit.Location = new System.Drawing.Point(413, 15);
            Gross_profit.Name = "Gross_profit";
            Gross_profit.Size = new System.Drawing.Size(0, 12);
            Gross_profit.TabIndex = 4;
            // 
            // txtAbc
            // 
            txtAbc.Location = new System.Drawing.Point(68, 9);
            txtAbc.Name = "txtAbc";
            txtAbc.Size = new System.Drawing.Size(254, 21);
            txtAbc.TabIndex = 3;
            txtAbc.KeyDown += txtAbc_KeyDown;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 12);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 2;
            label11.Text = "搜索产品";
            // 
            // dgv_man
            // 
            dgv_man.AllowUserToAddRows = false;
            dgv_man.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dgv_man.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv_man.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv_man.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_man.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { saleman, phone });
            dgv_man.Location = new System.Drawing.Point(373, 78);
            dgv_man.Name = "dgv_man";
            dgv_man.RowTemplate.Height = 20;
            dgv_man.Size = new System.Drawing.Size(240, 208);
            dgv_man.TabIndex = 25;
            dgv_man.Visible = false;
            dgv_man.CellDoubleClick += dgv_man_CellDoubleClick;
            dgv_man.KeyDown += dgv_man_KeyDown;
            // 
            // saleman
            // 
            saleman.DataPropertyName = "saleman";
            saleman.HeaderText = "业务员";
            saleman.Name = "saleman";
            saleman.ReadOnly = true;
            // 
            // phone
            // 
            phone.DataPropertyName = "phone";
            phone.HeaderText = "电话";
            phone.Name = "phone";
            phone.ReadOnly = true;
            // 
            // dgv_Lastprice
            // 
            dgv_Lastprice.AllowUserToAddRows = false;
            dgv_Lastprice.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dgv_Lastprice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv_Lastprice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgv_Lastprice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Lastprice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { his_createdate, his_batch, his_openprice });
            dgv_Lastprice.Location = new System.Drawing.Point(859, 136);
            dgv_Lastprice.Name = "dgv_Lastprice";
            dgv_Lastprice.RowTemplate.Height = 23;
            dgv_Lastprice.Size = new System.Drawing.Size(388, 150);
            dgv_Lastprice.TabIndex = 7;
            dgv_Lastprice.Visible = false;
            // 
            // his_createdate
            // 
            his_createdate.DataPropertyName = "createdate";
            his_createdate.HeaderText = "日期";
            his_createdate.Name = "his_createdate";
            his_createdate.ReadOnly = true;
            // 
            // his_batch
            // 
            his_batch.DataPropertyName = "batch";
            his_batch.HeaderText = "批次";
            his_batch.Name = "his_batch";
            his_batch.ReadOnly = true;
            // 
            // his_openprice
            // 
            his_openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "0.000";
            his_openprice.DefaultCellStyle = dataGridViewCellStyle5;
            his_openprice.HeaderText = "价格";
            his_openprice.Name = "his_openprice";
            his_openprice.ReadOnly = true;
            // 
            // dgvsel
            // 
            dgvsel.AllowUserToAddRows = false;
            dgvsel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dgvsel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvsel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgvsel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvsel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { sel_code, sel_tradename, sel_specs, sel_enterprise, sel_piece, sel_batch, sel_unit, sel_type_scalar, sel_scalar, sel_indate, sel_history_price, sel_minprice, sel_saleprice, sel_bidprice, sel_retailprice, sel_total_scalar, sel_validity, store_name, sel_lastprice, sel_costprice, sel_holder, sel_drugnumber, sel_id, sel_prodate, sel_storeid, sel_batchid, sel_ishemp, sel_hemp_max, sel_hemp_scalar });
            dgvsel.Location = new System.Drawing.Point(78, 146);
            dgvsel.Name = "dgvsel";
            dgvsel.RowTemplate.Height = 23;
            dgvsel.Size = new System.Drawing.Size(431, 212);
            dgvsel.TabIndex = 6;
            dgvsel.Visible = false;
            dgvsel.CellDoubleClick += dgvsel_CellDoubleClick;
            dgvsel.EditingControlShowing += dgvsel_EditingControlShowing;
            dgvsel.KeyDown += dgvsel_KeyDown;
            // 
            // sel_code
            // 
            sel_code.DataPropertyName = "code";
            sel_code.HeaderText = "代码";
            sel_code.Name = "sel_code";
            sel_code.ReadOnly = true;
            sel_code.Width = 60;
            // 
            // sel_tradename
            // 
            sel_tradename.DataPropertyName = "tradename";
            sel_tradename.HeaderText = "产品名称";
            sel_tradename.Name = "sel_tradename";
            sel_tradename.ReadOnly = true;
            sel_tradename.Width = 120;
            // 
            // sel_specs
            // 
            sel_specs.DataPropertyName = "specs";
            sel_specs.HeaderText = "规格";
            sel_specs.Name = "sel_specs";
            sel_specs.ReadOnly = true;
            // 
            // sel_enterprise
            // 
            sel_enterprise.DataPropertyName = "enterprise";
            sel_enterprise.HeaderText = "生产企业";
            sel_enterprise.Name = "sel_enterprise";
            sel_enterprise.ReadOnly = true;
            sel_enterprise.Width = 120;
            // 
            // sel_piece
            // 
            sel_piece.DataPropertyName = "piece";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_piece.DefaultCellStyle = dataGridViewCellStyle8;
            sel_piece.HeaderText = "件装数";
            sel_piece.Name = "sel_piece";
            sel_piece.ReadOnly = true;
            sel_piece.Width = 70;
            // 
            // sel_batch
            // 
            sel_batch.DataPropertyName = "batch";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_batch.DefaultCellStyle = dataGridViewCellStyle9;
            sel_batch.HeaderText = "批号";
            sel_batch.Name = "sel_batch";
            sel_batch.ReadOnly = true;
            sel_batch.Width = 80;
            // 
            // sel_unit
            // 
            sel_unit.DataPropertyName = "unit";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            sel_unit.DefaultCellStyle = dataGridViewCellStyle10;
            sel_unit.HeaderText = "单位";
            sel_unit.Name = "sel_unit";
            sel_unit.ReadOnly = true;
            sel_unit.Width = 60;
            // 
            // sel_type_scalar
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
            sel_type_scalar.DefaultCellStyle = dataGridViewCellStyle11;
            sel_type_scalar.HeaderText = "数量";
            sel_type_scalar.Name = "sel_type_scalar";
            sel_type_scalar.Width = 60;
            // 
            // sel_scalar
            // 
            sel_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Blue;
            sel_scalar.DefaultCellStyle = dataGridViewCellStyle12;
            sel_scalar.HeaderText = "可开数量";
            sel_scalar.Name = "sel_scalar";
            sel_scalar.ReadOnly = true;
            sel_scalar.Width = 80;
            // 
            // sel_indate
            // 
            sel_indate.DataPropertyName = "indate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_indate.DefaultCellStyle = dataGridViewCellStyle13;
            sel_indate.HeaderText = "有效期至";
            sel_indate.Name = "sel_indate";
            sel_indate.ReadOnly = true;
            sel_indate.Width = 80;
            // 
            // sel_history_price
            // 
            sel_history_price.DataPropertyName = "history_price";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_history_price.DefaultCellStyle = dataGridViewCellStyle14;
            sel_history_price.HeaderText = "上次售价";
            sel_history_price.Name = "sel_history_price";
            sel_history_price.ReadOnly = true;
            sel_history_price.Width = 80;
            // 
            // sel_minprice
            // 
            sel_minprice.DataPropertyName = "minprice";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_minprice.DefaultCellStyle = dataGridViewCellStyle15;
            sel_minprice.HeaderText = "最低限价";
            sel_minprice.Name = "sel_minprice";
            sel_minprice.ReadOnly = true;
            sel_minprice.Width = 80;
            // 
            // sel_saleprice
            // 
            sel_saleprice.DataPropertyName = "saleprice";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_saleprice.DefaultCellStyle = dataGridViewCellStyle16;
            sel_saleprice.HeaderText = "建议售价";
            sel_saleprice.Name = "sel_saleprice";
            sel_saleprice.ReadOnly = true;
            sel_saleprice.Width = 80;
            // 
            // sel_bidprice
            // 
            sel_bidprice.DataPropertyName = "bidprice";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_bidprice.DefaultCellStyle = dataGridViewCellStyle17;
            sel_bidprice.HeaderText = "中标价";
            sel_bidprice.Name = "sel_bidprice";
            sel_bidprice.ReadOnly = true;
            sel_bidprice.Width = 80;
            // 
            // sel_retailprice
            // 
            sel_retailprice.DataPropertyName = "retailprice";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_retailprice.DefaultCellStyle = dataGridViewCellStyle18;
            sel_retailprice.HeaderText = "零售价";
            sel_retailprice.Name = "sel_retailprice";
            sel_retailprice.ReadOnly = true;
            sel_retailprice.Width = 80;
            // 
            // sel_total_scalar
            // 
            sel_total_scalar.DataPropertyName = "total_scalar";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_total_scalar.DefaultCellStyle = dataGridViewCellStyle19;
            sel_total_scalar.HeaderText = "总库存";
            sel_total_scalar.Name = "sel_total_scalar";
            sel_total_scalar.ReadOnly = true;
            sel_total_scalar.Width = 80;
            // 
            // sel_validity
            // 
            sel_validity.DataPropertyName = "validity";
            sel_validity.HeaderText = "注册批件";
            sel_validity.Name = "sel_validity";
            sel_validity.ReadOnly = true;
            sel_validity.Width = 80;
            // 
            // store_name
            // 
            store_name.DataPropertyName = "store_name";
            store_name.HeaderText = "仓库";
            store_name.Name = "store_name";
            store_name.ReadOnly = true;
            store_name.Width = 80;
            // 
            // sel_lastprice
            // 
            sel_lastprice.DataPropertyName = "lastprice";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sel_lastprice.DefaultCellStyle = dataGridViewCellStyle20;
            sel_lastprice.HeaderText = "最后进价";
            sel_lastprice.Name = "sel_lastprice";
            sel_lastprice.ReadOnly = true;
            sel_lastprice.Visible = false;
            sel_lastprice.Width = 80;
            // 
            // sel_costprice
            // 
            sel_costprice.DataPropertyName = "costprice";
            sel_costprice.HeaderText = "成本价";
            sel_costprice.Name = "sel_costprice";
            sel_costprice.ReadOnly = true;
            sel_costprice.Visible = false;
            // 
            // sel_holder
            // 
            sel_holder.DataPropertyName = "holder";
            sel_holder.HeaderText = "上市许可持有人";
            sel_holder.Name = "sel_holder";
            sel_holder.ReadOnly = true;
            sel_holder.Width = 200;
            // 
            // sel_drugnumber
            // 
            sel_drugnumber.DataPropertyName = "drugnumber";
            sel_drugnumber.HeaderText = "批准文号";
            sel_drugnumber.Name = "sel_drugnumber";
            sel_drugnumber.ReadOnly = true;
            // 
            // sel_id
            // 
            sel_id.DataPropertyName = "id";
            sel_id.HeaderText = "产品码";
            sel_id.Name = "sel_id";
            sel_id.ReadOnly = true;
            sel_id.Visible = false;
            // 
            // sel_prodate
            // 
            sel_prodate.DataPropertyName = "prodate";
            sel_prodate.HeaderText = "生产日期";
            sel_prodate.Name = "sel_prodate";
            sel_prodate.ReadOnly = true;
            sel_prodate.Visible = false;
            // 
            // sel_storeid
            // 
            sel_storeid.DataPropertyName = "storeid";
            sel_storeid.HeaderText = "仓库ID";
            sel_storeid.Name = "sel_storeid";
            sel_storeid.ReadOnly = true;
            sel_storeid.Visible = false;
            // 
            // sel_batchid
            // 
            sel_batchid.DataPropertyName = "batchid";
            sel_batchid.HeaderText = "批次序号";
            sel_batchid.Name = "sel_batchid";
            sel_batchid.ReadOnly = true;
            sel_batchid.Visible = false;
            // 
            // sel_ishemp
            // 
            sel_ishemp.DataPropertyName = "ishemp";
            sel_ishemp.HeaderText = "ishemp";
            sel_ishemp.Name = "sel_ishemp";
            sel_ishemp.ReadOnly = true;
            sel_ishemp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            sel_ishemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            sel_ishemp.Visible = false;
            // 
            // sel_hemp_max
            // 
            sel_hemp_max.DataPropertyName = "hemp_max";
            sel_hemp_max.HeaderText = "hemp_max";
            sel_hemp_max.Name = "sel_hemp_max";
            sel_hemp_max.ReadOnly = true;
            sel_hemp_max.Visible = false;
            // 
            // sel_hemp_scalar
            // 
            sel_hemp_scalar.DataPropertyName = "hemp_scalar";
            sel_hemp_scalar.HeaderText = "hemp_scalar";
            sel_hemp_scalar.Name = "sel_hemp_scalar";
            sel_hemp_scalar.ReadOnly = true;
            sel_hemp_scalar.Visible = false;
            // 
            // dgven
            // 
            dgven.AllowUserToAddRows = false;
            dgven.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
            dgven.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgven.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            dgven.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgven.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { busiid, ecode, ename, sel_legalbyname, sel_salephone, isfor, issale, docname, en_indate, sel_shipaddress, en_limit_scalar });
            dgven.Location = new System.Drawing.Point(555, 156);
            dgven.Name = "dgven";
            dgven.RowTemplate.Height = 23;
            dgven.Size = new System.Drawing.Size(457, 150);
            dgven.TabIndex = 5;
            dgven.Visible = false;
            dgven.CellDoubleClick += dgven_CellDoubleClick;
            // 
            // busiid
            // 
            busiid.DataPropertyName = "busiid";
            busiid.HeaderText = "企业内码";
            busiid.Name = "busiid";
            busiid.ReadOnly = true;
            busiid.Visible = false;
            // 
            // ecode
            // 
            ecode.DataPropertyName = "ecode";
            ecode.HeaderText = "代码";
            ecode.Name = "ecode";
            ecode.ReadOnly = true;
            // 
            // ename
            // 
            ename.DataPropertyName = "ename";
            ename.HeaderText = "名称";
            ename.Name = "ename";
            ename.ReadOnly = true;
            ename.Width = 300;
            // 
            // sel_legalbyname
            // 
            sel_legalbyname.DataPropertyName = "legalbyname";
            sel_legalbyname.HeaderText = "联系人";
            sel_legalbyname.Name = "sel_legalbyname";
            sel_legalbyname.ReadOnly = true;
            // 
            // sel_salephone
            // 
            sel_salephone.DataPropertyName = "salephone";
            sel_salephone.HeaderText = "移动电话";
            sel_salephone.Name = "sel_salephone";
            sel_salephone.ReadOnly = true;
            // 
            // isfor
            // 
            isfor.DataPropertyName = "isfor";
            isfor.HeaderText = "供应商否";
            isfor.Name = "isfor";
            isfor.ReadOnly = true;
            isfor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            isfor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // issale
            // 
            issale.DataPropertyName = "issale";
            issale.HeaderText = "客户否";
            issale.Name = "issale";
            issale.ReadOnly = true;
            issale.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            issale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // docname
            // 
            docname.DataPropertyName = "docname";
            docname.HeaderText = "档案名称";
            docname.Name = "docname";
            docname.ReadOnly = true;
            // 
            // en_indate
            // 
            en_indate.DataPropertyName = "indate";
            en_indate.HeaderText = "最近效期";
            en_indate.Name = "en_indate";
            en_indate.ReadOnly = true;
            // 
            // sel_shipaddress
            // 
            sel_shipaddress.DataPropertyName = "shipaddress";
            sel_shipaddress.HeaderText = "发货地址";
            sel_shipaddress.Name = "sel_shipaddress";
            sel_shipaddress.ReadOnly = true;
            sel_shipaddress.Visible = false;
            // 
            // en_limit_scalar
            // 
            en_limit_scalar.DataPropertyName = "limit_scalar";
            en_limit_scalar.HeaderText = "含麻最大数量";
            en_limit_scalar.Name = "en_limit_scalar";
            en_limit_scalar.ReadOnly = true;
            en_limit_scalar.Visible = false;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.AliceBlue;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { id, code, tradename, specs, enterprise, unit, scalar, rateprice, openprice, amount, batch, indate, packages, drugnumber, holder, piece, prodate, batchid, recno, orderid, costprice, storeid, profit, rateamount });
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(0, 116);
            dgv.Name = "dgv";
            dgv.RowTemplate.Height = 23;
            dgv.Size = new System.Drawing.Size(1086, 292);
            dgv.TabIndex = 4;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            dgv.CellValidating += dgv_CellValidating;
            dgv.CellValueChanged += dgv_CellValueChanged;
            dgv.DataError += dgv_DataError;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dgv.RowValidated += dgv_RowValidated;
            dgv.RowValidating += dgv_RowValidating;
            dgv.KeyDown += dgv_KeyDown;
            // 
            // id
            // 
            id.DataPropertyName = "id";
            id.HeaderText = "产品码";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // code
            // 
            code.DataPropertyName = "code";
            code.HeaderText = "代码";
            code.Name = "code";
            code.ReadOnly = true;
            code.Width = 60;
            // 
            // tradename
            // 
            tradename.DataPropertyName = "tradename";
            tradename.HeaderText = "产品名称";
            tradename.Name = "tradename";
            tradename.ReadOnly = true;
            tradename.Width = 200;
            // 
            // specs
            // 
            specs.DataPropertyName = "specs";
            specs.HeaderText = "规格";
            specs.Name = "specs";
            specs.ReadOnly = true;
            // 
            // enterprise
            // 
            enterprise.DataPropertyName = "enterprise";
            enterprise.HeaderText = "生产企业";
            enterprise.Name = "enterprise";
            enterprise.ReadOnly = true;
            enterprise.Width = 200;
            // 
            // unit
            // 
            unit.DataPropertyName = "unit";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            unit.DefaultCellStyle = dataGridViewCellStyle25;
            unit.HeaderText = "单位";
            unit.Name = "unit";
            unit.ReadOnly = true;
            unit.Width = 60;
            // 
            // scalar
            // 
            scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Blue;
            scalar.DefaultCellStyle = dataGridViewCellStyle26;
            scalar.HeaderText = "数量";
            scalar.Name = "scalar";
            scalar.ReadOnly = true;
            // 
            // rateprice
            // 
            rateprice.DataPropertyName = "rateprice";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "0.0000";
            rateprice.DefaultCellStyle = dataGridViewCellStyle27;
            rateprice.HeaderText = "折前单价";
            rateprice.Name = "rateprice";
            // 
            // openprice
            // 
            openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle28.Format = "0.0000";
            openprice.DefaultCellStyle = dataGridViewCellStyle28;
            openprice.HeaderText = "单价";
            openprice.Name = "openprice";
            openprice.ReadOnly = true;
            // 
            // amount
            // 
            amount.DataPropertyName = "amount";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle29.Format = "0.00";
            amount.DefaultCellStyle = dataGridViewCellStyle29;
            amount.HeaderText = "金额";
            amount.Name = "amount";
            amount.ReadOnly = true;
            // 
            // batch
            // 
            batch.DataPropertyName = "batch";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            batch.DefaultCellStyle = dataGridViewCellStyle30;
            batch.HeaderText = "批号";
            batch.Name = "batch";
            batch.ReadOnly = true;
            // 
            // indate
            // 
            indate.DataPropertyName = "indate";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            indate.DefaultCellStyle = dataGridViewCellStyle31;
            indate.HeaderText = "有效期至";
            indate.Name = "indate";
            indate.ReadOnly = true;
            // 
            // packages
            // 
            packages.DataPropertyName = "packages";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "0.00";
            packages.DefaultCellStyle = dataGridViewCellStyle32;
            packages.HeaderText = "件数";
            packages.Name = "packages";
            packages.ReadOnly = true;
            packages.Width = 60;
            // 
            // drugnumber
            // 
            drugnumber.DataPropertyName = "drugnumber";
            drugnumber.HeaderText = "批准文号";
            drugnumber.Name = "drugnumber";
            drugnumber.ReadOnly = true;
            // 
            // holder
            // 
            holder.DataPropertyName = "holder";
            holder.HeaderText = "上市许可持有人";
            holder.Name = "holder";
            holder.ReadOnly = true;
            holder.Width = 200;
            // 
            // piece
            // 
            piece.DataPropertyName = "piece";
            piece.HeaderText = "件装数";
            piece.Name = "piece";
            piece.ReadOnly = true;
            piece.Width = 70;
            // 
            // prodate
            // 
            prodate.DataPropertyName = "prodate";
            prodate.HeaderText = "生产日期";
            prodate.Name = "prodate";
            prodate.ReadOnly = true;
            prodate.Visible = false;
            // 
            // batchid
            // 
            batchid.DataPropertyName = "batchid";
            batchid.HeaderText = "批次序号";
            batchid.Name = "batchid";
            batchid.ReadOnly = true;
            batchid.Visible = false;
            // 
            // recno
            // 
            recno.DataPropertyName = "recno";
            recno.HeaderText = "单据序号";
            recno.Name = "recno";
            recno.ReadOnly = true;
            // 
            // orderid
            // 
            orderid.DataPropertyName = "orderid";
            orderid.HeaderText = "单据号";
            orderid.Name = "orderid";
            orderid.ReadOnly = true;
            orderid.Visible = false;
            // 
            // costprice
            // 
            costprice.DataPropertyName = "costprice";
            costprice.HeaderText = "成本价";
            costprice.Name = "costprice";
            costprice.ReadOnly = true;
            costprice.Visible = false;
            // 
            // storeid
            // 
            storeid.DataPropertyName = "storeid";
            storeid.HeaderText = "仓库ID";
            storeid.Name = "storeid";
            storeid.ReadOnly = true;
            storeid.Visible = false;
            // 
            // profit
            // 
            profit.DataPropertyName = "profit";
            profit.HeaderText = "毛利";
            profit.Name = "profit";
            profit.ReadOnly = true;
            profit.Visible = false;
            // 
            // rateamount
            // 
            rateamount.DataPropertyName = "rateamount";
            rateamount.HeaderText = "折前金额";
            rateamount.Name = "rateamount";
            rateamount.ReadOnly = true;
            rateamount.Visible = false;
            // 
            // SaleInvoice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1086, 450);
            Controls.Add(dgv_man);
            Controls.Add(dgv_Lastprice);
            Controls.Add(dgvsel);
            Controls.Add(dgven);
            Controls.Add(dgv);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            KeyPreview = true;
            Name = "SaleInvoice";
            Text = "销售开票";
            FormClosing += SaleInvoice_FormClosing;
            FormClosed += SaleInvoice_FormClosed;
            Load += SaleInvoice_Load;
            KeyPress += SaleInvoice_KeyPress;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_man).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_Lastprice).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvsel).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgven).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
