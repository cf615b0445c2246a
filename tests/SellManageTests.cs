/*
 * Drives the SellManage screens through their controls and checks the outcome in the database. The
 * constructor rebuilds two customers, one ware with two batches and one approved two-party sale,
 * then logs in. Small helpers type a value and press Enter, click toolbar buttons, pick a batch
 * from the goods grid, and read invoice heads and order counters. Each test opens a screen by its
 * tab caption, works it as a user would, and asserts on grid cells, messages and rows in the
 * invoice, reserve, refer and counter tables. Counters are read before saving so the new order
 * number can be predicted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SellManage;
using Xunit;

namespace Tests
{
    /// <summary>SellManage: 销售开票, 销售价格调整, 销售冲票, 销售退货, 销售退货单, and the look-up procedures.</summary>
    public class SellManageTests : UiTest
    {
        // Customers 8000001 (licence to 2099), 8000002 (licence expired); ware 8000001 with batch S8000001 (100 in stock,
        // cost 8) and S8000002 (50, expiring in 10 days); approved sale 8000001 (10 of S8000001 at 12.5) to 8000001.
        public SellManageTests()
        {
            // Deletes come first so rows left by an earlier or failed run cannot collide with the
            // inserts; they also clear heads, details, reservations, price history and platform
            // rows the tests create. The S8000002 expiry is today plus ten days, passed as @soon,
            // so the near-expiry refusal holds on any run day.
            Db.Query("delete from tb_invoice where ID = 8000001; delete from tb_reserve where ID = 8000001; delete from tb_enterprise_grade where GradeId = 8000001;" +
                     "delete from tb_invoice_detailed where ID = 8000001; delete from tb_invoice_head where BusiID between 8000001 and 8000002;" +
                     "delete from tb_invoice_refer_detailed where ID = 8000001; delete from tb_invoice_refer_head where BusiID between 8000001 and 8000002;" +
                     "delete from tb_invoice_lastprice where ID = 8000001; delete from tb_adjust_price where ID = 8000001; delete from ysb_ddhz where djbh = 'SM8000001';" +
                     "delete from ysb_ddmx_writeback where OrderID = 'SM8000001';" +
                     "delete from tb_enterprise where BusiId between 8000001 and 8000002; delete from tb_enterprise_doc where BusiId between 8000001 and 8000002;" +
                     "delete from tb_wares where Id = 8000001; delete from tb_batch_info where BatchID in (8000001, 8000002);" +
                     "delete from tb_batch where BatchID in (8000001, 8000002); delete from tb_stocks_depart where BatchID in (8000001, 8000002);" +
                     "delete from tb_stocks where ID = 8000001;" +
                     "insert into tb_enterprise (BusiId, eCode, eName, LegalByName, ShipAddress, IsSale, States, IsRoval) values" +
                     " (8000001, 'SM8000001', '销售客户甲', '李甲', '甲街1号', 1, 0, 3), (8000002, 'SM8000002', '销售客户乙', '', '', 1, 0, 3);" +
                     "insert into tb_enterprise_doc (DocId, BusiId, DocName, EndDate) values (1, 8000001, '药品经营许可证', '2099-01-01'), (2, 8000001, 'GSP证书', '0000-00-00')," +
                     " (1, 8000002, '营业执照', '2000-01-01');" +
                     "insert into tb_wares (Id, Code, TradeName, Specs, EnterPrise, Unit, Spell, States, IsRoval, SalePrice, MinPrice, BidPrice, RetailPrice, Piece)" +
                     " values (8000001, 'SM8000001', '销售测试片', '10片', '测试药厂', '盒', 'XSCSP', 1, 3, 12.5, 5, 9, 15, 10);" +
                     "insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate) values (8000001, 8000001, 'S8000001', '2099-12-31', '2024-01-01')," +
                     " (8000002, 8000001, 'S8000002', @soon, '2024-01-01');" +
                     "insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice) values (8000001, 8000001, 1, 100, 7), (8000002, 8000001, 1, 50, 7);" +
                     "insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Scalar) values (8000001, '001', 8000001, 8, 100), (8000002, '001', 8000001, 8, 50);" +
                     "insert into tb_stocks (ID, StoreID, Scalar, CostPrice, SalePrice) values (8000001, 1, 150, 8, 12.5);" +
                     "insert into tb_invoice_refer_head (OrderId, OrgID, BusiID, SaleMan, DepartNo, Amount, Order_Type, States, PayWay, Fetch_Way, CreateDate)" +
                     " values (8000001, 1, 8000001, '张明', '001', 125, 5, 2, '记账', '自提', now());" +
                     "insert into tb_invoice_refer_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, Piece, CostPrice, BatchID, Batch, Indate, ProDate, StoreID, DepartNO)" +
                     " values (8000001, 1, 8000001, 10, 12.5, 125, 10, 8, 8000001, 'S8000001', '2099-12-31', '2024-01-01', 1, '001');",
                ("@soon", DateTime.Today.AddDays(10).ToString("yyyy-MM-dd")));
            // Logging in last means the fixture exists before any screen is opened.
            Login();
        }

        /// <summary>
        /// Sets the text before raising the key-down handler with Enter, so the handler sees the
        /// new value when it runs its search.
        /// </summary>
        static void Enter(Control c, string text)
        {
            c.Text = text;
            Raise(c, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// DoEvents lets work queued by the button's handler run before the caller asserts on the
        /// screen or the database.
        /// </summary>
        static void Click(Form f, string button) { F<ToolStripButton>(f, button).PerformClick(); Application.DoEvents(); }

        static decimal Dec(object v) => Convert.ToDecimal(v);

        /// <summary>
        /// First throws when the batch is not listed, so a missing batch fails the test at this
        /// lookup.
        /// </summary>
        static DataGridViewRow Batch(DataGridView sel, string batch) =>
            sel.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sel_batch"].Value.ToString() == batch);

        /// <summary>Searches the test ware and double-clicks a batch with the given quantity typed in.</summary>
        static void Pick(Form f, string batch, string qty)
        {
            Enter(F<TextBox>(f, "txtAbc"), "sm8000001");
            var sel = F<DataGridView>(f, "dgvsel");
            // EndEdit commits any cell still in edit, so the row found and typed into reflects the
            // grid's values.
            sel.EndEdit();
            var row = Batch(sel, batch);
            // The quantity text goes in as given, an empty string included, so refusals can be
            // tested. The double-click on column 7 then moves the batch onto the invoice.
            Type(sel, row.Index, "sel_type_scalar", qty);
            DoubleClick(sel, row.Index, 7);
        }

        /// <summary>
        /// Opens 销售开票 and chooses customer 8000001 from the search list, the start most invoice
        /// tests need.
        /// </summary>
        SaleInvoice NewInvoice()
        {
            var f = Open<SaleInvoice>("销售开票");
            Enter(F<TextBox>(f, "customer"), "sm8000001");
            DoubleClick(F<DataGridView>(f, "dgven"), 0);
            return f;
        }

        /// <summary>
        /// The where text is appended as SQL after BusiID = 8000001. Ordering by OrderId descending
        /// returns the newest head, or null when there is none.
        /// </summary>
        static DataRow Head(string where = "1=1") =>
            Db.Query("select * from tb_invoice_head where BusiID = 8000001 and " + where + " order by OrderId desc").Rows.Cast<DataRow>().FirstOrDefault();

        /// <summary>
        /// Reads the current number for one order type. Tests add one to predict the number the
        /// next save takes.
        /// </summary>
        static long Counter(int type) => Convert.ToInt64(Db.Scalar("select Order_Number from tb_order_number where Order_Type = @t", ("@t", type)));

        [Fact]
        public void CustomerSearchListsCustomersWithTheirEarliestLicenceAndPicksOne()
        {
            var f = Open<SaleInvoice>("销售开票");
            // The prefix matches both test customers, so both names are listed.
            Enter(F<TextBox>(f, "customer"), "sm800000");
            var en = F<DataGridView>(f, "dgven");
            Assert.True(en.Visible);
            Assert.Equal(new[] { "销售客户甲", "销售客户乙" }, en.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ename"].Value.ToString()));
            Assert.Equal("药品经营许可证", en.Rows[0].Cells["docname"].Value); // the zero date of GSP证书 is skipped
            DoubleClick(en, 0);
            // Choosing the row fills the name, stores the BusiId as a string in Tag, and copies
            // legal name and ship address.
            Assert.Equal(new object[] { "销售客户甲", "8000001", "李甲", "甲街1号" },
                new object[] { F<TextBox>(f, "customer").Text, F<TextBox>(f, "customer").Tag, F<TextBox>(f, "legalbyname").Text, F<TextBox>(f, "shipAddress").Text });
            Assert.False(en.Visible);
        }

        [Fact]
        public void GoodsSearchShowsAvailableQuantityLessPendingLinesAndReservations()
        {
            // another invoice's pending line (4), a loss reservation (3), and the type-4 reservation that repeats the line
            Db.Query("insert into tb_invoice (OrderId, RecNo, ID, BusiID, Scalar, BatchID, StoreID, DepartNo) values (8000099, 1, 8000001, 8000002, 4, 8000001, 1, '001');" +
                     "insert into tb_reserve (Reserve_ID, OrderID, RecNO, Order_Type, BatchID, ID, StoreID, Scalar, DepartNo) values" +
                     " (8000001, 8000098, 1, 14, 8000001, 8000001, 1, 3, '001'), (8000002, 8000099, 1, 4, 8000001, 8000001, 1, 4, '001');" +
                     "insert into tb_invoice_lastprice (OrderID, CreateDate, ID, BatchID, OpenPrice, BusiID) values (1, now(), 8000001, 8000002, 11.5, 8000001)");
            var f = NewInvoice();
            Enter(F<TextBox>(f, "txtAbc"), "xscsp");
            var sel = F<DataGridView>(f, "dgvsel");
            Assert.True(sel.Visible);
            Assert.Equal(2, sel.RowCount);
            var row = Batch(sel, "S8000001");
            // 93 is S8000001's 100 less the other invoice's pending 4 and the loss reservation's
            // 3. The type-4 reservation repeats that line and is not taken off again. 150 is the
            // tb_stocks total. The 11.5 comes from a last-price row on batch 8000002, so the price
            // is matched by ware and customer, not by batch.
            Assert.Equal(new[] { 93m, 150m, 11.5m, 8m }, new[] { "sel_scalar", "sel_total_scalar", "sel_history_price", "sel_costprice" }.Select(c => Dec(row.Cells[c].Value)));
            // another customer has no last price: the ware's sale price
            Assert.Equal(12.5m, Dec(Db.Query("call sp_type_invoice_wares('%SM8000001%', 8000002, '001')").Rows.Cast<DataRow>().Single(r => (string)r["batch"] == "S8000001")["history_price"]));
            // Stock sits only in department 001, so department 002 lists nothing.
            Assert.Equal(0, Db.Query("call sp_type_invoice_wares('%SM8000001%', 8000001, '002')").Rows.Count);
        }

        [Fact]
        public void PickingALineHoldsTheStockAndRateAndPriceEditsReprice()
        {
            var f = NewInvoice();
            Pick(f, "S8000001", "5");
            var dgv = F<DataGridView>(f, "dgv");
            Assert.Equal(1, dgv.RowCount);
            // 5 at 12.5 is 62.5. Profit is 62.5 less 5 at cost 8, so 22.5. Packages are 5 over
            // Piece 10, so 0.5.
            Assert.Equal(new[] { 62.5m, 22.5m, 0.5m }, new[] { "amount", "profit", "packages" }.Select(c => Dec(dgv.Rows[0].Cells[c].Value)));
            // The pick already holds the quantity in tb_invoice before any save.
            Assert.Equal(5m, Dec(Db.Scalar("select sum(Scalar) from tb_invoice where ID = 8000001 and BusiID = 8000001 and BatchID = 8000001")));
            // Once a line is on the invoice, the department is locked.
            Assert.False(F<ComboBox>(f, "cmb_depart").Enabled);
            F<TextBox>(f, "Rate").Text = "90";
            // Rate 90 scales the sale price: 12.5 times 0.9 is 11.25, and 5 of them make 56.25.
            Assert.Equal(new[] { 11.25m, 56.25m }, new[] { "openprice", "amount" }.Select(c => Dec(dgv.Rows[0].Cells[c].Value)));
            dgv.Rows[0].Cells["rateprice"].Value = 10m;
            // A rateprice of 10 goes through the same rate. The open price is 9, the amount 45,
            // rateamount 10 times 5 is 50, and profit 45 less 40 is 5.
            Assert.Equal(new[] { 9m, 45m, 50m, 5m }, new[] { "openprice", "amount", "rateamount", "profit" }.Select(c => Dec(dgv.Rows[0].Cells[c].Value)));
            Enter(F<TextBox>(f, "txtAbc"), "sm8000001");
            // A fresh search shows 95, the 100 less the 5 this line holds.
            Assert.Equal(95m, Dec(Batch(F<DataGridView>(f, "dgvsel"), "S8000001").Cells["sel_scalar"].Value));
        }

        [Fact]
        public void SalesmanLastPriceAndDeletingALine()
        {
            Db.Query("insert into tb_invoice_lastprice (OrderID, CreateDate, ID, BatchID, OpenPrice, BusiID) values (1, now(), 8000001, 8000001, 11.5, 8000001)");
            var f = NewInvoice();
            var man = F<TextBox>(f, "sale_man");
            // The salesman list opens when the box gets focus, raised here through OnEnter.
            Raise(man, "OnEnter", EventArgs.Empty);
            var list = F<DataGridView>(f, "dgv_man");
            Assert.True(list.Visible);
            DoubleClick(list, 0, 0);
            Assert.Equal(list.Rows[0].Cells["saleman"].Value.ToString(), man.Text);
            Pick(f, "S8000001", "5");
            // Double-clicking the line shows this customer's last prices for the ware, here the
            // single 11.5 row.
            DoubleClick(F<DataGridView>(f, "dgv"), 0);
            var popup = F<DataGridView>(f, "dgv_Lastprice");
            Assert.True(popup.Visible);
            Assert.Equal(11.5m, Dec(Assert.Single(popup.Rows.Cast<DataGridViewRow>()).Cells["his_openprice"].Value));
            Click(f, "btn_Del");
            Assert.Equal(0, F<DataGridView>(f, "dgv").RowCount);
            // Deleting the line releases its held row in tb_invoice and unlocks the department
            // again.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice where ID = 8000001")));
            Assert.True(F<ComboBox>(f, "cmb_depart").Enabled);
        }

        [Fact]
        public void SavingWritesTheDraftAndPrintingListsItsLines()
        {
            var f = NewInvoice();
            Pick(f, "S8000001", "5");
            Click(f, "btnSave");
            var head = Head();
            // Saving writes a head with States 0 and Order_Type 4, carrying the picked amount and
            // the department.
            Assert.Equal(new object[] { 0, 4, 62.5m, "001" }, new object[] { Convert.ToInt32(head["States"]), Convert.ToInt32(head["Order_Type"]), Dec(head["Amount"]), head["DepartNo"] });
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice_detailed where OrderId = @o and Scalar = 5", ("@o", head["OrderId"]))));
            // The saved quantity is reserved as an Order_Type 4 row under the new OrderId.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_reserve where OrderID = @o and Order_Type = 4 and Scalar = 5", ("@o", head["OrderId"]))));
            string title = null; object[][] lines = null;
            // The handler is registered before the print click so it is in place when the preview
            // opens. It reads the title and the data grid, then closes the preview so the test can
            // go on.
            OnDialog<FastReport.ReportPreviewForm>(p =>
            {
                title = p.Text;
                lines = ((DataGridView)p.Controls.Find("grid_t_fileds", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => new[] { "tradename", "ename", "batch" }.Select(c => r.Cells[c].Value).ToArray()).ToArray();
                p.Close();
            });
            Click(f, "Btn_Print");
            Assert.Equal("销售开票单", title);
            Assert.Equal(new object[] { "销售测试片", "销售客户甲", "S8000001" }, Assert.Single(lines));
        }

        [Fact]
        public void PostingNumbersTheSaleFromTheCountersAndRecordsTheLastPrice()
        {
            // The refer number is predicted from Counter(5) before posting.
            long refer = Counter(5) + 1;
            var f = NewInvoice();
            Pick(f, "S8000001", "5");
            Click(f, "btn_Post");
            var head = Head();
            // Posting sets States 1 and links the head to the new refer head through Related_ID.
            Assert.Equal(new object[] { 1, refer }, new object[] { Convert.ToInt32(head["States"]), Convert.ToInt64(head["Related_ID"]) });
            Assert.Equal("流水号：" + refer, F<LinkLabel>(f, "linkLabel1").Text);
            Assert.Equal(0, F<DataGridView>(f, "dgv").RowCount);
            // The counter now stands at the number just used.
            Assert.Equal(refer, Counter(5));
            Assert.Equal(62.5m, Dec(Db.Scalar("select Amount from tb_invoice_refer_head where OrderId = @r and Related_ID = @o and Order_Type = 5 and States = 1", ("@r", refer), ("@o", head["OrderId"]))));
            Assert.Equal(5m, Dec(Db.Scalar("select Scalar from tb_invoice_refer_detailed where OrderId = @r", ("@r", refer))));
            // Posting records 12.5 as this customer's last price for the ware.
            Assert.Equal(12.5m, Dec(Db.Scalar("select OpenPrice from tb_invoice_lastprice where ID = 8000001 and BusiID = 8000001")));
            Assert.Equal(refer, Convert.ToInt64(Db.Scalar("select Related_ID from tb_invoice where ID = 8000001")));
            Assert.Equal(Counter(4), F<int>(f, "Order_ID")); // the next invoice's number, reserved
        }

        /// <summary>A draft is reopened as the draft list does: ShareUser.OrderHead filled, tab "销售开票单--草拟".</summary>
        SaleInvoice Reopen(DataRow head, string states, string platform = "ERP", string orderNo = "")
        {
            // The head's values go into the dictionary the screen reads when opened with the draft
            // caption. The states, platform and order_no entries decide how it behaves; platform
            // defaults to ERP and order_no to empty.
            new Dto.ShareUser().GetOrderHead = new Dictionary<string, object>
            {
                ["orderid"] = head["OrderId"], ["departno"] = head["DepartNo"], ["ename"] = "销售客户甲", ["busiid"] = head["BusiID"], ["fetch_way"] = head["Fetch_Way"],
                ["payway"] = head["PayWay"], ["rate"] = head["Rate"], ["states"] = states, ["saleman"] = head["SaleMan"], ["platform"] = platform, ["order_no"] = orderNo
            };
            return Open<SaleInvoice>("销售开票单--草拟");
        }

        [Fact]
        public void ADraftReopensPostsAndWritesBackThePlatformOrder()
        {
            // The platform order row starts in the status that posting is expected to change.
            Db.Query("insert into ysb_ddhz (djbh, status) values ('SM8000001', '待开票')");
            var f = NewInvoice();
            Pick(f, "S8000001", "5");
            Click(f, "btnSave");
            var head = Head();
            // Reopened with a submitted state, the draft cannot be posted.
            var ro = Reopen(head, "已提交");
            Assert.False(F<ToolStripButton>(ro, "btn_Post").Enabled);
            // Reopened as a draft with a platform and order number, it loads the customer and the
            // 5 picked units and can be posted.
            var draft = Reopen(head, "草拟", "药士帮", "SM8000001");
            Assert.Equal(new object[] { "销售客户甲", 5m }, new object[] { F<TextBox>(draft, "customer").Text, Dec(F<DataGridView>(draft, "dgv").Rows[0].Cells["scalar"].Value) });
            Assert.True(F<ToolStripButton>(draft, "btn_Post").Enabled);
            Click(draft, "btn_Post");
            var posted = Head("OrderId = " + head["OrderId"]);
            // The posted head gets PlatForm 2 and keeps the platform order number.
            Assert.Equal(new object[] { 1, 2, "SM8000001" }, new object[] { Convert.ToInt32(posted["States"]), Convert.ToInt32(posted["PlatForm"]), posted["YSB_Order_NO"] });
            var ysb = Db.Query("select status, xgdjbh from ysb_ddhz where djbh = 'SM8000001'").Rows[0];
            // The platform order's status changes and its xgdjbh takes the head's Related_ID, with
            // one write-back row added.
            Assert.Equal(new object[] { "已开票", Convert.ToInt32(posted["Related_ID"]) }, new object[] { ysb["status"], Convert.ToInt32(ysb["xgdjbh"]) });
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from ysb_ddmx_writeback where OrderID = 'SM8000001'")));
        }

        [Fact]
        public void CustomersWithAnExpiredLicenceOrNoneChosenAreRefused()
        {
            var f = Open<SaleInvoice>("销售开票");
            // Searching goods before any customer is chosen gives the first message.
            Enter(F<TextBox>(f, "txtAbc"), "sm8000001");
            // Customer 8000002's only document ended in 2000, so choosing it is refused.
            Enter(F<TextBox>(f, "customer"), "sm8000002");
            DoubleClick(F<DataGridView>(f, "dgven"), 0);
            Enter(F<TextBox>(f, "customer"), "nobody-8000");
            // Messages are checked in the order raised: no customer, expired licence, no match.
            Assert.Equal(new[] { "请选择销售客户", "营业执照档案最近有效期已过期", "未找到您需要信息" }, Messages);
            // After the refusals no customer id is kept.
            Assert.Equal("", F<TextBox>(f, "customer").Tag);
        }

        [Fact]
        public void PickingRefusesNoQuantityNearExpiryAndMoreThanAvailableAndZeroPricesBlockSaving()
        {
            var f = NewInvoice();
            Pick(f, "S8000001", "");
            Pick(f, "S8000002", "1");
            Pick(f, "S8000001", "101");
            // An empty quantity, the batch expiring in ten days, and 101 against the 100 available
            // are each refused, and none of them holds stock.
            Assert.Equal(new[] { "请录入数量", "S8000002该批号有效期临近或已过期", "开票数量大于可开数量" }, Messages);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice where ID = 8000001")));
            // a 含麻 ware: this month's approved 10 plus 3 passes the customer's grade limit of 12
            Db.Query("delete from tb_enterprise_grade where GradeId = 8000001; insert into tb_enterprise_grade (GradeId, Grade_Name, Limit_Scalar) values (8000001, 'SM', 12);" +
                     "update tb_enterprise set GradeId = 8000001 where BusiId = 8000001; update tb_wares set Category = '含麻磺碱复方制剂' where Id = 8000001");
            Pick(f, "S8000001", "3");
            Assert.StartsWith("开票月度数量不能大于含麻限制最大数量：12", Messages.Last());
            // 2 more makes exactly 12, which passes, and the held line is flagged IsHemp.
            Pick(f, "S8000001", "2");
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("select IsHemp from tb_invoice where ID = 8000001")));
            // Rate 0 makes the prices zero, so both save and post refuse and no head is written.
            F<TextBox>(f, "Rate").Text = "0";
            Click(f, "btnSave");
            Click(f, "btn_Post");
            Assert.Equal(2, Messages.Count(m => m == "价格不能为零！"));
            Assert.Null(Head());
        }

        [Fact]
        public void AdjustPriceChangesThePricesAndKeepsTheHistory()
        {
            var f = Open<SaleAdjustPrice>("销售价格调整");
            Enter(F<TextBox>(f, "txt_Code"), "SM8000001");
            var sel = F<DataGridView>(f, "dgvsel");
            Assert.True(sel.Visible);
            DoubleClick(sel, 0);
            // The old price shows with four decimals and may be padded, hence TrimEnd.
            Assert.Equal("12.5000", F<TextBox>(f, "old_SalePrice").Text.TrimEnd());
            F<TextBox>(f, "SalePrice").Text = "13.5";
            F<TextBox>(f, "MinPrice").Text = "6";
            Click(f, "Btn_Save");
            Assert.Contains("价格保存成功", Messages);
            // Saving updates the ware's sale and minimum prices and the stock row's sale price.
            Assert.Equal(new[] { 13.5m, 6m, 13.5m }, new[] { Db.Scalar("select SalePrice from tb_wares where Id = 8000001"), Db.Scalar("select MinPrice from tb_wares where Id = 8000001"),
                Db.Scalar("select SalePrice from tb_stocks where ID = 8000001") }.Select(Dec));
            // One history row keeps the old 12.5 beside the new 13.5, and the screen's own list
            // shows that row.
            Assert.Equal(new[] { 12.5m, 13.5m }, new[] { "Old_SalePrice", "SalePrice" }.Select(c => Dec(Db.Scalar("select " + c + " from tb_adjust_price where ID = 8000001"))));
            Assert.Equal(1, F<DataGridView>(f, "dgv_own").RowCount);
        }

        [Fact]
        public void OffSetWritesOffAnApprovedSaleOnceAndDeletesALine()
        {
            var f = Open<SaleOffSet>("销售冲票");
            // Entering the approved sale's number loads its lines and customer.
            Enter(F<TextBox>(f, "roval_ID"), "8000001");
            var dgv = F<DataGridView>(f, "dgv");
            Assert.Equal("销售客户甲", F<TextBox>(f, "txtEn").Text);
            dgv.Rows[0].Cells["return_scalar"].Value = 4m;
            // Writing off 4 at 12.5 is a difference of 50.
            Assert.Equal(50m, Dec(dgv.Rows[0].Cells["differ_amount"].Value));
            // The write-off takes the next Counter(5) number.
            long no = Counter(5) + 1;
            Click(f, "btnSave");
            var off = Db.Query("select * from tb_invoice_refer_head where OrderId = @n", ("@n", no)).Rows[0];
            // The new refer head has Order_Type 8 and a negative amount, and it points back at the
            // sale.
            Assert.Equal(new object[] { 8, -50m, 8000001 }, new object[] { Convert.ToInt32(off["Order_Type"]), Dec(off["Amount"]), Convert.ToInt32(off["Related_ID"]) });
            Assert.Equal(-4m, Dec(Db.Scalar("select Scalar from tb_invoice_refer_detailed where OrderId = @n", ("@n", no))));
            // The sale now holds the write-off number in Related_TypeID, and the second load is
            // refused on that.
            Assert.Equal(no, Convert.ToInt64(Db.Scalar("select Related_TypeID from tb_invoice_refer_head where OrderId = 8000001")));
            Enter(F<TextBox>(f, "roval_ID"), "8000001");
            Assert.Contains("该单号已经做了冲票了！", Messages);
            // Clearing Related_TypeID lets the sale load again so a line can be deleted.
            Db.Query("update tb_invoice_refer_head set Related_TypeID = 0 where OrderId = 8000001");
            Enter(F<TextBox>(f, "roval_ID"), "8000001");
            Click(f, "Btn_Del");
            Assert.Equal(0, dgv.RowCount);
        }

        [Fact]
        public void ReturnAgainstAnApprovedSaleWritesNegativeLines()
        {
            var f = Open<SaleReturn>("销售退货");
            Enter(F<TextBox>(f, "roval_ID"), "8000001");
            var dgv = F<DataGridView>(f, "dgv");
            dgv.Rows[0].Cells["return_scalar"].Value = 2m;
            // A return is numbered from Counter(4) and lands in tb_invoice_head, not in the refer
            // tables.
            long no = Counter(4) + 1;
            Click(f, "btnSave");
            var head = Head("OrderId = " + no);
            // 2 at 12.5 is returned as -25 under Order_Type 9, linked to the sale.
            Assert.Equal(new object[] { 9, -25m, 8000001 }, new object[] { Convert.ToInt32(head["Order_Type"]), Dec(head["Amount"]), Convert.ToInt32(head["Related_ID"]) });
            Assert.Equal(-2m, Dec(Db.Scalar("select Scalar from tb_invoice_detailed where OrderId = @n", ("@n", no))));
            // The sale records the return in Related_Return, so loading it again is refused.
            Assert.Equal(8000001L, Convert.ToInt64(Db.Scalar("select Related_Return from tb_invoice_refer_head where OrderId = 8000001")));
            Enter(F<TextBox>(f, "roval_ID"), "8000001");
            Assert.Contains("该单号已经做了退货单了！", Messages);
        }

        [Fact]
        public void FreeReturnSearchesCustomerAndGoodsAndSavesNegativeLines()
        {
            var f = Open<SaleReturnType>("销售退货单");
            Enter(F<TextBox>(f, "txtEn"), "sm8000001");
            var en = F<DataGridView>(f, "dgven");
            Assert.Equal("True|False", $"{en.Rows[0].Cells["issale"].FormattedValue}|{en.Rows[0].Cells["isfor"].FormattedValue}"); // 客户否|供应商否
            DoubleClick(en, 0);
            Assert.Equal("8000001", F<TextBox>(f, "txtEn").Tag);
            Pick(f, "S8000001", "3");
            var dgv = F<DataGridView>(f, "dgv");
            // 3 at 12.5 is 37.5.
            Assert.Equal(37.5m, Dec(dgv.Rows[0].Cells["amount"].Value));
            long no = Counter(4) + 1;
            Click(f, "btnSave");
            var head = Head("OrderId = " + no);
            // Stored negative: the amount is -37.5 and the cost is 3 at 8, so -24.
            Assert.Equal(new object[] { 9, -37.5m, -24m }, new object[] { Convert.ToInt32(head["Order_Type"]), Dec(head["Amount"]), Dec(head["Cost"]) });
            Assert.Equal(-3m, Dec(Db.Scalar("select Scalar from tb_invoice_detailed where OrderId = @n", ("@n", no))));
            Assert.Equal(no, Counter(4));
            // Saving clears the grid and unlocks the department, so the next pick starts a new
            // return with one line.
            Assert.True(F<ComboBox>(f, "cmb_depart").Enabled);
            Pick(f, "S8000001", "1"); // the next return on the same tab
            Assert.Equal(1, dgv.RowCount);
        }

        [Fact]
        public void AfterPostingTheInvoiceTabsNextNumberIsNotTakenByTheNextScreen()
        {
            var f = NewInvoice();
            Pick(f, "S8000001", "5");
            // Posting leaves this tab holding the next Counter(4) number for its next invoice.
            Click(f, "btn_Post");
            // The return screen saves in between, on a number of its own.
            var ret = Open<SaleReturnType>("销售退货单");
            Enter(F<TextBox>(ret, "txtEn"), "sm8000001");
            DoubleClick(F<DataGridView>(ret, "dgven"), 0);
            Pick(ret, "S8000001", "3");
            Click(ret, "btnSave");
            // Switching back goes through the tab page that holds the invoice form.
            Tabs.SelectedTab = (TabPage)f.Parent; // back to the invoice tab
            Pick(f, "S8000001", "2");
            Click(f, "btnSave");
            // The sums come out as -3 and 2 only if the return and the draft are stored under
            // separate heads.
            Assert.Equal(-3m, Dec(Db.Scalar("select sum(d.Scalar) from tb_invoice_detailed d join tb_invoice_head h on h.OrderId = d.OrderId where h.BusiID = 8000001 and h.Order_Type = 9")));
            Assert.Equal(2m, Dec(Db.Scalar("select sum(d.Scalar) from tb_invoice_detailed d join tb_invoice_head h on h.OrderId = d.OrderId where h.BusiID = 8000001 and h.States = 0")));
        }

        /// <summary>Makes the approved sale two lines (the second 10 of S8000002 at 12.5), each with a profit of 45,
        /// and opens it in the given screen (销售退货 or 销售冲票).</summary>
        T OnTwoLineSale<T>(string caption) where T : Form
        {
            // Each line's profit is 125 less 10 at cost 8, so 45. The added line is on S8000002 as
            // RecNo 2.
            Db.Query("update tb_invoice_refer_detailed set Profit = 45 where OrderId = 8000001;" +
                "insert into tb_invoice_refer_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, Piece, CostPrice, Profit, BatchID, Batch, Indate, ProDate, StoreID, DepartNO)" +
                " values (8000001, 2, 8000001, 10, 12.5, 125, 10, 8, 45, 8000002, 'S8000002', '2099-12-31', '2024-01-01', 1, '001')");
            var f = Open<T>(caption);
            Enter(F<TextBox>(f, "roval_ID"), "8000001");
            return f;
        }

        static decimal[] Values(DataRow row, params string[] columns) => columns.Select(c => Dec(row[c])).ToArray();

        [Fact]
        public void ReturningPartOfASaleTotalsOnlyTheReturnedLine()
        {
            var f = OnTwoLineSale<SaleReturn>("销售退货");
            F<DataGridView>(f, "dgv").Rows[0].Cells["return_scalar"].Value = 2m;
            long no = Counter(4) + 1;
            Click(f, "btnSave");
            // Only the first line counts: 2 at 12.5 is -25, profit 45 times 2 of 10 is -9, and
            // cost 2 at 8 is -16.
            Assert.Equal(new[] { -25m, -9m, -16m }, Values(Head("OrderId = " + no), "Amount", "Profit", "Cost"));
            // Packages are 2 over Piece 10.
            Assert.Equal(0.2m, Dec(Db.Scalar("select Packages from tb_invoice_detailed where OrderId = @n", ("@n", no))));
        }

        [Fact]
        public void OffSetOfOneLineAfterDeletingAnotherSavesThatLine()
        {
            var f = OnTwoLineSale<SaleOffSet>("销售冲票");
            // The quantity goes on the second line before the first one is deleted.
            F<DataGridView>(f, "dgv").Rows[1].Cells["return_scalar"].Value = 4m;
            Click(f, "Btn_Del"); // the first line, current as loaded
            long no = Counter(5) + 1;
            Click(f, "btnSave");
            // Only the kept line is saved: 4 at 12.5 is -50, profit 45 times 4 of 10 is -18, and
            // cost 4 at 8 is -32.
            Assert.Equal(new[] { -50m, -18m, -32m }, Values(Db.Query("select * from tb_invoice_refer_head where OrderId = @n", ("@n", no)).Rows[0], "Amount", "Profit", "Cost"));
            // The detail line carries the same profit and 4 over 10 packages.
            Assert.Equal(new[] { -18m, 0.4m }, Values(Db.Query("select * from tb_invoice_refer_detailed where OrderId = @n", ("@n", no)).Rows[0], "Profit", "Packages"));
        }

        [Fact]
        public void AdjustPriceTakesAGeneratedWareIdAndAppliesATickedCost()
        {
            // Id 8000000000001 exceeds the 32-bit int range, so a successful save shows the id
            // survives search, save and history.
            Db.Query("delete from tb_wares where Id = 8000000000001; delete from tb_adjust_price where ID = 8000000000001;" +
                     "insert into tb_wares (Id, Code, TradeName, Unit, Spell, States, IsRoval, SalePrice, MinPrice, BidPrice, RetailPrice, Piece)" +
                     " values (8000000000001, 'SM8000009', '生成号片', '盒', 'SCHP', 1, 3, 12, 5, 9, 15, 10)");
            var f = Open<SaleAdjustPrice>("销售价格调整");
            Enter(F<TextBox>(f, "txt_Code"), "SM8000009");
            DoubleClick(F<DataGridView>(f, "dgvsel"), 0);
            F<TextBox>(f, "SalePrice").Text = "13";
            Click(f, "Btn_Save");
            Assert.Equal(13m, Dec(Db.Scalar("select SalePrice from tb_wares where Id = 8000000000001")));
            Enter(F<TextBox>(f, "txt_Code"), "SM8000001");
            DoubleClick(F<DataGridView>(f, "dgvsel"), 0);
            // With IsUpdate_Cost ticked, the cost of 9 goes to the history and to the stock rows.
            F<CheckBox>(f, "IsUpdate_Cost").Checked = true;
            F<TextBox>(f, "CostPrice").Text = "9";
            Click(f, "Btn_Save");
            Assert.Equal(9m, Dec(Db.Scalar("select CostPrice from tb_adjust_price where ID = 8000001")));
            // Three values: the tb_stocks row and both department batch rows.
            Assert.Equal(new[] { 9m, 9m, 9m }, Db.Query("select CostPrice from tb_stocks where ID = 8000001 union all select CostPrice from tb_stocks_depart where ID = 8000001")
                .Rows.Cast<DataRow>().Select(r => Dec(r[0])));
            // ticked with the cost left empty: the stored cost stays
            Enter(F<TextBox>(f, "txt_Code"), "SM8000001");
            DoubleClick(F<DataGridView>(f, "dgvsel"), 0);
            F<CheckBox>(f, "IsUpdate_Cost").Checked = true;
            F<TextBox>(f, "CostPrice").Text = "";
            Click(f, "Btn_Save");
            // Each of the three saves reported success, including the one with the empty cost.
            Assert.Equal(3, Messages.Count(m => m == "价格保存成功"));
            Assert.Equal(new[] { 9m, 9m, 9m }, Db.Query("select CostPrice from tb_stocks where ID = 8000001 union all select CostPrice from tb_stocks_depart where ID = 8000001")
                .Rows.Cast<DataRow>().Select(r => Dec(r[0])));
            // ... and the history records it
            Assert.Equal("9.0000,9.0000", Db.Scalar("select group_concat(CostPrice order by PriceId) from tb_adjust_price where ID = 8000001"));
            // The last row of the screen's history shows the 9 as well.
            var own = F<DataGridView>(f, "dgv_own");
            Assert.Equal(9m, Dec(own.Rows[own.RowCount - 1].Cells["new_costprice"].Value));
        }

        [Fact]
        public void ACustomerWhoseLicenceEndsTodayIsAccepted()
        {
            // An end date of today must still count as valid.
            Db.Query("update tb_enterprise_doc set EndDate = curdate() where BusiId = 8000001 and DocId = 1");
            var f = NewInvoice();
            var ret = Open<SaleReturnType>("销售退货单");
            Enter(F<TextBox>(ret, "txtEn"), "sm8000001");
            DoubleClick(F<DataGridView>(ret, "dgven"), 0);
            // The invoice and the free return both accept the customer without any message.
            Assert.Equal(new object[] { "8000001", "8000001" }, new[] { F<TextBox>(f, "customer").Tag, F<TextBox>(ret, "txtEn").Tag });
            Assert.Empty(Messages);
        }

        [Fact]
        public void APickAtADiscountHoldsTheDiscountedAmount()
        {
            var f = NewInvoice();
            // The rate is set before the pick, so the held amount is already discounted: 2 at 12.5
            // times 0.9 is 22.5.
            F<TextBox>(f, "Rate").Text = "90";
            Pick(f, "S8000001", "2");
            Assert.Equal(22.5m, Dec(F<DataGridView>(f, "dgv").Rows[0].Cells["amount"].Value));
            Assert.Equal(22.5m, Dec(Db.Scalar("select Amount from tb_invoice where ID = 8000001")));
        }
    }
}
