namespace BasicData.SysManage
{
    partial class ExportWares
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
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.store_name = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.path = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv = new Utils.DataGridViewEx();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bidprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retailprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dosage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filingno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.humidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quality_standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docuno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storage_conditions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entrust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entrust_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open,
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1140, 23);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Open
            // 
            this.Open.Image = global::BasicData.Properties.Resources._0;
            this.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(96, 20);
            this.Open.Text = "打开文件[&O]";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::BasicData.Properties.Resources.post;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(67, 20);
            this.Btn_Save.Text = "导入[&S]";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::BasicData.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(69, 20);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.store_name);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.path);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1140, 39);
            this.panel1.TabIndex = 15;
            // 
            // store_name
            // 
            this.store_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.store_name.FormattingEnabled = true;
            this.store_name.Location = new System.Drawing.Point(510, 11);
            this.store_name.Name = "store_name";
            this.store_name.Size = new System.Drawing.Size(109, 20);
            this.store_name.TabIndex = 32;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(451, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "导入仓库";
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
            this.id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.unit,
            this.address,
            this.scalar,
            this.batch,
            this.indate,
            this.prodate,
            this.drugnumber,
            this.costprice,
            this.saleprice,
            this.minprice,
            this.bidprice,
            this.retailprice,
            this.dosage,
            this.holder,
            this.filingno,
            this.temperature,
            this.humidity,
            this.barcode,
            this.quality_standard,
            this.piece,
            this.days,
            this.docuno,
            this.storage_conditions,
            this.entrust,
            this.entrust_address,
            this.category,
            this.validity});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 62);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1140, 388);
            this.dgv.TabIndex = 16;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "产品ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "产品代码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // tradename
            // 
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "产品单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "生产地址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            this.scalar.HeaderText = "数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            this.batch.ReadOnly = true;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            dataGridViewCellStyle3.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle3;
            this.indate.HeaderText = "有效期";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            // 
            // prodate
            // 
            this.prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.prodate.DefaultCellStyle = dataGridViewCellStyle4;
            this.prodate.HeaderText = "生产日期";
            this.prodate.Name = "prodate";
            this.prodate.ReadOnly = true;
            // 
            // drugnumber
            // 
            this.drugnumber.DataPropertyName = "drugnumber";
            this.drugnumber.HeaderText = "批准文号";
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.ReadOnly = true;
            // 
            // costprice
            // 
            this.costprice.DataPropertyName = "costprice";
            this.costprice.HeaderText = "成本价";
            this.costprice.Name = "costprice";
            this.costprice.ReadOnly = true;
            // 
            // saleprice
            // 
            this.saleprice.DataPropertyName = "saleprice";
            this.saleprice.HeaderText = "销售价";
            this.saleprice.Name = "saleprice";
            this.saleprice.ReadOnly = true;
            // 
            // minprice
            // 
            this.minprice.DataPropertyName = "minprice";
            this.minprice.HeaderText = "最低限价";
            this.minprice.Name = "minprice";
            this.minprice.ReadOnly = true;
            // 
            // bidprice
            // 
            this.bidprice.DataPropertyName = "bidprice";
            this.bidprice.HeaderText = "中标价";
            this.bidprice.Name = "bidprice";
            this.bidprice.ReadOnly = true;
            // 
            // retailprice
            // 
            this.retailprice.DataPropertyName = "retailprice";
            this.retailprice.HeaderText = "零售价";
            this.retailprice.Name = "retailprice";
            this.retailprice.ReadOnly = true;
            // 
            // dosage
            // 
            this.dosage.DataPropertyName = "dosage";
            this.dosage.HeaderText = "剂型";
            this.dosage.Name = "dosage";
            this.dosage.ReadOnly = true;
            // 
            // holder
            // 
            this.holder.DataPropertyName = "holder";
            this.holder.HeaderText = "上市许可持有人";
            this.holder.Name = "holder";
            this.holder.ReadOnly = true;
            this.holder.Width = 200;
            // 
            // filingno
            // 
            this.filingno.DataPropertyName = "filingno";
            this.filingno.HeaderText = "器械备案号";
            this.filingno.Name = "filingno";
            this.filingno.ReadOnly = true;
            // 
            // temperature
            // 
            this.temperature.DataPropertyName = "temperature";
            this.temperature.HeaderText = "储存温度";
            this.temperature.Name = "temperature";
            this.temperature.ReadOnly = true;
            // 
            // humidity
            // 
            this.humidity.DataPropertyName = "humidity";
            this.humidity.HeaderText = "湿度";
            this.humidity.Name = "humidity";
            this.humidity.ReadOnly = true;
            // 
            // barcode
            // 
            this.barcode.DataPropertyName = "barcode";
            this.barcode.HeaderText = "产品条码";
            this.barcode.Name = "barcode";
            this.barcode.ReadOnly = true;
            // 
            // quality_standard
            // 
            this.quality_standard.DataPropertyName = "quality_standard";
            this.quality_standard.HeaderText = "质量标准";
            this.quality_standard.Name = "quality_standard";
            this.quality_standard.ReadOnly = true;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装数";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            // 
            // days
            // 
            this.days.DataPropertyName = "days";
            this.days.HeaderText = "效期天数";
            this.days.Name = "days";
            this.days.ReadOnly = true;
            // 
            // docuno
            // 
            this.docuno.DataPropertyName = "docuno";
            this.docuno.HeaderText = "档案号";
            this.docuno.Name = "docuno";
            this.docuno.ReadOnly = true;
            // 
            // storage_conditions
            // 
            this.storage_conditions.DataPropertyName = "storage_conditions";
            this.storage_conditions.HeaderText = "存储条件";
            this.storage_conditions.Name = "storage_conditions";
            this.storage_conditions.ReadOnly = true;
            // 
            // entrust
            // 
            this.entrust.DataPropertyName = "entrust";
            this.entrust.HeaderText = "委托企业";
            this.entrust.Name = "entrust";
            this.entrust.ReadOnly = true;
            // 
            // entrust_address
            // 
            this.entrust_address.DataPropertyName = "entrust_address";
            this.entrust_address.HeaderText = "委托地址";
            this.entrust_address.Name = "entrust_address";
            this.entrust_address.ReadOnly = true;
            // 
            // category
            // 
            this.category.DataPropertyName = "category";
            this.category.HeaderText = "药品分类";
            this.category.Name = "category";
            this.category.ReadOnly = true;
            // 
            // validity
            // 
            this.validity.DataPropertyName = "validity";
            this.validity.HeaderText = "批件效期";
            this.validity.Name = "validity";
            this.validity.ReadOnly = true;
            // 
            // ExportWares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ExportWares";
            this.Text = "导入商品";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportWares_FormClosing);
            this.Load += new System.EventHandler(this.ExportWares_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.Panel panel1;
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.TextBox path;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton Open;
        private System.Windows.Forms.ComboBox store_name;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn minprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn bidprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn retailprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dosage;
        private System.Windows.Forms.DataGridViewTextBoxColumn holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn filingno;
        private System.Windows.Forms.DataGridViewTextBoxColumn temperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn humidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn quality_standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn days;
        private System.Windows.Forms.DataGridViewTextBoxColumn docuno;
        private System.Windows.Forms.DataGridViewTextBoxColumn storage_conditions;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrust;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrust_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn category;
        private System.Windows.Forms.DataGridViewTextBoxColumn validity;
    }
}
