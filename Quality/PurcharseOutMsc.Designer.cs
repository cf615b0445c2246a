namespace Quality
{
    partial class PurcharseOutMsc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.cmb_depart = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Op = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_BidDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Enterprise = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Orderid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.dgv_fh = new Utils.DataGridViewSel();
            this.fh_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fh_recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv = new Utils.DataGridViewSel();
            this.isscan = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(985, 24);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.cmb_depart);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txt_Remark);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_Op);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_BidDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_Enterprise);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_Orderid);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 105);
            this.panel1.TabIndex = 3;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new System.Drawing.Point(565, 99);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(0, 14);
            this.linkLabel1.TabIndex = 34;
            // 
            // cmb_depart
            // 
            this.cmb_depart.Enabled = false;
            this.cmb_depart.FormattingEnabled = true;
            this.cmb_depart.Items.AddRange(new object[] {
            ""});
            this.cmb_depart.Location = new System.Drawing.Point(454, 44);
            this.cmb_depart.Name = "cmb_depart";
            this.cmb_depart.Size = new System.Drawing.Size(88, 20);
            this.cmb_depart.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(419, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "区域";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(72, 69);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(470, 21);
            this.txt_Remark.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "备注";
            // 
            // txt_Op
            // 
            this.txt_Op.Enabled = false;
            this.txt_Op.Location = new System.Drawing.Point(262, 42);
            this.txt_Op.Name = "txt_Op";
            this.txt_Op.Size = new System.Drawing.Size(151, 21);
            this.txt_Op.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "复核人";
            // 
            // txt_BidDate
            // 
            this.txt_BidDate.Enabled = false;
            this.txt_BidDate.Location = new System.Drawing.Point(72, 39);
            this.txt_BidDate.Name = "txt_BidDate";
            this.txt_BidDate.Size = new System.Drawing.Size(100, 21);
            this.txt_BidDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "开票时间";
            // 
            // txt_Enterprise
            // 
            this.txt_Enterprise.Enabled = false;
            this.txt_Enterprise.Location = new System.Drawing.Point(262, 12);
            this.txt_Enterprise.Name = "txt_Enterprise";
            this.txt_Enterprise.Size = new System.Drawing.Size(280, 21);
            this.txt_Enterprise.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "供应商";
            // 
            // txt_Orderid
            // 
            this.txt_Orderid.Location = new System.Drawing.Point(72, 12);
            this.txt_Orderid.Name = "txt_Orderid";
            this.txt_Orderid.Size = new System.Drawing.Size(100, 21);
            this.txt_Orderid.TabIndex = 1;
            this.txt_Orderid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Orderid_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "票号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(985, 161);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "待出库复核商品";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_fh);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 290);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(985, 160);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "已复核商品";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::Quality.Properties.Resources.Add;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(67, 21);
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::Quality.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // dgv_fh
            // 
            this.dgv_fh.AllowUserToAddRows = false;
            this.dgv_fh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_fh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_fh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_fh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_fh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fh_orderid,
            this.fh_id,
            this.fh_code,
            this.fh_tradename,
            this.fh_specs,
            this.fh_unit,
            this.fh_enterprise,
            this.fh_piece,
            this.fh_batch,
            this.fh_scalar,
            this.fh_packages,
            this.fh_recno});
            this.dgv_fh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_fh.Location = new System.Drawing.Point(3, 17);
            this.dgv_fh.Name = "dgv_fh";
            this.dgv_fh.RowTemplate.Height = 23;
            this.dgv_fh.Size = new System.Drawing.Size(979, 140);
            this.dgv_fh.TabIndex = 5;
            // 
            // fh_orderid
            // 
            this.fh_orderid.DataPropertyName = "orderid";
            this.fh_orderid.HeaderText = "票号";
            this.fh_orderid.Name = "fh_orderid";
            this.fh_orderid.ReadOnly = true;
            this.fh_orderid.Width = 60;
            // 
            // fh_id
            // 
            this.fh_id.DataPropertyName = "id";
            this.fh_id.HeaderText = "商品ID";
            this.fh_id.Name = "fh_id";
            this.fh_id.ReadOnly = true;
            this.fh_id.Visible = false;
            // 
            // fh_code
            // 
            this.fh_code.DataPropertyName = "code";
            this.fh_code.HeaderText = "代码";
            this.fh_code.Name = "fh_code";
            this.fh_code.ReadOnly = true;
            this.fh_code.Width = 60;
            // 
            // fh_tradename
            // 
            this.fh_tradename.DataPropertyName = "tradename";
            this.fh_tradename.HeaderText = "药品名称";
            this.fh_tradename.Name = "fh_tradename";
            this.fh_tradename.ReadOnly = true;
            this.fh_tradename.Width = 120;
            // 
            // fh_specs
            // 
            this.fh_specs.DataPropertyName = "specs";
            this.fh_specs.HeaderText = "规格";
            this.fh_specs.Name = "fh_specs";
            this.fh_specs.ReadOnly = true;
            // 
            // fh_unit
            // 
            this.fh_unit.DataPropertyName = "unit";
            this.fh_unit.HeaderText = "单位";
            this.fh_unit.Name = "fh_unit";
            this.fh_unit.ReadOnly = true;
            this.fh_unit.Width = 60;
            // 
            // fh_enterprise
            // 
            this.fh_enterprise.DataPropertyName = "enterprise";
            this.fh_enterprise.HeaderText = "生产企业";
            this.fh_enterprise.Name = "fh_enterprise";
            this.fh_enterprise.ReadOnly = true;
            this.fh_enterprise.Width = 120;
            // 
            // fh_piece
            // 
            this.fh_piece.DataPropertyName = "piece";
            this.fh_piece.HeaderText = "件装";
            this.fh_piece.Name = "fh_piece";
            this.fh_piece.ReadOnly = true;
            this.fh_piece.Width = 60;
            // 
            // fh_batch
            // 
            this.fh_batch.DataPropertyName = "batch";
            this.fh_batch.HeaderText = "批号";
            this.fh_batch.Name = "fh_batch";
            this.fh_batch.ReadOnly = true;
            // 
            // fh_scalar
            // 
            this.fh_scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fh_scalar.DefaultCellStyle = dataGridViewCellStyle3;
            this.fh_scalar.HeaderText = "数量";
            this.fh_scalar.Name = "fh_scalar";
            this.fh_scalar.ReadOnly = true;
            // 
            // fh_packages
            // 
            this.fh_packages.DataPropertyName = "packages";
            this.fh_packages.HeaderText = "件数";
            this.fh_packages.Name = "fh_packages";
            this.fh_packages.ReadOnly = true;
            this.fh_packages.Width = 60;
            // 
            // fh_recno
            // 
            this.fh_recno.DataPropertyName = "recno";
            this.fh_recno.HeaderText = "recno";
            this.fh_recno.Name = "fh_recno";
            this.fh_recno.ReadOnly = true;
            this.fh_recno.Visible = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isscan,
            this.orderid,
            this.id,
            this.code,
            this.tradename,
            this.specs,
            this.unit,
            this.enterprise,
            this.piece,
            this.batch,
            this.scalar,
            this.packages,
            this.recno});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(979, 141);
            this.dgv.TabIndex = 4;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // isscan
            // 
            this.isscan.DataPropertyName = "isscan";
            this.isscan.HeaderText = "电子监管";
            this.isscan.Name = "isscan";
            this.isscan.ReadOnly = true;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "票号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Width = 60;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "商品ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "代码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 60;
            // 
            // tradename
            // 
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "药品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 120;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 60;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 120;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            this.piece.Width = 60;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            this.batch.ReadOnly = true;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle6;
            this.scalar.HeaderText = "数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
            // 
            // recno
            // 
            this.recno.DataPropertyName = "recno";
            this.recno.HeaderText = "recno";
            this.recno.Name = "recno";
            this.recno.ReadOnly = true;
            this.recno.Visible = false;
            // 
            // PurcharseOutMsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(985, 450);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PurcharseOutMsc";
            this.Text = "采购退货复核";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PurcharseOutMsc_FormClosing);
            this.Load += new System.EventHandler(this.PurcharseOutMsc_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ComboBox cmb_depart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Remark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Op;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_BidDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Enterprise;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Orderid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isscan;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn recno;
        private System.Windows.Forms.GroupBox groupBox2;
        private Utils.DataGridViewSel dgv_fh;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn fh_recno;
    }
}
