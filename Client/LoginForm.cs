/*
 * Login dialog built in code. Login checks that both fields are filled, then loads the
 * non-departed user with that code and compares the typed password with the decrypted stored one.
 * On success it takes the active organisation with the lowest OrgId, refills the shared
 * ShareUser.Operator dictionary, and sets DialogResult to OK, which closes the dialog when it is
 * shown modally. Cancel and Esc close it with DialogResult.Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SqlSugar;
using SqlSugarORM;
using Entity;
using Dto;

namespace Client
{
    /// <summary>Login: user code and password, checked against Client_Users; fills ShareUser.Operator.</summary>
    public class LoginForm : Form
    {
        public TextBox txtUser;
        public TextBox txtPwd;
        public Button btnLogin;
        private Button btnCancel;

        public LoginForm()
        {
            Text = "用户登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 140);
            Controls.Add(new Label { Text = "用户编码", Location = new System.Drawing.Point(20, 23), AutoSize = true });
            Controls.Add(new Label { Text = "密    码", Location = new System.Drawing.Point(20, 58), AutoSize = true });
            txtUser = new TextBox { Location = new System.Drawing.Point(100, 20), Width = 170 };
            txtPwd = new TextBox { Location = new System.Drawing.Point(100, 55), Width = 170, UseSystemPasswordChar = true };
            btnLogin = new Button { Text = "登录", Location = new System.Drawing.Point(100, 95) };
            btnCancel = new Button { Text = "取消", Location = new System.Drawing.Point(195, 95), DialogResult = DialogResult.Cancel };
            btnLogin.Click += BtnLogin_Click;
            Controls.AddRange(new Control[] { txtUser, txtPwd, btnLogin, btnCancel });
            // Enter triggers Login and Esc triggers Cancel. The Cancel button's DialogResult
            // closes the dialog without a handler.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // The user code is trimmed but the password is not, so leading or trailing spaces in
            // the password count.
            if (txtUser.Text.Trim().Length == 0 || txtPwd.Text.Length == 0)
            {
                MessageBox.Show("请输入用户编码和密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SqlSugarClient db = SqlSugarConfig.Instance;
            string code = txtUser.Text.Trim();
            // Only users with IsLeave == 0 can log in. If several rows share the code, the first
            // returned is used.
            Client_Users user = db.Queryable<Client_Users>().Where(it => it.User_Code == code && it.IsLeave == 0).ToList().FirstOrDefault();
            // Unknown users and wrong passwords get the same message.
            if (user == null || !PasswordMatches(user.User_Pwd, txtPwd.Text))
            {
                MessageBox.Show("用户编码或密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Among organisations with States == 1, the one with the smallest OrgId is chosen
            // after loading them into memory. If there are none, OrgId 0 and empty code and name
            // are stored instead.
            TB_Organ organ = db.Queryable<TB_Organ>().Where(it => it.States == 1).ToList().OrderBy(it => it.OrgId).FirstOrDefault();
            // Clearing first means no keys from an earlier login remain.
            ShareUser.Operator.Clear();
            ShareUser.Operator["user_id"] = user.User_Id;
            ShareUser.Operator["user_name"] = user.User_Name;
            ShareUser.Operator["orgid"] = organ?.OrgId ?? 0;
            ShareUser.Operator["orgcode"] = organ?.OrgCode ?? "";
            ShareUser.Operator["orgname"] = organ?.OrgName ?? "";
            // Stored as a bool: true only when ISSee_Price equals 1.
            ShareUser.Operator["issee_price"] = user.ISSee_Price == 1;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A null stored password is treated as "", and any exception during decryption counts as a
        /// mismatch, so a bad stored value fails the login without throwing.
        /// </summary>
        private static bool PasswordMatches(string stored, string typed)
        {
            try { return Utils.Comm.DesDecrypt(stored ?? "") == typed; }
            catch (Exception) { return false; }
        }
    }
}
