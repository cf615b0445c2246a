namespace Query
{
    partial class QuerySaleSettled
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_En = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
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
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.settled_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_mx = new Utils.DataGridViewSel();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mx_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mx_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mx_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mx_settled_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Query = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mx)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txt_En);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 39);
            this.panel1.TabIndex = 9;
            // 
            // txt_En
            // 
            this.txt_En.Location = new System.Drawing.Point(500, 9);
            this.txt_En.Name = "txt_En";
            this.txt_En.Size = new System.Drawing.Size(215, 21);
            this.txt_En.TabIndex = 5;
            this.txt_En.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_En_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(417, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "搜索往来企业";
            // 
            // endDate
            // 
            this.endDate.Location = new System.Drawing.Point(270, 9);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(126, 21);
            this.endDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            // 
            // startDate
            // 
            this.startDate.Location = new System.Drawing.Point(70, 9);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(126, 21);
            this.startDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Query,
            this.toolStripButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(830, 24);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgven);
            this.splitContainer1.Panel1.Controls.Add(this.dgv);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_mx);
            this.splitContainer1.Size = new System.Drawing.Size(830, 387);
            this.splitContainer1.SplitterDistance = 462;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 10;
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
            this.dgven.Location = new System.Drawing.Point(44, 100);
            this.dgven.Name = "dgven";
            this.dgven.RowTemplate.Height = 23;
            this.dgven.Size = new System.Drawing.Size(463, 187);
            this.dgven.TabIndex = 56;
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
            this.remarks,
            this.user_id,
            this.settled_id});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(462, 387);
            this.dgv.TabIndex = 55;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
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
            this.ename.Width = 150;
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
            // settled_id
            // 
            this.settled_id.DataPropertyName = "settled_id";
            this.settled_id.HeaderText = "settled_id";
            this.settled_id.Name = "settled_id";
            this.settled_id.ReadOnly = true;
            this.settled_id.Visible = false;
            // 
            // dgv_mx
            // 
            this.dgv_mx.AllowUserToAddRows = false;
            this.dgv_mx.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_mx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_mx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_mx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_mx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid,
            this.mx_createdate,
            this.saleman,
            this.mx_amount,
            this.mx_remarks,
            this.order_type,
            this.mx_settled_id});
            this.dgv_mx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_mx.Location = new System.Drawing.Point(0, 0);
            this.dgv_mx.Name = "dgv_mx";
            this.dgv_mx.RowTemplate.Height = 23;
            this.dgv_mx.Size = new System.Drawing.Size(362, 387);
            this.dgv_mx.TabIndex = 56;
            this.dgv_mx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_mx_CellDoubleClick);
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单据号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            // 
            // mx_createdate
            // 
            this.mx_createdate.DataPropertyName = "createdate";
            this.mx_createdate.HeaderText = "单据日期";
            this.mx_createdate.Name = "mx_createdate";
            this.mx_createdate.ReadOnly = true;
            // 
            // saleman
            // 
            this.saleman.DataPropertyName = "saleman";
            this.saleman.HeaderText = "业务员";
            this.saleman.Name = "saleman";
            this.saleman.ReadOnly = true;
            // 
            // mx_amount
            // 
            this.mx_amount.DataPropertyName = "amount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mx_amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.mx_amount.HeaderText = "金额";
            this.mx_amount.Name = "mx_amount";
            this.mx_amount.ReadOnly = true;
            // 
            // mx_remarks
            // 
            this.mx_remarks.DataPropertyName = "remarks";
            this.mx_remarks.HeaderText = "备注";
            this.mx_remarks.Name = "mx_remarks";
            this.mx_remarks.ReadOnly = true;
            // 
            // order_type
            // 
            this.order_type.DataPropertyName = "order_type";
            this.order_type.HeaderText = "单据类型";
            this.order_type.Name = "order_type";
            this.order_type.ReadOnly = true;
            this.order_type.Visible = false;
            // 
            // mx_settled_id
            // 
            this.mx_settled_id.DataPropertyName = "settled_id";
            this.mx_settled_id.HeaderText = "settled_id";
            this.mx_settled_id.Name = "mx_settled_id";
            this.mx_settled_id.ReadOnly = true;
            this.mx_settled_id.Visible = false;
            // 
            // Btn_Query
            // 
            this.Btn_Query.Image = global::Query.Properties.Resources.打开;
            this.Btn_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new System.Drawing.Size(66, 21);
            this.Btn_Query.Text = "查询[&F]";
            this.Btn_Query.Click += new System.EventHandler(this.Btn_Query_Click);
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
            // QuerySaleSettled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "QuerySaleSettled";
            this.Text = "销售结算";
            this.Load += new System.EventHandler(this.QuerySaleSettled_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuerySaleSettled_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_En;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Query;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn payway;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn settled_id;
        private Utils.DataGridViewSel dgv_mx;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleman;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_settled_id;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
