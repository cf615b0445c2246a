using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SqlSugar;
using SqlSugarORM;
using Entity;
using Dto;

namespace Client
{
    /// <summary>
    /// Main window: the menu from Client_Menu (groups have no ParentId; an admin sees every active entry, other users
    /// the entries their posts grant with ISView = 1), and a TabControl in which each entry opens its form.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>Forms that open as a dialog instead of in a tab.</summary>
        static readonly string[] DialogForms = { "BasicData.SysManage.ChangePassWord" };

        public MenuStrip menu;
        public MainTabControl tabControl;

        public MainForm()
        {
            Text = "医药批发管理系统 - " + ShareUser.Operator["user_name"] + " (" + ShareUser.Operator["orgname"] + ")";
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            tabControl = new MainTabControl { Dock = DockStyle.Fill };
            menu = new MenuStrip();
            Controls.Add(tabControl);
            Controls.Add(menu);
            MainMenuStrip = menu;
            BuildMenu();
        }

        private void BuildMenu()
        {
            SqlSugarClient db = SqlSugarConfig.Instance;
            long userId = long.Parse(ShareUser.Operator["user_id"].ToString());
            Client_Users user = db.Queryable<Client_Users>().Where(it => it.User_Id == userId).ToList().First();
            List<Client_Menu> rows = db.Queryable<Client_Menu>().Where(it => it.isActive == 1).ToList().OrderBy(it => it.RecNo).ToList();
            if (user.IsAdmin != 1)
            {
                var posts = db.Queryable<TB_Post_Role>().Where(it => it.User_ID == userId).ToList().Select(it => it.PostID).ToList();
                var granted = db.Queryable<TB_Post_Role_Menu>().Where(it => it.ISView == 1).ToList()
                    .Where(it => posts.Contains(it.PostID)).Select(it => it.MenuID).ToList();
                rows = rows.Where(it => it.ParentId == null || granted.Contains(it.MenuId)).ToList();
            }
            foreach (Client_Menu group in rows.Where(it => it.ParentId == null))
            {
                var item = new ToolStripMenuItem(group.Menu_Name);
                foreach (Client_Menu entry in rows.Where(it => it.ParentId == group.MenuId))
                {
                    var sub = new ToolStripMenuItem(entry.Menu_Name) { Tag = entry };
                    sub.Click += MenuEntry_Click;
                    item.DropDownItems.Add(sub);
                }
                if (item.DropDownItems.Count > 0) menu.Items.Add(item);
            }
        }

        private void MenuEntry_Click(object sender, EventArgs e)
        {
            var entry = (Client_Menu)((ToolStripMenuItem)sender).Tag;
            if (DialogForms.Contains(entry.WinName))
            {
                Type type = Type.GetType(entry.WinName + ", " + entry.AssemblyName);
                using (var dialog = (Form)Activator.CreateInstance(type)) dialog.ShowDialog(this);
                return;
            }
            var page = new TabPage { Text = entry.Menu_Name, Padding = new Padding(10) };
            Utils.Comm.CreateForm(entry.WinName, entry.AssemblyName, this, tabControl, page);
        }
    }

    /// <summary>
    /// The main window's TabControl. The forms close by removing their own page; under Mono, removing the selected
    /// last page moves the focus into the TabControl while its selected index still points past the end, and its
    /// Enter handling then throws. Enter is skipped in that state.
    /// </summary>
    public class MainTabControl : TabControl
    {
        protected override void OnEnter(EventArgs e)
        {
            if (SelectedIndex < TabCount) base.OnEnter(e);
        }
    }
}
