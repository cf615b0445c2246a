namespace Finance
{
    partial class SaleCheck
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Ref = new System.Windows.Forms.ToolStripButton();
            this.Btn_Check = new System.Windows.Forms.ToolStripButton();
            this.Btn_Return = new System.Windows.Forms.ToolStripButton();
            this.Btn_Print = new System.Windows.Forms.ToolStripButton();
            this.dgv = new Utils.DataGridViewSel();
            this.orgname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receivdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depart_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_typeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(972, 36);
            this.panel1.TabIndex = 26;
            // 
            // endDate
            // 
            this.endDate.Location = new System.Drawing.Point(264, 5);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(109, 21);
            this.endDate.TabIndex = 21;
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
            // startDate
            // 
            this.startDate.Location = new System.Drawing.Point(84, 5);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(109, 21);
            this.startDate.TabIndex = 5;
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
            this.Btn_Ref,
            this.Btn_Check,
            this.Btn_Return,
            this.Btn_Print,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(972, 24);
            this.toolStrip1.TabIndex = 25;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Ref
            // 
            this.Btn_Ref.Image = global::Finance.Properties.Resources.打开;
            this.Btn_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Ref.Name = "Btn_Ref";
            this.Btn_Ref.Size = new System.Drawing.Size(70, 21);
            this.Btn_Ref.Text = "刷新[&N]";
            this.Btn_Ref.Click += new System.EventHandler(this.Btn_Ref_Click);
            // 
            // Btn_Check
            // 
            this.Btn_Check.Image = global::Finance.Properties.Resources.审核;
            this.Btn_Check.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Check.Name = "Btn_Check";
            this.Btn_Check.Size = new System.Drawing.Size(68, 21);
            this.Btn_Check.Text = "审核[&A]";
            this.Btn_Check.Click += new System.EventHandler(this.Btn_Check_Click);
            // 
            // Btn_Return
            // 
            this.Btn_Return.Image = global::Finance.Properties.Resources.重做;
            this.Btn_Return.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Return.Name = "Btn_Return";
            this.Btn_Return.Size = new System.Drawing.Size(68, 21);
            this.Btn_Return.Text = "撤回[&R]";
            this.Btn_Return.Click += new System.EventHandler(this.Btn_Return_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Image = global::Finance.Properties.Resources.打印机;
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new System.Drawing.Size(67, 21);
            this.Btn_Print.Text = "打印[&P]";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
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
            this.receivdate,
            this.saleman,
            this.amount,
            this.payway,
            this.tag,
            this.states,
            this.related_id,
            this.ename,
            this.depart_name,
            this.remarks,
            this.related_typeid,
            this.busiid,
            this.departno,
            this.order_type,
            this.storeid});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(972, 390);
            this.dgv.TabIndex = 27;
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
            // receivdate
            // 
            this.receivdate.DataPropertyName = "receivdate";
            this.receivdate.HeaderText = "制单日期";
            this.receivdate.Name = "receivdate";
            this.receivdate.ReadOnly = true;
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
            // payway
            // 
            this.payway.DataPropertyName = "payway";
            this.payway.HeaderText = "付款方式";
            this.payway.Name = "payway";
            this.payway.ReadOnly = true;
            // 
            // tag
            // 
            this.tag.DataPropertyName = "tag";
            this.tag.HeaderText = "单据类型";
            this.tag.Name = "tag";
            this.tag.ReadOnly = true;
            // 
            // states
            // 
            this.states.DataPropertyName = "states";
            this.states.HeaderText = "状态";
            this.states.Name = "states";
            this.states.ReadOnly = true;
            // 
            // related_id
            // 
            this.related_id.DataPropertyName = "related_id";
            this.related_id.HeaderText = "关联单号";
            this.related_id.Name = "related_id";
            this.related_id.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "销售客户";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 300;
            // 
            // depart_name
            // 
            this.depart_name.DataPropertyName = "depart_name";
            this.depart_name.HeaderText = "部门";
            this.depart_name.Name = "depart_name";
            this.depart_name.ReadOnly = true;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // 
            // related_typeid
            // 
            this.related_typeid.DataPropertyName = "related_typeid";
            this.related_typeid.HeaderText = "related_typeid";
            this.related_typeid.Name = "related_typeid";
            this.related_typeid.ReadOnly = true;
            this.related_typeid.Visible = false;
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
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "仓库ID";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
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
            // SaleCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SaleCheck";
            this.Text = "销售记账审核";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Ref;
        private System.Windows.Forms.ToolStripButton Btn_Check;
        private System.Windows.Forms.ToolStripButton Btn_Return;
        private System.Windows.Forms.ToolStripButton Btn_Print;
        private System.Windows.Forms.DataGridViewTextBoxColumn orgname;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn receivdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleman;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn payway;
        private System.Windows.Forms.DataGridViewTextBoxColumn tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn states;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn depart_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_typeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn departno;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.ToolStripButton Btn_Close;
    }
}
