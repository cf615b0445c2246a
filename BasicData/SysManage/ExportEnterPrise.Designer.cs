namespace BasicData.SysManage
{
    partial class ExportEnterPrise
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.path = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.dgv = new Utils.DataGridViewEx();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isfor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docuno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permitno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.legal_person = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headbyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualitybyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recphone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busipermit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busi_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busi_year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.path);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 39);
            this.panel1.TabIndex = 18;
            // 
            // path
            // 
            this.path.Location = new System.Drawing.Point(71, 10);
            this.path.Name = "path";
            this.path.Size = new System.Drawing.Size(300, 21);
            this.path.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件路径";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open,
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Open
            // 
            this.Open.Image = global::BasicData.Properties.Resources._0;
            this.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(94, 21);
            this.Open.Text = "打开文件[&O]";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::BasicData.Properties.Resources.post;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(67, 21);
            this.Btn_Save.Text = "导入[&S]";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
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
            this.address,
            this.linkman,
            this.phone,
            this.issale,
            this.isfor,
            this.docuno,
            this.docname,
            this.permitno,
            this.bank,
            this.bankcode,
            this.taxno,
            this.legal_person,
            this.headbyname,
            this.qualitybyname,
            this.shipaddress,
            this.receiver,
            this.recphone,
            this.enddate,
            this.busipermit,
            this.busi_check,
            this.busi_year,
            this.medcode});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 63);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 387);
            this.dgv.TabIndex = 19;
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "企业ID";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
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
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "企业地址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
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
            this.phone.HeaderText = "电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            // 
            // issale
            // 
            this.issale.DataPropertyName = "issale";
            this.issale.HeaderText = "是否客户";
            this.issale.Name = "issale";
            this.issale.ReadOnly = true;
            // 
            // isfor
            // 
            this.isfor.DataPropertyName = "isfor";
            this.isfor.HeaderText = "是否供货商";
            this.isfor.Name = "isfor";
            this.isfor.ReadOnly = true;
            // 
            // docuno
            // 
            this.docuno.DataPropertyName = "docuno";
            this.docuno.HeaderText = "档案号";
            this.docuno.Name = "docuno";
            this.docuno.ReadOnly = true;
            // 
            // docname
            // 
            this.docname.DataPropertyName = "docname";
            this.docname.HeaderText = "档案名称";
            this.docname.Name = "docname";
            this.docname.ReadOnly = true;
            // 
            // permitno
            // 
            this.permitno.DataPropertyName = "permitno";
            this.permitno.HeaderText = "证照号";
            this.permitno.Name = "permitno";
            this.permitno.ReadOnly = true;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            dataGridViewCellStyle3.NullValue = null;
            this.bank.DefaultCellStyle = dataGridViewCellStyle3;
            this.bank.HeaderText = "开户行";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            // 
            // bankcode
            // 
            this.bankcode.DataPropertyName = "bankcode";
            this.bankcode.HeaderText = "账号";
            this.bankcode.Name = "bankcode";
            this.bankcode.ReadOnly = true;
            // 
            // taxno
            // 
            this.taxno.DataPropertyName = "taxno";
            this.taxno.HeaderText = "税号";
            this.taxno.Name = "taxno";
            this.taxno.ReadOnly = true;
            // 
            // legal_person
            // 
            this.legal_person.DataPropertyName = "legal_person";
            this.legal_person.HeaderText = "法人";
            this.legal_person.Name = "legal_person";
            this.legal_person.ReadOnly = true;
            // 
            // headbyname
            // 
            this.headbyname.DataPropertyName = "headbyname";
            this.headbyname.HeaderText = "企业负责人";
            this.headbyname.Name = "headbyname";
            this.headbyname.ReadOnly = true;
            // 
            // qualitybyname
            // 
            this.qualitybyname.DataPropertyName = "qualitybyname";
            this.qualitybyname.HeaderText = "质量负责人";
            this.qualitybyname.Name = "qualitybyname";
            this.qualitybyname.ReadOnly = true;
            // 
            // shipaddress
            // 
            this.shipaddress.DataPropertyName = "shipaddress";
            this.shipaddress.HeaderText = "收货地址";
            this.shipaddress.Name = "shipaddress";
            this.shipaddress.ReadOnly = true;
            // 
            // receiver
            // 
            this.receiver.DataPropertyName = "receiver";
            this.receiver.HeaderText = "收货人";
            this.receiver.Name = "receiver";
            this.receiver.ReadOnly = true;
            // 
            // recphone
            // 
            this.recphone.DataPropertyName = "recphone";
            this.recphone.HeaderText = "收货电话";
            this.recphone.Name = "recphone";
            this.recphone.ReadOnly = true;
            // 
            // enddate
            // 
            this.enddate.DataPropertyName = "enddate";
            this.enddate.HeaderText = "证照日期";
            this.enddate.Name = "enddate";
            this.enddate.ReadOnly = true;
            // 
            // busipermit
            // 
            this.busipermit.DataPropertyName = "busipermit";
            this.busipermit.HeaderText = "统一社会信用代码";
            this.busipermit.Name = "busipermit";
            this.busipermit.ReadOnly = true;
            this.busipermit.Width = 200;
            // 
            // busi_check
            // 
            this.busi_check.DataPropertyName = "busi_check";
            this.busi_check.HeaderText = "工商年度";
            this.busi_check.Name = "busi_check";
            this.busi_check.ReadOnly = true;
            // 
            // busi_year
            // 
            this.busi_year.DataPropertyName = "busi_year";
            this.busi_year.HeaderText = "年度有效期";
            this.busi_year.Name = "busi_year";
            this.busi_year.ReadOnly = true;
            // 
            // medcode
            // 
            this.medcode.DataPropertyName = "medcode";
            this.medcode.HeaderText = "医疗机构编码";
            this.medcode.Name = "medcode";
            this.medcode.ReadOnly = true;
            // 
            // ExportEnterPrise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ExportEnterPrise";
            this.Text = "导入企业";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportEnterPrise_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox path;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Open;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.DataGridViewTextBoxColumn busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn issale;
        private System.Windows.Forms.DataGridViewTextBoxColumn isfor;
        private System.Windows.Forms.DataGridViewTextBoxColumn docuno;
        private System.Windows.Forms.DataGridViewTextBoxColumn docname;
        private System.Windows.Forms.DataGridViewTextBoxColumn permitno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxno;
        private System.Windows.Forms.DataGridViewTextBoxColumn legal_person;
        private System.Windows.Forms.DataGridViewTextBoxColumn headbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualitybyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipaddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn recphone;
        private System.Windows.Forms.DataGridViewTextBoxColumn enddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn busipermit;
        private System.Windows.Forms.DataGridViewTextBoxColumn busi_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn busi_year;
        private System.Windows.Forms.DataGridViewTextBoxColumn medcode;
    }
}
