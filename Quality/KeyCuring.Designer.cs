namespace Quality
{
    partial class KeyCuring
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.Txt_Store = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Txt_Cycle = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Txt_CurDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.UserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.Btn_Query = new System.Windows.Forms.ToolStripButton();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.dgv = new Utils.DataGridViewEx();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_op = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.curdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quality_condition = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.verdict = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.opinion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.store_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Cycle)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.Txt_Store);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.Txt_Cycle);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Txt_CurDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.UserName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1053, 39);
            this.panel1.TabIndex = 7;
            // 
            // Txt_Store
            // 
            this.Txt_Store.FormattingEnabled = true;
            this.Txt_Store.Location = new System.Drawing.Point(546, 11);
            this.Txt_Store.Name = "Txt_Store";
            this.Txt_Store.Size = new System.Drawing.Size(109, 20);
            this.Txt_Store.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(511, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 30;
            this.label14.Text = "仓库";
            // 
            // Txt_Cycle
            // 
            this.Txt_Cycle.Location = new System.Drawing.Point(428, 9);
            this.Txt_Cycle.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.Txt_Cycle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Txt_Cycle.Name = "Txt_Cycle";
            this.Txt_Cycle.ReadOnly = true;
            this.Txt_Cycle.Size = new System.Drawing.Size(66, 21);
            this.Txt_Cycle.TabIndex = 5;
            this.Txt_Cycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(369, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "养护周期";
            // 
            // Txt_CurDate
            // 
            this.Txt_CurDate.Location = new System.Drawing.Point(233, 8);
            this.Txt_CurDate.Name = "Txt_CurDate";
            this.Txt_CurDate.Size = new System.Drawing.Size(116, 21);
            this.Txt_CurDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "养护日期";
            // 
            // UserName
            // 
            this.UserName.Enabled = false;
            this.UserName.Location = new System.Drawing.Point(59, 8);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(100, 21);
            this.UserName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "养护员";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Query,
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1053, 24);
            this.toolStrip2.TabIndex = 6;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // Btn_Query
            // 
            this.Btn_Query.Image = global::Quality.Properties.Resources.打开;
            this.Btn_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new System.Drawing.Size(68, 21);
            this.Btn_Query.Text = "刷新[&R]";
            this.Btn_Query.Click += new System.EventHandler(this.Btn_Query_Click);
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
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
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
            this.sel_id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.unit,
            this.scalar,
            this.batch,
            this.indate,
            this.age,
            this.sel_op,
            this.curdate,
            this.quality_condition,
            this.verdict,
            this.opinion,
            this.drugnumber,
            this.holder,
            this.piece,
            this.store_name,
            this.batchid,
            this.storeid,
            this.createdate});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 63);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1053, 387);
            this.dgv.TabIndex = 8;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "产品码";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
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
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 150;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            this.specs.Width = 80;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 150;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 60;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle3;
            this.scalar.HeaderText = "养护数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            this.scalar.Width = 80;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            this.batch.ReadOnly = true;
            this.batch.Width = 80;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle4;
            this.indate.HeaderText = "有效期至";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            this.indate.Width = 80;
            // 
            // age
            // 
            this.age.DataPropertyName = "age";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.age.DefaultCellStyle = dataGridViewCellStyle5;
            this.age.HeaderText = "在库天数";
            this.age.Name = "age";
            this.age.ReadOnly = true;
            this.age.Width = 80;
            // 
            // sel_op
            // 
            this.sel_op.DataPropertyName = "sel_op";
            this.sel_op.HeaderText = "选择";
            this.sel_op.Name = "sel_op";
            this.sel_op.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sel_op.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sel_op.Width = 60;
            // 
            // curdate
            // 
            this.curdate.DataPropertyName = "curdate";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.curdate.DefaultCellStyle = dataGridViewCellStyle6;
            this.curdate.HeaderText = "最近养护日期";
            this.curdate.Name = "curdate";
            this.curdate.ReadOnly = true;
            // 
            // quality_condition
            // 
            this.quality_condition.DataPropertyName = "quality_condition";
            this.quality_condition.HeaderText = "质量状况";
            this.quality_condition.Items.AddRange(new object[] {
            "合格",
            "不合格"});
            this.quality_condition.Name = "quality_condition";
            this.quality_condition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quality_condition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // verdict
            // 
            this.verdict.DataPropertyName = "verdict";
            this.verdict.HeaderText = "养护结论";
            this.verdict.Items.AddRange(new object[] {
            "合格",
            "不合格"});
            this.verdict.Name = "verdict";
            this.verdict.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.verdict.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // opinion
            // 
            this.opinion.DataPropertyName = "opinion";
            this.opinion.HeaderText = "处理意见";
            this.opinion.Items.AddRange(new object[] {
            "继续销售",
            "停止销售"});
            this.opinion.Name = "opinion";
            this.opinion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.opinion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // drugnumber
            // 
            this.drugnumber.DataPropertyName = "drugnumber";
            this.drugnumber.HeaderText = "批准文号";
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.ReadOnly = true;
            // 
            // holder
            // 
            this.holder.DataPropertyName = "holder";
            this.holder.HeaderText = "上市许可持有人";
            this.holder.Name = "holder";
            this.holder.ReadOnly = true;
            this.holder.Width = 200;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装数";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            // 
            // store_name
            // 
            this.store_name.DataPropertyName = "store_name";
            this.store_name.HeaderText = "仓库";
            this.store_name.Name = "store_name";
            this.store_name.ReadOnly = true;
            // 
            // batchid
            // 
            this.batchid.DataPropertyName = "batchid";
            this.batchid.HeaderText = "batchid";
            this.batchid.Name = "batchid";
            this.batchid.ReadOnly = true;
            this.batchid.Visible = false;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // createdate
            // 
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "入库日期";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            this.createdate.Visible = false;
            // 
            // KeyCuring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "KeyCuring";
            this.Text = "重点养护";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyCuring_FormClosing);
            this.Load += new System.EventHandler(this.KeyCuring_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Cycle)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton Btn_Query;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Txt_CurDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Txt_Cycle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Txt_Store;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn age;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sel_op;
        private System.Windows.Forms.DataGridViewTextBoxColumn curdate;
        private System.Windows.Forms.DataGridViewComboBoxColumn quality_condition;
        private System.Windows.Forms.DataGridViewComboBoxColumn verdict;
        private System.Windows.Forms.DataGridViewComboBoxColumn opinion;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn store_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
    }
}
