/*
 * Drives the Query screens through their forms' own handlers and reads back the DataTables bound
 * to their grids. It runs against rows seeded with fixed ids, so each test can check exact
 * numbers. The constructor wipes and reseeds those ids before every test and then logs in. Each
 * test opens a screen, sets its date pickers, searches or clicks, and asserts on grid rows. The
 * Search helper repeats the usual pick: set the text, press Enter, double-click the first popup
 * hit. Seed dates are built from curdate() and now(), so the tested day boundaries stay fixed
 * relative to whatever day the tests run.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Query;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The eleven Query screens as the main window opens them, on data in the range 7000001..: customer 7000001,
    /// supplier 7000002, ware/batch 7000001 ('Q7'); purchases, sales, a loss, ledger rows and settlements of them.
    /// </summary>
    public class QueryTests : UiTest
    {
        /// <summary>
        /// Casts the grid's DataSource straight to DataTable, so a grid bound to anything else
        /// makes the cast throw rather than return an empty result.
        /// </summary>
        static DataTable Grid(object form, string name) => (DataTable)F<DataGridView>(form, name).DataSource;
        /// <summary>
        /// The filter uses DataTable.Select expression syntax over the bound table's column names,
        /// for example "orderid = 7000003", and sees every row of the table, hidden grid rows
        /// included.
        /// </summary>
        static DataRow[] Rows(object form, string grid, string filter) => Grid(form, grid).Select(filter);

        /// <summary>Types into a search box and presses Enter, then double-clicks the first hit of the popup.</summary>
        static void Search(object form, string box, string text, string popup)
        {
            // The text is set before the KeyDown handler is invoked with a Return key event, which
            // stands in for pressing Enter in the box.
            F<TextBox>(form, box).Text = text;
            Call(form, box + "_KeyDown", F<TextBox>(form, box), new KeyEventArgs(Keys.Return));
            var dgv = F<DataGridView>(form, popup);
            // An empty popup means the search found nothing, so the helper stops here instead of
            // failing later on a missing row.
            Assert.True(dgv.Rows.Count > 0);
            // The first visible cell is used because a DataGridView cannot make a hidden cell
            // current, so clicking column 0 would fail whenever that column is hidden.
            int col = dgv.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible).ColumnIndex;
            ClickCell(dgv, 0, col);
            // The double-click handler gets the same column and row 0 that were just clicked, so
            // the pick matches the current cell.
            Call(form, popup + "_CellDoubleClick", dgv, new DataGridViewCellEventArgs(col, 0));
            // Runs pending window messages so that work queued by the pick finishes before the
            // caller reads any grid.
            Application.DoEvents();
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this seed runs before every test and each
        /// one starts from the same rows, whatever earlier tests changed.
        /// </summary>
        public QueryTests()
        {
            // Deleting every fixed id first lets the inserts succeed on reruns and removes rows
            // that tests add, such as post role 7000002 or user 7000001. Purchase 7000001 is dated
            // yesterday 00:00:00 and 7000002 today 23:59:59 (86399 s after midnight). Purchase
            // 7000003 is one second before yesterday starts, and 7000004 is dated now but has
            // States 1 instead of 3. Settlements get ReceivDate curdate() minus 14 hours, which is
            // yesterday 10:00, so only a range reaching back to yesterday finds them.
            Db.Query(
                "delete from tb_enterprise where BusiId in (7000001, 7000002); delete from tb_account where BusiID in (7000001, 7000002);" +
                "delete from tb_wares where Id = 7000001; delete from tb_stocks where ID = 7000001; delete from tb_batch_info where BatchID = 7000001;" +
                "delete from tb_batch where BatchID = 7000001; delete from tb_water where ID = 7000001;" +
                "delete from tb_roval_head where OrderId between 7000001 and 7000009; delete from tb_roval_detailed where OrderId between 7000001 and 7000009;" +
                "delete from tb_invoice_refer_head where OrderId between 7000001 and 7000009; delete from tb_invoice_refer_detailed where OrderId between 7000001 and 7000009;" +
                "delete from tb_overflowloss_head where OrderId = 7000001; delete from tb_overflowloss_detailed where OrderId = 7000001;" +
                "delete from tb_settled where Settled_ID in (7000001, 7000002); delete from tb_settled_detailed where Settled_ID in (7000001, 7000002);" +
                "delete from tb_post_role where Post_Role_Id in (7000001, 7000002); delete from client_users where User_Id = 7000001;" +
                "insert into tb_enterprise (BusiId, eName, eCode, Spell, IsFor, IsSale, States, IsRoval) values" +
                " (7000001, '查询测试客户', 'Q70001', 'CXCSKH', 0, 1, 0, 3), (7000002, '查询测试供应商', 'Q70002', 'CXCSGYS', 1, 0, 0, 3);" +
                "insert into tb_account (BusiID, Party, Settled_Party) values (7000001, 500, 200), (7000002, 0, 0);" +
                "insert into tb_wares (Id, TradeName, Code, Spell, Specs, Unit, EnterPrise, States, IsRoval, Piece, MinPrice) values (7000001, '查询测试药', 'Q7', 'CXCSY', '10片', '盒', '查询药厂', 1, 3, 1, 2.5);" +
                "insert into tb_stocks (ID, StoreID, CostPrice, Scalar, LastPrice) values (7000001, 1, 2, 63, 2);" +
                "insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate, CreateDate) values (7000001, 7000001, 'Q7', '2030-01-01', '2025-01-01', now());" +
                "insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice, CreateDate) values (7000001, 7000001, 1, 63, 2, now());" +
                // purchases: received yesterday at 00:00 (in), a return today at 23:59:59 (in), one the day before yesterday (out of range), one pending
                "insert into tb_roval_head (OrderId, OrgID, BusiID, User_ID, Buyer, ReceivDate, DepartNo, Amount, Order_Type, States, StoreID, Remarks) values" +
                " (7000001, 1, 7000002, 1, '王采购', curdate() - interval 1 day, '002', 200, 3, 3, 1, '首批')," +
                " (7000002, 1, 7000002, 1, '王采购', curdate() + interval 86399 second, '002', -20, 6, 3, 1, '')," +
                " (7000003, 1, 7000002, 1, '王采购', curdate() - interval 1 second - interval 1 day, '002', 50, 3, 3, 1, '')," +
                " (7000004, 1, 7000002, 1, '王采购', now(), '002', 30, 3, 1, 1, '');" +
                "insert into tb_roval_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, BatchID, Batch, StoreID) values" +
                " (7000001, 1, 7000001, 100, 2, 200, 7000001, 'Q7', 1), (7000002, 1, 7000001, 10, 2, -20, 7000001, 'Q7', 1)," +
                " (7000003, 1, 7000001, 25, 2, 50, 7000001, 'Q7', 1), (7000004, 1, 7000001, 15, 2, 30, 7000001, 'Q7', 1);" +
                // sales to the customer today: a sale, a return (negative), one pending
                "insert into tb_invoice_refer_head (OrderId, OrgID, BusiID, User_ID, SaleMan, CreateDate, ReceivDate, DepartNo, Amount, Profit, Order_Type, States, PayWay, PlatForm) values" +
                " (7000001, 1, 7000001, 1, '张明', now(), now(), '002', 90, 30, 5, 2, '记账', 0), (7000002, 1, 7000001, 1, '张明', now(), now(), '002', -15, -5, 9, 2, '记账', 0)," +
                " (7000003, 1, 7000001, 1, '张明', now(), now(), '002', 6, 2, 5, 1, '现金', 1);" +
                "insert into tb_invoice_refer_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, CostPrice, Profit, BatchID, Batch, StoreID) values" +
                " (7000001, 1, 7000001, 30, 3, 90, 2, 30, 7000001, 'Q7', 1), (7000002, 1, 7000001, -5, 3, -15, 2, -5, 7000001, 'Q7', 1)," +
                " (7000003, 1, 7000001, 2, 3, 6, 2, 2, 7000001, 'Q7', 1);" +
                "insert into tb_overflowloss_head (OrderId, OrgID, User_ID, ReceivDate, CreateDate, DepartNo, Amount, Order_Type, States) values (7000001, 1, 1, now(), now(), '002', 4, 14, 4);" +
                "insert into tb_overflowloss_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, BatchID, Batch, StoreID) values (7000001, 1, 7000001, 2, 2, 4, 7000001, 'Q7', 1);" +
                "insert into tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar, OutScalar, OpenPrice, Amount, Total, Total_Batch, BatchID, Batch, DepartNo, Remarks) values" +
                " (7000001, 7000001, 3, 7000002, curdate() - interval 1 day + interval 9 hour, 100, 0, 2, 200, 100, 100, 7000001, 'Q7', '002', '采购入库')," +
                " (7000001, 7000001, 5, 7000001, curdate() - interval 1 day + interval 10 hour, 0, 30, 3, 90, 70, 70, 7000001, 'Q7', '002', '销售')," +
                " (7000001, 7000009, 3, 7000002, curdate() - interval 200 day, 5, 0, 2, 10, 5, 5, 7000001, 'Q7', '002', '采购入库');" +
                "insert into tb_settled (Settled_ID, BusiID, User_ID, CreateDate, ReceivDate, Amount, Remarks, Direction, PayWay) values" +
                " (7000001, 7000001, 1, now(), curdate() - interval 14 hour, 90, '查询测试收款', 1, '记账'), (7000002, 7000002, 1, now(), curdate() - interval 14 hour, 200, '查询测试付款', 0, '转账');" +
                "insert into tb_settled_detailed (Settled_ID, RecNO, BusiID, BillID, OrderID, Order_Type, Amount, Direction) values" +
                " (7000001, 1, 7000001, 7000001, 7000001, 5, 90, 1), (7000002, 1, 7000002, 7000002, 7000001, 3, 200, 0);" +
                "insert into tb_post_role (Post_Role_Id, PostID, User_ID, IsRoval, RovalDate, RovalBy) values (7000001, 1, 1, 1, now(), 1);");
            // Login comes after seeding, so the session starts with the test rows already in
            // place.
            Login();
        }

        [Fact]
        public void Balance_lists_receivable_settled_and_balance_and_narrows_to_the_picked_customer()
        {
            var f = Open<QueryBalance>("往来余额");
            // The account is seeded with Party 500 and Settled_Party 200, so the balance column is
            // expected to be 500 - 200 = 300.
            var row = Rows(f, "dgv", "busiid = 7000001").Single();
            Assert.Equal(new[] { 500m, 200m, 300m }, new[] { "total_party", "settled_party", "balance_party" }.Select(c => Convert.ToDecimal(row[c])));
            Search(f, "txt_En", "查询测试客户", "dgven");
            // After the pick the grid should hold this customer's row alone.
            Assert.Equal("7000001", Grid(f, "dgv").Rows.Cast<DataRow>().Single()["busiid"].ToString());
        }

        [Fact]
        public void NewWater_shows_a_wares_purchases_sales_and_stock_within_the_days_chosen()
        {
            var f = Open<QueryNewWater>("单品流向");
            F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
            F<DateTimePicker>(f, "endDate").Value = DateTime.Today;
            // Picking the ware fills all three grids without a separate query click. Return
            // 7000002 is seeded with detail Scalar 10 and Amount -20, and the screen is expected
            // to show it as -10.
            Search(f, "txtAbc", "查询测试药", "dgvsel");
            // start day from 00:00 and end day up to 23:59:59 are in; the day before and pending documents are out
            Assert.Equal(new[] { "7000001:采购入库:100", "7000002:采购退货:-10" },
                Grid(f, "dgv").Rows.Cast<DataRow>().Select(r => r["orderid"] + ":" + r["order_type"] + ":" + Convert.ToDecimal(r["scalar"]).ToString("0")));
            // Sale 7000001 (30) and return 7000002 (-5) are listed. The pending sale 7000003,
            // seeded with States 1 where the others have 2, is expected to be absent.
            Assert.Equal(new[] { "7000001:查询测试客户:30", "7000002:查询测试客户:-5" },
                Grid(f, "dgv_xs").Rows.Cast<DataRow>().Select(r => r["orderid"] + ":" + r["ename"] + ":" + Convert.ToDecimal(r["scalar"]).ToString("0")));
            // Stock is the single tb_stocks row with its Scalar of 63.
            Assert.Equal(63m, Convert.ToDecimal(Grid(f, "dgv_kc").Rows.Cast<DataRow>().Single()["scalar"]));
        }

        [Fact]
        public void Suplies_shows_a_suppliers_purchases_then_the_sales_and_stock_of_its_batches()
        {
            var f = Open<QuerySuplies>("供应商查询");
            F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
            F<DateTimePicker>(f, "endDate").Value = DateTime.Today;
            Search(f, "txt_En", "查询测试供应商", "dgven");
            // Only 7000001 and 7000002 fall within yesterday to today. 7000003 lies before the
            // range, and 7000004 is expected to be left out even though it is dated now (States 1
            // against 3).
            Assert.Equal(new[] { 7000001, 7000002 }, Grid(f, "dgv_Purcharse").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["orderid"])));
            // Selecting the second tab is what loads the sales of the picked supplier's batches.
            F<TabControl>(f, "tabControl1").SelectedIndex = 1;
            var sale = Rows(f, "dgv_xs", "orderid = 7000001").Single();
            // For sale 7000001 of 30 units, cost is 30 × CostPrice 2 = 60 and profit is 90 - 60 =
            // 30, matching the seeded Profit. limitprice 2.5 comes from the ware's MinPrice.
            Assert.Equal(new[] { 60m, 30m, 2.5m }, new[] { "cost", "profit", "limitprice" }.Select(c => Convert.ToDecimal(sale[c])));
            // Two rows, the sale and its return; the pending sale is not counted.
            Assert.Equal(2, Grid(f, "dgv_xs").Rows.Count);
            F<TabControl>(f, "tabControl1").SelectedIndex = 2;
            Assert.Equal(63m, Convert.ToDecimal(Grid(f, "dgv_kc").Rows.Cast<DataRow>().Single()["scalar"]));
        }

        [Fact]
        public void Trace_lists_each_document_type_with_its_subtotal_and_filters_by_batch()
        {
            var f = Open<QueryTrace>("商品跟踪");
            // Only startDate is set here; endDate keeps the value the screen opened with.
            F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
            Search(f, "txtAbc", "查询测试药", "dgvsel");
            // Each group's lines are followed by a subtotal row: purchases 100 + (-10) = 90, sales
            // 30 + (-5) = 25, and the loss -2 on its own. The loss detail is seeded with Scalar 2
            // and is expected back as -2. Only purchase 7000001 has a Remarks value, so the other
            // detail lines give an empty prefix.
            Assert.Equal(new[] { "首批:100", ":-10", "采购合计:90", ":30", ":-5", "销售合计:25", ":-2", "报损合计:-2" },
                Grid(f, "dgv").Rows.Cast<DataRow>().Select(r => r["remarks"] + ":" + Convert.ToDecimal(r["scalar"]).ToString("0")));
            // No seeded row has this batch, so nothing is left, subtotal rows included.
            F<TextBox>(f, "VarBatch").Text = "ZZ";
            F<ToolStripButton>(f, "toolStripButton1").PerformClick();
            Assert.Equal(0, Grid(f, "dgv").Rows.Count);
        }

        [Fact]
        public void Water_lists_the_ledger_rows_of_the_ware_with_their_partner()
        {
            var f = Open<QueryWater>("商品流水查询");
            F<TextBox>(f, "txtAbc").Text = "查询测试药";
            // Enter alone is expected to load the ledger here, without any popup pick.
            Call(f, "txtAbc_KeyDown", F<TextBox>(f, "txtAbc"), new KeyEventArgs(Keys.Return));
            // Rows are sorted by water_date because the screen's own order is not asserted, which
            // puts the 09:00 purchase before the 10:00 sale. The ledger row dated 200 days ago is
            // expected to be absent. ename comes from each row's BusiID: 7000002 is the supplier
            // and 7000001 the customer.
            Assert.Equal(new[] { "7000001:查询测试供应商:100:0", "7000001:查询测试客户:0:30" },
                Grid(f, "dgv").Rows.Cast<DataRow>().OrderBy(r => (DateTime)r["water_date"])
                    .Select(r => r["orderid"] + ":" + r["ename"] + ":" + Convert.ToDecimal(r["inscalar"]).ToString("0") + ":" + Convert.ToDecimal(r["outscalar"]).ToString("0")));
        }

        [Fact]
        public void SaleList_lists_sales_documents_narrows_to_a_customer_and_prints_the_list()
        {
            var f = Open<QuerySaleList>("销售目录");
            // No picker is changed; all three sales are dated now, so the default range holds
            // them.
            F<ToolStripButton>(f, "btn_Ref").PerformClick();
            var pending = Rows(f, "dgv", "orderid = 7000003").Single();
            // Pending sale 7000003 is seeded with States 1, Order_Type 5 and PlatForm 1; the
            // expected strings are how the screen renders those values.
            Assert.Equal(new[] { "等待审核", "销售单", "小药药" }, new[] { "states", "tag", "platform" }.Select(c => pending[c].ToString()));
            Search(f, "txt_En", "查询测试客户", "dgven");
            // The customer's three sales, expected in this order.
            Assert.Equal(new[] { 7000001, 7000002, 7000003 }, Grid(f, "dgv").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["orderid"])));
            string printed = null;
            // The handler is registered before the click that brings up the preview. It records
            // the caption and the preview grid's row count, then closes the preview.
            OnDialog<FastReport.ReportPreviewForm>(p => { printed = p.Text + ":" + p.Controls.Find("grid_t_fileds", true).OfType<DataGridView>().Single().RowCount; p.Close(); });
            F<ToolStripButton>(f, "Btn_Print").PerformClick();
            // Three printed rows, matching the three sales listed just before.
            Assert.Equal("销售目录:3", printed);
        }

        [Fact]
        public void RovalPutIn_lists_purchase_documents_and_prints_the_list()
        {
            var f = Open<QueryRovalPutIn>("采购目录");
            // The range starts yesterday so that purchase 7000001, dated yesterday 00:00, is
            // inside it.
            F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
            F<ToolStripButton>(f, "Btn_Ref").PerformClick();
            // The Select keeps three ids sorted by orderid and leaves 7000003 unchecked. Unlike on
            // the NewWater screen, the pending 7000004 is listed here.
            Assert.Equal(new[] { "已审核:验收入库单:查询测试供应商", "已审核:采购退货:查询测试供应商", "等待审核:验收入库单:查询测试供应商" },
                Grid(f, "dgv").Select("orderid in (7000001, 7000002, 7000004)", "orderid").Select(r => r["states"] + ":" + r["tag"] + ":" + r["ename"]));
            string printed = null;
            OnDialog<FastReport.ReportPreviewForm>(p => { printed = p.Text; p.Close(); });
            F<ToolStripButton>(f, "Btn_Print").PerformClick();
            Assert.Equal("采购目录", printed);
        }

        [Fact]
        public void OverFlowLoss_lists_loss_sheets_and_prints_the_current_one_with_its_lines()
        {
            var f = Open<QueryOverFlowLoss>("报损单查询");
            F<ToolStripButton>(f, "btn_Ref").PerformClick();
            // The loss head is seeded with States 4.
            Assert.Equal("已报损", Rows(f, "dgv", "orderid = 7000001").Single()["states"]);
            var dgv = F<DataGridView>(f, "dgv");
            // The 7000001 row is found by value, since other loss sheets may be in the grid, and
            // made current; printing takes the current sheet.
            ClickCell(dgv, dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["orderid"].Value.ToString() == "7000001").Index, "orderid");
            string printed = null;
            OnDialog<FastReport.ReportPreviewForm>(p => { printed = p.Text + ":" + p.Controls.Find("grid_t_fileds", true).OfType<DataGridView>().Single().RowCount; p.Close(); });
            F<ToolStripButton>(f, "Btn_Print").PerformClick();
            // One line, from the sheet's single detail row.
            Assert.Equal("报损单:1", printed);
        }

        [Theory]
        [InlineData(typeof(QuerySaleSettled), "销售结算", 7000001, "张明")]
        [InlineData(typeof(QueryPurcharseSettled), "采购结算查询", 7000002, "王采购")]
        public void Settled_lists_settlements_and_a_click_shows_their_documents(Type type, string caption, long settled, string saleman)
        {
            // Open is generic and the screen type only arrives at run time. So the method is
            // looked up by reflection as a non-public instance method, closed over the type, and
            // invoked with the caption.
            var f = (Form)typeof(QueryTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(type).Invoke(this, new object[] { caption });
            // Settlements are dated yesterday 10:00, so the range has to start yesterday.
            F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
            F<ToolStripButton>(f, "Btn_Query").PerformClick();
            var dgv = F<DataGridView>(f, "dgv");
            var row = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["settled_id"].Value.ToString() == settled.ToString());
            // The click handler is called directly on the ename cell of the settlement's row; this
            // loads that settlement's documents into dgv_mx.
            Call(f, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(row.Cells["ename"].ColumnIndex, row.Index));
            var doc = Grid(f, "dgv_mx").Rows.Cast<DataRow>().Single();
            // Both settlements point at order 7000001. Order_Type 5 leads to the sale and its
            // SaleMan, and Order_Type 3 leads to the purchase, whose Buyer is expected in the
            // saleman column.
            Assert.Equal("7000001:" + saleman, doc["orderid"] + ":" + doc["saleman"]);
        }

        [Fact]
        public void RoleCheck_lists_the_role_approvals_of_the_days_chosen()
        {
            var f = Open<QueryRoleCheck>("权限审核记录");
            F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
            // The end is a minute past now, so the approval inserted at now() during setup falls
            // before it.
            F<DateTimePicker>(f, "endDate").Value = DateTime.Now.AddMinutes(1);
            F<ToolStripButton>(f, "Btn_Query").PerformClick();
            // The role and approver names are looked up from PostID 1 and RovalBy 1, which the
            // seed does not insert.
            Assert.Contains(Grid(f, "dgv").Rows.Cast<DataRow>(), r => r["post_role_name"].ToString() == "销售员" && r["rovalbyname"].ToString() == "管理员");
        }

        [Fact]
        public void Ranges_ending_today_list_todays_rows_and_take_the_chosen_days_whole()
        {
            // Both settlements move to now, and an approval at today 23:59:59 is added next to the
            // one at today 00:00:00. A ledger row dated now is also added, so each screen's
            // default range must cover all of today.
            Db.Query("update tb_settled set ReceivDate = now() where Settled_ID in (7000001, 7000002); update tb_post_role set RovalDate = curdate() where Post_Role_Id = 7000001;" +
                "insert into tb_post_role (Post_Role_Id, PostID, User_ID, IsRoval, RovalDate, RovalBy) values (7000002, 1, 1, 1, curdate() + interval 86399 second, 1);" +
                "insert into tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar) values (7000001, 7000002, 9, 7000001, now(), 5);");
            var w = Open<QueryWater>("商品流水查询");
            F<TextBox>(w, "txtAbc").Text = "查询测试药";
            Call(w, "txtAbc_KeyDown", F<TextBox>(w, "txtAbc"), new KeyEventArgs(Keys.Return));
            // Only the ledger row added above carries order 7000002.
            Assert.Single(Rows(w, "dgv", "orderid = 7000002"));
            foreach (var (f, id) in new[] { ((Form)Open<QuerySaleSettled>("销售结算"), 7000001), ((Form)Open<QueryPurcharseSettled>("采购结算查询"), 7000002) })
            {
                // No picker is touched, so the default range alone must include settlements dated
                // now.
                F<ToolStripButton>(f, "Btn_Query").PerformClick();
                Assert.Single(Rows(f, "dgv", "settled_id = " + id));
            }
            // the pickers hold today with the time they were opened at: approvals at 00:00:00 and 23:59:59 are in
            var r = Open<QueryRoleCheck>("权限审核记录");
            F<ToolStripButton>(r, "Btn_Query").PerformClick();
            // rovaldate is read as DateTime so that exact instants can be compared.
            var days = Grid(r, "dgv").Rows.Cast<DataRow>().Select(x => (DateTime)x["rovaldate"]).ToList();
            Assert.Contains(DateTime.Today, days);
            Assert.Contains(DateTime.Today.AddSeconds(86399), days);
        }

        [Fact]
        public void Settled_query_after_a_pick_lists_only_the_picked_partner()
        {
            foreach (var (f, direction, name, id) in new[] { ((Form)Open<QuerySaleSettled>("销售结算"), 1, "查询测试客户", 7000001L), ((Form)Open<QueryPurcharseSettled>("采购结算查询"), 0, "查询测试供应商", 7000002L) })
            {
                // Both settlements get the direction of the screen under test, which leaves the
                // partner pick as the only thing telling them apart. The parameter is passed as a
                // name/value tuple.
                Db.Query("update tb_settled set Direction = @d where Settled_ID in (7000001, 7000002)", ("@d", direction));
                Search(f, "txt_En", name, "dgven");
                // The range is set after the pick and still has to reach back to yesterday 10:00.
                F<DateTimePicker>(f, "startDate").Value = DateTime.Today.AddDays(-1);
                F<ToolStripButton>(f, "Btn_Query").PerformClick();
                // Only the picked partner's settlement is expected among the two seeded ids.
                Assert.Equal(new[] { id }, Rows(f, "dgv", "settled_id in (7000001, 7000002)").Select(r => Convert.ToInt64(r["settled_id"])));
            }
        }

        [Fact]
        public void Water_query_after_a_single_hit_lists_that_ware()
        {
            var f = Open<QueryWater>("商品流水查询");
            F<TextBox>(f, "txtAbc").Text = "查询测试药";
            Call(f, "txtAbc_KeyDown", F<TextBox>(f, "txtAbc"), new KeyEventArgs(Keys.Return));
            // The query button is pressed after Enter; both rows in the default range carry ware
            // id 7000001.
            F<ToolStripButton>(f, "toolStripButton1").PerformClick();
            Assert.Equal(new[] { "7000001", "7000001" }, Grid(f, "dgv").Rows.Cast<DataRow>().Select(r => r["waresid"].ToString()));
        }

        [Fact]
        public void SaleList_double_click_in_a_customers_list_hands_on_the_clicked_sale()
        {
            // Moving sale 7000001 to the supplier leaves the customer with 7000002 and 7000003, so
            // row 0 of its list is expected to be return 7000002.
            Db.Query("update tb_invoice_refer_head set BusiID = 7000002 where OrderId = 7000001");
            var f = Open<QuerySaleList>("销售目录");
            Search(f, "txt_En", "查询测试客户", "dgven");
            DoubleClick(F<DataGridView>(f, "dgv"), 0);
            // A new ShareUser instance reads back the head that the double-click handed on, so
            // that head is held somewhere other than the form.
            var head = new Dto.ShareUser().GetOrderHead;
            Assert.Equal("7000002:7000001:9", head["orderid"] + ":" + head["busiid"] + ":" + head["order_type"]);
        }

        [Fact]
        public void A_picked_partner_and_a_changed_range_show_in_every_tab()
        {
            // Gives the customer the supplier's IsFor value so it can also be picked on the
            // supplier screen.
            Db.Query("update tb_enterprise set IsFor = 1 where BusiId = 7000001");
            var s = Open<QuerySuplies>("供应商查询");
            var tabs = F<TabControl>(s, "tabControl1");
            F<DateTimePicker>(s, "startDate").Value = DateTime.Today.AddDays(-1);
            Search(s, "txt_En", "查询测试供应商", "dgven");
            tabs.SelectedIndex = 1;
            Assert.Equal(2, Grid(s, "dgv_xs").Rows.Count);
            Search(s, "txt_En", "查询测试客户", "dgven"); // bought nothing from; picked while 销售情况 is shown
            // Zero rows right after the pick shows that the visible tab reloads when the partner
            // changes.
            Assert.Equal(0, Grid(s, "dgv_xs").Rows.Count);
            Search(s, "txt_En", "查询测试供应商", "dgven");
            Assert.Equal(2, Grid(s, "dgv_xs").Rows.Count);
            // The chained assignment sets endDate and then startDate to the same day 30 days back,
            // a day on which no seeded row falls.
            F<DateTimePicker>(s, "startDate").Value = F<DateTimePicker>(s, "endDate").Value = DateTime.Today.AddDays(-30);
            F<ToolStripButton>(s, "Btn_Query").PerformClick();
            // The query button reloads the visible sales tab with the new range.
            Assert.Equal(0, Grid(s, "dgv_xs").Rows.Count);

            var w = Open<QueryNewWater>("单品流向");
            F<DateTimePicker>(w, "startDate").Value = DateTime.Today.AddDays(-1);
            Search(w, "txtAbc", "查询测试药", "dgvsel");
            // The range changes after the pick; switching to another tab and back is expected to
            // apply it to the first grid.
            F<DateTimePicker>(w, "startDate").Value = F<DateTimePicker>(w, "endDate").Value = DateTime.Today.AddDays(-30);
            F<TabControl>(w, "tabControl1").SelectedIndex = 1;
            F<TabControl>(w, "tabControl1").SelectedIndex = 0;
            Assert.Equal(0, Grid(w, "dgv").Rows.Count);
        }

        [Fact]
        public void NewWater_hides_the_last_purchase_price_from_an_operator_who_may_not_see_prices()
        {
            // The password is stored through Utils.Comm.DesEncrypt so that Login can be given the
            // plain "pw". The operator has IsAdmin 0 and ISSee_Price 0.
            Db.Query("insert into client_users (User_Id, User_Name, User_Pwd, IsAdmin, User_Code, IsLeave, ISSee_Price) values (7000001, '查询测试员', @p, 0, 'q7', 0, 0)",
                ("@p", Utils.Comm.DesEncrypt("pw")));
            // Logs in as the new operator after the constructor's login, so the screen opens under
            // this operator's rights.
            Login("q7", "pw");
            var f = Open<QueryNewWater>("单品流向");
            Search(f, "txtAbc", "查询测试药", "dgvsel");
            // The price column must be hidden both in the pick popup and in the stock grid.
            Assert.False(F<DataGridView>(f, "dgvsel").Columns["sel_lastprice"].Visible);
            Assert.False(F<DataGridView>(f, "dgv_kc").Columns["kc_openprce"].Visible);
        }

        [Fact]
        public void Balance_close_removes_its_own_tab()
        {
            Open<QuerySaleList>("销售目录");
            // Open returns the new form, so its own close button is clicked.
            F<ToolStripButton>(Open<QueryBalance>("往来余额"), "Btn_Close").PerformClick();
            // Only the sale list's tab should remain, showing that the close removed the balance
            // screen's tab and nothing else.
            Assert.Equal(new[] { "销售目录" }, Tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
        }
    }
}
