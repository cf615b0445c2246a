namespace Finance
{
    partial class ReceiptBySale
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
            this.dgv = new Utils.DataGridViewSel();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receipt_party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unreceipt_party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_En = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Ref = new System.Windows.Forms.ToolStripButton();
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
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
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
            this.busiid,
            this.ecode,
            this.ename,
            this.total_party,
            this.receipt_party,
            this.unreceipt_party});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 390);
            this.dgv.TabIndex = 35;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "单位ID";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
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
            this.ename.Width = 200;
            // 
            // total_party
            // 
            this.total_party.DataPropertyName = "total_party";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.total_party.DefaultCellStyle = dataGridViewCellStyle3;
            this.total_party.HeaderText = "销售总金额";
            this.total_party.Name = "total_party";
            this.total_party.ReadOnly = true;
            // 
            // receipt_party
            // 
            this.receipt_party.DataPropertyName = "receipt_party";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.receipt_party.DefaultCellStyle = dataGridViewCellStyle4;
            this.receipt_party.HeaderText = "已开发票金额";
            this.receipt_party.Name = "receipt_party";
            this.receipt_party.ReadOnly = true;
            // 
            // unreceipt_party
            // 
            this.unreceipt_party.DataPropertyName = "unreceipt_party";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.unreceipt_party.DefaultCellStyle = dataGridViewCellStyle5;
            this.unreceipt_party.HeaderText = "未开发票金额";
            this.unreceipt_party.Name = "unreceipt_party";
            this.unreceipt_party.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.txt_En);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 36);
            this.panel1.TabIndex = 34;
            // 
            // txt_En
            // 
            this.txt_En.Location = new System.Drawing.Point(89, 9);
            this.txt_En.Name = "txt_En";
            this.txt_En.Size = new System.Drawing.Size(215, 21);
            this.txt_En.TabIndex = 50;
            this.txt_En.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_En_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 49;
            this.label2.Text = "搜索往来企业";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Ref,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 33;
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
            // dgven
            // 
            this.dgven.AllowUserToAddRows = false;
            this.dgven.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dgven.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgven.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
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
            this.dgven.Location = new System.Drawing.Point(168, 105);
            this.dgven.Name = "dgven";
            this.dgven.RowTemplate.Height = 23;
            this.dgven.Size = new System.Drawing.Size(465, 240);
            this.dgven.TabIndex = 55;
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
            // Btn_Close
            // 
            this.Btn_Close.Image = global::Finance.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // ReceiptBySale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgven);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ReceiptBySale";
            this.Text = "销售发票";
            this.Load += new System.EventHandler(this.ReceptBySale_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReceptBySale_KeyPress);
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
        private System.Windows.Forms.TextBox txt_En;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Ref;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_party;
        private System.Windows.Forms.DataGridViewTextBoxColumn receipt_party;
        private System.Windows.Forms.DataGridViewTextBoxColumn unreceipt_party;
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
        private System.Windows.Forms.ToolStripButton Btn_Close;
    }
}
