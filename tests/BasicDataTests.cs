/*
 * Drives the BasicData screens end to end, each test setting up or clearing its own rows by SQL,
 * then logging in, opening a screen, working its controls by their private names and checking both
 * the stored rows and the messages collected in Messages. Modal dialogs cannot be driven from the
 * test's own code while ShowDialog blocks, so a handler is registered first through Dialog<T> or
 * OnFileDialog, and only then is the button that opens the dialog clicked. The handler runs on the
 * dialog's own message loop. Every dialog it sees is kept in dialogs and disposed when the test
 * ends. The two import tests build a workbook with Sheet, answer the file picker and pump events
 * in WaitFor until the import thread reports.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BasicData;
using BasicData.SysManage;
using Xunit;

namespace Tests
{
    /// <summary>BasicData: partners, their dictionaries and regions, the tree dialogs and their openers, the
    /// password dialog and the two Excel imports (data ids 1000001.., names starting 基础测试).</summary>
    public class BasicDataTests : UiTest, IDisposable
    {
        /// <summary>
        /// Lets reflection reach private instance fields and methods of framework types, such as
        /// the file dialog's combo box and its open handler.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Sets the Text of the control that F yields for the name; the tests fill every text box
        /// and combo box this way.
        /// </summary>
        static void Set(object o, string name, string text) => F<Control>(o, name).Text = text;
        /// <summary>
        /// Fires the tool strip item's Click handlers directly, without the item being visible or
        /// the mouse being involved.
        /// </summary>
        static void Click(object o, string name) => F<ToolStripItem>(o, name).PerformClick();
        /// <summary>
        /// Filters with DataTable expression syntax rather than SQL, and needs the grid to be bound
        /// straight to a DataTable: any other DataSource fails the cast.
        /// </summary>
        static DataRow[] Rows(DataGridView dgv, string filter) => ((DataTable)dgv.DataSource).Select(filter);
        /// <summary>
        /// Maps a data row to its on-screen row index by comparing bound rows, because the grid's
        /// order can differ from the table's. First throws when the row is not shown.
        /// </summary>
        static int RowIndex(DataGridView dgv, DataRow row) => dgv.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row == row).Index;
        /// <summary>
        /// Adds one to the scalar the query returns and pads it to six digits, for example 41 gives
        /// "000042". A null or DBNull result becomes an empty string, fails TryParse and counts as
        /// 0, so an empty table gives "000001". PadLeft never cuts a longer number.
        /// </summary>
        static string Next(string sql) => ((int.TryParse(Convert.ToString(Db.Scalar(sql)), out int n) ? n : 0) + 1).ToString().PadLeft(6, '0');
        /// <summary>The code the add dialogs propose: the highest numeric code plus one (codes with letters are passed over).</summary>
        internal static string NextCode(string column, string table) => Next("select max(cast(" + column + " as unsigned)) from " + table + " where " + column + " regexp '^[0-9]+$'");
        /// <summary>Stores a code with letters (as imports bring) and 000777 in the table; returns the code to propose next.</summary>
        static string AfterCodes(string table, string id, string column, string name, string letters)
        {
            // Fixed ids 1000011 and 1000012 are deleted before they are inserted, so reruns do not
            // collide. The letter code goes in as the parameter @l.
            Db.Query("delete from " + table + " where " + id + " in (1000011, 1000012); insert into " + table + " (" + id + ", " + column + ", " + name + ") values (1000011, @l, '基础测试字母码'), (1000012, '000777', '基础测试数字码')", ("@l", letters));
            // The regexp in NextCode skips the letter code, so the proposal is at least 000778,
            // one past the stored 000777.
            return NextCode(column, table);
        }
        /// <summary>
        /// Searches every level of the tree, not just the roots; it throws when no node has that
        /// text.
        /// </summary>
        static TreeNode Node(TreeView tv, string text) => All(tv.Nodes).First(n => n.Text == text);
        /// <summary>
        /// Single throws when no page, or more than one page, carries the text, so a renamed or
        /// duplicated tab fails the test here.
        /// </summary>
        static void Page(Form form, string text) { var tabs = F<TabControl>(form, "tabControl1"); tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == text); }
        /// <summary>OnDialog, acting once the dialog's own message loop runs (inside the timer tick that finds it, the
        /// message boxes the dialog shows would never be answered under Mono). The dialogs, which their openers leave
        /// undisposed, are disposed with the test: Mono's finalizer would do it at unload and fail there.</summary>
        void Dialog<T>(Action<T> action) where T : Form => OnDialog<T>(d =>
        {
            // Recorded before the action runs, so the dialog is disposed even if the action
            // throws.
            dialogs.Add(d);
            // BeginInvoke queues the action on the dialog's message loop. A failure is written
            // into Messages so the Messages assertions show the trace, and the dialog is closed so
            // its opener's ShowDialog returns instead of hanging the test.
            d.BeginInvoke(new Action(() => { try { action(d); } catch (Exception e) { Messages.Add(e.ToString()); d.Close(); } }));
        });
        readonly List<Form> dialogs = new List<Form>();
        /// <summary>
        /// Disposes the collected dialogs first, then goes on to the rest of the instance's
        /// Dispose.
        /// </summary>
        void IDisposable.Dispose() { dialogs.ForEach(d => d.Dispose()); Dispose(); }
        /// <summary>
        /// Flattens the tree depth first with each parent before its children: a root A with child
        /// B (which has child C) and a second root D gives A, B, C, D.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        [Fact]
        public void MenuOpensEveryBasicDataScreenInANewTab()
        {
            // Logs in with no arguments; the password test below logs in as its own user instead.
            Login();
            using (var main = new Client.MainForm())
            {
                // Single requires exactly one top-level menu group with this text.
                var group = main.menu.Items.Cast<ToolStripMenuItem>().Single(g => g.Text == "基础资料");
                foreach (ToolStripMenuItem item in group.DropDownItems)
                {
                    var entry = (Entity.Client_Menu)item.Tag;
                    // The password entry opens a dialog instead of a tab; the next test covers it
                    // with a dialog handler.
                    if (entry.WinName.EndsWith("ChangePassWord")) continue;
                    item.PerformClick();
                    // Each click must leave exactly one tab page titled with the item's text, or
                    // Single throws.
                    var page = main.tabControl.TabPages.Cast<TabPage>().Single(p => p.Text == item.Text);
                    // The form embedded in the page must have the type whose full name the menu
                    // entry stores in WinName.
                    Assert.Equal(entry.WinName, page.Controls.OfType<Form>().Single().GetType().FullName);
                }
                // Checks that the partner screen sits as the first control of its tab page.
                Assert.IsType<BusinessManage>(main.tabControl.TabPages.Cast<TabPage>().Single(p => p.Text == "往来企业").Controls[0]);
            }
        }

        [Fact]
        public void ChangePassWordFromTheMenuRefusesMismatchAndWrongOldPassword()
        {
            // Seeds user 1000001 with the password "old", stored as DesEncrypt produces it, so
            // that the dialog's old-password check can compare against it.
            Db.Query("delete from client_users where User_Id = 1000001; insert into client_users (User_Id, User_Name, User_Pwd, IsAdmin, User_Code, DeptId, DepartNo, IsLeave, ISSee_Price) values (1000001, '基础测试员', @p, 1, 'bd_test', 1, '001', 0, 1)",
                ("@p", Utils.Comm.DesEncrypt("old")));
            Login("bd_test", "old");
            using (var main = new Client.MainForm())
            {
                Dialog<ChangePassWord>(d =>
                {
                    // Three saves in order: new passwords that differ, a wrong old password with
                    // matching new ones, then the correct old one. Each save should add one
                    // message.
                    Set(d, "old_pwd", "old"); Set(d, "new_pwd", "new1"); Set(d, "agin_pwd", "new2"); Click(d, "Btn_Save");
                    Set(d, "old_pwd", "bad"); Set(d, "agin_pwd", "new1"); Click(d, "Btn_Save");
                    Set(d, "old_pwd", "old"); Click(d, "Btn_Save");
                });
                // Looks through every menu group's items, not just 基础资料, for the password entry,
                // and clicks it after the handler is in place.
                main.menu.Items.Cast<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Text == "修改个人密码").PerformClick();
            }
            Assert.Equal(new[] { "输入新密码与再输入密码不一致", "原密码不一致", "密码修改成功" }, Messages);
            // The stored value must decrypt to new1, so the third save wrote the new password.
            Assert.Equal("new1", Utils.Comm.DesDecrypt(Db.Scalar("select User_Pwd from client_users where User_Id = 1000001").ToString()));
        }

        [Theory]
        [InlineData("Y", 0)]
        [InlineData("N", 3)]
        public void AddBusinessNumbersThePartnerPicksItsRegionAndCreatesAccountAndReceiptHead(string firstcheck, int isRoval)
        {
            // The name ends in the firstcheck value, so each case of the theory has its own
            // partner and its own expected spell: JCCSQY followed by Y or N.
            string name = "基础测试企业" + firstcheck;
            // Clears the partner's account and receipt-head rows before the partner itself, since
            // those are matched through a join on the partner's name.
            Db.Query("delete a from tb_account a join tb_enterprise e on e.BusiId = a.BusiID where e.eName = @n; delete r from tb_receipt_head r join tb_enterprise e on e.BusiId = r.BusiID where e.eName = @n; delete from tb_enterprise where eName = @n", ("@n", name));
            Login();
            // The code is computed before the dialog opens. region is filled inside the dialog
            // handler and read in the final assertion.
            string code = NextCode("eCode", "tb_enterprise"), region = null;
            // Mono builds AppSettings afresh from the configuration it has loaded: the setting is changed there.
            Utils.Comm.GetAppSettingsKeyValue("firstcheck");
            // Reads ConfigurationManager's private static config system through reflection, so the
            // loaded configuration can be changed in memory.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Writes firstcheck into the cfg field's AppSettings. The theory expects Y to store
            // IsRoval 0 and N to store 3.
            void FirstCheck(string value) => ((Configuration)system.GetType().GetField("cfg", Any).GetValue(system)).AppSettings.Settings["firstcheck"].Value = value;
            FirstCheck(firstcheck);
            // The finally puts firstcheck back to Y even when an assertion fails, so later tests
            // see Y.
            try
            {
                var bm = Open<BusinessManage>("往来企业");
                Dialog<AddBusiness>(d =>
                {
                    Assert.Equal(code, F<TextBox>(d, "Ecode").Text);
                    Set(d, "ename", name);
                    // Calls the region button's handler directly, which fills the dialog's
                    // treeView.
                    Call(d, "region_Click", d, EventArgs.Empty);
                    var tv = F<TreeView>(d, "treeView");
                    // The second node is picked and its text remembered, so the stored Region_Name
                    // can be compared with it.
                    tv.SelectedNode = tv.Nodes[1];
                    region = tv.Nodes[1].Text;
                    // The double-click handler receives null event args, so the handler must rely
                    // on the selected node rather than on the args.
                    Call(d, "treeView_MouseDoubleClick", tv, null);
                    d.btnSave.PerformClick();
                });
                Click(bm, "btnSave");
                // After the partner screen's save, its grid must show exactly one row with the new
                // name.
                Assert.Single(Rows(F<DataGridView>(bm, "dgv"), "ename = '" + name + "'"));
            }
            finally { FirstCheck("Y"); }
            // One query checks the proposed code, the picked region, IsRoval from the theory data,
            // the spell, and exactly one account and one receipt head created for the partner.
            Assert.Equal(code + "/" + region + "/" + isRoval + "/JCCSQY" + firstcheck + "/1/1", Db.Scalar("select concat(e.eCode, '/', e.Region_Name, '/', e.IsRoval, '/', e.Spell, '/', (select count(*) from tb_account a where a.BusiID = e.BusiId), '/', (select count(*) from tb_receipt_head r where r.BusiID = e.BusiId)) from tb_enterprise e where e.eName = @n", ("@n", name)));
            Assert.Contains("新增成功", Messages);
        }

        /// <summary>The partner has GradeId/TypeId 0, as 导入企业 leaves them: the edit saves the lists' first entries, and keeps
        /// the columns the dialog does not show (税号, creator, creation date, the platforms' province and city).</summary>
        [Fact]
        public void BusinessManageFindsAnImportedPartnerBySpellAndEditsIt()
        {
            // GradeId and TypeId 0 match no list entry, and TaxNo, creator, creation date,
            // province and city are not on the dialog. The final query checks that the edit keeps
            // all of them.
            Db.Query("delete from tb_enterprise where BusiId = 1000001; insert into tb_enterprise (BusiId, eCode, eName, Spell, GradeId, TypeId, Region_Name, States, IsRoval, TaxNo, CreateBy, CreateDate, Province_Name, City_Name)" +
                     " values (1000001, '0000001', '基础测试甲', 'JCCSJ', 0, 0, '本省', 0, 3, 'TX01', 1, '2020-01-02 03:04:05', '湖南省', '长沙市')");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            var dgv = F<DataGridView>(bm, "dgv");
            // Searches in lower case for the upper-case spell JCCSJ; the single-row assertion
            // shows the match ignores case.
            Set(bm, "txtAbc", "jccsj");
            // Enter is delivered by calling the KeyDown handler with a Return key event.
            Call(bm, "txtAbc_KeyDown", F<TextBox>(bm, "txtAbc"), new KeyEventArgs(Keys.Return));
            Assert.Equal("基础测试甲", Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["ename"].Value);
            // Selects the row so that the edit dialog opened by btnEdit loads this partner.
            ClickCell(dgv, 0, "ename");
            Dialog<AddBusiness>(d => { Assert.Equal("0000001", F<TextBox>(d, "Ecode").Text); Set(d, "linkman", "王五"); d.btnSave.PerformClick(); });
            Click(bm, "btnEdit");
            // GradeId and TypeId 0 became 1/1, the first entries of the lists, while the hidden
            // columns came back unchanged.
            Assert.Equal("王五/1/1/TX01/1/2020-01-02 03:04:05/湖南省/长沙市", Db.Scalar("select concat_ws('/', LinkMan, GradeId, TypeId, TaxNo, CreateBy, CreateDate, Province_Name, City_Name) from tb_enterprise where BusiId = 1000001"));
            // The grid row is refreshed with the new link man as well, not only the table.
            Assert.Equal("王五", dgv.Rows[0].Cells["linkman"].Value);
            Assert.Equal(new[] { "修改成功" }, Messages);
            var tree = F<TreeView>(bm, "treeView_Show");
            // Selecting the top region node should list every partner again; the search filter
            // still keeps only the one test partner.
            tree.SelectedNode = tree.Nodes[0]; // the top node 区域分类 lists every company
            Assert.Equal("基础测试甲", Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["ename"].Value);
        }

        /// <summary>A type listed before the partner's own was deleted, so its stored list index is out of range: the type is
        /// found by its id and the edit keeps the other fields.</summary>
        [Fact]
        public void PartnerIsEditedAfterATypeListedBeforeItsOwnIsDeleted()
        {
            // Two test types are inserted before the partner. The partner's Category is count(*) -
            // 1, the last list index at that moment. Deleting 1000021 afterwards shifts the list,
            // so that index no longer points at the partner's type.
            Db.Query("delete from tb_enterprise_type where TypeId in (1000021, 1000022); delete from tb_enterprise where BusiId = 1000003;" +
                     "insert into tb_enterprise_type (TypeId, Type_Name) values (1000021, '基础测试诊所'), (1000022, '基础测试卫生服务中心');" +
                     "insert into tb_enterprise (BusiId, eCode, eName, Spell, GradeId, TypeId, Category, HeadByName, States, IsRoval) select 1000003, '0000005', '基础测试卫生院', 'JCCSWSY', 1, 1000022, count(*) - 1, '孙七', 0, 3 from tb_enterprise_type;" +
                     "delete from tb_enterprise_type where TypeId = 1000021");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            Set(bm, "txtAbc", "jccswsy");
            Call(bm, "txtAbc_KeyDown", F<TextBox>(bm, "txtAbc"), new KeyEventArgs(Keys.Return));
            ClickCell(F<DataGridView>(bm, "dgv"), 0, "ename");
            // The combo must still show the partner's own type, which the dialog can only find by
            // its id.
            Dialog<AddBusiness>(d => { Assert.Equal("基础测试卫生服务中心", F<ComboBox>(d, "category").Text); Set(d, "linkman", "王五"); d.btnSave.PerformClick(); });
            Click(bm, "btnEdit");
            Assert.Equal(new[] { "修改成功" }, Messages);
            // TypeId 1000022 and the head's name survive the save.
            Assert.Equal("王五/孙七/1000022", Db.Scalar("select concat_ws('/', LinkMan, HeadByName, TypeId) from tb_enterprise where BusiId = 1000003"));
            // The type is removed only after a passing run; this cleanup is not in a finally.
            Db.Query("delete from tb_enterprise_type where TypeId = 1000022");
        }

        [Fact]
        public void AddedPartnerIsEditedOnTheSameScreenKeepingItsFieldsAndTakesTheNextNumericCode()
        {
            Db.Query("delete from tb_enterprise where eName = '基础测试同仁堂'");
            // The partner code is stored with the letters KH001, as an import would bring it, so
            // the dialog has to pass over it when proposing the next code.
            string code = AfterCodes("tb_enterprise", "BusiId", "eCode", "eName", "KH001");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            var dgv = F<DataGridView>(bm, "dgv");
            Dialog<AddBusiness>(d =>
            {
                Assert.Equal(code, F<TextBox>(d, "Ecode").Text);
                // Fills six fields at add time; the later edit changes only two of them, and the
                // others must survive.
                foreach (var (box, text) in new[] { ("ename", "基础测试同仁堂"), ("headbyname", "马云飞"), ("head_phone", "1301"), ("qualitybyname", "赵敏"), ("quality_phone", "1302"), ("docuno", "TRT-09") }) Set(d, box, text);
                d.btnSave.PerformClick();
            });
            Click(bm, "btnSave");
            // Opens the just-added partner by locating its row, wherever the grid's order puts it.
            ClickCell(dgv, RowIndex(dgv, Rows(dgv, "ename = '基础测试同仁堂'").Single()), "ename");
            Dialog<AddBusiness>(d => { Set(d, "linkman", "王五"); Set(d, "qualitybyname", "赵敏敏"); d.btnSave.PerformClick(); });
            Click(bm, "btnEdit");
            Assert.Equal(new[] { "新增成功", "修改成功" }, Messages);
            // Only LinkMan and QualityByName changed; the other four fields set at add time and
            // the code are unchanged.
            Assert.Equal(code + "/王五/马云飞/1301/赵敏敏/1302/TRT-09", Db.Scalar("select concat_ws('/', eCode, LinkMan, HeadByName, Head_Phone, QualityByName, Quality_Phone, DocuNo) from tb_enterprise where eName = '基础测试同仁堂'"));
        }

        [Fact]
        public void DocumentTypesAndBusinessScopesAreAddedRenamedInTheGridAndDeleted()
        {
            // Seeds partner 1000002 besides clearing the test document types and scopes.
            Db.Query("delete from tb_enterprise_doc where DocName like '基础测试%'; delete from tb_enterprise_doc_list where DocName like '基础测试%'; delete from tb_enterprise_cope where BusiCope like '基础测试%';" +
                     "delete from tb_enterprise where BusiId = 1000002; insert into tb_enterprise (BusiId, eCode, eName, GradeId, TypeId, States, IsRoval) values (1000002, '0000004', '基础测试档案企业', 1, 1, 0, 3)");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            var tabs = F<TabControl>(bm, "tabControl1");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "档案类别");
            Set(bm, "tmp_docuname", "基础测试档案"); Set(bm, "tmp_docuno", "91");
            // Adds the document type from the name and number boxes filled just above.
            Click(bm, "toolStripButton1");
            var list = F<DataGridView>(bm, "dgv_List");
            // Double-clicking the new list row must leave a tb_enterprise_doc row for that
            // document with all three flags 0, as the next line checks.
            DoubleClick(list, RowIndex(list, Rows(list, "docname = '基础测试档案'").Single()));
            Assert.Equal("0/0/0", Db.Scalar("select concat_ws('/', For_Need, Sale_Need, Pro_Need) from tb_enterprise_doc where DocName = '基础测试档案'"));
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "经营范围");
            Set(bm, "copename", "基础测试范围"); Set(bm, "copeno", "92");
            Click(bm, "toolStripButton2");
            // The new document type with number 91 and the new scope with number 92 must both be
            // stored, so the sum is 2.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select (select count(*) from tb_enterprise_doc_list where DocName = '基础测试档案' and DocNO = '91') + (select count(*) from tb_enterprise_cope where BusiCope = '基础测试范围' and CopeNo = '92')")));

            // Document types and scopes go through the same steps: rename in the grid, leave the
            // row, check the stored name, then select the row and delete it.
            foreach (var (grid, column, delete, sql) in new[] {
                ("dgv_List", "docname", "Btn_Del_doc", "select DocName from tb_enterprise_doc_list where DocName like '基础测试%'"),
                ("dgv_cope", "busicope", "toolStripButton5", "select BusiCope from tb_enterprise_cope where BusiCope like '基础测试%'") })
            {
                var dgv = F<DataGridView>(bm, grid);
                var row = Rows(dgv, column + " like '基础测试%'").Single();
                // The editable cell is the column name with sel_ before it, and the new text is
                // the old one with 改 added.
                Type(dgv, RowIndex(dgv, row), "sel_" + column, row[column] + "改");
                // Moves to a different row: row 1 when the edited row is at index 0, so the grid
                // must hold at least two rows.
                ClickCell(dgv, RowIndex(dgv, row) == 0 ? 1 : 0, 0); // leaving the row validates it
                // The SQL string selects the first matching name, and it must now end with 改.
                Assert.EndsWith("改", (string)Db.Scalar(sql));
                ClickCell(dgv, RowIndex(dgv, row), 0);
                Click(bm, delete);
                Assert.Null(Db.Scalar(sql));
            }
            // Only the first two messages are compared, one for each add.
            Assert.Equal(new[] { "新增成功", "新增成功" }, Messages.Take(2));
        }

        /// <summary>The 必备 flags are read from the check-box cells' formatted values: a tick is stored when the row is left, a
        /// row edited elsewhere keeps its ticks, and a click clears a stored one.</summary>
        [Fact]
        public void DocumentTypeFlagsTickedInTheGridAreStoredWhenTheRowIsLeft()
        {
            // The two seeded rows start with opposite flags, 0/0/0 and 1/1/1, so both a tick being
            // set and a tick surviving another edit can be seen.
            Db.Query("delete from tb_enterprise_doc_list where DocId in (1000031, 1000032); insert into tb_enterprise_doc_list (DocId, DocNO, DocName, Remarks, For_Need, Sale_Need, Pro_Need)" +
                     " values (1000031, '93', '基础测试甲证', '', 0, 0, 0), (1000032, '94', '基础测试乙证', '', 1, 1, 1)");
            try
            {
                Login();
                Host.Size = Screen.PrimaryScreen.Bounds.Size; // the main window opens maximized
                var bm = Open<BusinessManage>("往来企业");
                // Page uses tabControl1, the same tab control as the other tests that look it up
                // by name.
                Page(bm, "档案类别");
                var list = F<DataGridView>(bm, "dgv_List");
                // Looks a row index up by id each time, since saves can rebuild or reorder the
                // grid.
                int Index(int id) => RowIndex(list, Rows(list, "docid = " + id).Single());
                // Ticks 甲's first flag. It is stored once the row is left, which happens when the
                // next line edits 乙.
                ClickCell(list, Index(1000031), "for_need");
                // Renames 乙 in its grid cell; its stored 1/1/1 must not be lost by this edit.
                Type(list, Index(1000032), "sel_docname", "基础测试乙证改");
                // Leaving 乙 stores its new name.
                ClickCell(list, Index(1000031), "sel_docname");
                // Clicking a stored tick clears it; it is saved when the next line leaves the row.
                ClickCell(list, Index(1000032), "for_need"); // a click clears a stored 1
                ClickCell(list, Index(1000031), "sel_docname");
                // Expected: 甲 gained only for_need (1/0/0), and 乙 lost only for_need (0/1/1) while
                // keeping its new name.
                Assert.Equal(new[] { "1/0/0/基础测试甲证", "0/1/1/基础测试乙证改" }, Db.Query("select concat_ws('/', For_Need, Sale_Need, Pro_Need, DocName) from tb_enterprise_doc_list where DocId in (1000031, 1000032) order by DocId")
                    .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
            finally { Db.Query("delete from tb_enterprise_doc_list where DocId in (1000031, 1000032)"); }
        }

        [Fact]
        public void GradesAndPartnerTypesAreAddedRenamedAndDeleted()
        {
            // Clears rows from both the grade and the type tables before the loop uses them.
            Db.Query("delete from tb_enterprise_grade where Grade_Name like '基础测试%'; delete from tb_enterprise_type where Type_Name like '基础测试%'");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            var tabs = F<TabControl>(bm, "tabControl1");
            // Grades and partner types differ only in control, button and handler names, so each
            // tuple drives one tab through add, load, rename and delete.
            foreach (var (tab, name, scalar, add, grid, dblclick, update, delete, sql) in new[] {
                ("企业等级", "grade", "grade_scalar", "toolStripButton3", "dgv_grade", "dgv_grade_CellDoubleClick", "toolStripButton4", "Btn_Del", "select concat(Grade_Name, '/', round(Limit_Scalar)) from tb_enterprise_grade where Grade_Name like '基础测试%'"),
                ("企业类别", "Cmb_Type", "Type_Scalar", "Btn_Save_type", "dgv_type", "dgv_type_CellDoubleClick", "Btn_Update_type", "Btn_Del_type", "select concat(Type_Name, '/', round(Limit_Scalar)) from tb_enterprise_type where Type_Name like '基础测试%'") })
            {
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == tab);
                // The limit is entered as 12; the SQL rounds Limit_Scalar so the stored value
                // compares as "12".
                Set(bm, name, "基础测试" + tab); Set(bm, scalar, "12");
                Click(bm, add);
                Assert.Equal("基础测试" + tab + "/12", Db.Scalar(sql));
                var dgv = F<DataGridView>(bm, grid);
                // The grid's column is grade_name on the grade tab and type_name on the type tab.
                int index = RowIndex(dgv, Rows(dgv, (grid == "dgv_grade" ? "grade_name" : "type_name") + " like '基础测试%'").Single());
                // Calls the double-click handler with column 0 and the row's index, which loads
                // the row back into the name and limit boxes for the update.
                Call(bm, dblclick, dgv, new DataGridViewCellEventArgs(0, index));
                Set(bm, name, "基础测试" + tab + "改");
                Click(bm, update);
                Assert.Equal("基础测试" + tab + "改/12", Db.Scalar(sql));
                // Selects the row that the delete button then removes.
                ClickCell(dgv, index, 0);
                Click(bm, delete);
                Assert.Null(Db.Scalar(sql));
            }
            // Six messages in click order; each delete's confirmation question is recorded in
            // Messages too.
            Assert.Equal(new[] { "新增成功", "修改成功", "确定要删除这条记录吗？", "新增企业类别成功", "修改企业类别成功", "确定要删除这条记录吗？" }, Messages);
        }

        [Fact]
        public void RegionTreeNodesAreAddedRenamedAndDeletedThroughAddRegion()
        {
            Db.Query("delete from tb_region where Region_Name like '基础测试%'");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            var tabs = F<TabControl>(bm, "tabControl1");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "区域分类维护");
            var tv = F<TreeView>(bm, "treeView");
            var dgv = F<DataGridView>(bm, "dgv_region");
            // Selecting the root means the new region is stored with ParentID -1, as the next
            // assertion checks.
            tv.SelectedNode = tv.Nodes[0];
            Dialog<AddRegion>(d => { Set(d, "childName", "基础测试区域"); d.btnSave.PerformClick(); });
            Click(bm, "toolStripButton7");
            // Scalar yields the column as a long here, so the expectation is -1L rather than -1.
            Assert.Equal(-1L, Db.Scalar("select ParentID from tb_region where Region_Name = '基础测试区域'"));
            tv.SelectedNode = Node(tv, "基础测试区域");
            Dialog<AddRegion>(d => { Set(d, "childName", "基础测试区域改"); d.btnSave.PerformClick(); });
            Click(bm, "toolStripButton8");
            // A count of 1 shows the rename changed the row instead of adding a second one.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_region where Region_Name = '基础测试区域改'")));
            Assert.Single(Rows(dgv, "region_name = '基础测试区域改'"));
            // Deletes the renamed node, which is still the selected one.
            Click(bm, "toolStripButton9");
            Assert.Null(Db.Scalar("select Region_Id from tb_region where Region_Name like '基础测试%'"));
            // The node must be gone from the tree and its row from the grid, not only from the
            // table.
            Assert.DoesNotContain(All(tv.Nodes), n => n.Text.StartsWith("基础测试"));
            Assert.Empty(Rows(dgv, "region_name like '基础测试%'"));
        }

        [Fact]
        public void TwoRegionsAreDeletedInOneVisit()
        {
            // Three top-level regions are seeded so that one is left to show that the deletes
            // touched only the selected nodes.
            Db.Query("delete from tb_region where Region_Name like '基础测试%'; insert into tb_region (Region_Id, Region_Name, ParentID) values (1000001, '基础测试区一', -1), (1000002, '基础测试区二', -1), (1000003, '基础测试区三', -1)");
            Login();
            var bm = Open<BusinessManage>("往来企业");
            Page(bm, "区域分类维护");
            var tv = F<TreeView>(bm, "treeView");
            // Each pass selects one node and deletes it, with no reopening of the screen in
            // between.
            foreach (string name in new[] { "基础测试区一", "基础测试区二" }) { tv.SelectedNode = Node(tv, name); Click(bm, "toolStripButton9"); }
            Assert.Equal("基础测试区三", Db.Scalar("select group_concat(Region_Name) from tb_region where Region_Name like '基础测试%'"));
            // The grid must be refreshed after both deletes, showing only the region that was
            // left.
            Assert.Equal(new object[] { "基础测试区三" }, Rows(F<DataGridView>(bm, "dgv_region"), "region_name like '基础测试%'").Select(r => r["region_name"]));
        }

        [Fact]
        public void CategoriesAreAddedAndRenamedFromTheirTree()
        {
            Db.Query("delete from tb_category where Category_Name like '基础测试%'");
            Login();
            var form = Open<CategoryManage>("药品分类");
            var tv = F<TreeView>(form, "treeView");
            tv.SelectedNode = tv.Nodes[0];
            Dialog<AddCategory>(d => { Set(d, "childName", "基础测试分类"); d.btnSave.PerformClick(); });
            Click(form, "btnAdd");
            // A category added under the root is stored with ParentID -1.
            Assert.Equal(-1L, Db.Scalar("select ParentID from tb_category where Category_Name = '基础测试分类'"));
            tv.SelectedNode = Node(tv, "基础测试分类");
            Dialog<AddCategory>(d => { Set(d, "childName", "基础测试分类改"); d.btnSave.PerformClick(); });
            Click(form, "btnEdit");
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_category where Category_Name = '基础测试分类改'")));
            Assert.Single(Rows(F<DataGridView>(form, "dgv"), "category_name = '基础测试分类改'"));
        }

        [Fact]
        public void DepartmentsAreNumberedAddedAndRenamedFromTheirTree()
        {
            // Cleaned up both before the test and in the finally, so the count that Next uses
            // excludes earlier test departments.
            const string clean = "delete from tb_department where Depart_Name like '基础测试%'";
            Db.Query(clean);
            Login();
            try
            {
                // The expected number is the department count plus one, for example 12 departments
                // give "000013".
                string no = Next("select count(*) from tb_department");
                var form = Open<DepartManage>("部门管理");
                var tv = F<TreeView>(form, "treeView");
                tv.SelectedNode = tv.Nodes[0];
                // Clicking the code label fills the department number; the empty-field test saves
                // without this click and is refused.
                Dialog<AddDepart>(d => { Call(d, "label3_Click", d.label_code, EventArgs.Empty); Set(d, "childName", "基础测试部门"); d.btnSave.PerformClick(); });
                Click(form, "btnAdd");
                // Checks the number, ParentID -1 under the root, and IsActive 1 together.
                Assert.Equal(no + "/-1/1", Db.Scalar("select concat(DepartNo, '/', ParentID, '/', IsActive) from tb_department where Depart_Name = '基础测试部门'"));
                Assert.Single(Rows(F<DataGridView>(form, "dgv"), "depart_name = '基础测试部门'"));
                tv.SelectedNode = Node(tv, "基础测试部门");
                // The dialog is closed explicitly after its save.
                Dialog<AddDepart>(d => { Set(d, "childName", "基础测试部门甲"); d.btnSave.PerformClick(); d.Close(); });
                Click(form, "btnEdit");
                // Renaming must not renumber the department.
                Assert.Equal(no, Db.Scalar("select DepartNo from tb_department where Depart_Name = '基础测试部门甲'"));
                // Opens the screen a second time and renames again from that new instance; the
                // number still has to stay.
                form = Open<DepartManage>("部门管理");
                tv = F<TreeView>(form, "treeView");
                tv.SelectedNode = Node(tv, "基础测试部门甲");
                Dialog<AddDepart>(d => { Set(d, "childName", "基础测试部门改"); d.btnSave.PerformClick(); });
                Click(form, "btnEdit");
                Assert.Equal(no, Db.Scalar("select DepartNo from tb_department where Depart_Name = '基础测试部门改'"));
            }
            finally { Db.Query(clean); }
        }

        [Fact]
        public void OrganisationsAreAddedAndEditedFromTheirTree()
        {
            const string clean = "delete from tb_organ where OrgName like '基础测试%'";
            Db.Query(clean);
            Login();
            try
            {
                var form = Open<OrganManage>("机构管理");
                var tv = F<TreeView>(form, "treeView");
                // The new organisation goes under the node named 总公司.
                tv.SelectedNode = Node(tv, "总公司");
                Dialog<AddOrgan>(d => { Set(d, "orgname", "基础测试机构"); Set(d, "address", "滨江路1号"); Set(d, "phone", "0571-1"); d.btnSave.PerformClick(); });
                Click(form, "btnAdd");
                // The first child of that node is given code 001.
                Assert.Equal("001", Db.Scalar("select OrgCode from tb_organ where OrgName = '基础测试机构'"));
                tv.SelectedNode = Node(tv, "基础测试机构");
                // The edit changes only the name and the leader, so address and phone must carry
                // over.
                Dialog<AddOrgan>(d => { Set(d, "orgname", "基础测试机构改"); Set(d, "leader", "赵六"); d.btnSave.PerformClick(); });
                Click(form, "btnEdit");
                Assert.Equal("滨江路1号/赵六/0571-1", Db.Scalar("select concat_ws('/', Address, Leader, Phone) from tb_organ where OrgName = '基础测试机构改'"));
                // The parent, OrgId 1, keeps its name, so the edit changed only the selected
                // child.
                Assert.Equal("总公司", Db.Scalar("select OrgName from tb_organ where OrgId = 1"));
            }
            finally { Db.Query(clean); }
        }

        [Fact]
        public void AddWaresNumbersAddsAndEditsAProductFromTheProductList()
        {
            Db.Query("delete from tb_wares where TradeName like '基础测试药品%'");
            // The letter code YP001 is stored in tb_wares for the same reason as with partners:
            // the proposal must skip it.
            string code = AfterCodes("tb_wares", "Id", "Code", "TradeName", "YP001");
            Login();
            var form = Open<WaresManage>("商品资料");
            var dgv = F<DataGridView>(form, "dgv");
            Dialog<AddWares>(d => { Assert.Equal(code, F<TextBox>(d, "Code").Text); Set(d, "tradename", "基础测试药品"); Set(d, "piece", "100"); Set(d, "character", "白色片"); Set(d, "functions", "止痛"); d.btnSave.PerformClick(); });
            Click(form, "btnAdd");
            // After the add, the spell, IsRoval 0 and Creator_Id 1 must be stored along with the
            // code.
            Assert.Equal(code + "/JCCSYP/0/1", Db.Scalar("select concat(Code, '/', Spell, '/', IsRoval, '/', Creator_Id) from tb_wares where TradeName = '基础测试药品'"));
            Db.Query("update tb_wares set Storage = '阴凉库' where TradeName = '基础测试药品'"); // not on the form: an edit keeps it
            ClickCell(dgv, RowIndex(dgv, Rows(dgv, "tradename = '基础测试药品'").Single()), "code");
            Dialog<AddWares>(d => { Set(d, "specs", "10mg"); d.btnSave.PerformClick(); });
            Click(form, "btnEdit");
            // Storage survives an edit of only the specs, and so do the fields set at add time.
            Assert.Equal("10mg/100/白色片/止痛/阴凉库", Db.Scalar("select concat_ws('/', Specs, Piece, `Character`, Functions, Storage) from tb_wares where TradeName = '基础测试药品'"));
            // Opens the product screen again, so this edit starts from a freshly loaded screen.
            form = Open<WaresManage>("商品资料");
            dgv = F<DataGridView>(form, "dgv");
            ClickCell(dgv, RowIndex(dgv, Rows(dgv, "tradename = '基础测试药品'").Single()), "code");
            Dialog<AddWares>(d => { Set(d, "specs", "10mg*12"); Set(d, "piece", ""); d.btnSave.PerformClick(); }); // an emptied 件装数 is saved as 1
            Click(form, "btnEdit");
            Assert.Equal("10mg*12/1", Db.Scalar("select concat_ws('/', Specs, Piece) from tb_wares where TradeName = '基础测试药品'"));
            // The grid's current row shows the saved values as well, including the piece count of
            // 1.
            Assert.Equal("10mg*12/1", dgv.CurrentRow.Cells["specs"].Value + "/" + dgv.CurrentRow.Cells["piece"].Value);
            Assert.Equal(new[] { "新增成功", "修改成功", "修改成功" }, Messages);
        }

        [Fact]
        public void EmptyFieldsAreRefused()
        {
            Login();
            var bm = Open<BusinessManage>("往来企业");
            // Clicks the four add buttons of the partner screen's tabs with their fields left
            // blank.
            foreach (var button in new[] { "toolStripButton1", "toolStripButton3", "Btn_Save_type", "toolStripButton2" }) Click(bm, button);
            // Clears the name and saves; the dialog is closed by hand because the refused save
            // leaves it open.
            Dialog<AddBusiness>(d => { Set(d, "ename", ""); d.btnSave.PerformClick(); d.Close(); });
            Click(bm, "btnSave");
            var wares = Open<WaresManage>("商品资料");
            Dialog<AddWares>(d => { d.btnSave.PerformClick(); d.Close(); });
            Click(wares, "btnAdd");
            var depart = Open<DepartManage>("部门管理");
            F<TreeView>(depart, "treeView").SelectedNode = F<TreeView>(depart, "treeView").Nodes[0];
            // The code label is not clicked, so the department has no number and the save is
            // refused.
            Dialog<AddDepart>(d => { Set(d, "childName", "基础测试无编号"); d.btnSave.PerformClick(); d.Close(); });
            Click(depart, "btnAdd");
            // Seven refusals in click order: four from the tab buttons, then one each from the
            // partner, product and department dialogs.
            Assert.Equal(new[] { "档案代码和名称不能为空", "企业等级和含麻限制数量不能为空", "企业类别和含麻限制数量不能为空", "代码和经营范围名称不能为空",
                "企业代码和名称不能为空", "产品代码和名称不能为空", "您没有选择上级名称或部门编号和名称为空" }, Messages);
            // The refused department must not have been stored.
            Assert.Null(Db.Scalar("select DepartId from tb_department where Depart_Name = '基础测试无编号'"));
        }

        [Fact]
        public void ExportEnterPriseImportsPartnersWithDocumentsAccountsAndReceiptHeads()
        {
            // Removes imported partners' documents, accounts and receipt heads by joining on the
            // name prefix before the partners, and drops the test document type.
            Db.Query("delete d from tb_enterprise_doc d join tb_enterprise e on e.BusiId = d.BusiId where e.eName like '基础测试导入%'; delete a from tb_account a join tb_enterprise e on e.BusiId = a.BusiID where e.eName like '基础测试导入%'; delete r from tb_receipt_head r join tb_enterprise e on e.BusiId = r.BusiID where e.eName like '基础测试导入%'; delete from tb_enterprise where eName like '基础测试导入%'; delete from tb_enterprise_doc_list where DocName = '基础测试证照'");
            // The sheet's header row; the import reads the columns by these names.
            string[] head = { "busiid", "ecode", "ename", "address", "linkman", "phone", "issale", "isfor", "docuno", "docname", "permitno", "bank", "bankcode", "taxno", "legal_person", "headbyname", "qualitybyname", "shipaddress", "receiver", "recphone", "enddate", "busipermit", "busi_check", "busi_year", "medcode" };
            // Code 0000002 appears twice, with permits P1 and P3, so the import must merge both
            // lines into one partner with two documents.
            string path = Sheet(head, new[] { "", "0000002", "基础测试导入甲", "", "", "", "1", "0", "", "基础测试证照", "P1", "", "", "", "", "", "", "", "", "", "2030-01-01", "", "", "", "" },
                                      new[] { "", "0000003", "基础测试导入乙", "", "", "", "0", "1", "", "基础测试证照", "P2", "", "", "", "", "", "", "", "", "", "2030-01-01", "", "", "", "" },
                                      new[] { "", "0000002", "基础测试导入甲", "", "", "", "1", "0", "", "营业执照", "P3", "", "", "", "", "", "", "", "", "", "2030-01-01", "", "", "", "" });
            Login();
            var form = Open<ExportEnterPrise>("导入企业");
            OnFileDialog(path);
            Click(form, "Open");
            // The grid shows all three sheet lines before saving, one row per line.
            Assert.Equal(3, F<DataGridView>(form, "dgv").Rows.Count);
            Click(form, "Btn_Save");
            // The save runs on a thread; the test waits for its single closing message.
            WaitFor("导入成功");
            var rows = Db.Query("select e.eCode, e.IsRoval, e.IsSale, (select group_concat(d.PermitNo order by d.PermitNo) from tb_enterprise_doc d where d.BusiId = e.BusiId) docs, (select count(*) from tb_account a where a.BusiID = e.BusiId) acc, (select count(*) from tb_receipt_head r where r.BusiID = e.BusiId) rh from tb_enterprise e where e.eName like '基础测试导入%' order by e.eCode");
            // Each partner is stored once with IsRoval 3, its IsSale from the sheet, its permits,
            // one account and one receipt head.
            Assert.Equal(new[] { "0000002/3/1/P1,P3/1/1", "0000003/3/0/P2/1/1" }, rows.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)));
            // The 营业执照 document type must exist exactly once after the import.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_enterprise_doc_list where DocName = '营业执照'")));
        }

        [Fact]
        public void ExportWaresImportsProductsBatchesAndOpeningStockThroughSpExpdata()
        {
            // A temporary table holds the ids of earlier imported products, so their water, stock,
            // batch and product rows can all be deleted by id.
            Db.Query("create temporary table if not exists t (id bigint); delete from t; insert into t select Id from tb_wares where TradeName like '基础测试导入药%';" +
                     "delete from tb_water where ID in (select id from t); delete from tb_stocks where ID in (select id from t); delete from tb_stocks_depart where ID in (select id from t);" +
                     "delete from tb_batch where ID in (select id from t); delete from tb_batch_info where ID in (select id from t); delete from tb_wares where Id in (select id from t)");
            string[] head = { "id", "code", "tradename", "specs", "enterprise", "unit", "address", "scalar", "batch", "indate", "prodate", "drugnumber", "costprice", "saleprice", "minprice", "bidprice", "retailprice", "dosage", "holder", "filingno", "temperature", "humidity", "barcode", "quality_standard", "piece", "days", "docuno", "storage_conditions", "entrust", "entrust_address", "category", "validity" };
            // Builds one sheet line: ware A gets code 0000011 and B gets 0000012. cost fills both
            // costprice and bidprice, and saleprice is fixed at 5.
            string[] Line(string batch, string scalar, string cost, string ware = "A") => new[] { "", ware == "A" ? "0000011" : "0000012", "基础测试导入药" + ware, "10mg", "厂家", "盒", "", scalar, batch, "2027-01-01", "2025-01-01", "", cost, "5", "4", cost, "6", "", "", "", "", "", "", "", "10", "24", "", "", "", "", "西药", "" };
            // Product A arrives in two lines, B1 with 10 at 2 and B2 with 5 at 3; product B has
            // one line, C1 with 1 at 1.
            string path = Sheet(head, Line("B1", "10", "2"), Line("C1", "1", "1", "B"), Line("B2", "5", "3"));
            Login();
            var form = Open<ExportWares>("导入商品");
            OnFileDialog(path);
            Click(form, "Open");
            Click(form, "Btn_Save");
            WaitFor("导入成功");
            // Product A has IsRoval 3, States 1, SalePrice 5 and two batch records from its two
            // lines.
            Assert.Equal("3/1/5.0000/2", Db.Scalar("select concat(IsRoval, '/', States, '/', SalePrice, '/', (select count(*) from tb_batch_info b where b.ID = w.Id)) from tb_wares w where TradeName = '基础测试导入药A'"));
            Assert.Equal("C1", Db.Scalar("select group_concat(b.Batch) from tb_batch_info b join tb_wares w on w.Id = b.ID where w.TradeName = '基础测试导入药B'"));
            // A's stock adds its lines: 10 + 5 = 15 units, worth 10×2 + 5×3 = 35.
            Assert.Equal("1/15.0000/35.0000", Db.Scalar("select concat(k.StoreID, '/', k.Scalar, '/', k.Amount) from tb_stocks k join tb_wares w on w.Id = k.ID where w.TradeName = '基础测试导入药A'"));
            // Each batch gets a store row and a department row, DepartNo 001, holding that batch's
            // quantity.
            Assert.Equal(new[] { "B1/1/10.0000/001/10.0000", "B2/1/5.0000/001/5.0000" }, Db.Query(
                "select concat(c.Batch, '/', b.StoreID, '/', b.Scalar, '/', s.DepartNo, '/', s.Scalar) from tb_batch_info c join tb_wares w on w.Id = c.ID join tb_batch b on b.BatchID = c.BatchID join tb_stocks_depart s on s.BatchID = c.BatchID where w.TradeName = '基础测试导入药A' order by c.Batch")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // The water rows carry a running total, 10 after B1 and 15 after B2, each marked 期初.
            Assert.Equal(new[] { "B1/10.0000/10.0000/10.0000/期初", "B2/5.0000/15.0000/5.0000/期初" }, Db.Query(
                "select concat(r.Batch, '/', r.InScalar, '/', r.Total, '/', r.Total_Batch, '/', r.Remarks) from tb_water r join tb_wares w on w.Id = r.ID where w.TradeName = '基础测试导入药A' order by r.WaterID")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void ClosingAnImportScreenRemovesItsOwnTab()
        {
            Login();
            Open<BusinessManage>("往来企业");
            // Each screen is opened after the partner screen and then closed with its own close
            // button.
            foreach (var open in new Func<Form>[] { () => Open<ExportWares>("导入商品"), () => Open<ExportEnterPrise>("导入企业") })
            {
                Click(open(), "Btn_Close");
                // Only the partner screen's tab may remain, so closing removed the import's tab
                // and no other.
                Assert.Equal(new[] { "往来企业" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
        }

        /// <summary>Answers the next file dialog (Mono's dialog form) with the given file.</summary>
        void OnFileDialog(string path)
        {
            // The private nested form type that the framework's file dialogs display.
            Type formType = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            // The dialog form is kept for disposal, and the answer is queued on its own message
            // loop.
            Action<Form> choose = f => { dialogs.Add(f); f.BeginInvoke(new Action(() =>
            {
                // The form's owner field leads back to the FileDialog, whose private combo box
                // holds the typed file name.
                var dialog = (FileDialog)formType.GetField("owner", Any).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                // Invokes the private open-button handler, as if the user had pressed Open.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
            })); };
            // The form type is private and can't be named in C#, so the generic OnDialog is built
            // for it and called through reflection.
            typeof(UiTest).GetMethod("OnDialog", Any).MakeGenericMethod(formType).Invoke(this, new object[] { choose });
        }

        /// <summary>Lets the import thread run until its closing message shows.</summary>
        void WaitFor(string message)
        {
            // Gives up after 600 rounds of about 50 ms, roughly 30 seconds, or stops as soon as
            // any message appears.
            for (int i = 0; i < 600 && Messages.Count == 0; i++)
            {
                // Pumps the UI queue so that the import thread's calls back to the form can run.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Exactly one message is expected; an error message or an extra one fails here.
            Assert.Equal(new[] { message }, Messages);
        }

        /// <summary>Writes a one-sheet .xlsx (inline strings, first row the header) into a temporary file.</summary>
        static string Sheet(string[] head, params string[][] lines)
        {
            // Turns a zero-based column index into a letter name: 0 is A, 25 is Z, 26 is Col(0)
            // plus A, so AA, and 31 is AF.
            string Col(int i) => i < 26 ? ((char)('A' + i)).ToString() : Col(i / 26 - 1) + (char)('A' + i % 26);
            // Escapes XML's special characters in cell text.
            string Esc(string s) => System.Security.SecurityElement.Escape(s);
            // The header becomes row 1 and the data lines follow; every cell is an inline string,
            // so no shared-strings part is needed.
            var rows = new[] { head }.Concat(lines).Select((cells, r) => "<row r=\"" + (r + 1) + "\">" +
                string.Concat(cells.Select((v, c) => "<c r=\"" + Col(c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + Esc(v) + "</t></is></c>")) + "</row>");
            // Common prefix of the OpenXML namespace and relationship URIs used below.
            const string ns = "http://schemas.openxmlformats.org/";
            // The smallest set of package parts used here for a workbook: content types, the root
            // relationship, the workbook, its relationship to the sheet, and the sheet.
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + string.Concat(rows) + "</sheetData></worksheet>",
            };
            // A new temporary path for every call, so runs never overwrite each other's files.
            string path = Path.Combine(Path.GetTempPath(), "basicdata-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // System.IO.Compression is loaded by its full name, and every ZIP type is reached
            // through reflection.
            Assembly compression = Assembly.Load("System.IO.Compression, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            // ZipArchive is created from the reflected type; mode value 1 is Create.
            Type zipType = compression.GetType("System.IO.Compression.ZipArchive");
            using (var file = File.Create(path))
            using (var zip = (IDisposable)Activator.CreateInstance(zipType, file, Enum.ToObject(compression.GetType("System.IO.Compression.ZipArchiveMode"), 1)))
                foreach (var part in parts)
                {
                    // CreateEntry is called through reflection; the entry is typed dynamic so that
                    // Open can be called on it.
                    dynamic entry = zipType.GetMethod("CreateEntry", new[] { typeof(string) }).Invoke(zip, new object[] { part.Key });
                    // Encoding.UTF8.GetBytes writes no byte-order mark, so each part starts
                    // directly with its XML.
                    using (Stream s = entry.Open()) { byte[] b = Encoding.UTF8.GetBytes(part.Value); s.Write(b, 0, b.Length); }
                }
            // The file stays in the temp folder after the test; the caller hands the path to the
            // file dialog.
            return path;
        }
    }
}
