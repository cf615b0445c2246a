/*
 * Adds a child region under the selected tree node, or renames the selected node, writing to
 * TB_Region and then mirroring the change into the caller's TreeView and into the DataTable behind
 * the caller's grid. Before ShowDialog the caller sets the four Get* properties and btnSave.Tag.
 * AddRegion_Load reads that Tag to fill the parent and child boxes and stores the IDs in their Tag
 * properties. btnSave_Click then validates, saves, updates the tree and grid, and closes. Both
 * handlers rely on _treeView.SelectedNode staying the node the dialog was opened for.
 */
using Entity;
using SqlSugarORM;
using SqlSugar;
using Yitter.IdGenerator;
using System;
using System.Data;
using System.Windows.Forms;

namespace BasicData
{
    /// <summary>
    /// Add-or-rename dialog for a region node, opened by BusinessManage (区域分类维护) the way the
    /// category dialog is opened: btnSave.Tag "0" adds under the selected node, anything else renames it.
    /// </summary>
    public class AddRegion : Form
    {
        /// <summary>
        /// In add mode these hold the parent node's name and ID. In rename mode they hold the node
        /// being renamed.
        /// </summary>
        private string _RegionName;
        private string _RegionID;
        private System.Windows.Forms.TreeView _treeView;
        private DataGridView _dgvRegion = null;
        private System.Windows.Forms.ToolStrip toolStrip5;
        public System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.TextBox childName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox topName;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        public string GetRegionName { get { return _RegionName; } set { _RegionName = value; } }
        public string GetRegionID { get { return _RegionID; } set { _RegionID = value; } }
        public System.Windows.Forms.TreeView GetTreeView { get { return _treeView; } set { _treeView = value; } }

        public DataGridView GetDgvRegion { get { return _dgvRegion; } set { _dgvRegion = value; } }


        public AddRegion()
		{
			InitializeComponent();
		}


        private void btnSave_Click(object sender, System.EventArgs e)
        {
            //数据存储
            if (topName.Tag.ToString().Length == 0 || childName.Text.Length == 0)
            {
                MessageBox.Show("您没有选择父级名称或子级名称为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The caller stores the int 0 or 1 in the Tag, and ToString turns 0 into "0". Any
            // other value takes the rename branch.
            if (btnSave.Tag.ToString().Equals("0"))//添加
            {
                var options = new IdGeneratorOptions() { WorkerId = 1 };
                var id = new DefaultIdGenerator(options);
                // One generated ID is used for the database row, the node Tag and the grid row, so
                // all three refer to the same record.
                long maxId = id.NewLong();
                SqlSugarConfig.Instance.Storageable<TB_Region>(new TB_Region
                {
                    Region_Id = maxId,
                    ParentID = long.Parse(topName.Tag.ToString()),
                    Region_Name = childName.Text
                }).ExecuteCommand();
                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
                node.Tag = maxId;
                //选项显示的文字
                node.Text =childName.Text;
                // The new node goes under the node that was selected when the dialog opened, which
                // is the parent whose ID went into ParentID.
                _treeView.SelectedNode.Nodes.Add(node);

                // The DataSource must be a DataTable whose column names are in lower case. The
                // managers lower-case them on load so these SetField names match.
                DataRow dr = ((DataTable)_dgvRegion.DataSource).NewRow();
                dr.SetField("region_id", maxId);
                dr.SetField("region_name", childName.Text);
                dr.SetField("parentid", long.Parse(topName.Tag.ToString()));
                ((DataTable)_dgvRegion.DataSource).Rows.Add(dr);//追加行
            }
            else
            {
                // The rename branch re-initialises the configuration for MySql before building the
                // DAO that performs the update.
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                SqlSugarORM.SqlSugarDao query = new SqlSugarORM.SqlSugarDao();
                int n = query.UpdateModelByKey<TB_Region>(new TB_Region
                {
                    Region_Id = long.Parse(_treeView.SelectedNode.Tag.ToString()),//ID                    
                    ParentID = long.Parse(_treeView.SelectedNode.Parent.Tag.ToString()),
                    Region_Name = childName.Text
                }, "tb_region");
                // The tree and grid change only when the update reports at least one affected row,
                // so a failed update leaves the screen as it was.
                if (n > 0)
                {
                    _treeView.SelectedNode.Text = childName.Text;
                    if (_dgvRegion.Rows.Count > 0)
                    {
                        // childName.Tag holds the renamed node's ID, set in AddRegion_Load. The
                        // DataTable filter finds that row, and drr[0] takes the first match.
                        DataRow[] drr = ((DataTable)_dgvRegion.DataSource).Select("region_id=" + long.Parse(childName.Tag.ToString()).ToString());
                        int rowIndex= Utils.Comm.RowIndexOf(_dgvRegion, drr[0]);
                        // Moving CurrentCell first makes CurrentRow the matched row, so the next
                        // line writes the new name into that row.
                        _dgvRegion.CurrentCell = _dgvRegion.Rows[rowIndex].Cells["region_name"];
                        _dgvRegion.CurrentRow.Cells["region_name"].Value = childName.Text;
                    }                   
                }
               
            }
            this.Close();
        }

        private void AddRegion_Load(object sender, System.EventArgs e)
        {
            if (btnSave.Tag.ToString().Equals("0"))//添加
            {
                topName.Text = _RegionName;
                topName.Tag = _RegionID;
            }
            else
            {
                // In rename mode the selected node is the child, so the parent shown is its tree
                // parent. The parent ID is taken from the tree, not from the properties.
                topName.Text = _treeView.SelectedNode.Parent.Text;
                topName.Tag = _treeView.SelectedNode.Parent.Tag.ToString();
                childName.Text = _RegionName;
                childName.Tag = _RegionID;
            }            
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
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.childName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.topName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip5.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip5.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave });
            this.toolStrip5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(294, 24);
            this.toolStrip5.TabIndex = 6;
            this.toolStrip5.Text = "toolStrip5";
            this.btnSave.Image = ((System.Drawing.Image)(BasicData.Properties.Resources.Add));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 21);
            this.btnSave.Text = "保存[&S]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.childName.BackColor = System.Drawing.SystemColors.Control;
            this.childName.Location = new System.Drawing.Point(95, 58);
            this.childName.Name = "childName";
            this.childName.Size = new System.Drawing.Size(151, 21);
            this.childName.TabIndex = 13;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "子级名称";
            this.topName.BackColor = System.Drawing.SystemColors.Control;
            this.topName.Enabled = false;
            this.topName.Location = new System.Drawing.Point(95, 31);
            this.topName.Name = "topName";
            this.topName.Size = new System.Drawing.Size(151, 21);
            this.topName.TabIndex = 11;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "父级名称";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(294, 98);
            this.Controls.Add(this.childName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.topName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddRegion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "区域分类维护";
            this.Load += new System.EventHandler(this.AddRegion_Load);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
