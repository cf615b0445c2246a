namespace Delivery
{
    partial class QueryInvoiceChain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Ref = new System.Windows.Forms.ToolStripButton();
            this.btn_Del = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.enddate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.startdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dgv = new Utils.DataGridViewSel();
            this.orgname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fetch_way = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depart_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Ref,
            this.btn_Del,
            this.toolStripButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Ref
            // 
            this.btn_Ref.Image = global::Delivery.Properties.Resources.查询;
            this.btn_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Ref.Name = "btn_Ref";
            this.btn_Ref.Size = new System.Drawing.Size(70, 21);
            this.btn_Ref.Text = "查询[&N]";
            this.btn_Ref.ToolTipText = "查询[N]";
            this.btn_Ref.Click += new System.EventHandler(this.btn_Ref_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Image = global::Delivery.Properties.Resources.delete;
            this.btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(68, 21);
            this.btn_Del.Text = "删除[&A]";
            this.btn_Del.ToolTipText = "删除[&A]";
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Delivery.Properties.Resources.Close_Square;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton1.Text = "关闭[&C]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.enddate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startdate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 36);
            this.panel1.TabIndex = 9;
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
            this.states,
            this.ename,
            this.payway,
            this.fetch_way,
            this.depart_name,
            this.legalbyname,
            this.related_id,
            this.remarks,
            this.rate,
            this.busiid,
            this.departno,
            this.order_type});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 390);
            this.dgv.TabIndex = 10;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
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
            this.orderid.HeaderText = "草拟单据号";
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // states
            // 
            this.states.DataPropertyName = "states";
            this.states.HeaderText = "状态";
            this.states.Name = "states";
            this.states.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "销售客户";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 300;
            // 
            // payway
            // 
            this.payway.DataPropertyName = "payway";
            this.payway.HeaderText = "付款方式";
            this.payway.Name = "payway";
            this.payway.ReadOnly = true;
            // 
            // fetch_way
            // 
            this.fetch_way.DataPropertyName = "fetch_way";
            this.fetch_way.HeaderText = "提货方式";
            this.fetch_way.Name = "fetch_way";
            this.fetch_way.ReadOnly = true;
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
            this.related_id.HeaderText = "开票单据号";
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
            // rate
            // 
            this.rate.DataPropertyName = "rate";
            this.rate.HeaderText = "折扣";
            this.rate.Name = "rate";
            this.rate.ReadOnly = true;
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
            // QueryInvoiceChain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "QueryInvoiceChain";
            this.Text = "QueryInvoiceChain";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Ref;
        private System.Windows.Forms.ToolStripButton btn_Del;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker enddate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker startdate;
        private System.Windows.Forms.Label label3;
        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn orgname;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleman;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn states;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn payway;
        private System.Windows.Forms.DataGridViewTextBoxColumn fetch_way;
        private System.Windows.Forms.DataGridViewTextBoxColumn depart_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn departno;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_type;
    }
}
