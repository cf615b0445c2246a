/*
 * Adds a department under a chosen parent or renames one, writing to the database and mirroring
 * the change into the caller's tree view and grid. Load fills in the parent name and id and, when
 * renaming, the department's name, id and number, taken from the caller's properties and the
 * selected node. Save checks that the parent id, number and name are all non-empty before
 * branching on btnSave.Tag. Adding generates an id, stores an active record and appends a tree
 * node and a grid row keyed by it. Renaming updates the record by key and refreshes the node text
 * and grid cell when the returned count is positive. The number box is disabled, so its text comes
 * from clicking label_code or, when renaming, from the node.
 */
using SqlSugarORM;
using SqlSugar;
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using Yitter.IdGenerator;

namespace BasicData
{
    /// <summary>
    /// Add-or-rename dialog for a department. It has the same preconditions as the category dialog,
    /// and the department number is also required.
    /// </summary>
    public class AddDepart : Form
    {
        /// <summary>
        /// In add mode this is the parent's name, shown in DepartName; in rename mode it is the
        /// edited department's own name, loaded into childName.
        /// </summary>
        private string _DepartName;
        /// <summary>
        /// This holds the parent id in add mode and the edited department's id in rename mode. Save
        /// parses it with long.Parse, so it must be numeric.
        /// </summary>
        private string _DepartID;
        private System.Windows.Forms.TreeView _treeView;
        private DataGridView _dgvDepart=null;
        private System.Windows.Forms.ToolStrip toolStrip5;
        public System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.TextBox childName;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// This box holds the parent department's name, with the parent id as a string in its Tag.
        /// It is disabled, so Load is its only source.
        /// </summary>
        private System.Windows.Forms.TextBox DepartName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This box is disabled, so the user cannot type a number. Clicking label_code fills it,
        /// and rename mode also loads it from the node's ToolTipText.
        /// </summary>
        private System.Windows.Forms.TextBox DepartNo;
        public System.Windows.Forms.Label label_code;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.ComponentModel.IContainer components = null;
        public string GetDepartName { get { return _DepartName; } set { _DepartName = value; } }
        public string GetDepartID { get { return _DepartID; } set { _DepartID = value; } }
        public System.Windows.Forms.TreeView GetTreeView { get { return _treeView; } set { _treeView = value; } }

        public DataGridView GetDgvDepart { get { return _dgvDepart; } set { _dgvDepart = value; } }
        public AddDepart()
        {
            InitializeComponent();
        }
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            //数据存储
            if (DepartName.Tag.ToString().Length == 0 || childName.Text.Length == 0||DepartNo.Text.Length==0)
            {
                // A missing number also blocks saving, so in add mode label_code must be clicked
                // first; the dialog stays open.
                MessageBox.Show("您没有选择上级名称或部门编号和名称为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (btnSave.Tag.ToString().Equals("0"))//添加
            {
                // One generated id serves as the record key, the node Tag and the grid row's
                // departid, which ties the three together.
                var options = new IdGeneratorOptions() { WorkerId = 1 };
                var id = new DefaultIdGenerator(options);
                long maxId = id.NewLong();
                // IsActive is 1 here and in the grid row below, so new departments start active in
                // both places.
                SqlSugarConfig.Instance.Storageable<TB_DepartMent>(new TB_DepartMent
                {
                    DepartId = maxId,
                    DepartNo=DepartNo.Text,
                    ParentID = long.Parse(DepartName.Tag.ToString()),
                    Depart_Name = childName.Text,
                    IsActive = 1
                }).ExecuteCommand();
                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
                node.Tag = maxId;
                //选项显示的文字
                node.Text =childName.Text;
                // The number goes into ToolTipText so that a later rename of this node can read it
                // in Load.
                node.ToolTipText = DepartNo.Text;
                _treeView.SelectedNode.Nodes.Add(node);


                // The grid's DataSource must be a DataTable with columns departid, departno,
                // depart_name, parentid and isactive.
                DataRow dr = ((DataTable)_dgvDepart.DataSource).NewRow();
                dr.SetField("departid", maxId);
                dr.SetField("departno", DepartNo.Text);
                dr.SetField("depart_name", childName.Text);
                dr.SetField("parentid", long.Parse(DepartName.Tag.ToString()));
                dr.SetField("isactive",1);
                ((DataTable)_dgvDepart.DataSource).Rows.Add(dr);//追加行
            }
            else
            {
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                SqlSugarORM.SqlSugarDao query = new SqlSugarORM.SqlSugarDao();
                // Unlike the category rename, the id and parent here come from the text box tags
                // set in Load.
                int n = query.UpdateModelByKey<TB_DepartMent>(new TB_DepartMent
                {
                    DepartId = long.Parse(childName.Tag.ToString()),//ID                    
                    ParentID = long.Parse(DepartName.Tag.ToString()),
                    DepartNo = DepartNo.Text,
                    Depart_Name = childName.Text
                }, "tb_department");
                // A zero or negative count leaves both the tree and the grid as they were.
                if (n > 0)
                {
                    _treeView.SelectedNode.Text = childName.Text;
                    if (_dgvDepart.Rows.Count > 0)
                    {
                        // This assumes the row exists, because drr[0] is taken unchecked.
                        DataRow[] drr = ((DataTable)_dgvDepart.DataSource).Select("departid=" + long.Parse(childName.Tag.ToString()).ToString());
                        int rowIndex= Utils.Comm.RowIndexOf(_dgvDepart, drr[0]);
                        _dgvDepart.CurrentCell = _dgvDepart.Rows[rowIndex].Cells["depart_name"];
                        _dgvDepart.CurrentRow.Cells["depart_name"].Value = childName.Text;
                    }
                }
            }
            this.Close();
        }

        private void AddDepart_Load(object sender, System.EventArgs e)
        {
            if (btnSave.Tag.ToString().Equals("0"))//添加
            {
                DepartName.Text = _DepartName;
                DepartName.Tag = _DepartID;
            }
            else
            {
                // Rename mode takes the parent from the tree node rather than from the caller, so
                // the selected node must have a Parent.
                DepartName.Text = _treeView.SelectedNode.Parent.Text;
                DepartName.Tag = _treeView.SelectedNode.Parent.Tag.ToString();
                // The caller keeps each department number in the node's ToolTipText, and rename
                // mode reads it from there.
                DepartNo.Text = _treeView.SelectedNode.ToolTipText;
                childName.Text = _DepartName;
                childName.Tag = _DepartID;
            }
        }

        /// <summary>
        /// This handler is wired to label_code's Click. The number is the total record count plus
        /// one, zero-padded to six digits. For example, 41 rows give "000042". PadLeft only pads,
        /// so counts of 999999 or more give seven or more digits.
        /// </summary>
        private void label3_Click(object sender, System.EventArgs e)
        {
            // The count has no filter, so inactive departments are counted as well.
            int t = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Count();
            t = t + 1;
            string s = t.ToString().PadLeft(6, '0');
            DepartNo.Text = s;
        }

        private void toolStrip5_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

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
        /// Wires label_code.Click to label3_Click, and also wires btnSave.Click to the save handler
        /// and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.childName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DepartName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DepartNo = new System.Windows.Forms.TextBox();
            this.label_code = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStrip5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip5
            // 
            this.toolStrip5.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave });
            this.toolStrip5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(279, 24);
            this.toolStrip5.TabIndex = 7;
            this.toolStrip5.Text = "toolStrip5";
            this.toolStrip5.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip5_ItemClicked);
            // 
            // childName
            // 
            this.childName.BackColor = System.Drawing.SystemColors.Control;
            this.childName.Location = new System.Drawing.Point(89, 94);
            this.childName.Name = "childName";
            this.childName.Size = new System.Drawing.Size(151, 21);
            this.childName.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "部门名称";
            // 
            // DepartName
            // 
            this.DepartName.BackColor = System.Drawing.SystemColors.Control;
            this.DepartName.Enabled = false;
            this.DepartName.Location = new System.Drawing.Point(89, 67);
            this.DepartName.Name = "DepartName";
            this.DepartName.Size = new System.Drawing.Size(151, 21);
            this.DepartName.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "上级名称";
            // 
            // DepartNo
            // 
            this.DepartNo.BackColor = System.Drawing.SystemColors.Control;
            this.DepartNo.Enabled = false;
            this.DepartNo.Location = new System.Drawing.Point(89, 40);
            this.DepartNo.Name = "DepartNo";
            this.DepartNo.Size = new System.Drawing.Size(151, 21);
            this.DepartNo.TabIndex = 19;
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.Location = new System.Drawing.Point(30, 43);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(53, 12);
            this.label_code.TabIndex = 18;
            this.label_code.Text = "部门编号";
            this.label_code.Click += new System.EventHandler(this.label3_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(30, 124);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(125, 12);
            this.linkLabel1.TabIndex = 20;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "单击部门编号生成编号";
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(BasicData.Properties.Resources.Add));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 21);
            this.btnSave.Text = "保存[&S]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // AddDepart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(279, 145);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.DepartNo);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.childName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DepartName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDepart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门维护";
            this.Load += new System.EventHandler(this.AddDepart_Load);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
