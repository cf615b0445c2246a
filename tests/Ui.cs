using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: logs in through the real login form, opens screens through
    /// Comm.CreateForm into a TabControl as the main window does, and answers message boxes and dialogs.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>Texts of the message boxes shown so far.</summary>
        protected readonly List<string> Messages = new List<string>();
        /// <summary>The button pressed on message boxes that offer it (Yes/OK otherwise the first button).</summary>
        protected DialogResult Answer = DialogResult.Yes;
        readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };
        protected readonly Form Host = new Form { Width = 1200, Height = 800 };
        protected readonly TabControl Tabs = new Client.MainTabControl { Dock = DockStyle.Fill };

        static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly FieldInfo MessageButtons = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);

        protected UiTest()
        {
            timer.Tick += (s, e) => Answer_Open_Forms();
            timer.Start();
            Host.Controls.Add(Tabs);
            Host.Show();
        }

        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A form's field by name (the designers keep their controls in private fields).</summary>
        protected static T F<T>(object form, string name) => (T)form.GetType().GetField(name, Members).GetValue(form);

        /// <summary>Calls a form's method by name, e.g. a handler the designer wired.</summary>
        protected static object Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Members).Invoke(form, args);

        /// <summary>Raises a control's event through its protected On… method, so the designer's wiring is used.</summary>
        protected static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Clicks a grid cell as the user does: drags the scrollbars to bring it into view if it is not, then sends the
        /// grid a left button press and release at the cell, so the grid's own mouse handling makes it current (and edits; a click
        /// on a check-box cell, current or not, toggles it).</summary>
        protected static void ClickCell(DataGridView g, int row, string col) => ClickCell(g, row, g.Columns[col].Index);

        protected static void ClickCell(DataGridView g, int row, int col)
        {
            // A hidden column's cell is clicked where the user can: on the row's first shown cell.
            if (!g.Columns[col].Visible) col = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index;
            var bars = new[] { "VerticalScrollBar", "HorizontalScrollBar" }.Select(n => (ScrollBar)typeof(DataGridView).GetProperty(n, Members).GetValue(g)).ToArray();
            var view = new Size(g.ClientSize.Width - (bars[0].Visible ? bars[0].Width : 0), g.ClientSize.Height - (bars[1].Visible ? bars[1].Height : 0));
            Point Centre() { var r = g.GetCellDisplayRectangle(col, row, true); return r.Width > 0 && r.Height > 0 ? new Point(r.X + r.Width / 2, r.Y + r.Height / 2) : (Point)view; }
            if (Centre().Y >= view.Height) Drag(bars[0], g.Rows.Cast<DataGridViewRow>().Take(row).Where(x => x.Visible && !x.Frozen).Sum(x => x.Height));
            if (Centre().X >= view.Width) Drag(bars[1], g.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible && !x.Frozen && x.DisplayIndex < g.Columns[col].DisplayIndex).Sum(x => x.Width));
            var at = Centre();
            Assert.True(at.X < view.Width && at.Y < view.Height, $"cell {row},{col} cannot be brought into view");
            foreach (int msg in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
            {
                var m = Message.Create(g.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)(at.Y << 16 | at.X));
                typeof(Control).GetMethod("WndProc", Members).Invoke(g, new object[] { m });
                Application.DoEvents();
            }
        }

        // Moves a scrollbar's thumb as a drag does (the grid scrolls on the bar's Scroll event); the bar cannot go past its end.
        static void Drag(ScrollBar bar, int to)
        {
            if (!bar.Visible) return;
            to = Math.Min(to, bar.Maximum - bar.LargeChange + 1);
            Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value, to));
            bar.Value = to;
        }

        /// <summary>A click on a column's header (on a sortable column: ascending, then descending).</summary>
        protected static void ClickHeader(DataGridView g, string col) => ClickCell(g, -1, col);

        /// <summary>Types into a cell as the user does: clicks it, starts the edit and types the text into the editing control
        /// (on a combo-box cell the item of that text is chosen). The edit is committed as the user commits it: on leaving the cell.</summary>
        protected static void Type(DataGridView g, int row, string col, string value)
        {
            ClickCell(g, row, col);
            g.BeginEdit(true);
            if (g.EditingControl is ComboBox c) c.SelectedItem = value; else g.EditingControl.Text = value;
        }

        /// <summary>A double-click on a cell: the first click makes it current, then the grid's double-click.</summary>
        protected static void DoubleClick(DataGridView g, int row, int col = 1)
        {
            ClickCell(g, row, col);
            Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>Logs in as the given user through the program's login form (fills ShareUser.Operator).</summary>
        protected void Login(string code = "admin", string password = "123456")
        {
            using (var login = new Client.LoginForm())
            {
                login.txtUser.Text = code;
                login.txtPwd.Text = password;
                login.Show();
                login.btnLogin.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        /// <summary>Opens a screen as a menu click does, in a new tab with the menu caption.</summary>
        protected T Open<T>(string caption) where T : Form
        {
            var page = new TabPage { Text = caption };
            Utils.Comm.CreateForm(typeof(T).FullName, typeof(T).Assembly.GetName().Name, Host, Tabs, page);
            Application.DoEvents();
            return (T)page.Controls.OfType<Form>().Single();
        }

        /// <summary>Runs the action on the next dialog of type T that opens (modal dialogs block the caller).</summary>
        protected void OnDialog<T>(Action<T> action) where T : Form => handlers[typeof(T)] = f => action((T)f);

        void Answer_Open_Forms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || handled.Contains(form)) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    Messages.Add((string)MessageText.GetValue(form));
                    var buttons = (MessageBoxButtons)MessageButtons.GetValue(form);
                    bool yes = Answer == DialogResult.Yes || Answer == DialogResult.OK;
                    form.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? (yes ? DialogResult.Yes : DialogResult.No)
                        : buttons == MessageBoxButtons.OKCancel ? (yes ? DialogResult.OK : DialogResult.Cancel)
                        : buttons == MessageBoxButtons.RetryCancel ? (yes ? DialogResult.Retry : DialogResult.Cancel) : DialogResult.OK;
                }
                else if (handlers.TryGetValue(form.GetType(), out var action))
                {
                    handled.Add(form);
                    handlers.Remove(form.GetType());
                    form.BeginInvoke(action, form);
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Host).ToList()) form.Dispose();
            Host.Close();
            Host.Dispose();
        }
    }
}
