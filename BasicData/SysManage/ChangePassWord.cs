/*
 * Lets the signed-in operator change their own password. Load reads the stored, encrypted password
 * of the user whose id is in ShareUser.Operator["user_id"] into old_pwd.Tag. Save checks the three
 * boxes, compares the decrypted Tag with the typed old password, then writes the encrypted new
 * password to that user's row. Load must run before Save, since Save reads Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using SqlSugar;
using SqlSugarORM;
using Entity;
using Dto;


namespace BasicData.SysManage {
    public class ChangePassWord : Form {
        private ToolStrip toolStrip5;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Close;
        private TextBox old_pwd;
        private Label label3;
        private TextBox new_pwd;
        private Label label1;
        private TextBox agin_pwd;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        public ChangePassWord() {
            InitializeComponent();
        }

        private void ChangePassWord_Load(object sender, EventArgs e) {
            SqlSugarClient db = SqlSugarConfig.Instance;
            // The operator id is parsed to long to match User_Id, and old_pwd.Tag is set only when
            // a row comes back.
            System.Data.DataTable dt = db.Queryable<Client_Users>().Where(it => it.User_Id == long.Parse(ShareUser.Operator["user_id"].ToString())).ToDataTable();
            if (dt.Rows.Count > 0) {
                old_pwd.Tag = dt.Rows[0]["user_pwd"];
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e) {
            // Checks run in this order and stop at the first failure: empty old password, empty
            // new password, mismatched confirmation, wrong old password; the database is written
            // only when all pass.
            if (old_pwd.Text.Length == 0) {
                MessageBox.Show("请输入原密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (new_pwd.Text.Length == 0) {
                MessageBox.Show("请输入新密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!agin_pwd.Text.Equals(new_pwd.Text)) {
                MessageBox.Show("输入新密码与再输入密码不一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The stored column holds the DesEncrypt form, so it is decrypted before comparing
            // with typed text.
            if (!Utils.Comm.DesDecrypt(old_pwd.Tag.ToString()).Equals(old_pwd.Text)) {
                MessageBox.Show("原密码不一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SqlSugarClient db = SqlSugarConfig.Instance;
            // Encrypting with the scheme Load's value is decrypted with lets the next change
            // verify this password.
            db.Updateable<Client_Users>()
                    .SetColumns(it =>it.User_Pwd == Utils.Comm.DesEncrypt(new_pwd.Text))
                .Where(it => it.User_Id == long.Parse(ShareUser.Operator["user_id"].ToString())).ExecuteCommand();

            MessageBox.Show("密码修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.toolStrip5 = new ToolStrip();
            this.Btn_Save = new ToolStripButton();
            this.Btn_Close = new ToolStripButton();
            this.old_pwd = new TextBox();
            this.label3 = new Label();
            this.new_pwd = new TextBox();
            this.label1 = new Label();
            this.agin_pwd = new TextBox();
            this.label2 = new Label();

            this.toolStrip5.SuspendLayout();
            this.SuspendLayout();

            this.toolStrip5.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip5.Items.AddRange(new ToolStripItem[] { this.Btn_Save, this.Btn_Close });
            this.toolStrip5.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip5.Location = new Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new Size(444, 24);
            this.toolStrip5.TabIndex = 8;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // Btn_Save
            // 
            this.Btn_Save.ImageTransparentColor = Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(51, 21);
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(52, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);

            this.old_pwd.Location = new Point(146, 40);
            this.old_pwd.Name = "old_pwd";
            this.old_pwd.Size = new Size(157, 21);
            this.old_pwd.TabIndex = 30;
            this.old_pwd.UseSystemPasswordChar = true;

            this.label3.AutoSize = true;
            this.label3.Location = new Point(99, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "原密码";

            this.new_pwd.Location = new Point(146, 67);
            this.new_pwd.Name = "new_pwd";
            this.new_pwd.Size = new Size(157, 21);
            this.new_pwd.TabIndex = 32;
            this.new_pwd.UseSystemPasswordChar = true;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(99, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "新密码";

            this.agin_pwd.Location = new Point(146, 94);
            this.agin_pwd.Name = "agin_pwd";
            this.agin_pwd.Size = new Size(157, 21);
            this.agin_pwd.TabIndex = 34;
            this.agin_pwd.UseSystemPasswordChar = true;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(99, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "再输入";

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(197, 222, 255);
            this.ClientSize = new Size(444, 139);
            this.Controls.Add(this.agin_pwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.new_pwd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.old_pwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassWord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改个人密码";
            this.Load += new EventHandler(this.ChangePassWord_Load);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
