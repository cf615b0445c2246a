/*
 * Loads all TB_Wares rows into a DataTable with lower-case column names and binds it to a
 * read-only grid. Add and Edit share one handler that opens AddWares with the grid, choosing the
 * mode through btnSave.Tag. Close removes the hosting tab page taken from this.Tag.
 */
using Entity;
using SqlSugarORM;
using System;
using System.Data;
using System.Windows.Forms;

namespace BasicData
{
    /// <summary>
    /// 商品资料: the product list (TB_Wares with its columns named in lower case, as AddWares reads and
    /// adds them) from which AddWares is opened to enter a new product or edit the current row.
    /// </summary>
    public class WaresManage : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton Btn_Close;
        private DataGridView dgv;
        private System.ComponentModel.IContainer components = null;

        public WaresManage()
        {
            InitializeComponent();
        }

        private void WaresManage_Load(object sender, EventArgs e)
        {
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Wares>().ToDataTable();
            // Lower-cased names let the dialog address columns by lower-case name, whatever case
            // the query returns.
            foreach (DataColumn dc in dt.Columns) dc.ColumnName = dc.ColumnName.ToLower();
            dgv.DataSource = dt;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add always opens the dialog. Edit opens it only when the grid has at least one row,
            // and otherwise does nothing.
            if (sender == btnAdd || dgv.Rows.Count > 0)
            {
                AddWares addWares = new AddWares();
                addWares.btnSave.Tag = sender == btnAdd ? 0 : 1;
                addWares.btnSave.Text = sender == btnAdd ? "保存[&S]" : "修改[&U]";
                // The dialog gets the grid itself, so its changes are made on this grid's rows.
                addWares.dgv = dgv;
                addWares.ShowDialog();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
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

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.Btn_Close = new ToolStripButton();
            this.dgv = new DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnEdit, this.Btn_Close });
            this.toolStrip1.Name = "toolStrip1";
            this.btnAdd.Image = BasicData.Properties.Resources.Add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增[&A]";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Image = BasicData.Properties.Resources.edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改[&E]";
            this.btnEdit.Click += new EventHandler(this.btnAdd_Click);
            this.Btn_Close.Image = BasicData.Properties.Resources.close;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 20;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.toolStrip1);
            this.Name = "WaresManage";
            this.Text = "商品资料";
            this.Load += new EventHandler(this.WaresManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
