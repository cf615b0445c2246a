/*
 * Collects traceability codes for one purchase-return line before that line is moved. Load labels
 * the dialog with the current line of GetDgv and binds a fresh in-memory TB_Codes table to
 * dgv_code. Each Enter in txt_Code adds the typed code with the chosen package type, unless the
 * code is already listed. Save requires at least one code. It replaces the stored codes for the
 * line's OrderID and RecNo, copies the line into GetDgvfh's DataTable, removes it from GetDgv and
 * returns DialogResult.OK. Closing any other way leaves both grids as they were.
 */
using Dto;
using Entity.Quality;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Yitter.IdGenerator;

namespace Quality
{
    /// <summary>
    /// 采购退货追溯码扫描: collects the codes of GetDgv's current line into TB_Msc_Code_ToOut, then moves the
    /// line into GetDgvfh's table the way PurcharseOutMsc's non-scan branch does.
    /// </summary>
    public class ScanPurcharseOutMsc : Form
    {
        private DataGridView _dgv;
        private DataGridView _dgvfh;
        public DataGridView GetDgv { get { return _dgv; } set { _dgv = value; } }
        /// <summary>
        /// Both grids must be set before showing. The current row of GetDgv is the line being
        /// scanned, and GetDgvfh's DataSource must be a DataTable.
        /// </summary>
        public DataGridView GetDgvfh { get { return _dgvfh; } set { _dgvfh = value; } }

        // 已扫描的追溯码
        private DataTable TB_Codes;
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Close;
        private Panel panel1;
        private Label lbl_Wares;
        private Label label1;
        private TextBox txt_Code;
        private Label label2;
        private ComboBox cmb_BzType;
        private DataGridView dgv_code;
        private DataGridViewTextBoxColumn drugcode;
        private DataGridViewTextBoxColumn bztype;
        private System.ComponentModel.IContainer components = null;

        public ScanPurcharseOutMsc()
        {
            InitializeComponent();
        }

        private void ScanPurcharseOutMsc_Load(object sender, EventArgs e)
        {
            lbl_Wares.Text = _dgv.CurrentRow.Cells["tradename"].Value.ToString() + "  " + _dgv.CurrentRow.Cells["specs"].Value.ToString()
                + "  批号:" + _dgv.CurrentRow.Cells["batch"].Value.ToString() + "  数量:" + _dgv.CurrentRow.Cells["scalar"].Value.ToString();
            // Rebuilt on every load, so each dialog starts with no codes. Its column names match
            // the DataPropertyName of the two dgv_code columns.
            TB_Codes = new DataTable("TB_Codes");
            TB_Codes.Columns.Add("drugcode", typeof(string));
            TB_Codes.Columns.Add("bztype", typeof(string));
            dgv_code.DataSource = TB_Codes;
            // Defaults the package type to 小包装.
            cmb_BzType.SelectedIndex = 0;
        }

        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txt_Code.Text.Trim().Length > 0)
            {
                // Single quotes are doubled for the DataTable.Select filter; e.g. ab'c becomes
                // drugcode='ab''c'. The duplicate check covers only codes scanned in this dialog.
                if (TB_Codes.Select("drugcode='" + txt_Code.Text.Trim().Replace("'", "''") + "'").Length > 0)
                {
                    MessageBox.Show("该追溯码已扫描", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Stores the combo's display text, not its index.
                    TB_Codes.Rows.Add(txt_Code.Text.Trim(), cmb_BzType.Text);
                }
                // Cleared after a duplicate as well, ready for the next code.
                txt_Code.Text = "";
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (TB_Codes.Rows.Count == 0)
            {
                MessageBox.Show("请扫描追溯码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Captured first, because the row is removed from _dgv at the end.
            DataGridViewRow row = _dgv.CurrentRow;
            List<TB_Msc_Code_ToOut> codes = new List<TB_Msc_Code_ToOut>();
            int orderId = int.Parse(row.Cells["orderid"].Value.ToString()), recNo = int.Parse(row.Cells["recno"].Value.ToString());
            // One generator serves the whole batch, so each code gets its own SerialID.
            DefaultIdGenerator idGen = new DefaultIdGenerator(new IdGeneratorOptions(1));
            foreach (DataRow code in TB_Codes.Rows)
            {
                // Every code shares the line's OrderID, RecNo, ID and Batch, together with the
                // current operator's user_id.
                codes.Add(new TB_Msc_Code_ToOut
                {
                    SerialID = idGen.NewLong(),
                    RecNo = recNo,
                    OrderID = orderId,
                    ID = long.Parse(row.Cells["id"].Value.ToString()),
                    DrugCode = code["drugcode"].ToString(),
                    BzType = code["bztype"].ToString(),
                    UserID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                    CreateDate = DateTime.Now,
                    Batch = row.Cells["batch"].Value.ToString()
                });
            }
            // A line scanned again replaces the codes stored for it.
            SqlSugarConfig.Instance.Deleteable<TB_Msc_Code_ToOut>().Where(it => it.OrderID == orderId && it.RecNo == recNo).ExecuteCommand();
            // This runs after the delete, so codes from an earlier scan of the same OrderID/RecNo
            // are not left alongside the new ones.
            SqlSugarConfig.Instance.Storageable(codes).ToStorage().AsInsertable.ExecuteCommand();

            // The same columns as the non-scan branch of PurcharseOutMsc.dgv_CellDoubleClick.
            DataRow newRow = ((DataTable)_dgvfh.DataSource).NewRow();
            newRow.SetField("orderid", row.Cells["orderid"].Value);
            newRow.SetField("id", row.Cells["id"].Value);
            newRow.SetField("code", row.Cells["code"].Value);
            newRow.SetField("tradename", row.Cells["tradename"].Value);
            newRow.SetField("enterprise", row.Cells["enterprise"].Value);
            newRow.SetField("batch", row.Cells["batch"].Value);
            newRow.SetField("unit", row.Cells["unit"].Value);
            newRow.SetField("specs", row.Cells["specs"].Value);
            newRow.SetField("scalar", row.Cells["scalar"].Value);
            newRow.SetField("packages", row.Cells["packages"].Value);
            newRow.SetField("piece", row.Cells["piece"].Value);
            newRow.SetField("recno", row.Cells["recno"].Value);
            ((DataTable)_dgvfh.DataSource).Rows.Add(newRow);
            // Removed only after its values have been copied into newRow.
            _dgv.Rows.RemoveAt(row.Index);
            // OK tells the caller the line has moved. Btn_Close closes without setting a result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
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
        /// dgv_code disallows user-added rows, so it shows only rows of TB_Codes.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Wares = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_BzType = new System.Windows.Forms.ComboBox();
            this.dgv_code = new System.Windows.Forms.DataGridView();
            this.drugcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bztype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_code)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Btn_Save, this.Btn_Close });
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 24);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            this.Btn_Close.Size = new System.Drawing.Size(67, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.lbl_Wares);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_Code);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmb_BzType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 66);
            this.panel1.TabIndex = 1;
            // 
            // lbl_Wares
            // 
            this.lbl_Wares.AutoSize = true;
            this.lbl_Wares.Location = new System.Drawing.Point(12, 10);
            this.lbl_Wares.Name = "lbl_Wares";
            this.lbl_Wares.Size = new System.Drawing.Size(0, 12);
            this.lbl_Wares.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "追溯码";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(59, 35);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(260, 21);
            this.txt_Code.TabIndex = 2;
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(335, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "包装类型";
            // 
            // cmb_BzType
            // 
            this.cmb_BzType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BzType.Items.AddRange(new object[] { "小包装", "中包装", "大包装" });
            this.cmb_BzType.Location = new System.Drawing.Point(394, 35);
            this.cmb_BzType.Name = "cmb_BzType";
            this.cmb_BzType.Size = new System.Drawing.Size(100, 20);
            this.cmb_BzType.TabIndex = 4;
            // 
            // dgv_code
            // 
            this.dgv_code.AllowUserToAddRows = false;
            this.dgv_code.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_code.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.drugcode, this.bztype });
            this.dgv_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_code.Location = new System.Drawing.Point(0, 90);
            this.dgv_code.Name = "dgv_code";
            this.dgv_code.RowTemplate.Height = 23;
            this.dgv_code.Size = new System.Drawing.Size(560, 260);
            this.dgv_code.TabIndex = 2;
            // 
            // drugcode
            // 
            this.drugcode.DataPropertyName = "drugcode";
            this.drugcode.HeaderText = "追溯码";
            this.drugcode.Name = "drugcode";
            this.drugcode.ReadOnly = true;
            this.drugcode.Width = 300;
            // 
            // bztype
            // 
            this.bztype.DataPropertyName = "bztype";
            this.bztype.HeaderText = "包装类型";
            this.bztype.Name = "bztype";
            this.bztype.ReadOnly = true;
            // 
            // ScanPurcharseOutMsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.dgv_code);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanPurcharseOutMsc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "追溯码扫描";
            this.Load += new System.EventHandler(this.ScanPurcharseOutMsc_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_code)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
