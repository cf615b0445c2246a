namespace Finance
{
    partial class PurCharseCheck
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
            this.btn_Checked = new System.Windows.Forms.ToolStripButton();
            this.btn_Cancel = new System.Windows.Forms.ToolStripButton();
            this.btn_Close = new System.Windows.Forms.ToolStripButton();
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
            this.buyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depart_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.legalbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Ref,
            this.btn_Checked,
            this.btn_Cancel,
            this.btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Ref
            // 
            this.btn_Ref.Image = global::Finance.Properties.Resources.打开;
            this.btn_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Ref.Name = "btn_Ref";
            this.btn_Ref.Size = new System.Drawing.Size(68, 21);
            this.btn_Ref.Text = "刷新[&R]";
            this.btn_Ref.Click += new System.EventHandler(this.btn_Ref_Click);
            // 
            // btn_Checked
            // 
            this.btn_Checked.Enabled = false;
            this.btn_Checked.Image = global::Finance.Properties.Resources.审核;
            this.btn_Checked.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Checked.Name = "btn_Checked";
            this.btn_Checked.Size = new System.Drawing.Size(68, 21);
            this.btn_Checked.Text = "审核[&A]";
            this.btn_Checked.Click += new System.EventHandler(this.btn_Checked_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Enabled = false;
            this.btn_Cancel.Image = global::Finance.Properties.Resources.重做;
            this.btn_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(69, 21);
            this.btn_Cancel.Text = "删除[&D]";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Image = global::Finance.Properties.Resources.close;
            this.btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(68, 21);
            this.btn_Close.Text = "关闭[&C]";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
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
            this.buyer,
            this.amount,
            this.states,
            this.ename,
            this.reson,
            this.tag,
            this.depart_name,
            this.legalbyname,
            this.carrier,
            this.remarks,
            this.related_id,
            this.busiid,
            this.departno,
            this.storeid,
            this.order_type});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 390);
            this.dgv.TabIndex = 10;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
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
            // createdate
            // 
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "制单时间";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            // 
            // buyer
            // 
            this.buyer.DataPropertyName = "buyer";
            this.buyer.HeaderText = "采购员";
            this.buyer.Name = "buyer";
            this.buyer.ReadOnly = true;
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
            this.ename.HeaderText = "供货商";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 300;
            // 
            // reson
            // 
            this.reson.DataPropertyName = "reson";
            this.reson.HeaderText = "原因";
            this.reson.Name = "reson";
            this.reson.ReadOnly = true;
            // 
            // tag
            // 
            this.tag.DataPropertyName = "tag";
            this.tag.HeaderText = "单据类类";
            this.tag.Name = "tag";
            this.tag.ReadOnly = true;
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
            // carrier
            // 
            this.carrier.DataPropertyName = "carrier";
            this.carrier.HeaderText = "承运方";
            this.carrier.Name = "carrier";
            this.carrier.ReadOnly = true;
            this.carrier.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // 
            // related_id
            // 
            this.related_id.DataPropertyName = "related_id";
            this.related_id.HeaderText = "入库单号";
            this.related_id.Name = "related_id";
            this.related_id.ReadOnly = true;
            this.related_id.Visible = false;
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
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // order_type
            // 
            this.order_type.DataPropertyName = "order_type";
            this.order_type.HeaderText = "order_type";
            this.order_type.Name = "order_type";
            this.order_type.ReadOnly = true;
            this.order_type.Visible = false;
            // 
            // PurCharseCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PurCharseCheck";
            this.Text = "采购退货及调价审核";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PurCharseCheck_FormClosing);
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
        private System.Windows.Forms.ToolStripButton btn_Close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker enddate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker startdate;
        private System.Windows.Forms.Label label3;
        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.ToolStripButton btn_Checked;
        private System.Windows.Forms.ToolStripButton btn_Cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn orgname;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyer;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn states;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn reson;
        private System.Windows.Forms.DataGridViewTextBoxColumn tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn depart_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn carrier;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn departno;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_type;
    }
}
