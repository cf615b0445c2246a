namespace ThirdInterface
{
    partial class DrugStandard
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Query = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_Dm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Pzwh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv = new Utils.DataGridViewSel();
            this.ypbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yppzwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yptymch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yptymcyw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ypspmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ypgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssxkcyr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssxkcyrdz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ypscqymc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scdz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pzrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ypfl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Single = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Query,
            this.Btn_Single,
            this.Btn_Close});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Query
            // 
            this.Btn_Query.Image = global::ThirdInterface.Properties.Resources.打开;
            this.Btn_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new System.Drawing.Size(126, 22);
            this.Btn_Query.Text = "批量更新本位码[&F]";
            this.Btn_Query.Click += new System.EventHandler(this.Btn_Query_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::ThirdInterface.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 22);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_Dm);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_Pzwh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 79);
            this.panel1.TabIndex = 1;
            // 
            // txt_Dm
            // 
            this.txt_Dm.Location = new System.Drawing.Point(135, 44);
            this.txt_Dm.Name = "txt_Dm";
            this.txt_Dm.Size = new System.Drawing.Size(180, 21);
            this.txt_Dm.TabIndex = 3;
            this.txt_Dm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Dm_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "统一社会信用代码";
            // 
            // txt_Pzwh
            // 
            this.txt_Pzwh.Location = new System.Drawing.Point(135, 17);
            this.txt_Pzwh.Name = "txt_Pzwh";
            this.txt_Pzwh.Size = new System.Drawing.Size(180, 21);
            this.txt_Pzwh.TabIndex = 1;
            this.txt_Pzwh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Pzwh_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "批准文号";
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
            this.ypbm,
            this.yppzwh,
            this.yptymch,
            this.yptymcyw,
            this.ypspmc,
            this.jx,
            this.ypgg,
            this.ssxkcyr,
            this.ssxkcyrdz,
            this.ypscqymc,
            this.scdz,
            this.pzrq,
            this.ypfl});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 104);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 346);
            this.dgv.TabIndex = 16;
            // 
            // ypbm
            // 
            this.ypbm.DataPropertyName = "ypbm";
            this.ypbm.HeaderText = "本位码";
            this.ypbm.Name = "ypbm";
            this.ypbm.ReadOnly = true;
            // 
            // yppzwh
            // 
            this.yppzwh.DataPropertyName = "yppzwh";
            this.yppzwh.HeaderText = "药品批准文号";
            this.yppzwh.Name = "yppzwh";
            this.yppzwh.ReadOnly = true;
            this.yppzwh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.yppzwh.Width = 150;
            // 
            // yptymch
            // 
            this.yptymch.DataPropertyName = "yptymc";
            this.yptymch.HeaderText = "药品通用名称";
            this.yptymch.Name = "yptymch";
            this.yptymch.ReadOnly = true;
            this.yptymch.Width = 150;
            // 
            // yptymcyw
            // 
            this.yptymcyw.DataPropertyName = "yptymcyw";
            this.yptymcyw.HeaderText = "药品通用名称英文";
            this.yptymcyw.Name = "yptymcyw";
            this.yptymcyw.ReadOnly = true;
            this.yptymcyw.Width = 150;
            // 
            // ypspmc
            // 
            this.ypspmc.DataPropertyName = "ypspmc";
            this.ypspmc.HeaderText = "商品名称";
            this.ypspmc.Name = "ypspmc";
            this.ypspmc.ReadOnly = true;
            this.ypspmc.Width = 150;
            // 
            // jx
            // 
            this.jx.DataPropertyName = "jx";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jx.DefaultCellStyle = dataGridViewCellStyle3;
            this.jx.HeaderText = "剂型";
            this.jx.Name = "jx";
            this.jx.ReadOnly = true;
            this.jx.Width = 80;
            // 
            // ypgg
            // 
            this.ypgg.DataPropertyName = "ypgg";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ypgg.DefaultCellStyle = dataGridViewCellStyle4;
            this.ypgg.HeaderText = "规格";
            this.ypgg.Name = "ypgg";
            this.ypgg.ReadOnly = true;
            // 
            // ssxkcyr
            // 
            this.ssxkcyr.DataPropertyName = "ssxkcyr";
            this.ssxkcyr.HeaderText = "上市许可持有人";
            this.ssxkcyr.Name = "ssxkcyr";
            this.ssxkcyr.ReadOnly = true;
            this.ssxkcyr.Width = 150;
            // 
            // ssxkcyrdz
            // 
            this.ssxkcyrdz.DataPropertyName = "ssxkcyrdz";
            this.ssxkcyrdz.HeaderText = "上市持有人地址";
            this.ssxkcyrdz.Name = "ssxkcyrdz";
            this.ssxkcyrdz.ReadOnly = true;
            this.ssxkcyrdz.Width = 150;
            // 
            // ypscqymc
            // 
            this.ypscqymc.DataPropertyName = "ypscqymc";
            this.ypscqymc.HeaderText = "生产单位";
            this.ypscqymc.Name = "ypscqymc";
            this.ypscqymc.ReadOnly = true;
            // 
            // scdz
            // 
            this.scdz.DataPropertyName = "scdz";
            this.scdz.HeaderText = "生产地址";
            this.scdz.Name = "scdz";
            this.scdz.ReadOnly = true;
            this.scdz.Width = 150;
            // 
            // pzrq
            // 
            this.pzrq.DataPropertyName = "pzrq";
            this.pzrq.HeaderText = "批准日期";
            this.pzrq.Name = "pzrq";
            this.pzrq.ReadOnly = true;
            // 
            // ypfl
            // 
            this.ypfl.DataPropertyName = "ypfl";
            this.ypfl.HeaderText = "药品分类";
            this.ypfl.Name = "ypfl";
            this.ypfl.ReadOnly = true;
            // 
            // Btn_Single
            // 
            this.Btn_Single.Image = global::ThirdInterface.Properties.Resources.post;
            this.Btn_Single.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Single.Name = "Btn_Single";
            this.Btn_Single.Size = new System.Drawing.Size(91, 22);
            this.Btn_Single.Text = "单个更新[&S]";
            this.Btn_Single.Click += new System.EventHandler(this.Btn_Single_Click);
            // 
            // DrugStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DrugStandard";
            this.Text = "DrugStandard";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private Utils.DataGridViewSel dgv;
        private System.Windows.Forms.ToolStripButton Btn_Query;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.TextBox txt_Dm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Pzwh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ypbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn yppzwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn yptymch;
        private System.Windows.Forms.DataGridViewTextBoxColumn yptymcyw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ypspmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn jx;
        private System.Windows.Forms.DataGridViewTextBoxColumn ypgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssxkcyr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssxkcyrdz;
        private System.Windows.Forms.DataGridViewTextBoxColumn ypscqymc;
        private System.Windows.Forms.DataGridViewTextBoxColumn scdz;
        private System.Windows.Forms.DataGridViewTextBoxColumn pzrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ypfl;
        private System.Windows.Forms.ToolStripButton Btn_Single;
    }
}
