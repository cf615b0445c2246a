namespace Query
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class QueryOverFlowLoss
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_Ref;
        private ToolStripButton Btn_Print;
        private ToolStripButton toolStripButton1;
        private Panel panel1;
        private DateTimePicker enddate;
        private Label label1;
        private DateTimePicker startdate;
        private Label label3;
        private Utils.DataGridViewSel dgv;
        private DataGridViewTextBoxColumn orgname;
        private DataGridViewTextBoxColumn orderid;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn createdate;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn states;
        private DataGridViewTextBoxColumn depart_name;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn departno;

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
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.btn_Ref = new ToolStripButton();
            this.Btn_Print = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.panel1 = new Panel();
            this.enddate = new DateTimePicker();
            this.label1 = new Label();
            this.startdate = new DateTimePicker();
            this.label3 = new Label();
            this.dgv = new Utils.DataGridViewSel();
            this.orgname = new DataGridViewTextBoxColumn();
            this.orderid = new DataGridViewTextBoxColumn();
            this.user_name = new DataGridViewTextBoxColumn();
            this.createdate = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.states = new DataGridViewTextBoxColumn();
            this.depart_name = new DataGridViewTextBoxColumn();
            this.remarks = new DataGridViewTextBoxColumn();
            this.departno = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgv).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btn_Ref, this.Btn_Print, this.toolStripButton1 });
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(800, 24);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Ref
            // 
            this.btn_Ref.Image = Query.Properties.Resources.打开;
            this.btn_Ref.ImageTransparentColor = Color.Magenta;
            this.btn_Ref.Name = "btn_Ref";
            this.btn_Ref.Size = new Size(66, 21);
            this.btn_Ref.Text = "查询[&F]";
            this.btn_Ref.Click += new System.EventHandler(this.btn_Ref_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Image = Query.Properties.Resources.打印机;
            this.Btn_Print.ImageTransparentColor = Color.Magenta;
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new Size(67, 21);
            this.Btn_Print.Text = "打印[&P]";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Query.Properties.Resources.close;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(68, 21);
            this.toolStripButton1.Text = "关闭[&C]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.enddate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startdate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 36);
            this.panel1.TabIndex = 12;
            // 
            // enddate
            // 
            this.enddate.Location = new Point(264, 5);
            this.enddate.Name = "enddate";
            this.enddate.Size = new Size(109, 21);
            this.enddate.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(205, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "终止日期";
            // 
            // startdate
            // 
            this.startdate.Location = new Point(84, 5);
            this.startdate.Name = "startdate";
            this.startdate.Size = new Size(109, 21);
            this.startdate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(25, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "起始日期";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.orgname, this.orderid, this.user_name, this.createdate, this.amount, this.states, this.depart_name, this.remarks, this.departno });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new Size(800, 390);
            this.dgv.TabIndex = 13;
            this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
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
            this.orderid.Resizable = DataGridViewTriState.True;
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
            this.createdate.Width = 150;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            amountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = amountStyle;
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
            // departno
            // 
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "departno";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            this.departno.Visible = false;
            // 
            // QueryOverFlowLoss
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "QueryOverFlowLoss";
            this.Text = "QueryOverFlowLoss";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
