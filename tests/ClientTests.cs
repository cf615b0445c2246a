/*
 * UI tests of the WinForms client's login and main menu against the test database. A good login
 * fills ShareUser.Operator, while a wrong or empty password keeps the login dialog from returning
 * OK and adds the expected messages to Messages. An admin gets one top-level menu per active root
 * row of client_menu, and a user gets only the menu items his post marks as viewable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dto;
using Xunit;

namespace Tests
{
    public class ClientTests : UiTest
    {
        [Fact]
        public void LoginFillsTheOperator()
        {
            Login();
            Assert.Equal("1", ShareUser.Operator["user_id"].ToString());
            Assert.Equal("管理员", ShareUser.Operator["user_name"]);
            Assert.Equal("001", ShareUser.Operator["orgcode"]);
            Assert.Equal("总公司", ShareUser.Operator["orgname"]);
            Assert.Equal("1", ShareUser.Operator["orgid"].ToString());
            Assert.Equal(true, ShareUser.Operator["issee_price"]);
        }

        [Fact]
        public void WrongPasswordOrEmptyFieldStaysOnTheLogin()
        {
            using (var login = new Client.LoginForm())
            {
                login.txtUser.Text = "admin";
                login.txtPwd.Text = "wrong";
                login.Show();
                login.btnLogin.PerformClick();
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                // Clearing the password makes the second click fail on the empty field, so this
                // click must add the second expected message rather than repeat the first.
                login.txtPwd.Text = "";
                login.btnLogin.PerformClick();
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal(new[] { "用户编码或密码错误", "请输入用户编码和密码" }, Messages);
        }

        [Fact]
        public void AdminSeesEveryMenuGroup()
        {
            Login();
            using (var main = new Client.MainForm())
            {
                var groups = main.menu.Items.Cast<ToolStripMenuItem>().ToList();
                // The expected group count is read from the table at run time, so the test keeps
                // passing when active root menus are added or removed.
                Assert.Equal(Convert.ToInt32(Db.Scalar("select count(*) from client_menu where ParentId is null and isActive = 1")), groups.Count);
                Assert.Contains(groups.SelectMany(g => g.DropDownItems.Cast<ToolStripItem>()), i => i.Text == "销售开票");
            }
        }

        [Fact]
        public void UserSeesOnlyWhatHisPostGrants()
        {
            // The deletes run first so the fixed id 900001 can be inserted again on each run. The
            // password is stored through DesEncrypt so that logging in with "pw" matches it. Menu
            // 705 has ISView 1 and menu 706 has ISView 0, so exactly one item should appear.
            Db.Query("delete from client_users where User_Id = 900001; delete from tb_post_role where Post_Role_Id = 900001; delete from tb_post_role_menu where PostID = 900001;" +
                     "insert into client_users (User_Id, User_Name, User_Pwd, IsAdmin, User_Code, IsLeave, ISSee_Price) values (900001, '李四', @pwd, 0, 'lisi', 0, 0);" +
                     "insert into tb_post_role (Post_Role_Id, PostID, User_ID, IsRoval) values (900001, 900001, 900001, 1);" +
                     "insert into tb_post_role_menu (PostID, MenuID, ISView) values (900001, 705, 1), (900001, 706, 0);",
                ("@pwd", Utils.Comm.DesEncrypt("pw")));
            Login("lisi", "pw");
            Assert.Equal(false, ShareUser.Operator["issee_price"]);
            using (var main = new Client.MainForm())
            {
                var group = Assert.Single(main.menu.Items.Cast<ToolStripMenuItem>());
                Assert.Equal("查询", group.Text);
                Assert.Equal("商品流水查询", Assert.Single(group.DropDownItems.Cast<ToolStripItem>()).Text);
            }
        }
    }
}
