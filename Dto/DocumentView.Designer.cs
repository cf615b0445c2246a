namespace Dto
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DocumentView
    {
        private System.ComponentModel.IContainer components = null;
        protected ToolStrip toolStrip1;
        protected ToolStripButton Btn_Close;
        protected Panel panel1;
        protected Label label1;
        protected TextBox txt_OrderId;
        protected Label label2;
        protected TextBox txt_En;
        protected Label label3;
        protected TextBox txt_Date;
        protected Label label4;
        protected TextBox txt_SaleMan;
        protected Label label5;
        protected TextBox txt_UserName;
        protected Label label6;
        protected TextBox txt_States;
        protected Label label7;
        protected TextBox txt_PayWay;
        protected Label label8;
        protected TextBox txt_Remarks;
        protected Utils.DataGridViewSel dgv;
        protected DataGridViewTextBoxColumn code;
        protected DataGridViewTextBoxColumn tradename;
        protected DataGridViewTextBoxColumn specs;
        protected DataGridViewTextBoxColumn enterprise;
        protected DataGridViewTextBoxColumn unit;
        protected DataGridViewTextBoxColumn batch;
        protected DataGridViewTextBoxColumn indate;
        protected DataGridViewTextBoxColumn scalar;
        protected DataGridViewTextBoxColumn openprice;
        protected DataGridViewTextBoxColumn new_price;
        protected DataGridViewTextBoxColumn amount;
        protected DataGridViewTextBoxColumn differ_amount;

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
            DataGridViewCellStyle numberStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.Btn_Close = new ToolStripButton();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txt_OrderId = new TextBox();
            this.label2 = new Label();
            this.txt_En = new TextBox();
            this.label3 = new Label();
            this.txt_Date = new TextBox();
            this.label4 = new Label();
            this.txt_SaleMan = new TextBox();
            this.label5 = new Label();
            this.txt_UserName = new TextBox();
            this.label6 = new Label();
            this.txt_States = new TextBox();
            this.label7 = new Label();
            this.txt_PayWay = new TextBox();
            this.label8 = new Label();
            this.txt_Remarks = new TextBox();
            this.dgv = new Utils.DataGridViewSel();
            this.code = new DataGridViewTextBoxColumn();
            this.tradename = new DataGridViewTextBoxColumn();
            this.specs = new DataGridViewTextBoxColumn();
            this.enterprise = new DataGridViewTextBoxColumn();
            this.unit = new DataGridViewTextBoxColumn();
            this.batch = new DataGridViewTextBoxColumn();
            this.indate = new DataGridViewTextBoxColumn();
            this.scalar = new DataGridViewTextBoxColumn();
            this.openprice = new DataGridViewTextBoxColumn();
            this.new_price = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.differ_amount = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgv).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Btn_Close });
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1000, 24);
            this.toolStrip1.TabIndex = 0;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(56, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_OrderId);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_En);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_Date);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_SaleMan);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_UserName);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_States);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_PayWay);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txt_Remarks);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1000, 64);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Text = "单据号";
            // 
            // txt_OrderId
            // 
            this.txt_OrderId.Location = new Point(72, 6);
            this.txt_OrderId.Name = "txt_OrderId";
            this.txt_OrderId.ReadOnly = true;
            this.txt_OrderId.Size = new Size(120, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(204, 10);
            this.label2.Name = "label2";
            this.label2.Text = "往来单位";
            // 
            // txt_En
            // 
            this.txt_En.Location = new Point(264, 6);
            this.txt_En.Name = "txt_En";
            this.txt_En.ReadOnly = true;
            this.txt_En.Size = new Size(260, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(536, 10);
            this.label3.Name = "label3";
            this.label3.Text = "日期";
            // 
            // txt_Date
            // 
            this.txt_Date.Location = new Point(572, 6);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.ReadOnly = true;
            this.txt_Date.Size = new Size(150, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(734, 10);
            this.label4.Name = "label4";
            this.label4.Text = "业务员";
            // 
            // txt_SaleMan
            // 
            this.txt_SaleMan.Location = new Point(782, 6);
            this.txt_SaleMan.Name = "txt_SaleMan";
            this.txt_SaleMan.ReadOnly = true;
            this.txt_SaleMan.Size = new Size(100, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 38);
            this.label5.Name = "label5";
            this.label5.Text = "制单员";
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new Point(72, 34);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.ReadOnly = true;
            this.txt_UserName.Size = new Size(120, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(204, 38);
            this.label6.Name = "label6";
            this.label6.Text = "状态";
            // 
            // txt_States
            // 
            this.txt_States.Location = new Point(264, 34);
            this.txt_States.Name = "txt_States";
            this.txt_States.ReadOnly = true;
            this.txt_States.Size = new Size(100, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(376, 38);
            this.label7.Name = "label7";
            this.label7.Text = "付款方式";
            // 
            // txt_PayWay
            // 
            this.txt_PayWay.Location = new Point(436, 34);
            this.txt_PayWay.Name = "txt_PayWay";
            this.txt_PayWay.ReadOnly = true;
            this.txt_PayWay.Size = new Size(88, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(536, 38);
            this.label8.Name = "label8";
            this.label8.Text = "备注";
            // 
            // txt_Remarks
            // 
            this.txt_Remarks.Location = new Point(572, 34);
            this.txt_Remarks.Name = "txt_Remarks";
            this.txt_Remarks.ReadOnly = true;
            this.txt_Remarks.Size = new Size(310, 21);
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
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.code, this.tradename, this.specs, this.enterprise, this.unit, this.batch, this.indate, this.scalar, this.openprice, this.new_price, this.amount, this.differ_amount });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(0, 88);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new Size(1000, 362);
            this.dgv.TabIndex = 2;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "代码";
            this.code.Name = "code";
            // 
            // tradename
            // 
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.Width = 200;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.Width = 200;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            this.indate.HeaderText = "有效期至";
            this.indate.Name = "indate";
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            numberStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.scalar.DefaultCellStyle = numberStyle;
            this.scalar.HeaderText = "数量";
            this.scalar.Name = "scalar";
            // 
            // openprice
            // 
            this.openprice.DataPropertyName = "openprice";
            this.openprice.DefaultCellStyle = numberStyle;
            this.openprice.HeaderText = "单价";
            this.openprice.Name = "openprice";
            // 
            // new_price
            // 
            this.new_price.DataPropertyName = "new_price";
            this.new_price.DefaultCellStyle = numberStyle;
            this.new_price.HeaderText = "新价";
            this.new_price.Name = "new_price";
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            this.amount.DefaultCellStyle = numberStyle;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            // 
            // differ_amount
            // 
            this.differ_amount.DataPropertyName = "differ_amount";
            this.differ_amount.DefaultCellStyle = numberStyle;
            this.differ_amount.HeaderText = "差价金额";
            this.differ_amount.Name = "differ_amount";
            // 
            // DocumentView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DocumentView";
            this.Text = "DocumentView";
            this.Load += new System.EventHandler(this.DocumentView_Load);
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
