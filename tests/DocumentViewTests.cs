using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The forms that the lists open by name: the six document views, on data in the range 4000001..
    /// (customer 4000001, supplier 4000002, ware 4000001; document ids 4000000 + order type).
    /// </summary>
    public class DocumentViewTests : UiTest
    {
        public DocumentViewTests()
        {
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
            var f = (Form)typeof(UiTest).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(list).Invoke(this, new object[] { menu });
            F<ToolStripButton>(f, refresh).PerformClick();
            var g = F<DataGridView>(f, "dgv");
            DoubleClick(g, g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[key].Value.ToString() == id.ToString()).Index, g.Columns[key].Index);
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
            Assert.Equal(new[] { "DV1:10:80", "DV2:5:40" }, dgv.Rows.Cast<DataGridViewRow>().Select(r =>
                r.Cells["batch"].Value + ":" + Convert.ToDecimal(r.Cells["scalar"].Value).ToString("0.##") + ":" + Convert.ToDecimal(r.Cells["amount"].Value).ToString("0.##")));
            Assert.Equal(id + "|" + head, F<TextBox>(view, "txt_OrderId").Text + "|" + F<TextBox>(view, "txt_En").Text + "|" + F<TextBox>(view, "txt_SaleMan").Text);
            Assert.Equal(120m, Utils.SummaryFooter.Of(dgv).TotalOf("amount"));
            Tabs.SelectedIndex = 0;
            F<ToolStripButton>(view, "Btn_Close").PerformClick();
            Assert.DoesNotContain(page, Tabs.TabPages.Cast<TabPage>());
            Assert.Equal(menu, Tabs.TabPages.Cast<TabPage>().Single().Text);
        }
    }
}
