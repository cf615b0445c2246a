/*
 * Opens each document view the way a user would, from its list, and checks the document built from
 * seeded head and detail rows. Doc writes one document per order type into the given table pair.
 * OpenFromList opens a list from its menu, refreshes it and double-clicks the document's row. The
 * theory then reads the caption, lines, header boxes and footer total before closing the view. The
 * last test follows the same path to the sales invoice registration form and checks the receipt
 * rows it writes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The forms that the lists open by name: the six document views and 销售发票开票登记, on data in the range 4000001..
    /// (customer 4000001, supplier 4000002, ware 4000001; document ids 4000000 + order type).
    /// </summary>
    public class DocumentViewTests : UiTest
    {
        public DocumentViewTests()
        {
            // The customer and supplier are reset once per test instance. Each document is reset
            // by Doc.
            Db.Query(
                "delete from tb_enterprise where BusiId in (4000001, 4000002); delete from tb_wares where Id = 4000001;" +
                "insert into tb_enterprise (BusiId, eName, eCode, Spell, IsFor, IsSale, States, IsRoval) values" +
                " (4000001, '看单客户', 'D40001', 'KDKH', 0, 1, 0, 3), (4000002, '看单供应商', 'D40002', 'KDGYS', 1, 0, 0, 3);" +
                "insert into tb_wares (Id, TradeName, Code, Specs, Unit, States, IsRoval, Piece) values (4000001, '看单药', 'D4', '10片', '盒', 1, 3, 1);");
            Login();
        }

        /// <summary>Document 4000000 + type in <paramref name="t"/>_head / _detailed, dated now, with two lines (10 and 5 at 8).</summary>
        static int Doc(string t, int type, int states)
        {
            // One id per order type keeps the theory cases apart; for example, type 5 gives
            // 4000005.
            int id = 4000000 + type;
            Db.Query($"delete from {t}_head where OrderId = @o; delete from {t}_detailed where OrderId = @o;" +
                $"insert into {t}_head (OrderId, OrgID, BusiID, User_ID, {(t == "tb_roval" ? "Buyer" : "SaleMan")}, CreateDate, ReceivDate, DepartNo, Amount, Order_Type, States, Remarks)" +
                " values (@o, 1, @b, 1, '李业务', now(), now(), '002', 120, @t, @s, '看单');" +
                $"insert into {t}_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, Batch) values (@o, 1, 4000001, 10, 8, 80, 'DV1'), (@o, 2, 4000001, 5, 8, 40, 'DV2');",
                ("@o", id), ("@b", t == "tb_roval" ? 4000002 : type == 14 ? 0 : 4000001), ("@t", type), ("@s", states));
            return id;
        }

        /// <summary>Opens the list from the menu, refreshes it and double-clicks the row of <paramref name="key"/> = <paramref name="id"/>.</summary>
        Form OpenFromList(Type list, string menu, string refresh, string key, long id)
        {
            // Open<T> is not public, and the list type arrives at run time, so the generic method
            // is built and invoked through reflection.
            var f = (Form)typeof(UiTest).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(list).Invoke(this, new object[] { menu });
            F<ToolStripButton>(f, refresh).PerformClick();
            var g = F<DataGridView>(f, "dgv");
            DoubleClick(g, g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[key].Value.ToString() == id.ToString()).Index, g.Columns[key].Index);
            // The view is expected on the newly selected tab.
            return (Form)Tabs.SelectedTab.Controls[0];
        }

        [Theory]
        [InlineData(typeof(Finance.SaleCheck), "销售记账审核", "Btn_Ref", "tb_invoice_refer", 5, 1, "销售单据--再现", "看单客户|李业务")]
        [InlineData(typeof(Query.QuerySaleList), "销售目录", "btn_Ref", "tb_invoice_refer", 10, 2, "销售调价--审核", "看单客户|李业务")]
        [InlineData(typeof(Query.QueryOverFlowLoss), "报损单查询", "btn_Ref", "tb_overflowloss", 14, 4, "报损单明细", "|")]
        [InlineData(typeof(Query.QueryRovalPutIn), "采购目录", "Btn_Ref", "tb_roval", 3, 3, "验收入库单", "看单供应商|李业务")]
        [InlineData(typeof(WareHouse.PurCharseOutByStore), "采购退货出库审核", "btn_Ref", "tb_roval", 6, 2, "采购退货--审核", "看单供应商|李业务")]
        [InlineData(typeof(Finance.PurCharseCheck), "采购退货及调价审核", "btn_Ref", "tb_roval", 7, 1, "采购调价--审核", "看单供应商|李业务")]
        public void A_double_click_in_the_list_shows_the_document_with_its_head_lines_and_total_and_closes_its_tab(
            Type list, string menu, string refresh, string table, int type, int states, string caption, string head)
        {
            int id = Doc(table, type, states);
            var view = OpenFromList(list, menu, refresh, "orderid", id);
            var page = Tabs.SelectedTab;
            Assert.Equal(caption, page.Text);
            var dgv = F<DataGridView>(view, "dgv");
            // The format "0.##" drops trailing zeros, so a stored 10.00 compares as "10".
            Assert.Equal(new[] { "DV1:10:80", "DV2:5:40" }, dgv.Rows.Cast<DataGridViewRow>().Select(r =>
                r.Cells["batch"].Value + ":" + Convert.ToDecimal(r.Cells["scalar"].Value).ToString("0.##") + ":" + Convert.ToDecimal(r.Cells["amount"].Value).ToString("0.##")));
            // head holds partner|salesman. The loss report (type 14) is expected to show both
            // boxes empty.
            Assert.Equal(id + "|" + head, F<TextBox>(view, "txt_OrderId").Text + "|" + F<TextBox>(view, "txt_En").Text + "|" + F<TextBox>(view, "txt_SaleMan").Text);
            Assert.Equal(120m, Utils.SummaryFooter.Of(dgv).TotalOf("amount"));
            // The first tab is selected before closing, so the view must remove its own page while
            // another tab is selected, leaving only the list's tab.
            Tabs.SelectedIndex = 0;
            F<ToolStripButton>(view, "Btn_Close").PerformClick();
            Assert.DoesNotContain(page, Tabs.TabPages.Cast<TabPage>());
            Assert.Equal(menu, Tabs.TabPages.Cast<TabPage>().Single().Text);
        }

        [Fact]
        public void ReceiptBySale_opens_the_customer_and_records_the_invoice_issued_against_a_ticked_sale()
        {
            int id = Doc("tb_invoice_refer", 5, 2);
            // The customer starts with 200 still to invoice on the party side and 7 on the payer
            // side.
            Db.Query("delete from tb_receipt_detailed where BusiID = 4000001; delete from tb_receipt_head where BusiID = 4000001;" +
                     "insert into tb_receipt_head (BusiID, Total_Party, UnReceipt_Party, UnReceipt_Payer) values (4000001, 200, 200, 7);");
            var f = OpenFromList(typeof(Finance.ReceiptBySale), "销售发票", "Btn_Ref", "busiid", 4000001);
            Assert.Equal("销售发票开票登记", Tabs.SelectedTab.Text);
            Assert.Equal("看单客户", F<TextBox>(f, "txt_En").Text);
            var docs = F<DataGridView>(f, "dgv");
            var row = docs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["orderid"].Value.ToString() == id.ToString());
            // Ticking sel_op selects the 120 sale for the invoice being registered.
            ClickCell(docs, row.Index, "sel_op");
            F<TextBox>(f, "txt_TaxNo").Text = "No.456";
            F<ToolStripButton>(f, "Btn_Save").PerformClick();
            // The detail records the whole 120 as invoiced, with nothing left, Direction 1 and
            // order type 5.
            Assert.Equal(new object[] { 120m, 0m, "No.456", (byte)1, (byte)5 },
                Db.Query("select This_Payer, UnReceipt_Payer, TaxNO, Direction, Order_Type from tb_receipt_detailed where OrderID = @o", ("@o", id)).Rows.Cast<System.Data.DataRow>().Single().ItemArray);
            // The head moves 120 from still-to-invoice to invoiced, leaving 200 − 120 = 80, while
            // the payer side keeps its 0 and 7.
            Assert.Equal(new object[] { 120m, 80m, 0m, 7m }, Db.Query("select Receipt_Party, UnReceipt_Party, Receipt_Payer, UnReceipt_Payer from tb_receipt_head where BusiID = 4000001").Rows[0].ItemArray);
            // An invoiced sale drops out of the list.
            Assert.DoesNotContain(docs.Rows.Cast<DataGridViewRow>(), r => r.Cells["orderid"].Value.ToString() == id.ToString());
        }
    }
}
