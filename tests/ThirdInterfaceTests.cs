/*
 * Drives the DrugStandard, FetchEnterPrise and YSB_EnterPrise screens through UiTest and checks
 * both what each screen shows and what it writes to the tables. The constructor first deletes any
 * rows left under fixed ids and name prefixes, then seeds fresh ones and logs in. Each test opens
 * a screen as the menu does and works it through its text boxes and tool-strip buttons. Enter
 * fakes a Return press by calling the form's private KeyDown handler, and Until pumps the message
 * loop so asynchronous results can arrive. Import and CheckImported cover the threaded customer
 * import and what it must leave behind.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ThirdInterface;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The three 第三方接口 screens as the main window opens them. 本位码 talks to the stand-in drug-data service
    /// (stubs/DataShare, started by scripts/test.sh; its records are in stubs/DataShare/drugdata.json); the customer
    /// imports read platform orders inserted here (names '三方测试…', wares 9000001..).
    /// </summary>
    public class ThirdInterfaceTests : UiTest
    {
        /// <summary>
        /// Approval numbers and a credit code the drug-data service answers. The tests expect
        /// Amoxicillin to map to 86900000000011 and Banlangen to 86900000000035, and Company1 to
        /// list exactly Amoxicillin and Ibuprofen.
        /// </summary>
        const string Amoxicillin = "国药准字H90000001", Ibuprofen = "国药准字H90000002", Banlangen = "国药准字Z90000003", Company1 = "91430100STANDIN01A";

        /// <summary>
        /// Sets the box's text, then calls the private method named box + "_KeyDown" with a Return
        /// key. If a form names its handler differently, GetMethod returns null and the Invoke call
        /// throws NullReferenceException.
        /// </summary>
        static void Enter(object form, string box, string text)
        {
            F<TextBox>(form, box).Text = text;
            // The same TextBox is passed as sender, as the designer's event wiring would pass it.
            form.GetType().GetMethod(box + "_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { F<TextBox>(form, box), new KeyEventArgs(Keys.Return) });
        }
        /// <summary>Pumps messages (the async handlers and the import thread finish through them) until the condition holds.</summary>
        static void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            // Polls every 20 ms for at most 20 seconds. Application.DoEvents lets queued callbacks
            // run on this thread, which owns the message loop.
            while (!done() && clock.ElapsedMilliseconds < 20000) { Application.DoEvents(); Thread.Sleep(20); }
            // Checked once more after the loop, so a timeout fails the test instead of passing
            // silently.
            Assert.True(done());
        }
        /// <summary>
        /// Keeps only values with the fixture's name prefix, so grid rows that did not come from
        /// this fixture do not affect the assertions. A null cell value would throw on ToString.
        /// </summary>
        static string[] Names(DataGridView dgv, string column) =>
            dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).Where(n => n.StartsWith("三方测试")).ToArray();

        public ThirdInterfaceTests()
        {
            // Deletes by the same ids and prefixes before inserting, so every test starts from the
            // same rows whatever an earlier run left. Wares 9000001 and 9000005 share the
            // Amoxicillin number and have no code, 9000002 has an empty code, 9000003 has a number
            // the service does not know, and 9000004 already holds KEEP. Orders TI9000001 and
            // TI9000002 belong to the same merchant with two addresses, and one order of each
            // platform names the customer already in tb_enterprise.
            Db.Query(
                "delete from tb_enterprise_doc where BusiId in (select BusiId from tb_enterprise where eName like '三方测试%');" +
                "delete from tb_enterprise where eName like '三方测试%'; delete from tb_wares where Id between 9000001 and 9000009;" +
                "delete from xyy_seller_order_info where ORDER_NO like 'TI9%'; delete from ysb_ddhz where djbh like 'TI9%';" +
                "insert into tb_enterprise (BusiId, eName, eCode, IsFor, IsSale, States, IsRoval) values (9000001, '三方测试已有客户', 'T90001', 0, 1, 0, 3);" +
                "insert into tb_wares (Id, TradeName, Code, Spell, DrugNumber, YPBWM, States, IsRoval) values" +
                " (9000001, '三方测试阿莫西林', 'T91', 'SFCS', @a, null, 1, 3), (9000002, '三方测试板蓝根', 'T92', 'SFCS', @b, '', 1, 3)," +
                " (9000003, '三方测试未知药', 'T93', 'SFCS', '国药准字H99999999', null, 1, 3), (9000004, '三方测试布洛芬', 'T94', 'SFCS', @i, 'KEEP', 1, 3)," +
                " (9000005, '三方测试阿莫西林二', 'T95', 'SFCS', @a, null, 1, 3);" +
                "insert into xyy_seller_order_info (ORDER_NO, ORDER_STATE, MERCHANT_NAME, PICK_ADDRESS, PICK_NAME, PICK_PHONE, PROVINCE_NAME, CITY_NAME, AREA_NAME) values" +
                " ('TI9000001', 1, '三方测试药帮忙甲', '旧地址1号', '李甲', '0731-1', '湖南省', '长沙市', '岳麓区')," +
                " ('TI9000002', 1, '三方测试药帮忙甲', '新地址2号', '李甲', '0731-2', '湖南省', '长沙市', '岳麓区')," +
                " ('TI9000003', 1, '三方测试药帮忙乙', '乙地址', '王乙', '0731-3', '湖南省', '株洲市', '天元区')," +
                " ('TI9000004', 1, '三方测试已有客户', '', '', '', '', '', ''), ('TI9000005', 1, '', '空名地址', '', '', '', '', '');" +
                "insert into ysb_ddhz (djbh, status, drugstorename, drugstorebranchid, address, recvname, recvphone, provincename, cityname, districtname) values" +
                " ('TI9000001', '待开票', '三方测试药士帮丙', 'B1', '丙地址', '赵丙', '0731-4', '湖南省', '湘潭市', '雨湖区')," +
                " ('TI9000002', '待开票', '三方测试药士帮丙', 'B1', '丙新地址', '赵丙', '0731-5', '湖南省', '湘潭市', '雨湖区')," +
                " ('TI9000003', '待开票', '三方测试已有客户', 'B2', '', '', '', '', '', ''), ('TI9000004', '待开票', null, 'B3', '', '', '', '', '', '');",
                ("@a", Amoxicillin), ("@b", Banlangen), ("@i", Ibuprofen));
            Login();
        }

        [Fact]
        public void DrugStandard_looks_up_by_approval_number_and_by_credit_code_and_updates_one()
        {
            var form = Open<DrugStandard>("本位码");
            var dgv = F<DataGridView>(form, "dgv");
            Enter(form, "txt_Pzwh", Amoxicillin);
            // The lookup answers asynchronously, so the grid is polled instead of read right after
            // Enter.
            Until(() => dgv.Rows.Count == 1);
            Assert.Equal("86900000000011", dgv.Rows[0].Cells["ypbm"].Value);
            Assert.Equal("阿莫西林胶囊", dgv.Rows[0].Cells["yptymch"].Value);

            // 单个更新 writes the shown code into every ware with that approval number, and nothing else
            F<ToolStripButton>(form, "Btn_Single").PerformClick();
            Assert.Contains("更新成功!", Messages);
            // In Id order 9000001..9000005: both Amoxicillin wares get the code, 9000002's empty
            // string and 9000003's null are left alone, and KEEP stays because 9000004 has a
            // different number.
            Assert.Equal(new object[] { "86900000000011", "", DBNull.Value, "KEEP", "86900000000011" },
                Db.Query("select YPBWM from tb_wares where Id between 9000001 and 9000005 order by Id").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());

            // a company's approvals; with several rows shown 单个更新 does nothing
            Enter(form, "txt_Dm", Company1);
            Until(() => dgv.Rows.Count == 2);
            // The rows are sorted before comparing, so the order the service returns them in does
            // not matter.
            Assert.Equal(new[] { Amoxicillin, Ibuprofen }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["yppzwh"].Value).OrderBy(s => s));
            // Cleared so that the next assertion sees only what this click shows.
            Messages.Clear();
            F<ToolStripButton>(form, "Btn_Single").PerformClick();
            Assert.Empty(Messages);
            // Ware 9000004 carries Ibuprofen's number, one of the two rows shown, and it still
            // reads KEEP.
            Assert.Equal("KEEP", Db.Scalar("select YPBWM from tb_wares where Id = 9000004"));

            // a company with more approvals than one page of 20 shows them all
            Enter(form, "txt_Dm", "91430100STANDIN03C");
            // A count of 21 shows that a second page was fetched and appended after the first 20
            // rows.
            Until(() => dgv.Rows.Count == 21);

            // an approval number the service does not know shows nothing
            Enter(form, "txt_Pzwh", "国药准字H99999999");
            // Waiting for zero rows also shows that the previous 21 rows were cleared, not kept.
            Until(() => dgv.Rows.Count == 0);
        }

        [Fact]
        public void DrugStandard_batch_fills_the_wares_without_a_code_that_the_service_knows()
        {
            var form = Open<DrugStandard>("本位码");
            // Btn_Query starts the batch fill, which ends with the 更新成功! message recorded by
            // UiTest's timer.
            F<ToolStripButton>(form, "Btn_Query").PerformClick();
            Until(() => Messages.Contains("更新成功!"));
            var codes = Db.Query("select YPBWM from tb_wares where Id between 9000001 and 9000005 order by Id").Rows.Cast<DataRow>().Select(r => r[0]).ToArray();
            // both wares of one approval number are filled; the unknown number stays empty; a ware with a code is not asked for
            Assert.Equal(new object[] { "86900000000011", "86900000000035", DBNull.Value, "KEEP", "86900000000011" }, codes);
        }

        [Fact]
        public void FetchEnterPrise_imports_the_platform_customers_with_codes_and_licence_documents()
        {
            var form = Open<FetchEnterPrise>("药帮忙客户");
            var dgv = F<DataGridView>(form, "dgv");
            F<ToolStripButton>(form, "Open").PerformClick();
            // Only two rows are listed: the two orders of 甲 collapse into one row, and the
            // customer already in tb_enterprise is not listed.
            Assert.Equal(new[] { "三方测试药帮忙乙", "三方测试药帮忙甲" }, Names(dgv, "merchant_name").OrderBy(n => n).ToArray());
            // Read before the import, so it is the code the first new customer should receive.
            string next = BasicDataTests.NextCode("eCode", "tb_enterprise"); // the fixture's T90001 holds letters
            Import(form, dgv);
            var jia = Db.Query("select * from tb_enterprise where eName = '三方测试药帮忙甲'").Rows.Cast<DataRow>().Single();
            // TI9000002's address and phone are kept, not those of TI9000001.
            Assert.Equal("新地址2号", jia["Address"]);
            Assert.Equal("新地址2号", jia["ShipAddress"]);
            Assert.Equal("李甲", jia["LinkMan"]);
            Assert.Equal("0731-2", jia["RecPhone"]);
            Assert.Equal("岳麓区", jia["Region_Name"]);
            Assert.Equal(1, Convert.ToInt32(jia["IsSale"]));
            Assert.Equal(0, Convert.ToInt32(jia["States"]));
            CheckImported(next, "三方测试药帮忙甲", "三方测试药帮忙乙");
            F<ToolStripButton>(form, "Open").PerformClick();
            // A second Open lists nothing, because both customers now exist.
            Assert.Empty(Names(dgv, "merchant_name"));
        }

        [Fact]
        public void YSB_EnterPrise_imports_the_platform_customers_with_codes_and_licence_documents()
        {
            var form = Open<YSB_EnterPrise>("药士帮客户");
            var dgv = F<DataGridView>(form, "dgv");
            F<ToolStripButton>(form, "Open").PerformClick();
            // The two orders of 丙 give one row. The existing customer and the order with a null
            // store name do not appear.
            Assert.Equal(new[] { "三方测试药士帮丙" }, Names(dgv, "drugstorename"));
            string next = BasicDataTests.NextCode("eCode", "tb_enterprise"); // the fixture's T90001 holds letters
            Import(form, dgv);
            var bing = Db.Query("select * from tb_enterprise where eName = '三方测试药士帮丙'").Rows.Cast<DataRow>().Single();
            // Takes the address of the second order, TI9000002.
            Assert.Equal("丙新地址", bing["Address"]);
            Assert.Equal("赵丙", bing["Receiver"]);
            Assert.Equal("湘潭市", bing["City_Name"]);
            CheckImported(next, "三方测试药士帮丙");
            F<ToolStripButton>(form, "Open").PerformClick();
            Assert.Empty(Names(dgv, "drugstorename"));
        }

        [Fact]
        public void Closing_with_customers_not_imported_asks_and_Cancel_keeps_the_form()
        {
            var form = Open<FetchEnterPrise>("药帮忙客户");
            F<ToolStripButton>(form, "Open").PerformClick();
            // Cancel answers the question asked on close, so the form must stay open in its tab.
            Answer = DialogResult.Cancel;
            F<ToolStripButton>(form, "Btn_Close").PerformClick();
            Assert.Contains("请先保存数据再关闭,要关闭吗", Messages);
            Assert.Single(Tabs.TabPages.Cast<TabPage>());
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void Import_gives_both_buttons_back_when_it_ends_also_on_an_empty_list()
        {
            foreach (var form in new Form[] { Open<FetchEnterPrise>("药帮忙客户"), Open<YSB_EnterPrise>("药士帮客户") })
            {
                var buttons = new[] { F<ToolStripButton>(form, "Open"), F<ToolStripButton>(form, "Btn_Save") };
                // Save is pressed before any list has been loaded. The import runs on nothing and
                // must still re-enable both buttons.
                buttons[1].PerformClick();
                Until(() => buttons.All(b => b.Enabled));
                buttons[0].PerformClick();
                // A full load and import follow, and both buttons must come back after that too.
                Import(form, F<DataGridView>(form, "dgv"));
                Until(() => buttons.All(b => b.Enabled));
            }
        }

        /// <summary>导入 runs on a thread of its own and empties the grid when it has committed.</summary>
        static void Import(Form form, DataGridView dgv)
        {
            F<ToolStripButton>(form, "Btn_Save").PerformClick();
            // Checked immediately, before any message pumping could re-enable the button while the
            // import thread is still running.
            Assert.False(F<ToolStripButton>(form, "Open").Enabled);
            // The grid's DataSource becoming null is the sign that the commit has happened.
            Until(() => dgv.DataSource == null);
        }

        /// <summary>Each imported customer has a new id, a six-digit code (consecutive within one import, from the given one) and one
        /// document per template.</summary>
        static void CheckImported(string first, params string[] names)
        {
            // The pattern matches only the imported names, because the existing customer's name
            // has 已, not 药, after the prefix. Ordering by code makes rows[0] the lowest code.
            var rows = Db.Query("select BusiId, eCode, Spell from tb_enterprise where eName like '三方测试药%' order by eCode").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(names.Length, rows.Length);
            Assert.Equal(first, rows[0]["eCode"]);
            Assert.All(rows, r => Assert.Matches("^[0-9]{6}$", (string)r["eCode"]));
            Assert.All(rows, r => Assert.StartsWith("SFCS", (string)r["Spell"]));
            // Codes must run consecutively from the first. For example, 000123 must be followed by
            // 000124.
            for (int i = 1; i < rows.Length; i++) Assert.Equal(int.Parse((string)rows[0]["eCode"]) + i, int.Parse((string)rows[i]["eCode"]));
            long templates = Convert.ToInt64(Db.Scalar("select count(*) from tb_enterprise_doc_list"));
            // Every customer needs one document row per template in tb_enterprise_doc_list.
            Assert.All(rows, r => Assert.Equal(templates, Convert.ToInt64(Db.Scalar("select count(*) from tb_enterprise_doc where BusiId = @b", ("@b", r["BusiId"])))));
            // Without this check, an empty template table would make every per-customer count pass
            // at zero.
            Assert.True(templates > 0);
        }
    }
}
