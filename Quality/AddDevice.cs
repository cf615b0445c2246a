/*
 * Edits one device record in a dialog tied to a caller's grid. On load, edit mode copies the
 * grid's current row into the fields; otherwise only the state combo is reset. Save checks that
 * code and name are filled, then builds a TB_Device. In add mode it inserts the device under a
 * freshly generated DevID and appends a matching DataRow to the grid's DataTable. In edit mode it
 * updates a fixed column list for the DevID kept in devcode.Tag, and copies the values back into
 * the current grid row only when a database row changed.
 */
using Entity.Quality;
using SqlSugarORM;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace Quality
{
    /// <summary>
    /// 设备录入窗体: Device sets btnSave.Tag (0 add, 1 edit), btnSave.Text and dgv before ShowDialog.
    /// </summary>
    public class AddDevice : Form
    {
        private DataGridView _dgv;
        /// <summary>
        /// Load and save both dereference _dgv without a null check, so the grid must be assigned
        /// before ShowDialog.
        /// </summary>
        public DataGridView dgv { get { return _dgv; } set { _dgv = value; } }
        private ToolStrip toolStrip1;
        public ToolStripButton btnSave;
        private TextBox devcode;
        private TextBox devno;
        private TextBox devname;
        private TextBox devmodel;
        private TextBox producer;
        private TextBox unit;
        private TextBox scalar;
        private TextBox openprice;
        private DateTimePicker createdate;
        private TextBox position;
        private TextBox keeper;
        private ComboBox states;
        private TextBox remarks;
        private System.ComponentModel.IContainer components = null;

        public AddDevice()
        {
            InitializeComponent();
        }

        private void AddDevice_Load(object sender, EventArgs e)
        {
            // Edit mode needs both a non-empty grid and Tag "1". An edit request on an empty grid
            // falls through to the add-style reset below.
            if (_dgv.Rows.Count > 0 && btnSave.Tag.ToString().Equals("1"))
            {
                // The textbox Tag carries the devid string so that save can target the update
                // without a hidden field.
                devcode.Tag = _dgv.CurrentRow.Cells["devid"].Value.ToString();
                devcode.Text = _dgv.CurrentRow.Cells["devcode"].Value.ToString();
                devno.Text = _dgv.CurrentRow.Cells["devno"].Value.ToString();
                devname.Text = _dgv.CurrentRow.Cells["devname"].Value.ToString();
                devmodel.Text = _dgv.CurrentRow.Cells["devmodel"].Value.ToString();
                producer.Text = _dgv.CurrentRow.Cells["producer"].Value.ToString();
                unit.Text = _dgv.CurrentRow.Cells["unit"].Value.ToString();
                scalar.Text = _dgv.CurrentRow.Cells["scalar"].Value.ToString();
                openprice.Text = _dgv.CurrentRow.Cells["openprice"].Value.ToString();
                // The picker is set only when the cell holds a DateTime, so a DBNull date leaves
                // the picker at its default.
                if (_dgv.CurrentRow.Cells["createdate"].Value is DateTime bought) createdate.Value = bought;
                position.Text = _dgv.CurrentRow.Cells["position"].Value.ToString();
                keeper.Text = _dgv.CurrentRow.Cells["keeper"].Value.ToString();
                // A stored "1" selects index 1 (禁用); any other value, including "0" or empty,
                // selects 正常.
                states.SelectedIndex = _dgv.CurrentRow.Cells["states"].Value.ToString() == "1" ? 1 : 0;
                remarks.Text = _dgv.CurrentRow.Cells["remarks"].Value.ToString();
            }
            else
            {
                states.SelectedIndex = 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimmed, so a code of "   " counts as empty and keeps the dialog open.
            if (devcode.Text.Trim().Length == 0 || devname.Text.Trim().Length == 0)
            {
                MessageBox.Show("设备代码和名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            // Only code, number and name are trimmed; the other text fields are stored as typed.
            // States is the combo index, 0 正常 or 1 禁用, matching the load mapping. CreateDate drops
            // the time part.
            TB_Device device = new TB_Device
            {
                DevCode = devcode.Text.Trim(),
                DevNO = devno.Text.Trim(),
                DevName = devname.Text.Trim(),
                DevModel = devmodel.Text,
                Producer = producer.Text,
                Unit = unit.Text,
                Scalar = Comm.TryStrToDecimal(scalar.Text, 0),
                OpenPrice = Comm.TryStrToDecimal(openprice.Text, 0),
                CreateDate = createdate.Value.Date,
                Position = position.Text,
                Keeper = keeper.Text,
                States = (byte)states.SelectedIndex,
                Remarks = remarks.Text,
                ReceivDate = DateTime.Now
            };
            if (btnSave.Tag.ToString().Equals("0"))
            {
                // A new generator is built on every save, with options constructed from 1.
                device.DevID = new DefaultIdGenerator(new IdGeneratorOptions(1)).NewLong();
                // The insert runs before the grid row is added, so an insert that throws leaves
                // the grid unchanged.
                SqlSugarConfig.Instance.Insertable(device).ExecuteCommand();
                // The grid's DataSource is the TB_Device table that Device loads.
                DataRow dr = ((DataTable)_dgv.DataSource).NewRow();
                // Each SetField name must exist as a column in the grid's DataTable.
                dr.SetField("devid", device.DevID);
                dr.SetField("devcode", device.DevCode);
                dr.SetField("devno", device.DevNO);
                dr.SetField("devname", device.DevName);
                dr.SetField("devmodel", device.DevModel);
                dr.SetField("producer", device.Producer);
                dr.SetField("unit", device.Unit);
                dr.SetField("scalar", device.Scalar);
                dr.SetField("openprice", device.OpenPrice);
                dr.SetField("createdate", device.CreateDate);
                dr.SetField("position", device.Position);
                dr.SetField("keeper", device.Keeper);
                dr.SetField("states", device.States);
                dr.SetField("remarks", device.Remarks);
                ((DataTable)_dgv.DataSource).Rows.Add(dr);
            }
            else
            {
                // Reads the id stored in devcode.Tag during load.
                device.DevID = long.Parse(devcode.Tag.ToString());
                // UpdateColumns limits the write to the listed columns. ReceivDate, set above on
                // every save, is therefore stored only by the insert branch.
                int n = SqlSugarConfig.Instance.Updateable(device).UpdateColumns(it => new { it.DevCode, it.DevNO, it.DevName, it.DevModel, it.Producer, it.Unit, it.Scalar, it.OpenPrice, it.CreateDate, it.Position, it.Keeper, it.States, it.Remarks }).ExecuteCommand();
                // n is the count of affected rows. At 0 the grid keeps its old values, but the
                // form still closes.
                if (n > 0)
                {
                    _dgv.CurrentRow.Cells["devcode"].Value = device.DevCode;
                    _dgv.CurrentRow.Cells["devno"].Value = device.DevNO;
                    _dgv.CurrentRow.Cells["devname"].Value = device.DevName;
                    _dgv.CurrentRow.Cells["devmodel"].Value = device.DevModel;
                    _dgv.CurrentRow.Cells["producer"].Value = device.Producer;
                    _dgv.CurrentRow.Cells["unit"].Value = device.Unit;
                    _dgv.CurrentRow.Cells["scalar"].Value = device.Scalar;
                    _dgv.CurrentRow.Cells["openprice"].Value = device.OpenPrice;
                    _dgv.CurrentRow.Cells["createdate"].Value = device.CreateDate;
                    _dgv.CurrentRow.Cells["position"].Value = device.Position;
                    _dgv.CurrentRow.Cells["keeper"].Value = device.Keeper;
                    _dgv.CurrentRow.Cells["states"].Value = device.States;
                    _dgv.CurrentRow.Cells["remarks"].Value = device.Remarks;
                }
            }
            // Reached after either branch; only the empty-field check returns early and keeps the
            // dialog open.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The loop places the 13 controls on a two-column grid: i % 2 picks the column and i / 2
        /// the row, 30 pixels apart. For example, createdate (i = 8) lands in column 0, row 4, with
        /// its box at (85, 160). remarks (i = 12) sits in row 6 and is then widened to 410 to span
        /// both columns. The control names match the grid column names that load and save use.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.devcode = new System.Windows.Forms.TextBox();
            this.devno = new System.Windows.Forms.TextBox();
            this.devname = new System.Windows.Forms.TextBox();
            this.devmodel = new System.Windows.Forms.TextBox();
            this.producer = new System.Windows.Forms.TextBox();
            this.unit = new System.Windows.Forms.TextBox();
            this.scalar = new System.Windows.Forms.TextBox();
            this.openprice = new System.Windows.Forms.TextBox();
            this.createdate = new System.Windows.Forms.DateTimePicker();
            this.position = new System.Windows.Forms.TextBox();
            this.keeper = new System.Windows.Forms.TextBox();
            this.states = new System.Windows.Forms.ComboBox();
            this.remarks = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave });
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(520, 24);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(Quality.Properties.Resources.Add));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 21);
            this.btnSave.Text = "保存[&S]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fields: two columns of label + box
            // 
            Control[] boxes = { this.devcode, this.devno, this.devname, this.devmodel, this.producer, this.unit, this.scalar, this.openprice, this.createdate, this.position, this.keeper, this.states, this.remarks };
            string[] names = { "devcode", "devno", "devname", "devmodel", "producer", "unit", "scalar", "openprice", "createdate", "position", "keeper", "states", "remarks" };
            string[] captions = { "设备代码", "设备编号", "设备名称", "型号", "生产商", "单位", "数量", "设备单价", "购买日期", "存放位置", "保管人", "状态", "备注" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(20 + (i % 2) * 250, 43 + (i / 2) * 30);
                label.Text = captions[i];
                boxes[i].Name = names[i];
                boxes[i].Location = new System.Drawing.Point(85 + (i % 2) * 250, 40 + (i / 2) * 30);
                boxes[i].Size = new System.Drawing.Size(160, 21);
                boxes[i].TabIndex = i + 1;
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            this.createdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.states.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.states.Items.AddRange(new object[] { "正常", "禁用" });
            this.remarks.Size = new System.Drawing.Size(410, 21);
            // 
            // AddDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备维护";
            this.Load += new System.EventHandler(this.AddDevice_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
