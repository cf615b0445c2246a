/*
 * Loads all TB_Category rows into a DataTable with lower-case column names and binds it to the
 * grid. It also builds a tree under a fixed root node whose Tag is -1. Add and Edit share one
 * handler that opens AddCategory with the tree, grid and selected node, and the sending button
 * decides the mode through btnSave.Tag. Close expects this.Tag to hold the hosting TabControl.
 */
using Entity;
using SqlSugarORM;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace BasicData
{
    /// <summary>
    /// 药品分类: the category tree and grid from which AddCategory is opened to add a node under the
    /// selected one or to rename the selected node.
    /// </summary>
    public class CategoryManage : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton Btn_Close;
        private TreeView treeView;
        private DataGridView dgv;
        private System.ComponentModel.IContainer components = null;

        public CategoryManage()
        {
            InitializeComponent();
        }

        private void CategoryManage_Load(object sender, EventArgs e)
        {
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Category>().ToDataTable();
            // Column names are lower-cased so the dialog's lower-case Select and SetField calls
            // match whatever case the query returns.
            foreach (DataColumn dc in dt.Columns) dc.ColumnName = dc.ColumnName.ToLower();
            dgv.DataSource = dt;
            treeView.Nodes.Clear();
            TreeNode topNode = new TreeNode();
            topNode.Text = "药品分类";
            // The root's -1 matches the "-1" parent ID passed to the builder, so rows with
            // parentid -1 attach directly under this root.
            topNode.Tag = -1;
            treeView.Nodes.Add(topNode);
            Comm.CreateTreeCategory(treeView, topNode, "-1", dt);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                MessageBox.Show("请选择分类树", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (sender == btnAdd || treeView.SelectedNode.Level > 0)
            {
                AddCategory addnode = new AddCategory();
                addnode.GetCategoryID = treeView.SelectedNode.Tag.ToString();
                addnode.GetCategoryName = treeView.SelectedNode.Text;
                addnode.GetTreeView = treeView;
                addnode.GetDgvCategory = dgv;
                // 0 means add and 1 means rename. The dialog compares the Tag's string form with
                // "0".
                addnode.btnSave.Tag = sender == btnAdd ? 0 : 1;
                addnode.btnSave.Text = sender == btnAdd ? "保存[&S]" : "修改[&E]";
                addnode.ShowDialog();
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
            this.treeView = new TreeView();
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
            this.treeView.Dock = DockStyle.Left;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.Width = 240;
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
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.toolStrip1);
            this.Name = "CategoryManage";
            this.Text = "药品分类";
            this.Load += new EventHandler(this.CategoryManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
