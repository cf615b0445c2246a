/*
 * Drives the delivery invoice form and its draft list through their controls against fixed rows in
 * the database, then checks both the screen and the tables. The constructor clears every row in
 * the 3000001..3000003 range and reseeds the stores, one ware, two batches and their stock before
 * logging in, so each test starts from the same 100 and 50 units. The helpers build on one
 * another: NewInvoice opens a form with a store chosen, Pick adds a batch line, Head reads the
 * newest saved head, and DraftList, RowOf and Reopen go from the list back to an invoice tab.
 * Prompts are checked through Messages, in order wherever a test compares the whole list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Delivery;
using Xunit;

namespace Tests
{
    /// <summary>Delivery: the chain-store delivery invoice (配送开票) and its draft list (配送草拟单).</summary>
    public class DeliveryTests : UiTest
    {
        // Stores 3000001 (chain store), 3000002 (chain store, expired licence), 3000003 (not a chain store);
        // ware 3000001 with batch D3000001 (100 in stock, cost 8) and D3000002 (50, expiring in 10 days).
        public DeliveryTests()
        {
            // Deletes come first, so rows left by an earlier run cannot change counts or sums.
            // @soon is computed when the test runs, so batch D3000002 always expires ten days
            // ahead whatever the day, and the near-expiry refusal stays reproducible. tb_stocks
            // holds 150 = 100 + 50 across the two batches.
            Db.Query("delete from tb_invoice where ID = 3000001; delete from tb_reserve where ID = 3000001;" +
                     "delete from tb_invoice_detailed where ID = 3000001; delete from tb_invoice_head where BusiID between 3000001 and 3000003;" +
                     "delete from tb_invoice_refer_detailed where ID = 3000001; delete from tb_invoice_refer_head where BusiID between 3000001 and 3000003;" +
                     "delete from chain_invoice_detailed where ID = 3000001; delete from chain_invoice_head where BusiID between 3000001 and 3000003;" +
                     "delete from tb_invoice_lastprice where ID = 3000001; delete from tb_enterprise where BusiId between 3000001 and 3000003;" +
                     "delete from tb_enterprise_doc where BusiId between 3000001 and 3000003; delete from tb_wares where Id = 3000001;" +
                     "delete from tb_batch_info where BatchID in (3000001, 3000002); delete from tb_batch where BatchID in (3000001, 3000002);" +
                     "delete from tb_stocks_depart where BatchID in (3000001, 3000002); delete from tb_stocks where ID = 3000001;" +
                     "insert into tb_enterprise (BusiId, eCode, eName, LegalByName, ShipAddress, IsSale, IsLock, States, IsRoval) values" +
                     " (3000001, 'DLV3000001', '配送门店甲', '王甲', '甲路1号', 1, 1, 0, 3), (3000002, 'DLV3000002', '配送门店乙', '', '', 1, 1, 0, 3)," +
                     " (3000003, 'DLV3000003', '配送批发丙', '', '', 1, 0, 0, 3);" +
                     "insert into tb_enterprise_doc (DocId, BusiId, DocName, EndDate) values (1, 3000001, '药品经营许可证', '2099-01-01'), (1, 3000002, '营业执照', '2000-01-01');" +
                     "insert into tb_wares (Id, Code, TradeName, Specs, EnterPrise, Unit, Spell, States, IsRoval, LockPrice, SalePrice, MinPrice, Piece)" +
                     " values (3000001, 'DLV3000001', '配送测试片', '10片', '测试药厂', '盒', 'PSCSP', 1, 3, 10, 12.5, 5, 10);" +
                     "insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate) values (3000001, 3000001, 'D3000001', '2099-12-31', '2024-01-01')," +
                     " (3000002, 3000001, 'D3000002', @soon, '2024-01-01');" +
                     "insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice) values (3000001, 3000001, 1, 100, 7), (3000002, 3000001, 1, 50, 7);" +
                     "insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Scalar) values (3000001, '001', 3000001, 8, 100), (3000002, '001', 3000001, 8, 50);" +
                     "insert into tb_stocks (ID, StoreID, Scalar) values (3000001, 1, 150);",
                ("@soon", DateTime.Today.AddDays(10).ToString("yyyy-MM-dd")));
            Login();
        }

        /// <summary>
        /// Sets the text before raising the Enter key-down, so whatever reacts to Enter finds the
        /// value already in place.
        /// </summary>
        static void Enter(Control c, string text)
        {
            c.Text = text;
            Raise(c, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Application.DoEvents after PerformClick handles messages queued during the click before
        /// the caller goes on to assert.
        /// </summary>
        static void Click(Form f, string button) { F<ToolStripButton>(f, button).PerformClick(); Application.DoEvents(); }

        /// <summary>
        /// Searches by store code and double-clicks the first match. The default store 3000001 has
        /// a licence that ends far ahead, so it is accepted and the form is ready for Pick.
        /// </summary>
        ChainInvoice NewInvoice(string store = "DLV3000001")
        {
            var f = Open<ChainInvoice>("配送开票");
            Enter(F<TextBox>(f, "customer"), store);
            DoubleClick(F<DataGridView>(f, "dgven"), 0);
            return f;
        }

        /// <summary>Searches the test ware and double-clicks a batch with the given quantity typed in.</summary>
        static void Pick(ChainInvoice f, string batch, string qty)
        {
            // The lower-case code still lists the ware's batches.
            Enter(F<TextBox>(f, "txtAbc"), "dlv3000001");
            var sel = F<DataGridView>(f, "dgvsel");
            // Commits any pending cell edit so the rows and values read next are final.
            sel.EndEdit();
            // First throws if the batch is not listed, so the test fails at this point.
            var row = sel.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sel_batch"].Value.ToString() == batch);
            Type(sel, row.Index, "sel_type_scalar", qty);
            DoubleClick(sel, row.Index, 7);
        }

        /// <summary>
        /// Returns the newest head of store 3000001 that matches the extra condition, or null when
        /// there is none. The condition is placed directly in the SQL text, so callers pass only
        /// fixed fragments such as "States = 1".
        /// </summary>
        static DataRow Head(string where = "1=1") =>
            Db.Query("select * from tb_invoice_head where BusiID = 3000001 and " + where + " order by OrderId desc").Rows.Cast<DataRow>().FirstOrDefault();

        QueryInvoiceChain DraftList()
        {
            var q = Open<QueryInvoiceChain>("配送草拟单");
            Click(q, "btn_Ref");
            return q;
        }

        /// <summary>
        /// Ids are compared as strings because the grid cell and the database value may hold
        /// different numeric types. Clicking the orderid cell makes that row current before its
        /// index is returned.
        /// </summary>
        static int RowOf(QueryInvoiceChain q, object orderid)
        {
            var g = F<DataGridView>(q, "dgv");
            var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["orderid"].Value.ToString() == orderid.ToString());
            ClickCell(g, row.Index, "orderid");
            return row.Index;
        }

        /// <summary>
        /// Each double-click opens a further tab, even for the same draft, so the newest form is
        /// taken from the last tab.
        /// </summary>
        ChainInvoice Reopen(QueryInvoiceChain q, object orderid)
        {
            DoubleClick(F<DataGridView>(q, "dgv"), RowOf(q, orderid));
            Assert.Equal("配送开票单--草拟", Tabs.TabPages[Tabs.TabCount - 1].Text);
            return Tabs.TabPages[Tabs.TabCount - 1].Controls.OfType<ChainInvoice>().Single();
        }

        [Fact]
        public void CustomerSearchListsChainStoresOnlyAndPicksOne()
        {
            var f = Open<ChainInvoice>("配送开票");
            // The search text is a prefix of all three store codes, yet only the two chain stores
            // are expected in the list.
            Enter(F<TextBox>(f, "customer"), "dlv300000");
            var en = F<DataGridView>(f, "dgven");
            Assert.True(en.Visible);
            Assert.Equal(new[] { "配送门店甲", "配送门店乙" }, en.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ename"].Value.ToString()));
            DoubleClick(en, 0);
            Assert.Equal("配送门店甲", F<TextBox>(f, "customer").Text);
            // Tag carries the chosen BusiId as text. The tests read the chosen store from it.
            Assert.Equal("3000001", F<TextBox>(f, "customer").Tag);
            Assert.Equal("甲路1号", F<TextBox>(f, "shipAddress").Text);
            Assert.False(en.Visible);
        }

        [Fact]
        public void GoodsSearchListsTheDepartmentsBatchesAtTheStoresPrice()
        {
            var f = NewInvoice();
            Enter(F<TextBox>(f, "txtAbc"), "pscsp");
            var sel = F<DataGridView>(f, "dgvsel");
            Assert.True(sel.Visible);
            var row = sel.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["sel_batch"].Value.ToString() == "D3000001");
            // D3000001 is listed with its full 100 because nothing is held yet. The other row is
            // the near-expiry D3000002.
            Assert.Equal(100m, Convert.ToDecimal(row.Cells["sel_scalar"].Value));
            Assert.Equal(10m, Convert.ToDecimal(row.Cells["sel_lockprice"].Value));
            Assert.Equal(10m, Convert.ToDecimal(row.Cells["sel_history_price"].Value)); // no earlier price to this store: LockPrice
            Assert.Equal(2, sel.RowCount);
        }

        [Fact]
        public void PickingALineAddsItAndHoldsTheStock()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            var dgv = F<DataGridView>(f, "dgv");
            Assert.Equal(1, dgv.RowCount);
            // Amount 50 = 5 × LockPrice 10. Profit 10 = 50 − 5 × cost 8 taken from the department
            // stock.
            Assert.Equal(50m, Convert.ToDecimal(dgv.Rows[0].Cells["amount"].Value));
            Assert.Equal(10m, Convert.ToDecimal(dgv.Rows[0].Cells["profit"].Value));
            // The pick writes a hold row for the batch at once, before any save.
            Assert.Equal(5m, Convert.ToDecimal(Db.Scalar("select sum(Scalar) from tb_invoice where ID = 3000001 and BusiID = 3000001 and BatchID = 3000001")));
            Enter(F<TextBox>(f, "txtAbc"), "dlv3000001");
            var again = F<DataGridView>(f, "dgvsel").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["sel_batch"].Value.ToString() == "D3000001");
            // A fresh search shows 95 = 100 − 5, so the hold already reduces what can be picked.
            Assert.Equal(95m, Convert.ToDecimal(again.Cells["sel_scalar"].Value));
        }

        [Fact]
        public void RateRepricesEveryLine()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            // Setting only the Text is expected to reprice the line already on the invoice: 10 ×
            // 90% = 9, then 5 × 9 = 45, and profit 45 − 40 = 5.
            F<TextBox>(f, "Rate").Text = "90";
            var line = F<DataGridView>(f, "dgv").Rows[0];
            Assert.Equal(9m, Convert.ToDecimal(line.Cells["openprice"].Value));
            Assert.Equal(45m, Convert.ToDecimal(line.Cells["amount"].Value));
            Assert.Equal(5m, Convert.ToDecimal(line.Cells["profit"].Value));
        }

        [Fact]
        public void APickAtADiscountHoldsTheDiscountedAmount()
        {
            var f = NewInvoice();
            // Rate is set before the pick here, so the line enters at 9 and the held row records
            // 45 rather than 50.
            F<TextBox>(f, "Rate").Text = "90";
            Pick(f, "D3000001", "5");
            Assert.Equal(45m, Convert.ToDecimal(F<DataGridView>(f, "dgv").Rows[0].Cells["amount"].Value));
            Assert.Equal(45m, Convert.ToDecimal(Db.Scalar("select Amount from tb_invoice where ID = 3000001")));
        }

        [Fact]
        public void SalesmanIsPickedFromTheList()
        {
            var f = NewInvoice();
            var man = F<TextBox>(f, "sale_man");
            // The salesman list appears when the box gains focus. A double-click copies the first
            // name in and hides the list.
            Raise(man, "OnEnter", EventArgs.Empty);
            var list = F<DataGridView>(f, "dgv_man");
            Assert.True(list.Visible);
            DoubleClick(list, 0, 0);
            Assert.Equal(list.Rows[0].Cells["saleman"].Value.ToString(), man.Text);
            Assert.False(list.Visible);
        }

        [Fact]
        public void LastPricePopupShowsTheStoresRecentPrices()
        {
            // A price from an earlier invoice to this store and batch makes the line start at 11.5
            // instead of LockPrice 10.
            Db.Query("insert into tb_invoice_lastprice (OrderID, CreateDate, ID, BatchID, OpenPrice, BusiID) values (1, now(), 3000001, 3000001, 11.5, 3000001)");
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            Assert.Equal(11.5m, Convert.ToDecimal(F<DataGridView>(f, "dgv").Rows[0].Cells["rateprice"].Value));
            // Double-clicking the line opens the price-history popup, which is expected to hold
            // just that one earlier price.
            DoubleClick(F<DataGridView>(f, "dgv"), 0);
            var popup = F<DataGridView>(f, "dgv_Lastprice");
            Assert.True(popup.Visible);
            Assert.Equal(11.5m, Convert.ToDecimal(Assert.Single(popup.Rows.Cast<DataGridViewRow>()).Cells["his_openprice"].Value));
        }

        [Fact]
        public void DeletingALineDropsItsHold()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            // With one line on the invoice, btn_Del removes it together with its hold row.
            Click(f, "btn_Del");
            Assert.Equal(0, F<DataGridView>(f, "dgv").RowCount);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice where ID = 3000001")));
            // The department box is expected to be enabled again once no lines remain.
            Assert.True(F<ComboBox>(f, "cmb_depart").Enabled);
        }

        [Fact]
        public void SavingWritesTheDraftHeadLinesAndReservations()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            Click(f, "btnSave");
            var head = Head();
            // States 0 marks a draft, and Amount is 50 = 5 × 10. The order type 4 expected here is
            // also expected on the reservation below.
            Assert.Equal(new object[] { 0, 4, 3, 50m, "001" }, new object[] { Convert.ToInt32(head["States"]), Convert.ToInt32(head["Order_Type"]), Convert.ToInt32(head["PlatForm"]), Convert.ToDecimal(head["Amount"]), head["DepartNo"] });
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice_detailed where OrderId = @o and Scalar = 5", ("@o", head["OrderId"]))));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_reserve where OrderID = @o and Order_Type = 4 and Scalar = 5", ("@o", head["OrderId"]))));
        }

        [Fact]
        public void PostingWritesTheSaleReferAndChainDocuments()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            // Posting works straight from the form without an earlier save, and writes the head as
            // well.
            Click(f, "btn_Post");
            var head = Head();
            // Related_ID links the invoice head to the sales document. The link label shows that
            // same number, and the refer head, chain documents and hold row all carry it.
            var refer = head["Related_ID"];
            Assert.Equal(1, Convert.ToInt32(head["States"]));
            Assert.Equal("流水号：" + refer, F<LinkLabel>(f, "linkLabel1").Text);
            // After posting, the grid is emptied while the tab stays open.
            Assert.Equal(0, F<DataGridView>(f, "dgv").RowCount);
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("select Amount from tb_invoice_refer_head where OrderId = @r and Related_ID = @o and Order_Type = 5", ("@r", refer), ("@o", head["OrderId"]))));
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("select Amount from chain_invoice_head where OrderId = @r and PlatForm = 3", ("@r", refer))));
            Assert.Equal(5m, Convert.ToDecimal(Db.Scalar("select Scalar from chain_invoice_detailed where OrderId = @r", ("@r", refer))));
            Assert.Equal(5m, Convert.ToDecimal(Db.Scalar("select Scalar from tb_invoice_refer_detailed where OrderId = @r", ("@r", refer))));
            // The posted price, 10, becomes this store's last price for the ware.
            Assert.Equal(10m, Convert.ToDecimal(Db.Scalar("select OpenPrice from tb_invoice_lastprice where ID = 3000001 and BusiID = 3000001")));
            Assert.Equal(refer, Db.Scalar("select Related_ID from tb_invoice where ID = 3000001"));
        }

        [Fact]
        public void DraftListShowsTheDraftAndDoubleClickReopensIt()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            // Rate changes after the pick, so the saved draft carries the repriced 45 and 9.
            F<TextBox>(f, "Rate").Text = "90";
            Click(f, "btnSave");
            var id = Head()["OrderId"];
            var q = DraftList();
            var row = F<DataGridView>(q, "dgv").Rows[RowOf(q, id)];
            Assert.Equal(new[] { "配送门店甲", "草拟" }, new[] { "ename", "states" }.Select(c => Convert.ToString(row.Cells[c].Value)));
            Assert.Equal(45m, Convert.ToDecimal(row.Cells["amount"].Value));
            var draft = Reopen(q, id);
            Assert.Equal("配送门店甲", F<TextBox>(draft, "customer").Text);
            Assert.Equal(9m, Convert.ToDecimal(F<DataGridView>(draft, "dgv").Rows[0].Cells["openprice"].Value));
            // A reopened draft can still be posted, and posting it turns the same head to States
            // 1.
            Assert.True(F<ToolStripButton>(draft, "btn_Post").Enabled);
            Click(draft, "btn_Post");
            Assert.Equal(1, Convert.ToInt32(Head("OrderId = " + id)["States"]));
        }

        [Fact]
        public void DeletingADraftIsRefusedOnceSubmitted()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            Click(f, "btnSave");
            var draft = Head()["OrderId"];
            f = NewInvoice();
            Pick(f, "D3000001", "3");
            Click(f, "btn_Post");
            // The draft stays at States 0, so this condition finds the posted invoice.
            var posted = Head("States = 1")["OrderId"];
            var q = DraftList();
            // RowOf makes the draft the current row before btn_Del is clicked.
            RowOf(q, draft);
            Click(q, "btn_Del");
            Assert.Null(Head("OrderId = " + draft));
            // Right after the delete, btn_Del is expected to be disabled.
            Assert.False(F<ToolStripButton>(q, "btn_Del").Enabled);
            // Opening the list again gives a fresh list, in which the posted invoice is selected
            // so its refusal can be checked.
            q = DraftList();
            RowOf(q, posted);
            Click(q, "btn_Del");
            Assert.Contains("无法删除数据！数据已经提交", Messages);
            Assert.NotNull(Head("OrderId = " + posted));
            // The draft's lines, holds and reservations must all go with its head, so the three
            // counts add up to 0.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select (select count(*) from tb_invoice_detailed where OrderId = @o) + (select count(*) from tb_invoice where OrderId = @o)" +
                " + (select count(*) from tb_reserve where OrderID = @o)", ("@o", draft))));
        }

        [Fact]
        public void ASubmittedInvoiceIsNeitherSavedNorPostedAgainAndReopensReadOnly()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            Click(f, "btnSave");
            var id = Head()["OrderId"];
            var q = DraftList();
            // Two tabs show the same draft. Once the first posts it, both save and post on the
            // second must refuse with the same message, leaving one sales document.
            var first = Reopen(q, id);
            var second = Reopen(q, id);
            Click(first, "btn_Post");
            Click(second, "btnSave");
            Click(second, "btn_Post");
            Assert.Equal(2, Messages.Count(m => m == "您已经提交了,无需再保存提交！"));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice_refer_head where Related_ID = @o", ("@o", id))));
            // Opened again after posting, the invoice has both buttons disabled.
            var readOnly = Reopen(q, id);
            Assert.False(F<ToolStripButton>(readOnly, "btnSave").Enabled);
            Assert.False(F<ToolStripButton>(readOnly, "btn_Post").Enabled);
        }

        [Fact]
        public void StoresWithAnExpiredLicenceOrNoneChosenAreRefused()
        {
            var f = Open<ChainInvoice>("配送开票");
            // Searching goods before any store is chosen is refused.
            Enter(F<TextBox>(f, "txtAbc"), "dlv3000001");
            Assert.Contains("请选择门店客户", Messages);
            // The only document of store 3000002 ended long ago, so choosing that store is refused
            // and Tag stays empty.
            Enter(F<TextBox>(f, "customer"), "dlv3000002");
            DoubleClick(F<DataGridView>(f, "dgven"), 0);
            Assert.Contains("营业执照档案最近有效期已过期", Messages);
            Assert.Equal("", F<TextBox>(f, "customer").Tag);
        }

        [Fact]
        public void PickingRefusesNoQuantityNearExpiryAndMoreThanAvailable()
        {
            var f = NewInvoice();
            // There are three refusals in turn: no quantity, the batch expiring in ten days, and
            // 101 against 100 available. The message list must equal exactly these three in this
            // order, with no line or hold resulting.
            Pick(f, "D3000001", "");
            Pick(f, "D3000002", "1");
            Pick(f, "D3000001", "101");
            Assert.Equal(new[] { "请录入数量", "D3000002该批号有效期临近或已过期", "开票数量大于可开数量" }, Messages);
            Assert.Equal(0, F<DataGridView>(f, "dgv").RowCount);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_invoice where ID = 3000001")));
        }

        [Fact]
        public void AZeroPriceBlocksSavingAndPosting()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            // Rate 0 drives the price to zero, and both save and post must refuse it before any
            // head is written.
            F<TextBox>(f, "Rate").Text = "0";
            Click(f, "btnSave");
            Click(f, "btn_Post");
            Assert.Equal(2, Messages.Count(m => m == "价格不能为零！"));
            Assert.Null(Head());
        }

        [Fact]
        public void AfterPostingTheTabsNextNumberIsNotTakenByTheNextInvoice()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            Click(f, "btn_Post");
            // Posting has emptied f. A second tab g now saves a draft of 3, and then f saves a new
            // draft of 2. Two separate draft heads holding 2 and 3 are expected; if f's save
            // landed on g's order, the 3 would not remain beside the 2.
            var g = NewInvoice();
            Pick(g, "D3000001", "3");
            Click(g, "btnSave");
            Tabs.SelectedTab = (TabPage)f.Parent; // back to the first tab
            Pick(f, "D3000001", "2");
            Click(f, "btnSave");
            Assert.Equal(new[] { 2m, 3m }, Db.Query("select d.Scalar from tb_invoice_detailed d join tb_invoice_head h on h.OrderId = d.OrderId" +
                " where h.BusiID = 3000001 and h.States = 0 order by d.Scalar").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        [Fact]
        public void EditingThePriceRepricesTheLineAndPrintListsIt()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "2");
            var dgv = F<DataGridView>(f, "dgv");
            dgv.EditingControl.Text = "7.50"; // typed where the form put the cursor: 折前单价
            dgv.EndEdit();
            var line = dgv.Rows[0];
            // Once the edit is committed, 2 × 7.50 = 15.
            Assert.Equal(new[] { 7.5m, 15m }, new[] { "openprice", "amount" }.Select(c => Convert.ToDecimal(line.Cells[c].Value)));
            Click(f, "btnSave");
            string title = null; object[] amounts = null;
            // The handler is registered before Btn_Print is clicked, since the preview appears
            // during that click. It records the title and the listed amounts, then closes the
            // preview so the click can return.
            OnDialog<FastReport.ReportPreviewForm>(p =>
            {
                title = p.Text;
                amounts = ((DataGridView)p.Controls.Find("grid_t_fileds", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["amount"].Value).ToArray();
                p.Close();
            });
            Click(f, "Btn_Print");
            Assert.Equal("配送开票单", title);
            // The preview lists exactly the one saved line, at 15.
            Assert.Equal(15m, Convert.ToDecimal(Assert.Single(amounts)));
        }

        [Fact]
        public void AReopenedDraftKeepsItsSalesmanAndRemarks()
        {
            var f = NewInvoice();
            // Focus shows the salesman list. The first name is chosen and kept for comparison.
            Raise(F<TextBox>(f, "sale_man"), "OnEnter", EventArgs.Empty);
            DoubleClick(F<DataGridView>(f, "dgv_man"), 0, 0);
            var man = F<TextBox>(f, "sale_man").Text;
            F<TextBox>(f, "remarks").Text = "午后送达";
            Pick(f, "D3000001", "5");
            Click(f, "btnSave");
            var id = Head()["OrderId"];
            var draft = Reopen(DraftList(), id);
            // Salesman and remarks must survive save and reopen, and then be written to the head
            // when the draft is posted.
            Assert.Equal(new[] { man, "午后送达" }, new[] { F<TextBox>(draft, "sale_man").Text, F<TextBox>(draft, "remarks").Text });
            Click(draft, "btn_Post");
            var head = Head("OrderId = " + id);
            Assert.Equal(new object[] { man, "午后送达" }, new[] { head["SaleMan"], head["Remarks"] });
        }

        [Fact]
        public void AStoreWhoseLicenceEndsTodayIsAccepted()
        {
            // This is the boundary case: an end date equal to today still counts as valid, so the
            // store is accepted with no message.
            Db.Query("update tb_enterprise_doc set EndDate = curdate() where BusiId = 3000001");
            var f = NewInvoice();
            Assert.Equal("3000001", F<TextBox>(f, "customer").Tag);
            Assert.Empty(Messages);
        }

        [Fact]
        public void ADraftDoubleClickedInASortedListOpensUnderItsOwnStore()
        {
            var f = NewInvoice();
            Pick(f, "D3000001", "5");
            Click(f, "btnSave");
            var id = Head()["OrderId"];
            // A second draft for store 3000003, with an id 1000000 larger, sorts above the real
            // one.
            Db.Query("insert into tb_invoice_head (OrderId, OrgID, BusiID, User_ID, DepartNo, Order_Type, States, PlatForm, CreateDate, Rate)" +
                     " values (@o, 1, 3000003, 1, '001', 4, 0, 3, now(), 100)", ("@o", Convert.ToInt64(id) + 1000000));
            var q = DraftList();
            var g = F<DataGridView>(q, "dgv");
            ClickHeader(g, "orderid");
            ClickHeader(g, "orderid"); // newest first
            // With the newest first, the real draft sits in row 1, under the inserted one.
            Assert.Equal(id.ToString(), g.Rows[1].Cells["orderid"].Value.ToString());
            var draft = Reopen(q, id);
            // Opening it must load its own store, 3000001, not the 3000003 of the other draft.
            Assert.Equal(new object[] { "配送门店甲", 3000001L }, new object[] { F<TextBox>(draft, "customer").Text, Convert.ToInt64(F<TextBox>(draft, "customer").Tag) });
        }
    }
}
