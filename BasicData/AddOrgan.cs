/*
 * A Windows Forms dialog that either adds an organisation record or edits one, chosen by
 * btnSave.Tag, where "0" means add. Before the dialog is shown, the caller sets GetTreeView,
 * GetDepartName and btnSave.Tag. On load, the selected tree node supplies the code (its Tag), the
 * name and the record id (its ToolTipText), and the id is kept in orgcode.Tag. Saving either
 * inserts a row under a newly generated id and appends a node, or updates the row by key and
 * renames the selected node, then closes.
 */
using Entity;
using SqlSugarORM;
using SqlSugar;
using System;
using System.Windows.Forms;
using Yitter.IdGenerator;

namespace BasicData
{
    public class AddOrgan : Form
    {
        private string _DepartName;
        private System.Windows.Forms.TreeView _treeView;
        private System.Windows.Forms.ToolStrip toolStrip5;
        public System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox orgcode;
        private System.Windows.Forms.TextBox orgname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox leader;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox phone;
        private System.Windows.Forms.Label label5;
        private string _OrgID = "1";
        private System.ComponentModel.IContainer components = null;
        public string GetOrgID { get { return _OrgID; } set { _OrgID = value; } } 
        public string GetDepartName { get { return _DepartName; } set { _DepartName = value; } }
        public System.Windows.Forms.TreeView GetTreeView { get { return _treeView; } set { _treeView = value; } }
        public AddOrgan()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Save is refused when the id in orgcode.Tag, the name or the code is empty; Load sets
        /// orgcode.Tag first, so ToString never sees null there.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            //数据存储
            if (orgcode.Tag.ToString().Length == 0 || orgname.Text.Length == 0 || orgcode.Text.Length == 0)
            {
                MessageBox.Show("机构名称或编号为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any Tag other than "0" takes the edit path.
            if (btnSave.Tag.ToString().Equals("0"))//添加
            {
                // A generator built with worker id 1 yields the new 64-bit OrgId.
                var options = new IdGeneratorOptions() { WorkerId = 1 };
                var id = new DefaultIdGenerator(options);
                long maxId = id.NewLong();
                // Storageable chooses insert or update by primary key; with a freshly generated id
                // this inserts.
                SqlSugarConfig.Instance.Storageable<TB_Organ>(new TB_Organ
                {
                    OrgId = maxId,
                    OrgCode = orgcode.Text,
                    OrgName = orgname.Text,
                    Address = address.Text,
                    Leader = leader.Text,
                    Phone = phone.Text,
                    States = 1
                }).ExecuteCommand();
                // The node follows the layout Load reads (Tag = code, Text = name, ToolTipText =
                // id), so reopening the dialog on it finds this record.
                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
                node.Tag = orgcode.Text;
                //选项显示的文字
                node.Text =orgname.Text;
                node.ToolTipText = maxId.ToString();
                _treeView.Nodes.Add(node);
            }
            else
            {
                SqlSugarORM.SqlSugarDao query = new SqlSugarORM.SqlSugarDao();
                // n is the count of affected rows; the tree is renamed only when the update
                // matched a row.
                int n = query.UpdateModelByKey<TB_Organ>(new TB_Organ
                {
                    OrgId = long.Parse(orgcode.Tag.ToString()),            
                    OrgCode = orgcode.Text,
                    OrgName = orgname.Text,
                    Address = address.Text,
                    Leader = leader.Text,
                    Phone = phone.Text,
                    States = 1
                }, "tb_organ");
                if(n>0)
                {
                    // Relies on a node being selected, as Load also does.
                    _treeView.SelectedNode.Text = orgname.Text;
                }
            }
            this.Close();
        }


        private void AddOrgan_Load(object sender, System.EventArgs e)
        {
            // Defaults the id to 1 so save's check has a tag; with an empty tree the code box
            // keeps its designer text "999".
            orgcode.Tag =1;
            if (_treeView.Nodes.Count > 0)
            {
                // An empty ToolTipText falls back to id "1".
                orgcode.Tag = _treeView.SelectedNode.ToolTipText==""?"1": _treeView.SelectedNode.ToolTipText;
                orgcode.Text = _treeView.SelectedNode.Tag.ToString();
                orgname.Text = _DepartName;
                // In edit mode the stored address, leader and phone are shown, so only what the
                // user changes is written back.
                if (!btnSave.Tag.ToString().Equals("0"))
                {
                    // With several matches the last one's values remain; with none, the three
                    // fields stay blank.
                    foreach (TB_Organ organ in SqlSugarConfig.Instance.Queryable<TB_Organ>().Where(it => it.OrgId == long.Parse(orgcode.Tag.ToString())).ToList())
                    {
                        address.Text = organ.Address;
                        leader.Text = organ.Leader;
                        phone.Text = organ.Phone;
                    }
                }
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

        /// <summary>
        /// orgcode is disabled here, so the code comes only from the tree node.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.orgcode = new System.Windows.Forms.TextBox();
            this.orgname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.leader = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.phone = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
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
            this.toolStrip5.Size = new System.Drawing.Size(407, 24);
            this.toolStrip5.TabIndex = 8;
            this.toolStrip5.Text = "toolStrip5";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 9;
            this.label1.Tag = "1";
            this.label1.Text = "机构编号";
            // 
            // orgcode
            // 
            this.orgcode.Enabled = false;
            this.orgcode.Location = new System.Drawing.Point(97, 36);
            this.orgcode.Name = "orgcode";
            this.orgcode.Size = new System.Drawing.Size(248, 21);
            this.orgcode.TabIndex = 10;
            this.orgcode.Text = "999";
            // 
            // orgname
            // 
            this.orgname.Location = new System.Drawing.Point(97, 63);
            this.orgname.Name = "orgname";
            this.orgname.Size = new System.Drawing.Size(248, 21);
            this.orgname.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "机构名称";
            // 
            // address
            // 
            this.address.Location = new System.Drawing.Point(97, 90);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(248, 21);
            this.address.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "机构地址";
            // 
            // leader
            // 
            this.leader.Location = new System.Drawing.Point(97, 117);
            this.leader.Name = "leader";
            this.leader.Size = new System.Drawing.Size(248, 21);
            this.leader.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "负责人";
            // 
            // phone
            // 
            this.phone.Location = new System.Drawing.Point(97, 144);
            this.phone.Name = "phone";
            this.phone.Size = new System.Drawing.Size(248, 21);
            this.phone.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "联系电话";
            // 
            // AddOrgan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.ClientSize = new System.Drawing.Size(407, 199);
            this.Controls.Add(this.phone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.leader);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.address);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.orgname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.orgcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrgan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机构名称";
            this.Load += new System.EventHandler(this.AddOrgan_Load);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
