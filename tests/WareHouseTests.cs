/*
 * Drives the WareHouse screens through UiTest: stock counts (InventoryList and Inventory), loss
 * requests (OverFlowAndLoss), warehouse approval of purchase returns (PurCharseOutByStore), shelf
 * numbers (RackPosition), trace-code scanning of sales (SaleMscOut with its ScanCode dialog) and
 * the scanned check of sales (SaleOutCheck). The constructor rebuilds two stocked wares and a
 * customer under ids from 10000001. Sale and Return add the orders a test needs, deleting any
 * earlier copy first. Tests call the forms' private handlers and designer fields, answer message
 * boxes through Answer, and read results from Messages and the tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WareHouse;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of WareHouse, opened as the menu opens them, on stock of ids 10000001..</summary>
    public class WareHouseTests : UiTest
    {
        /// <summary>
        /// Calls the named handler with a null sender and a Return key.
        /// </summary>
        static void Enter(object form, string handler) => Call(form, handler, null, new KeyEventArgs(Keys.Return));
        static void Click(object form, string button) => F<ToolStripButton>(form, button).PerformClick();

        /// <summary>
        /// Clicks the cell first so it becomes current, as the first click of a real double-click
        /// does. It then calls the form's CellDoubleClick handler directly with that cell's column
        /// index, whereas UiTest.DoubleClick raises the grid's own event instead.
        /// </summary>
        static void DoubleClick(object form, string grid, int row, string col)
        {
            var g = F<DataGridView>(form, grid);
            ClickCell(g, row, col);
            Call(form, grid + "_CellDoubleClick", g, new DataGridViewCellEventArgs(g.Columns[col].Index, row));
        }

        /// <summary>Ware 10000001 (batch expiring 2030, 50 in department 001 at cost 3, shelf A-01, traced)
        /// and ware 10000002 (batch expiring in 10 days, 20 in 001 at cost 2, not traced).</summary>
        public WareHouseTests()
        {
            // Ware 10000002's batch expires on @soon, ten days from today, which the count screen
            // refuses as near expiry. Ware 10000001 expires in 2030. The quantities agree across
            // tb_batch, tb_stocks_depart and tb_stocks. For example, 50 at cost 3 is an amount of
            // 150. IsScan is 1 only for ware 10000001.
            Db.Query("delete from tb_wares where Id in (10000001,10000002); delete from tb_batch_info where BatchID in (10000001,10000002,10000003);" +
                     "delete from tb_batch where BatchID in (10000001,10000002,10000003); delete from tb_stocks_depart where BatchID in (10000001,10000002,10000003);" +
                     "delete from tb_stocks where ID in (10000001,10000002); delete from tb_enterprise where BusiId = 10000001;" +
                     "insert into tb_wares (Id, Code, TradeName, Spell, Specs, Unit, EnterPrise, Piece, IsRoval, States, IsScan) values" +
                     " (10000001, 'WH10000001', '仓测甲片', 'CCJP', '10片', '盒', '仓测药厂', 10, 3, 1, 1), (10000002, 'WH10000002', '仓测乙片', 'CCYP', '20片', '盒', '仓测药厂', 20, 3, 1, 0);" +
                     "insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate, ShelfNo, Whole) values" +
                     " (10000001, 10000001, 'B1', '2030-12-31', '2025-01-01', 'A-01', 'Z1'), (10000002, 10000002, 'B2', @soon, '2025-01-01', 'A-02', 'Z1');" +
                     "insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice) values (10000001, 10000001, 1, 50, 3), (10000002, 10000002, 1, 20, 2);" +
                     "insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Scalar, Amount) values (10000001, '001', 10000001, 3, 50, 150), (10000002, '001', 10000002, 2, 20, 40);" +
                     "insert into tb_stocks (ID, StoreID, CostPrice, Scalar, Amount, ShelfNo, Whole) values (10000001, 1, 3, 50, 150, 'A-01', 'Z1'), (10000002, 1, 2, 20, 40, 'A-02', 'Z1');" +
                     "insert into tb_enterprise (BusiId, eName, eCode) values (10000001, '仓测客户', 'WH01');",
                ("@soon", DateTime.Today.AddDays(10).ToString("yyyy-MM-dd")));
            Login();
        }

        /// <summary>An approved sale 10000001+n with line 1 of ware 10000001 and line 2 of ware 10000002.</summary>
        static void Sale(int orderid, int isScan)
        {
            Db.Query("delete from tb_invoice_refer_head where OrderId = @o; delete from tb_invoice_refer_detailed where OrderId = @o;" +
                     "delete from tb_gsp_saleout where OrderID = @o; delete from tb_msc_head_saleout where OrderID = @o;" +
                     "delete from tb_msc_code_saleout where OrderID = @o; delete from tb_sale_pick where OrderID = @o;" +
                     "insert into tb_invoice_refer_head (OrderId, BusiID, Order_Type, States, IsScan, DepartNo, Fetch_Way, CreateDate, ReceivDate, RovalDate)" +
                     " values (@o, 10000001, 5, 2, @s, '001', '自提', now(), now(), now());" +
                     "insert into tb_invoice_refer_detailed (OrderId, RecNo, ID, Scalar, Packages, Piece, Batch, BatchID, StoreID, Indate) values" +
                     " (@o, 1, 10000001, 5, 0.5, 10, 'B1', 10000001, 1, '2030-12-31'), (@o, 2, 10000002, 4, 0.2, 20, 'B2', 10000002, 1, '2030-12-31');",
                ("@o", orderid), ("@s", isScan));
        }

        [Fact]
        public void CountSheetListStartsASheetThatInventoryCountsAndSaves()
        {
            // Removes all sheets from 10000001 up, so the sheet that Btn_New creates is expected
            // to get 10000002.
            Db.Query("delete from tb_inventory where OrderID >= 10000001; delete from tb_inventory_detailed where OrderID >= 10000001;" +
                     "insert into tb_inventory (OrderID, User_ID, StoreID, CreateDate, States, DepartNO) values (10000001, 1, 1, now(), 0, '001');");
            var list = Open<InventoryList>("盘点单");
            Assert.Contains(F<DataGridView>(list, "dgv").Rows.Cast<DataGridViewRow>(), r => r.Cells["orderid"].Value.ToString() == "10000001");
            // The department chosen here is stored on the new sheet's head.
            F<ComboBox>(list, "cmb_depart").SelectedValue = "001";
            Click(list, "Btn_New");
            Assert.Equal("001", Db.Scalar("select DepartNO from tb_inventory where OrderID = 10000002"));
            // Btn_New opens an Inventory form in a tab of its own, captioned 盘点录入.
            var inv = Tabs.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<Inventory>()).Single();
            Assert.Equal("盘点录入", inv.Parent.Text);

            F<TextBox>(inv, "txtAbc").Text = "WH10000001";
            Enter(inv, "txtAbc_KeyDown");
            var sel = F<DataGridView>(inv, "dgvsel");
            // Enters a count of 48 against a book stock of 50.
            Type(sel, 0, "sel_type_scalar", "48");
            // The double-click moves the counted line into the sheet grid.
            DoubleClick(inv, "dgvsel", 0, "sel_type_scalar");
            Click(inv, "Btn_Save");
            // Counted 48, book 50, difference 48 - 50 = -2, and -2 at cost 3 gives -6.
            Assert.Equal("48.0000/50.0000/-2.0000/-6.0000/001/10000001", Db.Scalar("select group_concat(concat_ws('/', Scalar, Book_Scalar, Differ_Scalar, Differ_Amount, DepartNO, BatchID)) from tb_inventory_detailed where OrderID = 10000002"));
            // Saving empties the entry grid.
            Assert.Equal(0, F<DataGridView>(inv, "dgv").Rows.Count);
        }

        [Fact]
        public void InventoryRefusesANearExpiryBatchAndANegativeCount()
        {
            Db.Query("delete from tb_inventory where OrderID = 10000001; insert into tb_inventory (OrderID, User_ID, StoreID, CreateDate, States, DepartNO) values (10000001, 1, 1, now(), 0, '001');");
            var list = Open<InventoryList>("盘点单");
            var lg = F<DataGridView>(list, "dgv");
            // The seeded sheet is found by its order id, since the list can hold other sheets.
            DoubleClick(list, "dgv", lg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["orderid"].Value.ToString() == "10000001").Index, "orderid");
            var inv = Tabs.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<Inventory>()).Single();
            // Each triple is a ware, a count and the expected refusal. B2 expires in ten days, and
            // a count below zero is refused.
            foreach (var (code, qty, msg) in new[] { ("WH10000002", "3", "B2该批号有效期临近或已过期"), ("WH10000001", "-1", "录入数量必须大于零") })
            {
                F<TextBox>(inv, "txtAbc").Text = code;
                Enter(inv, "txtAbc_KeyDown");
                Type(F<DataGridView>(inv, "dgvsel"), 0, "sel_type_scalar", qty);
                DoubleClick(inv, "dgvsel", 0, "sel_type_scalar");
                Assert.Equal(msg, Messages.Last());
            }
            // Neither refused line reaches the sheet grid.
            Assert.Equal(0, F<DataGridView>(inv, "dgv").Rows.Count);
        }

        [Fact]
        public void LossRequestSavesHeadLinesAndReservation()
        {
            var form = Open<OverFlowAndLoss>("损溢申请");
            F<TextBox>(form, "txtAbc").Text = "WH10000001";
            Enter(form, "txtAbc_KeyDown");
            Type(F<DataGridView>(form, "dgvsel"), 0, "sel_type_scalar", "5");
            DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
            // The number this save is expected to take, read before saving from the Order_Type 4
            // counter.
            int next = Convert.ToInt32(Db.Scalar("select Order_Number + 1 from tb_order_number where Order_Type = 4"));
            // Clears any rows already under that number, so the assertions see only this save.
            Db.Query("delete from tb_overflowloss_head where OrderId = @o; delete from tb_overflowloss_detailed where OrderId = @o; delete from tb_reserve where OrderID = @o and Order_Type = 14;", ("@o", next));
            Click(form, "btnSave");
            // Head of type 14 and state 1, with amount 5 × cost 3 = 15.
            Assert.Equal("14/1/001/15.0000", Db.Scalar("select concat(Order_Type, '/', States, '/', DepartNo, '/', Amount) from tb_overflowloss_head where OrderId = @o", ("@o", next)));
            Assert.Equal("5.0000/3.0000/10000001", Db.Scalar("select concat(Scalar, '/', CostPrice, '/', BatchID) from tb_overflowloss_detailed where OrderId = @o", ("@o", next)));
            // The reservation for type 14 holds the 5 for department 001.
            Assert.Equal("5.0000/001", Db.Scalar("select concat(Scalar, '/', DepartNo) from tb_reserve where OrderID = @o and Order_Type = 14", ("@o", next)));
            // The counter advanced by exactly one.
            Assert.Equal(next, Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 4")));
            // Deleted again, because these rows use the shared counter's number rather than the
            // fixture's ids.
            Db.Query("delete from tb_overflowloss_head where OrderId = @o; delete from tb_overflowloss_detailed where OrderId = @o; delete from tb_reserve where OrderID = @o and Order_Type = 14;", ("@o", next));
        }

        [Fact]
        public void LossRequestFooterShowsTheSumOfTheLinesPicked()
        {
            var form = Open<OverFlowAndLoss>("损溢申请");
            foreach (var (code, qty) in new[] { ("WH10000001", "5"), ("WH10000002", "4") })
            {
                F<TextBox>(form, "txtAbc").Text = code;
                Enter(form, "txtAbc_KeyDown");
                Type(F<DataGridView>(form, "dgvsel"), 0, "sel_type_scalar", qty);
                DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
            }
            // 5 at cost 3 plus 4 at cost 2 gives 15 + 8 = 23.
            Assert.Equal("23", Utils.SummaryFooter.Of(F<DataGridView>(form, "dgv")).Controls["sum_amount"].Text);
        }

        [Fact]
        public void LossRequestListsEachBatchOfAWareOnce()
        {
            // Adds a second batch, B3, of ware 10000001 with 30 in department 001.
            Db.Query("insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate) values (10000003, 10000001, 'B3', '2031-12-31', '2025-01-01');" +
                     "insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice) values (10000003, 10000001, 1, 30, 3);" +
                     "insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Scalar, Amount) values (10000003, '001', 10000001, 3, 30, 90);");
            var form = Open<OverFlowAndLoss>("损溢申请");
            F<TextBox>(form, "txtAbc").Text = "WH10000001";
            Enter(form, "txtAbc_KeyDown");
            // Each batch is listed once with its own quantity. The values are sorted before
            // comparing, so the grid's order is not checked.
            Assert.Equal(new[] { "10000001/50.0000", "10000003/30.0000" },
                F<DataGridView>(form, "dgvsel").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sel_batchid"].Value + "/" + r.Cells["sel_scalar"].Value).OrderBy(x => x));
        }

        [Fact]
        public void LossRequestRefusesMissingOrExcessQuantityAndAZeroPrice()
        {
            var form = Open<OverFlowAndLoss>("损溢申请");
            var sel = F<DataGridView>(form, "dgvsel");
            F<TextBox>(form, "txtAbc").Text = "WH10000001";
            // An empty quantity first, then 51 against the 50 in stock. Each pass presses Enter
            // again to get a fresh row to type into.
            foreach (var (qty, msg) in new[] { ("", "请录入数量"), ("51", "报损数量大于可开数量") })
            {
                Enter(form, "txtAbc_KeyDown");
                Type(sel, 0, "sel_type_scalar", qty);
                DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
                Assert.Equal(msg, Messages.Last());
            }
            Db.Query("update tb_stocks_depart set CostPrice = 0 where BatchID = 10000001"); // a batch booked at no cost
            Enter(form, "txtAbc_KeyDown");
            Type(sel, 0, "sel_type_scalar", "2");
            DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
            var dgv = F<DataGridView>(form, "dgv");
            // The zero-cost line is still accepted into the grid. The refusal comes only at save.
            Assert.Equal(1, dgv.Rows.Count);
            // Read before the save, to show that a refused save does not advance the counter.
            int counter = Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 4"));
            Click(form, "btnSave");
            Assert.Equal("价格不能为零！", Messages.Last());
            Assert.Equal(counter, Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 4")));
        }

        /// <summary>
        /// Inserts a purchase-return head of type 6 with the given state. The tests use 2 for a
        /// return awaiting the warehouse and 4 for one already approved.
        /// </summary>
        static void Return(int orderid, int states) =>
            Db.Query("delete from tb_roval_head where OrderId = @o; insert into tb_roval_head (OrderId, OrgID, BusiID, User_ID, Buyer, CreateDate, DepartNo, Amount, Order_Type, States, StoreID)" +
                     " values (@o, 1, 10000001, 1, '采购员', now(), '001', 30, 6, @s, 1);", ("@o", orderid), ("@s", states));

        /// <summary>
        /// Refreshes the list, clicks the order's row to make it current, then presses
        /// toolStripButton1 to approve it.
        /// </summary>
        static void Approve(PurCharseOutByStore form, int orderid)
        {
            Click(form, "btn_Ref");
            var dgv = F<DataGridView>(form, "dgv");
            ClickCell(dgv, dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["orderid"].Value.ToString() == orderid.ToString()).Index, "orderid");
            Click(form, "toolStripButton1");
        }

        [Fact]
        public void WarehouseApprovesAScannedPurchaseReturn()
        {
            Return(10000001, 2);
            var form = Open<PurCharseOutByStore>("采购退货出库审核");
            // OK confirms the question the approval asks.
            Answer = DialogResult.OK;
            Approve(form, 10000001);
            Assert.Equal("确定要审核10000001号采购退货申请", Messages.Last());
            // The state moves from 2 to 4.
            Assert.Equal(4, Convert.ToInt32(Db.Scalar("select States from tb_roval_head where OrderId = 10000001")));
        }

        [Fact]
        public void WarehouseApprovalRefusesAnApprovedReturnAndKeepsACancelledOne()
        {
            Return(10000001, 4);
            Return(10000002, 2);
            var form = Open<PurCharseOutByStore>("采购退货出库审核");
            // The already approved return is refused.
            Approve(form, 10000001);
            Assert.Equal("已审核，无需再审", Messages.Last());
            // Cancel on the confirmation leaves 10000002 at state 2.
            Answer = DialogResult.Cancel;
            Approve(form, 10000002);
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("select States from tb_roval_head where OrderId = 10000002")));
        }

        [Fact]
        public void ShelfNumberEditedInPlaceIsWrittenWhenTheRowIsLeft()
        {
            var form = Open<RackPosition>("架位号管理");
            // Searching by the fixtures' shared name fragment lists both wares.
            F<TextBox>(form, "txtAbc").Text = "仓测";
            Enter(form, "txtAbc_KeyDown");
            var dgv = F<DataGridView>(form, "dgv");
            int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sel_id"].Value.ToString() == "10000001").Index;
            Type(dgv, row, "shelfno", "B-09");
            // With two rows, 1 - row is the other row. Leaving the edited row is what writes the
            // value.
            ClickCell(dgv, 1 - row, "shelfno");
            Assert.Equal("B-09", Db.Scalar("select ShelfNo from tb_stocks where ID = 10000001 and StoreID = 1"));
            // Written to both tb_stocks and tb_batch_info for ware 10000001, while 10000002 keeps
            // A-02.
            Assert.Equal("B-09", Db.Scalar("select ShelfNo from tb_batch_info where ID = 10000001"));
            Assert.Equal("A-02", Db.Scalar("select ShelfNo from tb_stocks where ID = 10000002"));
        }

        /// <summary>Answers the next 追溯码 dialog: scans the codes and saves.</summary>
        void Scan(params string[] codes) => OnDialog<ScanCode>(d =>
        {
            // Runs inside the handler registered for the next ScanCode dialog. Each code is typed
            // in and sent with Return, as a scanner does, before Btn_Save.
            var code = (TextBox)d.Controls.Find("txt_Code", true).Single();
            foreach (var c in codes) { code.Text = c; Call(d, "txt_Code_KeyDown", code, new KeyEventArgs(Keys.Return)); }
            Click(d, "Btn_Save");
        });

        [Fact]
        public void SaleOutCodesAreScannedForTracedLinesAndSaved()
        {
            Sale(10000001, 1);
            var form = Open<SaleMscOut>("销售出库码上传");
            F<TextBox>(form, "txt_Orderid").Text = "10000001";
            Enter(form, "txt_Orderid_KeyDown");
            var dgv = F<DataGridView>(form, "dgv");
            // Loading the order fills the customer box from BusiID 10000001.
            Assert.Equal("仓测客户", F<TextBox>(form, "txt_Enterprise").Text);
            // Row 1 is expected to be the untraced ware 10000002, moved without asking for codes.
            // The dialog handler is registered only before row 0.
            DoubleClick(form, "dgv", 1, "code");
            Scan("C001", "C002");
            DoubleClick(form, "dgv", 0, "code");
            Assert.Equal(0, dgv.Rows.Count);
            // Both lines have moved from dgv to dgv_fh.
            Assert.Equal(2, F<DataGridView>(form, "dgv_fh").Rows.Count);
            Assert.Equal("C001,C002", Db.Scalar("select group_concat(DrugCode order by DrugCode) from tb_msc_code_saleout where OrderID = 10000001 and RecNo = 1 and ID = 10000001 and Batch = 'B1'"));
            Click(form, "Btn_Save");
            // Save writes one tb_gsp_saleout row per line and one head, and sets the invoice's
            // IsScan to 2.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from tb_gsp_saleout where OrderID = 10000001 and BusiID = 10000001")));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_msc_head_saleout where OrderID = 10000001")));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("select IsScan from tb_invoice_refer_head where OrderId = 10000001")));
        }

        [Fact]
        public void SaleOutLineScannedAgainAfterAReloadKeepsOneSetOfCodes()
        {
            Sale(10000001, 1);
            Sale(10000002, 1);
            var form = Open<SaleMscOut>("销售出库码上传");
            // Loads 10000001, switches to 10000002, then loads 10000001 again and rescans its
            // first line with the same codes.
            foreach (var id in new[] { "10000001", "10000002", "10000001" })
            {
                F<TextBox>(form, "txt_Orderid").Text = id;
                Enter(form, "txt_Orderid_KeyDown");
                // 10000002 is loaded only to replace the grid's contents.
                if (id == "10000002") continue;
                Scan("C001", "C002");
                DoubleClick(form, "dgv", 0, "code");
            }
            // Only one C001 and one C002 are stored, so the second scan replaced the first rather
            // than adding to it.
            Assert.Equal("C001,C002", Db.Scalar("select group_concat(DrugCode order by DrugCode) from tb_msc_code_saleout where OrderID = 10000001"));
        }

        [Fact]
        public void SaleOutSavesOnlyTheInvoiceLoadedLast()
        {
            Sale(10000001, 1);
            Sale(10000002, 1);
            // The second invoice gets its own customer, so the saved BusiID shows which invoice
            // was saved.
            Db.Query("update tb_invoice_refer_head set BusiID = 10000002 where OrderId = 10000002");
            var form = Open<SaleMscOut>("销售出库码上传");
            foreach (var id in new[] { "10000001", "10000002" })
            {
                F<TextBox>(form, "txt_Orderid").Text = id;
                Enter(form, "txt_Orderid_KeyDown");
                DoubleClick(form, "dgv", 1, "code");
            }
            // Loading 10000002 dropped 10000001's moved line, leaving one row in dgv_fh.
            Assert.Equal(1, F<DataGridView>(form, "dgv_fh").Rows.Count);
            // Then the traced line of 10000002 is scanned with C003.
            Scan("C003");
            DoubleClick(form, "dgv", 0, "code");
            Assert.Equal(0, F<DataGridView>(form, "dgv").Rows.Count);
            Answer = DialogResult.Cancel;
            Click(form, "toolStripButton3"); // 关闭 with every line checked and none saved asks first
            Assert.Equal("请先保存数据再关闭,要关闭吗", Messages.Last());
            Click(form, "Btn_Save");
            // Both tb_gsp_saleout rows carry BusiID 10000002, and only 10000002 gets a head.
            // IsScan stays 1 for 10000001 and becomes 2 for 10000002.
            Assert.Equal("1:10000002,2:10000002", Db.Scalar("select group_concat(concat(RecNo, ':', BusiID) order by OrderID, RecNo) from tb_gsp_saleout where OrderID in (10000001, 10000002)"));
            Assert.Equal("10000002", Db.Scalar("select group_concat(OrderID) from tb_msc_head_saleout where OrderID in (10000001, 10000002)").ToString());
            Assert.Equal("1,2", Db.Scalar("select group_concat(IsScan order by OrderId) from tb_invoice_refer_head where OrderId in (10000001, 10000002)"));
        }

        [Fact]
        public void SaleOutScanRefusesNoOrRepeatedCodesAndSavesNothingWhileLinesArePending()
        {
            Sale(10000001, 1);
            // IsScan 2 marks 10000002 as already done, so loading it fills nothing.
            Sale(10000002, 2);
            var form = Open<SaleMscOut>("销售出库码上传");
            var dgv = F<DataGridView>(form, "dgv");
            F<TextBox>(form, "txt_Orderid").Text = "10000002";
            Enter(form, "txt_Orderid_KeyDown");
            Assert.Null(dgv.DataSource);
            F<TextBox>(form, "txt_Orderid").Text = "10000001";
            Enter(form, "txt_Orderid_KeyDown");
            // Run in the dialog's own loop, so the message boxes it shows are answered.
            OnDialog<ScanCode>(d => d.BeginInvoke((Action)(() =>
            {
                // Saving with no code gives 请扫描追溯码, and entering C001 a second time gives 该追溯码已扫描.
                Click(d, "Btn_Save");
                var code = (TextBox)d.Controls.Find("txt_Code", true).Single();
                for (int i = 0; i < 2; i++) { code.Text = "C001"; Call(d, "txt_Code_KeyDown", code, new KeyEventArgs(Keys.Return)); }
                Click(d, "Btn_Close");
            })));
            DoubleClick(form, "dgv", 0, "code");
            // These are the only message boxes, and they appear in this order.
            Assert.Equal(new[] { "请扫描追溯码", "该追溯码已扫描" }, Messages);
            // Closing the dialog without saving leaves both lines pending.
            Assert.Equal(2, dgv.Rows.Count);
            DoubleClick(form, "dgv", 1, "code");
            // The traced line is still pending, so the save writes nothing and IsScan stays 1.
            Click(form, "Btn_Save");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_msc_code_saleout where OrderID = 10000001")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_gsp_saleout where OrderID = 10000001")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("select IsScan from tb_invoice_refer_head where OrderId = 10000001")));
        }

        [Fact]
        public void SaleOutCheckPicksEveryLineAndMarksThePicksChecked()
        {
            Sale(10000003, 1);
            var form = Open<SaleOutCheck>("销售出库扫描复核");
            F<TextBox>(form, "txt_Orderid").Text = "10000003";
            Enter(form, "txt_Orderid_KeyDown");
            Assert.Equal(2, F<DataGridView>(form, "dgv").Rows.Count);
            // One ware is found by its code and the other by its spell, and each gives one line to
            // check.
            foreach (var code in new[] { "WH10000002", "CCJP" })
            {
                F<TextBox>(form, "txt_ABC").Text = code;
                Enter(form, "txt_ABC_KeyDown");
                Assert.Equal(1, F<DataGridView>(form, "dgvsel").Rows.Count);
                DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
            }
            Assert.Equal("5.0000/4.0000", Db.Scalar("select group_concat(Scalar order by RecNo separator '/') from tb_sale_pick where OrderID = 10000003 and BusiID = 10000001 and IsRoval = 0"));
            Click(form, "Btn_Save");
            // Save marks both picks as checked and clears the pick grid and the order box.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from tb_sale_pick where OrderID = 10000003 and IsRoval = 1")));
            Assert.Equal(0, F<DataGridView>(form, "dgv_Pick").Rows.Count);
            Assert.Equal("", F<TextBox>(form, "txt_Orderid").Text);
        }

        [Fact]
        public void SaleOutCheckFindsOnlyUncheckedLinesAndRefusesMoreThanInvoiced()
        {
            Sale(10000003, 1);
            var form = Open<SaleOutCheck>("销售出库扫描复核");
            F<TextBox>(form, "txt_Orderid").Text = "10000003";
            Enter(form, "txt_Orderid_KeyDown");
            F<TextBox>(form, "txt_ABC").Text = "WH10000001";
            Enter(form, "txt_ABC_KeyDown");
            DoubleClick(form, "dgvsel", -1, "sel_type_scalar"); // the header: nothing is checked
            Assert.Equal(2, F<DataGridView>(form, "dgv").Rows.Count);
            DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
            // Searching for the same ware again finds nothing, because its only line is already
            // picked.
            Enter(form, "txt_ABC_KeyDown");
            Assert.Equal("未找到您需要信息", Messages.Last());
            Click(form, "Btn_Save");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_sale_pick where OrderID = 10000003 and IsRoval = 1")));
            var pick = F<DataGridView>(form, "dgv_Pick");
            // 6 is more than the 5 invoiced, so the edit is refused when it is committed.
            Type(pick, 0, "sel_scalar", "6");
            pick.EndEdit();
            Assert.Equal("复核数量不能大于开票数量", Messages.Last());
            Type(pick, 0, "sel_scalar", "3");
            pick.EndEdit();
            // 3 is within the 5 invoiced and is written to the pick row as soon as the edit ends.
            Assert.Equal(3m, Convert.ToDecimal(Db.Scalar("select Scalar from tb_sale_pick where OrderID = 10000003 and RecNo = 1")));
        }

        [Fact]
        public void SaleOutCheckPicksTheNextInvoiceAnewAndKeepsTheStoredQuantityOfARefusedOne()
        {
            Sale(10000003, 1);
            Sale(10000004, 1);
            var form = Open<SaleOutCheck>("销售出库扫描复核");
            foreach (var id in new[] { "10000003", "10000004" })
            {
                F<TextBox>(form, "txt_Orderid").Text = id;
                Enter(form, "txt_Orderid_KeyDown");
                F<TextBox>(form, "txt_ABC").Text = "WH10000001";
                Enter(form, "txt_ABC_KeyDown");
                DoubleClick(form, "dgvsel", 0, "sel_type_scalar");
            }
            var pick = F<DataGridView>(form, "dgv_Pick");
            Assert.Equal(1, pick.Rows.Count);
            // 2 is accepted, while -2 and 6 are both refused with the same message.
            foreach (var qty in new[] { "2", "-2", "6" }) { Type(pick, 0, "sel_scalar", qty); pick.EndEdit(); }
            Assert.Equal(2, Messages.Count(m => m == "复核数量不能大于开票数量"));
            // The grid keeps 2 after both refusals.
            Assert.Equal(2m, Convert.ToDecimal(pick.Rows[0].Cells["sel_scalar"].Value));
            // 10000003 keeps its stored 5, and 10000004 has 2.
            Assert.Equal("10000003:5.0000,10000004:2.0000", Db.Scalar("select group_concat(concat(OrderID, ':', Scalar) order by OrderID) from tb_sale_pick where OrderID in (10000003, 10000004) and RecNo = 1"));
        }
    }
}
