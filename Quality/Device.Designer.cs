namespace Quality
{
    partial class Device
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtAbc;
        private System.Windows.Forms.Label label1;
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn devid;
        private System.Windows.Forms.DataGridViewTextBoxColumn devcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn devno;
        private System.Windows.Forms.DataGridViewTextBoxColumn devname;
        private System.Windows.Forms.DataGridViewTextBoxColumn devmodel;
        private System.Windows.Forms.DataGridViewTextBoxColumn producer;
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn position;
        private System.Windows.Forms.DataGridViewTextBoxColumn keeper;
        private System.Windows.Forms.DataGridViewTextBoxColumn states;
        private System.Windows.Forms.ToolStripButton Btn_Close;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            txtAbc = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            dgv = new Utils.DataGridViewEx();
            devid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            devcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            devno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            devname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            devmodel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            producer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            keeper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Btn_Close = new System.Windows.Forms.ToolStripButton();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSave, btnEdit, Btn_Close });
            toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(800, 24);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.ForeColor = System.Drawing.Color.Black;
            btnSave.Image = Quality.Properties.Resources.Add;
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(68, 21);
            btnSave.Text = "新增[&A]";
            btnSave.Click += btnSave_Click;
            // 
            // btnEdit
            // 
            btnEdit.ForeColor = System.Drawing.Color.Black;
            btnEdit.Image = Quality.Properties.Resources.edit;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(69, 21);
            btnEdit.Text = "修改[&U]";
            btnEdit.Click += btnEdit_Click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            panel1.Controls.Add(txtAbc);
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 407);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(800, 43);
            panel1.TabIndex = 3;
            // 
            // txtAbc
            // 
            txtAbc.Location = new System.Drawing.Point(90, 10);
            txtAbc.Name = "txtAbc";
            txtAbc.Size = new System.Drawing.Size(236, 21);
            txtAbc.TabIndex = 1;
            txtAbc.KeyDown += txtAbc_KeyDown;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(31, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "搜索设备";
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { devid, devcode, devno, devname, devmodel, producer, scalar, openprice, unit, remarks, createdate, position, keeper, states });
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(0, 24);
            dgv.Name = "dgv";
            dgv.RowTemplate.Height = 23;
            dgv.Size = new System.Drawing.Size(800, 383);
            dgv.TabIndex = 5;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            // 
            // devid
            // 
            devid.DataPropertyName = "devid";
            devid.HeaderText = "设备ID";
            devid.Name = "devid";
            devid.ReadOnly = true;
            devid.Visible = false;
            // 
            // devcode
            // 
            devcode.DataPropertyName = "devcode";
            devcode.HeaderText = "设备代码";
            devcode.Name = "devcode";
            devcode.ReadOnly = true;
            // 
            // devno
            // 
            devno.DataPropertyName = "devno";
            devno.HeaderText = "设备编号";
            devno.Name = "devno";
            devno.ReadOnly = true;
            // 
            // devname
            // 
            devname.DataPropertyName = "devname";
            devname.HeaderText = "设备名称";
            devname.Name = "devname";
            devname.ReadOnly = true;
            // 
            // devmodel
            // 
            devmodel.DataPropertyName = "devmodel";
            devmodel.HeaderText = "型号";
            devmodel.Name = "devmodel";
            devmodel.ReadOnly = true;
            // 
            // producer
            // 
            producer.DataPropertyName = "producer";
            producer.HeaderText = "生产商";
            producer.Name = "producer";
            producer.ReadOnly = true;
            // 
            // scalar
            // 
            scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            scalar.DefaultCellStyle = dataGridViewCellStyle3;
            scalar.HeaderText = "数量";
            scalar.Name = "scalar";
            scalar.ReadOnly = true;
            // 
            // openprice
            // 
            openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            openprice.DefaultCellStyle = dataGridViewCellStyle4;
            openprice.HeaderText = "设备单价";
            openprice.Name = "openprice";
            openprice.ReadOnly = true;
            openprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // unit
            // 
            unit.DataPropertyName = "unit";
            unit.HeaderText = "单位";
            unit.Name = "unit";
            unit.ReadOnly = true;
            unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // remarks
            // 
            remarks.DataPropertyName = "remarks";
            remarks.HeaderText = "备注";
            remarks.Name = "remarks";
            remarks.ReadOnly = true;
            // 
            // createdate
            // 
            createdate.DataPropertyName = "createdate";
            createdate.HeaderText = "购买日期";
            createdate.Name = "createdate";
            createdate.ReadOnly = true;
            createdate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            createdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // position
            // 
            position.DataPropertyName = "position";
            position.HeaderText = "存放位置";
            position.Name = "position";
            position.ReadOnly = true;
            position.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            position.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // keeper
            // 
            keeper.DataPropertyName = "keeper";
            keeper.HeaderText = "保管人";
            keeper.Name = "keeper";
            keeper.ReadOnly = true;
            keeper.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // states
            // 
            states.DataPropertyName = "states";
            states.HeaderText = "状态";
            states.Name = "states";
            states.ReadOnly = true;
            // 
            // Btn_Close
            // 
            Btn_Close.Image = Quality.Properties.Resources.close;
            Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new System.Drawing.Size(68, 21);
            Btn_Close.Text = "关闭[&C]";
            Btn_Close.Click += Btn_Close_Click;
            // 
            // Device
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Name = "Device";
            Text = "设备列表";
            Load += Device_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
