/*
 * Runs the Finance approval, prepayment and invoice-receipt screens against rows seeded just
 * before Login. After each action it checks the stock, stock-movement, account and settlement
 * tables. Partners resets the customer, the supplier and their account and receipt heads. Stock
 * seeds one batch whose ware id equals its batch id. SaleDoc and RovalDoc write pending sales or
 * purchase documents together with the draft or receipt they came from. Each test refreshes a
 * list, selects a row with Pick, then presses a toolbar button, and checks prompts through
 * Messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Xunit;

namespace Tests
{
    /// <summary>The Finance screens as the main window opens them; data in the range 5000001.. (customer 5000001, supplier 5000002).</summary>
    public class FinanceTests : UiTest
    {
        const long Customer = 5000001, Supplier = 5000002;

        static void Click(object form, string button) => F<ToolStripButton>(form, button).PerformClick();
        static object Val(string sql, params (string, object)[] a) => Db.Scalar(sql, a);
        /// <summary>
        /// Convert.ToDecimal turns null from a missing row into 0, so a zero expectation cannot
        /// tell an absent row from a stored zero.
        /// </summary>
        static decimal Dec(string sql, params (string, object)[] a) => Convert.ToDecimal(Db.Scalar(sql, a));

        /// <summary>Clicks the listed row with that key (cell: a visible column).</summary>
        static void Pick(DataGridView dgv, string key, object id, string cell = "orderid")
        {
            // Ids are compared as strings so int and long values match. Only the first matching
            // row is clicked, in the given column.
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.Cells[key].Value.ToString() == id.ToString()) { ClickCell(dgv, r.Index, cell); return; }
            // The throw doubles as an absence check: a test can expect it to show that a document
            // has left the list.
            throw new Exception(id + " is not listed");
        }

        /// <summary>
        /// Every test that checks balances calls this first, so its account and receipt totals
        /// start from newly inserted rows.
        /// </summary>
        static void Partners() => Db.Query(
            "delete from tb_enterprise where BusiId in (5000001, 5000002); delete from tb_account where BusiID in (5000001, 5000002); delete from tb_settled where BusiID = 5000001;" +
            "insert into tb_enterprise (BusiId, eName, eCode, Spell, IsFor, IsSale, States, IsRoval) values" +
            " (5000001, '财务测试客户', 'F50001', 'CWCSKH', 0, 1, 0, 3), (5000002, '财务测试供应商', 'F50002', 'CWCSGYS', 1, 0, 0, 3);" +
            "insert into tb_account (BusiID) values (5000001), (5000002);" +
            "delete from tb_receipt_head where BusiID in (5000001, 5000002); insert into tb_receipt_head (BusiID) values (5000001), (5000002);");

        /// <summary>One ware with one batch of <paramref name="scalar"/> at cost <paramref name="cost"/> in store 1 and department 002.</summary>
        static void Stock(int batchId, decimal scalar, decimal cost) => Db.Query(
            "delete from tb_wares where Id = @b; delete from tb_batch_info where BatchID = @b; delete from tb_batch where BatchID = @b;" +
            "delete from tb_stocks_depart where BatchID = @b; delete from tb_stocks where ID = @b; delete from tb_water where BatchID = @b;" +
            "insert into tb_wares (Id, TradeName, Code, Specs, Unit, States, IsRoval, Piece) values (@b, '财务测试药', 'F5', '10片', '盒', 1, 3, 1);" +
            "insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate, CreateDate) values (@b, @b, 'B5', '2030-01-01', '2025-01-01', now());" +
            "insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice, CreateDate) values (@b, @b, 1, @s, @c, now());" +
            "insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Scalar, Amount) values (@b, '002', @b, @c, @s, @s * @c);" +
            "insert into tb_stocks (ID, StoreID, CostPrice, Scalar, Amount) values (@b, 1, @c, @s, @s * @c);",
            ("@b", batchId), ("@s", scalar), ("@c", cost));

        /// <summary>A pending sales document (refer head + one line) made from invoice draft <paramref name="orderId"/>+100.</summary>
        static void SaleDoc(int orderId, int type, string payWay, int batchId, decimal scalar, decimal price, decimal newPrice = 0) => Db.Query(
            "delete from tb_invoice_refer_head where OrderId = @o; delete from tb_invoice_refer_detailed where OrderId = @o;" +
            "delete from tb_invoice_head where OrderId = @r; delete from tb_invoice where OrderId = @r; delete from tb_account_detailed where OrderID = @o;" +
            "delete from tb_settled_detailed where OrderID = @o; delete from tb_finance_head where OrderId = @o; delete from tb_invoice_lastprice where BusiID = 5000001;" +
            "insert into tb_invoice_refer_head (OrderId, OrgID, BusiID, User_ID, SaleMan, CreateDate, ReceivDate, DepartNo, Amount, Order_Type, States, PayWay, Related_ID)" +
            " values (@o, 1, 5000001, 1, '张明', now(), now(), '002', @s * @p, @t, 1, @w, @r);" +
            "insert into tb_invoice_refer_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, New_Price, Amount, Differ_Amount, BatchID, Batch, StoreID, DepartNO)" +
            " values (@o, 1, @b, @s, @p, @n, @s * @p, @s * (@n - @p), @b, 'B5', 1, '002');" +
            "insert into tb_invoice_head (OrderId, OrgID, BusiID, User_ID, CreateDate, DepartNo, Order_Type, States, PayWay, Related_ID) values (@r, 1, 5000001, 1, now(), '002', 4, 1, @w, @o);" +
            "insert into tb_invoice (OrderId, RecNo, ID, BusiID, Scalar, BatchID, StoreID, DepartNo) values (@r, 1, @b, 5000001, @s, @b, 1, '002');",
            ("@o", orderId), ("@r", orderId + 100), ("@t", type), ("@w", payWay), ("@b", batchId), ("@s", scalar), ("@p", price), ("@n", newPrice));

        /// <summary>A purchase return (6) or price adjustment (7) of supplier 5000002 against receipt <paramref name="orderId"/>+100.</summary>
        static void RovalDoc(int orderId, int type, int states, int batchId, decimal scalar, decimal price, decimal newPrice = 0) => Db.Query(
            "delete from tb_roval_head where OrderId in (@o, @r); delete from tb_roval_detailed where OrderId = @o; delete from tb_reserve where OrderID = @o;" +
            "delete from tb_account_detailed where OrderID = @o;" +
            "insert into tb_roval_head (OrderId, OrgID, BusiID, User_ID, Buyer, CreateDate, ReceivDate, DepartNo, Amount, Order_Type, States, StoreID, Related_ID)" +
            " values (@o, 1, 5000002, 1, '王采购', now(), now(), '002', @a, @t, @st, 1, @r);" +
            "insert into tb_roval_head (OrderId, BusiID, Order_Type, States, Related_TypeID, Related_Price) values (@r, 5000002, 3, 3, @o, @o);" +
            "insert into tb_roval_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, New_Price, Amount, Differ_Amount, BatchID, Batch, StoreID)" +
            " values (@o, 1, @b, @s, @p, @n, @a, @s * (@n - @p), @b, 'B5', 1);" +
            "insert into tb_reserve (Reserve_ID, OrderID, RecNO, Order_Type, BatchID, ID, StoreID, Scalar) values (@o, @o, 1, 6, @b, @b, 1, @s);",
            ("@o", orderId), ("@r", orderId + 100), ("@t", type), ("@st", states), ("@b", batchId), ("@s", scalar), ("@p", price), ("@n", newPrice),
            ("@a", type == 6 ? -scalar * price : scalar * (newPrice - price)));

        /// <summary>Clicks the listed row of that document: the click sets the approve / delete buttons by its state.</summary>
        static void Row(PurCharseCheck f, int id)
        {
            var dgv = F<DataGridView>(f, "dgv");
            Pick(dgv, "orderid", id);
            // After Pick, the form's cell-click handler is invoked directly with the current
            // cell's coordinates.
            Call(f, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Quantity must agree in the batch, in department 002 and in the overall stock. Value is
        /// checked in the two tables that keep it.
        /// </summary>
        static void AssertStock(int batchId, decimal scalar, decimal amount)
        {
            Assert.Equal(scalar, Dec("select Scalar from tb_batch where BatchID = @b and StoreID = 1", ("@b", batchId)));
            Assert.Equal(scalar, Dec("select Scalar from tb_stocks_depart where BatchID = @b and DepartNo = '002'", ("@b", batchId)));
            Assert.Equal(amount, Dec("select Amount from tb_stocks_depart where BatchID = @b and DepartNo = '002'", ("@b", batchId)));
            Assert.Equal(scalar, Dec("select Scalar from tb_stocks where ID = @b", ("@b", batchId)));
            Assert.Equal(amount, Dec("select Amount from tb_stocks where ID = @b", ("@b", batchId)));
        }

        [Fact]
        public void SaleCheckApprovesASaleOutOfStockOntoTheAccountAndRefusesItTwice()
        {
            // Stock is 100 at cost 5, and the document is a credit sale of 10 at 8.
            Partners(); Stock(5000001, 100, 5); SaleDoc(5000001, 5, "记账", 5000001, 10, 8);
            Login();
            var f = Open<SaleCheck>("销售记账审核");
            Click(f, "Btn_Ref"); Pick(F<DataGridView>(f, "dgv"), "orderid", 5000001);
            Click(f, "Btn_Check");
            Assert.Equal("2", Val("select States from tb_invoice_refer_head where OrderId = 5000001").ToString());
            Assert.Equal("2", Val("select States from tb_invoice_head where OrderId = 5000101").ToString());
            // Approval releases the draft's hold rows.
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_invoice where OrderId = 5000101")));
            // 90 = 100 − 10, valued at 90 × 5 = 450.
            AssertStock(5000001, 90, 450);
            var water = Db.Query("select OutScalar, InScalar, Total, Total_Batch, Order_Type, BusiID from tb_water where BatchID = 5000001").Rows;
            Assert.Single(water);
            // There is one movement row: 10 out, with 90 left on both running totals, order type 5
            // and the customer.
            Assert.Equal(new object[] { 10m, 0m, 90m, 90m, (byte)5, Customer }, water[0].ItemArray);
            var acc = Db.Query("select Amount, UnAmount, IsSettled, Direction, Order_Type from tb_account_detailed where OrderID = 5000001").Rows[0];
            // 80 = 10 × 8 is booked unpaid and unsettled, with Direction 1.
            Assert.Equal(new object[] { 80m, 80m, (byte)0, (byte)1, (byte)5 }, acc.ItemArray);
            Assert.Equal(80m, Dec("select Party from tb_account where BusiID = @c", ("@c", Customer)));

            // The approved sale is selected again. A second approval and a withdrawal are both
            // refused, the only other message is the first approval's confirmation, and stock
            // stays at 90.
            Click(f, "Btn_Ref"); Pick(F<DataGridView>(f, "dgv"), "orderid", 5000001);
            Click(f, "Btn_Check");
            Click(f, "Btn_Return");
            Assert.Equal(new[] { "确定要审核5000001号销售单", "已审核，无需再审", "已审核，无法撤回" }, Messages);
            AssertStock(5000001, 90, 450);
        }

        [Fact]
        public void SaleCheckRefusesASaleBeyondStockAndRollsBack()
        {
            // Only 5 are in stock for a sale of 10.
            Partners(); Stock(5000002, 5, 5); SaleDoc(5000002, 5, "记账", 5000002, 10, 8);
            Login();
            var f = Open<SaleCheck>("销售记账审核");
            Click(f, "Btn_Ref"); Pick(F<DataGridView>(f, "dgv"), "orderid", 5000002);
            // The approval throws, and every table is expected exactly as before: States 1, the
            // hold row kept, no account line, and stock of 5 valued 25.
            Assert.Contains("库存不足", Assert.ThrowsAny<Exception>(() => Click(f, "Btn_Check")).Message);
            Assert.Equal("1", Val("select States from tb_invoice_refer_head where OrderId = 5000002").ToString());
            Assert.Equal(1L, Convert.ToInt64(Val("select count(*) from tb_invoice where OrderId = 5000102")));
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_account_detailed where OrderID = 5000002")));
            AssertStock(5000002, 5, 25);
        }

        [Fact]
        public void SaleCheckReturnPutsStockBackAndPriceAdjustmentSetsTheLastPrice()
        {
            Partners(); Stock(5000003, 20, 5);
            // Order type 9 with −3 units is a sales return.
            SaleDoc(5000003, 9, "记账", 5000003, -3, 8);
            Login();
            var f = Open<SaleCheck>("销售记账审核");
            Click(f, "Btn_Ref"); Pick(F<DataGridView>(f, "dgv"), "orderid", 5000003);
            Click(f, "Btn_Check");
            // 23 = 20 + 3 come back in, valued at 23 × 5 = 115. The customer's party moves by −3 ×
            // 8 = −24.
            AssertStock(5000003, 23, 115);
            Assert.Equal(3m, Dec("select InScalar from tb_water where BatchID = 5000003 and OrderID = 5000003"));
            Assert.Equal(-24m, Dec("select Party from tb_account where BusiID = @c", ("@c", Customer)));

            // Type 10 reprices 10 units from 8 to 7.5. Stock stays unchanged, the last price
            // becomes 7.5, and the movement amount is 10 × (7.5 − 8) = −5.
            SaleDoc(5000004, 10, "记账", 5000003, 10, 8, 7.5m);
            Click(f, "Btn_Ref"); Pick(F<DataGridView>(f, "dgv"), "orderid", 5000004);
            Click(f, "Btn_Check");
            AssertStock(5000003, 23, 115);
            Assert.Equal(7.5m, Dec("select OpenPrice from tb_invoice_lastprice where ID = 5000003 and BatchID = 5000003 and BusiID = @c", ("@c", Customer)));
            Assert.Equal(-5m, Dec("select Amount from tb_water where OrderID = 5000004 and Order_Type = 10"));
            Assert.Equal("2", Val("select States from tb_invoice_refer_head where OrderId = 5000004").ToString());
        }

        [Fact]
        public void SaleCheckWithdrawsAPendingSaleAndPrintsTheList()
        {
            Partners(); Stock(5000005, 50, 5); SaleDoc(5000005, 5, "记账", 5000005, 10, 8);
            Login();
            var f = Open<SaleCheck>("销售记账审核");
            Click(f, "Btn_Ref");
            string title = null; int rows = -1;
            // Registered before Btn_Print, since the preview appears during the click. It is
            // closed inside the handler so the click returns.
            OnDialog<FastReport.ReportPreviewForm>(p =>
            {
                title = p.Text; rows = ((DataGridView)p.Controls.Find("grid_t_fileds", true)[0]).Rows.Count; p.Close();
            });
            Click(f, "Btn_Print");
            Assert.Equal("销售记账审核", title);
            // The preview lists as many rows as the screen.
            Assert.Equal(F<DataGridView>(f, "dgv").Rows.Count, rows);

            Pick(F<DataGridView>(f, "dgv"), "orderid", 5000005);
            // Withdrawing a pending sale deletes its document and returns the source draft to
            // States 0 with no link, leaving stock untouched.
            Click(f, "Btn_Return");
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_invoice_refer_head where OrderId = 5000005")));
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_invoice_refer_detailed where OrderId = 5000005")));
            Assert.Equal(new object[] { (byte)0, 0 }, Db.Query("select States, Related_ID from tb_invoice_head where OrderId = 5000105").Rows[0].ItemArray);
            AssertStock(5000005, 50, 250);
        }

        [Fact]
        public void SaleCashCheckApprovesACashSaleAsSettledAndPrintsTheList()
        {
            // A cash sale of 4 at 10 comes to 40.
            Partners(); Stock(5000006, 40, 5); SaleDoc(5000006, 5, "现金", 5000006, 4, 10);
            Login();
            var f = Open<SaleCashCheck>("销售现金审核");
            Click(f, "Btn_Ref"); Pick(F<DataGridView>(f, "dgv"), "orderid", 5000006);
            string title = null;
            OnDialog<FastReport.ReportPreviewForm>(p => { title = p.Text; p.Close(); });
            Click(f, "Btn_Print");
            Assert.Equal("销售现金审核", title);
            Click(f, "Btn_Check");
            // 36 = 40 − 4, valued at 36 × 5 = 180.
            AssertStock(5000006, 36, 180);
            // A cash approval settles at once. The document is marked settled, a finance record of
            // 40 is written, and the account line is paid in full (0 left, 40 this time). That
            // line is joined to a settlement of 40, so the customer's party stays 0.
            Assert.Equal(new object[] { (byte)2, (byte)1 }, Db.Query("select States, IsSettled from tb_invoice_refer_head where OrderId = 5000006").Rows[0].ItemArray);
            Assert.Equal(new object[] { 40m, 1L, "现金" }, Db.Query("select Amount, RovalBy, PayWay from tb_finance_head where OrderId = 5000006").Rows[0].ItemArray);
            Assert.Equal(4m, Dec("select Scalar from tb_finance_detailed where OrderId = 5000006"));
            var acc = Db.Query("select BillID, Amount, UnAmount, This_Amount, IsSettled from tb_account_detailed where OrderID = 5000006").Rows[0];
            Assert.Equal(new object[] { 40m, 0m, 40m, (byte)1 }, new[] { acc[1], acc[2], acc[3], acc[4] });
            Assert.Equal(40m, Dec("select s.Amount from tb_settled s join tb_settled_detailed d on d.Settled_ID = s.Settled_ID and d.BillID = @id where d.OrderID = 5000006", ("@id", acc[0])));
            Assert.Equal(0m, Dec("select Party from tb_account where BusiID = @c", ("@c", Customer)));
        }

        [Fact]
        public void PurCharseCheckApprovesReturnAndPriceAdjustmentAndCancelsAReturn()
        {
            // Stock is 30 at cost 5. The documents are a return of 4 (States 4), an adjustment of
            // 26 units from 5 to 6 (States 1), and a second return of 2, which is later cancelled.
            Partners(); Stock(5000007, 30, 5);
            RovalDoc(5000007, 6, 4, 5000007, 4, 5);
            RovalDoc(5000008, 7, 1, 5000007, 26, 5, 6);
            RovalDoc(5000009, 6, 4, 5000007, 2, 5);
            Login();
            var f = Open<PurCharseCheck>("采购退货及调价审核");
            Click(f, "btn_Ref"); Row(f, 5000007);
            Assert.Equal(Val("select User_Name from client_users where User_Id = 1"), F<DataGridView>(f, "dgv").CurrentRow.Cells["user_name"].Value); // 制单员, not the buyer
            Click(f, "btn_Checked");
            // Return approved: 26 = 30 − 4, valued at 26 × 5 = 130. The reservation is released,
            // and the supplier's payer becomes −20 = −4 × 5.
            AssertStock(5000007, 26, 130);
            Assert.Equal(new object[] { (byte)3, (byte)1 }, Db.Query("select States, IsDrug from tb_roval_head where OrderId = 5000007").Rows[0].ItemArray);
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_reserve where OrderID = 5000007")));
            Assert.Equal(new object[] { -20m, (byte)0, (byte)6 }, Db.Query("select Amount, Direction, Order_Type from tb_account_detailed where OrderID = 5000007").Rows[0].ItemArray);
            Assert.Equal(-20m, Dec("select Payer from tb_account where BusiID = @s", ("@s", Supplier)));

            Click(f, "btn_Ref"); Row(f, 5000008);
            Click(f, "btn_Checked");
            // Adjustment: the quantity stays 26, the value becomes 26 × 6 = 156, cost and last
            // price become 6, and the payer becomes −20 + 26 = 6.
            AssertStock(5000007, 26, 156);
            Assert.Equal(6m, Dec("select CostPrice from tb_stocks where ID = 5000007"));
            Assert.Equal(6m, Dec("select LastPrice from tb_batch where BatchID = 5000007"));
            Assert.Equal(6m, Dec("select Payer from tb_account where BusiID = @s", ("@s", Supplier)));

            Click(f, "btn_Ref"); Row(f, 5000007);
            // An approved return leaves btn_Checked disabled when it is selected again.
            Assert.False(F<ToolStripButton>(f, "btn_Checked").Enabled);
            Row(f, 5000009);
            // Cancelling the pending return deletes it and its reservation and clears the receipt
            // head's link back to it, with stock unchanged.
            Click(f, "btn_Cancel");
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_roval_head where OrderId = 5000009")));
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_reserve where OrderID = 5000009")));
            Assert.Equal(0, Convert.ToInt32(Val("select Related_TypeID from tb_roval_head where OrderId = 5000109")));
            AssertStock(5000007, 26, 156);
        }

        [Fact]
        public void PayMentCheckApprovesOnePrepaymentAndWithdrawsAnother()
        {
            Partners();
            // Two pending supplier prepayments, of 300 and 200.
            Db.Query("delete from tb_payment where FrontID in (5000001, 5000002);" +
                     "insert into tb_payment (FrontID, CreateDate, ReceivDate, BusiID, User_ID, Amount, DepartNO, States, Direction) values" +
                     " (5000001, now(), now(), 5000002, 1, 300, '002', 0, 0), (5000002, now(), now(), 5000002, 1, 200, '002', 0, 0);");
            Login();
            var f = Open<PayMentCheck>("预付款审核");
            var dgv = F<DataGridView>(f, "dgv");
            Click(f, "Btn_Ref"); Pick(dgv, "frontid", 5000001, "ename");
            Click(f, "Btn_Check");
            Assert.Equal("1", Val("select States from tb_payment where FrontID = 5000001").ToString());
            Click(f, "Btn_Ref");
            // After the refresh the approved prepayment is no longer listed, so Pick throws.
            Assert.Throws<Exception>(() => Pick(dgv, "frontid", 5000001, "ename"));
            Pick(dgv, "frontid", 5000002, "ename");
            Click(f, "Btn_Return");
            // The withdrawal deletes the other prepayment.
            Assert.Equal(0L, Convert.ToInt64(Val("select count(*) from tb_payment where FrontID = 5000002")));
            Assert.Equal(new[] { "确定要审核财务测试供应商的预付款吗?", "确定要撤回财务测试供应商的预付款重新制单吗?" }, Messages);
        }

        [Fact]
        public void SalePayMentFindsTheCustomerAndRecordsAnAdvanceReceipt()
        {
            Partners();
            Db.Query("delete from tb_payment where BusiID = 5000001");
            Login();
            var f = Open<SalePayMent>("销售预收款");
            // Saving before a customer is chosen gives the first prompt. After a customer is
            // chosen, saving without an amount gives the second.
            Click(f, "Btn_Save");
            F<TextBox>(f, "txt_eCode").Text = "f50001";
            // The key-down and double-click handlers are called directly, to search by code and
            // then take the chosen row.
            Call(f, "txt_eCode_KeyDown", null, new KeyEventArgs(Keys.Return));
            var dgven = F<DataGridView>(f, "dgven");
            Assert.True(dgven.Visible);
            Pick(dgven, "sel_busiid", Customer, "sel_ename");
            Call(f, "dgven_CellDoubleClick", dgven, new DataGridViewCellEventArgs(0, dgven.CurrentRow.Index));
            Assert.Equal("财务测试客户", F<TextBox>(f, "txt_eName").Text);
            Click(f, "Btn_Save");
            F<TextBox>(f, "PayAmount").Text = "500";
            Click(f, "Btn_Save");
            Assert.Equal(new[] { "请选择预收款往来企业", "请输入预收款金额" }, Messages);
            var row = Db.Query("select Amount, Direction, States, DepartNO, User_ID from tb_payment where BusiID = 5000001").Rows;
            Assert.Single(row);
            // Only the third save writes: 500, Direction 1, States 0, department 001 and user 1.
            // The code box's Tag is cleared afterwards.
            Assert.Equal(new object[] { 500m, (byte)1, (byte)0, "001", 1L }, row[0].ItemArray);
            Assert.Equal("", F<TextBox>(f, "txt_eCode").Tag);
        }

        [Fact]
        public void ReceiptByPurcharseOpensTheSupplierAndRecordsAnInvoiceAgainstADocument()
        {
            Partners();
            // The supplier has 100 still to invoice and one receipt document, 5000010, for 100.
            Db.Query("delete from tb_receipt_head where BusiID = 5000002; delete from tb_receipt_detailed where BusiID = 5000002; delete from tb_roval_head where OrderId = 5000010;" +
                     "insert into tb_receipt_head (BusiID, Total_Payer, UnReceipt_Payer) values (5000002, 100, 100);" +
                     "insert into tb_roval_head (OrderId, OrgID, BusiID, User_ID, Buyer, CreateDate, ReceivDate, DepartNo, Amount, Order_Type, States, StoreID)" +
                     " values (5000010, 1, 5000002, 1, '王采购', now(), now(), '002', 100, 3, 3, 1);");
            Login();
            var list = Open<ReceiptByPurcharse>("采购发票");
            var heads = F<DataGridView>(list, "dgv");
            Pick(heads, "busiid", Supplier, "ename");
            // Double-clicking the supplier opens its receipt form on a new tab.
            Call(list, "dgv_CellDoubleClick", heads, new DataGridViewCellEventArgs(0, heads.CurrentRow.Index));
            Assert.Equal("采购发票收票", Tabs.SelectedTab.Text);
            var f = (ReceiptPurCharseCheck)Tabs.SelectedTab.Controls[0];
            Assert.Equal("财务测试供应商", F<TextBox>(f, "txt_En").Text);
            var docs = F<DataGridView>(f, "dgv");
            Pick(docs, "orderid", 5000010);
            // Saving before a document is ticked gives the only prompt.
            Click(f, "Btn_Save");
            ClickCell(docs, docs.CurrentRow.Index, "sel_op");
            Type(docs, docs.CurrentRow.Index, "this_payer", "60");
            F<TextBox>(f, "txt_TaxNo").Text = "No.123";
            Click(f, "Btn_Save");
            Assert.Equal(new[] { "请选择要收票的单据" }, Messages);
            // 60 of 100 is invoiced, leaving 100 − 60 = 40, with Direction 0; the head below shows
            // the same split.
            Assert.Equal(new object[] { 60m, 60m, 40m, "No.123", (byte)0 },
                Db.Query("select This_Payer, Receipt_Payer, UnReceipt_Payer, TaxNO, Direction from tb_receipt_detailed where OrderID = 5000010").Rows[0].ItemArray);
            Assert.Equal(new object[] { 60m, 40m }, Db.Query("select Receipt_Payer, UnReceipt_Payer from tb_receipt_head where BusiID = 5000002").Rows[0].ItemArray);
            Pick(docs, "orderid", 5000010);
            // Selected again, the document shows the 40 still to invoice.
            Assert.Equal(40m, Convert.ToDecimal(docs.CurrentRow.Cells["unreceipt_payer"].Value));
        }

        [Fact]
        public void ApprovalsBookTheAmountsStillToBeInvoicedThatTheInvoiceListsShow()
        {
            Partners(); Stock(5000011, 100, 5);
            // Sales: 10 × 8 = 80, an adjustment whose head Amount is 10 × −0.5 = −5, and cash of 2
            // × 10 = 20. Purchases: a return of −4 × 5 = −20 and an adjustment of 10 × (6 − 5) =
            // 10.
            SaleDoc(5000011, 5, "记账", 5000011, 10, 8);
            SaleDoc(5000012, 10, "记账", 5000011, 10, -0.5m, 7.5m);
            SaleDoc(5000013, 5, "现金", 5000011, 2, 10);
            RovalDoc(5000014, 6, 4, 5000011, 4, 5);
            RovalDoc(5000015, 7, 1, 5000011, 10, 5, 6);
            Login();
            var sale = Open<SaleCheck>("销售记账审核");
            foreach (var id in new[] { 5000011, 5000012 }) { Click(sale, "Btn_Ref"); Pick(F<DataGridView>(sale, "dgv"), "orderid", id); Click(sale, "Btn_Check"); }
            var cash = Open<SaleCashCheck>("销售现金审核");
            Click(cash, "Btn_Ref"); Pick(F<DataGridView>(cash, "dgv"), "orderid", 5000013); Click(cash, "Btn_Check");
            var f = Open<PurCharseCheck>("采购退货及调价审核");
            foreach (var id in new[] { 5000014, 5000015 }) { Click(f, "btn_Ref"); Row(f, id); Click(f, "btn_Checked"); }

            var parties = F<DataGridView>(Open<ReceiptBySale>("销售发票"), "dgv");
            Pick(parties, "busiid", Customer, "ename");
            // For the customer, 80 − 5 + 20 = 95, both in total and still to invoice.
            Assert.Equal(new[] { 95m, 95m }, new[] { "total_party", "unreceipt_party" }.Select(c => Convert.ToDecimal(parties.CurrentRow.Cells[c].Value)));
            var payers = F<DataGridView>(Open<ReceiptByPurcharse>("采购发票"), "dgv");
            Pick(payers, "busiid", Supplier, "ename");
            // For the supplier, −20 + 10 = −10.
            Assert.Equal(new[] { -10m, -10m }, new[] { "total_payer", "unreceipt_payer" }.Select(c => Convert.ToDecimal(payers.CurrentRow.Cells[c].Value)));
        }

        [Fact]
        public void SaleChecksHandTheViewTheDoubleClickedDocumentOfASortedList()
        {
            Partners(); Stock(5000016, 100, 5);
            foreach (var (id, way) in new[] { (5000016, "记账"), (5000017, "记账"), (5000018, "现金"), (5000019, "现金") }) SaleDoc(id, 5, way, 5000016, 1, 8);
            // Remarks copy the order id, and odd ids move to the supplier, so neighbouring
            // documents differ in both partner and remark.
            Db.Query("update tb_invoice_refer_head set Remarks = OrderId, BusiID = if(OrderId % 2, 5000002, 5000001) where OrderId between 5000016 and 5000019");
            Login();
            foreach (var (f, ids) in new (Form, int[])[] { (Open<SaleCheck>("销售记账审核"), new[] { 5000016, 5000017 }), (Open<SaleCashCheck>("销售现金审核"), new[] { 5000018, 5000019 }) })
            {
                var dgv = F<DataGridView>(f, "dgv");
                Click(f, "Btn_Ref");
                ClickHeader(dgv, "orderid");
                ClickHeader(dgv, "orderid"); // newest first
                foreach (var id in ids)
                {
                    Pick(dgv, "orderid", id);
                    // After sorting, the double-clicked document must be the one handed on in
                    // Dto.ShareUser.OrderHead: its id, partner and remarks must match that
                    // document's database row.
                    DoubleClick(dgv, dgv.CurrentRow.Index);
                    var head = Dto.ShareUser.OrderHead;
                    Assert.Equal(Val("select concat(OrderId, '|', BusiID, '|', Remarks) from tb_invoice_refer_head where OrderId = @o", ("@o", id)), $"{head["orderid"]}|{head["busiid"]}|{head["remarks"]}");
                }
            }
        }

        [Fact]
        public void PurCharseCheckClosedWithAnEmptyListRemovesItsOwnTab()
        {
            Login();
            // Another tab is opened first, so closing must remove only PurCharseCheck's own tab.
            Open<SaleCheck>("销售记账审核");
            var f = Open<PurCharseCheck>("采购退货及调价审核");
            Assert.Equal(0, F<DataGridView>(f, "dgv").Rows.Count);
            Click(f, "btn_Close");
            Assert.Equal(new[] { "销售记账审核" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        }
    }
}
