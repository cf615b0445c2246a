namespace Query
{
    partial class QuerySaleList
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
            this.dgv = new Utils.DataGridViewSel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_En = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.enddate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.startdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Ref = new System.Windows.Forms.ToolStripButton();
            this.Btn_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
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
            this.orgname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.platform = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depart_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).BeginInit();
            this.SuspendLayout();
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
            this.orgname,
            this.orderid,
            this.user_name,
            this.createdate,
            this.saleman,
            this.amount,
            this.profit,
            this.states,
            this.tag,
            this.ename,
            this.platform,
            this.payway,
            this.depart_name,
            this.legalbyname,
            this.related_id,
            this.remarks,
            this.busiid,
            this.departno,
            this.order_type,
            this.rate});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(964, 390);
            this.dgv.TabIndex = 12;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_CellPainting);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txt_En);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.enddate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startdate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(964, 36);
            this.panel1.TabIndex = 11;
            // 
            // txt_En
            // 
            this.txt_En.Location = new System.Drawing.Point(463, 5);
            this.txt_En.Name = "txt_En";
            this.txt_En.Size = new System.Drawing.Size(215, 21);
            this.txt_En.TabIndex = 23;
            this.txt_En.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_En_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "搜索往来企业";
            // 
            // enddate
            // 
            this.enddate.Location = new System.Drawing.Point(264, 5);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(109, 21);
            this.enddate.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(205, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "终止日期";
            // 
            // startdate
            // 
            this.startdate.Location = new System.Drawing.Point(84, 5);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(109, 21);
            this.startdate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "起始日期";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Ref,
            this.Btn_Print,
            this.toolStripButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(964, 24);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Ref
            // 
            this.btn_Ref.Image = global::Query.Properties.Resources.打开;
            this.btn_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Ref.Name = "btn_Ref";
            this.btn_Ref.Size = new System.Drawing.Size(70, 21);
            this.btn_Ref.Text = "刷新[&N]";
            this.btn_Ref.Click += new System.EventHandler(this.btn_Ref_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Image = global::Query.Properties.Resources.打印机;
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new System.Drawing.Size(67, 21);
            this.Btn_Print.Text = "打印[&P]";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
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
            this.en_busiid,
            this.en_ecode,
            this.en_ename,
            this.en_legalbyname,
            this.en_salephone,
            this.isfor,
            this.issale,
            this.docname,
            this.indate});
            this.dgven.Location = new System.Drawing.Point(169, 132);
            this.dgven.Name = "dgven";
            this.dgven.RowTemplate.Height = 23;
            this.dgven.Size = new System.Drawing.Size(463, 187);
            this.dgven.TabIndex = 58;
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
            // orgname
            // 
            this.orgname.DataPropertyName = "orgname";
            this.orgname.HeaderText = "机构";
            this.orgname.Name = "orgname";
            this.orgname.ReadOnly = true;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单据号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "制单员";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            // 
            // createdate
            // 
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "制单时间";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            // 
            // saleman
            // 
            this.saleman.DataPropertyName = "saleman";
            this.saleman.HeaderText = "业务员";
            this.saleman.Name = "saleman";
            this.saleman.ReadOnly = true;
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
            // profit
            // 
            this.profit.DataPropertyName = "profit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profit.DefaultCellStyle = dataGridViewCellStyle6;
            this.profit.HeaderText = "毛利";
            this.profit.Name = "profit";
            this.profit.ReadOnly = true;
            // 
            // states
            // 
            this.states.DataPropertyName = "states";
            this.states.HeaderText = "状态";
            this.states.Name = "states";
            this.states.ReadOnly = true;
            // 
            // tag
            // 
            this.tag.DataPropertyName = "tag";
            this.tag.HeaderText = "单据类型";
            this.tag.Name = "tag";
            this.tag.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "销售客户";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 300;
            // 
            // platform
            // 
            this.platform.DataPropertyName = "platform";
            this.platform.HeaderText = "经营方式";
            this.platform.Name = "platform";
            this.platform.ReadOnly = true;
            // 
            // payway
            // 
            this.payway.DataPropertyName = "payway";
            this.payway.HeaderText = "付款方式";
            this.payway.Name = "payway";
            this.payway.ReadOnly = true;
            // 
            // depart_name
            // 
            this.depart_name.DataPropertyName = "depart_name";
            this.depart_name.HeaderText = "部门";
            this.depart_name.Name = "depart_name";
            this.depart_name.ReadOnly = true;
            // 
            // legalbyname
            // 
            this.legalbyname.DataPropertyName = "legalbyname";
            this.legalbyname.HeaderText = "委托人";
            this.legalbyname.Name = "legalbyname";
            this.legalbyname.ReadOnly = true;
            // 
            // related_id
            // 
            this.related_id.DataPropertyName = "related_id";
            this.related_id.HeaderText = "关联单据号";
            this.related_id.Name = "related_id";
            this.related_id.ReadOnly = true;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "busiid";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // 
            // departno
            // 
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "departno";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            this.departno.Visible = false;
            // 
            // order_type
            // 
            this.order_type.DataPropertyName = "order_type";
            this.order_type.HeaderText = "order_type";
            this.order_type.Name = "order_type";
            this.order_type.ReadOnly = true;
            this.order_type.Visible = false;
            // 
            // rate
            // 
            this.rate.DataPropertyName = "rate";
            this.rate.HeaderText = "折率";
            this.rate.Name = "rate";
            this.rate.ReadOnly = true;
            this.rate.Visible = false;
            // 
            // QuerySaleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 450);
            this.Controls.Add(this.dgven);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "QuerySaleList";
            this.Text = "销售目录";
            this.Load += new System.EventHandler(this.QuerySaleList_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuerySaleList_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker enddate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker startdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Ref;
        private System.Windows.Forms.ToolStripButton Btn_Print;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TextBox txt_En;
        private System.Windows.Forms.Label label2;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn orgname;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleman;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn states;
        private System.Windows.Forms.DataGridViewTextBoxColumn tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn platform;
        private System.Windows.Forms.DataGridViewTextBoxColumn payway;
        private System.Windows.Forms.DataGridViewTextBoxColumn depart_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn departno;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn rate;
    }
}
