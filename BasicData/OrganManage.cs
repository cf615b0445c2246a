/*
 * Lists every TB_Organ row as a flat tree with no root node, one node per organisation. Add and
 * Edit share one handler that opens AddOrgan. The organisation ID is passed from the node's
 * ToolTipText when a node is selected, and the sending button sets btnSave.Tag to 0 for add or 1
 * for edit. The tree itself is handed to the dialog so it can add or update nodes.
 */
using Entity;
using SqlSugarORM;
using System;
using System.Windows.Forms;

namespace BasicData
{
    /// <summary>
    /// 机构管理: the organisation tree (Text = OrgName, Tag = OrgCode, ToolTipText = OrgId, the way AddOrgan
    /// reads and adds its nodes) from which AddOrgan is opened to add an organisation or edit the selected one.
    /// </summary>
    public class OrganManage : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton Btn_Close;
        private TreeView treeView;
        private System.ComponentModel.IContainer components = null;

        public OrganManage()
        {
            InitializeComponent();
        }

        private void OrganManage_Load(object sender, EventArgs e)
        {
            treeView.Nodes.Clear();
            foreach (TB_Organ organ in SqlSugarConfig.Instance.Queryable<TB_Organ>().ToList())
            {
                TreeNode node = new TreeNode();
                node.Text = organ.OrgName;
                // OrgCode goes into Tag and OrgId into ToolTipText, so the ID travels as text and
                // the handler passes ToolTipText as the ID.
                node.Tag = organ.OrgCode;
                node.ToolTipText = organ.OrgId.ToString();
                treeView.Nodes.Add(node);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When organisations exist, both Add and Edit need a selected node.
            if (treeView.Nodes.Count > 0 && treeView.SelectedNode == null)
            {
                MessageBox.Show("请选择机构", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (sender == btnAdd || treeView.Nodes.Count > 0)
            {
                AddOrgan addnode = new AddOrgan();
                // When the tree is empty, Add opens the dialog without an organisation ID or name.
                if (treeView.SelectedNode != null)
                {
                    addnode.GetOrgID = treeView.SelectedNode.ToolTipText;
                    addnode.GetDepartName = treeView.SelectedNode.Text;
                }
                addnode.GetTreeView = treeView;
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
            this.toolStrip1.SuspendLayout();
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
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.toolStrip1);
            this.Name = "OrganManage";
            this.Text = "机构管理";
            this.Load += new EventHandler(this.OrganManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
