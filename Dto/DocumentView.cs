// Own library Dto: the read-only view of one document that the lists open by name (Query.QuerySaleShow,
// Query.QueryOverFlowLossShow, SellManage.SaleDifferPrice, Quality.ReceivedByQA, PurCharse.PurcharseReturn,
// PurCharse.PurcharseDifferPrice derive from it, each naming the detail table of its lines).
namespace Dto
{
    using SqlSugarORM;
    using System;
    using System.Windows.Forms;

    public partial class DocumentView : Form
    {
        private readonly string linesSql;

        /// <param name="table">The detail table holding the document's lines by OrderId.</param>
        /// <param name="adjustment">A price adjustment: its lines' new price and price difference are shown.</param>
        protected DocumentView(string table, bool adjustment = false)
        {
            this.InitializeComponent();
            this.new_price.Visible = this.differ_amount.Visible = adjustment;
            this.linesSql = "SELECT w.Code AS code, w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise, w.Unit AS unit, d.Batch AS batch, d.Indate AS indate,"
                + " d.Scalar AS scalar, d.OpenPrice AS openprice, " + (adjustment ? "d.New_Price" : "NULL") + " AS new_price, d.Amount AS amount, d.Differ_Amount AS differ_amount"
                + " FROM " + table + " d JOIN tb_wares w ON w.Id = d.ID WHERE d.OrderId = @orderid ORDER BY d.RecNo";
            Utils.Comm.ShowSummary(this.dgv, new string[] { "合计", "amount", "differ_amount" });
        }

        /// <summary>The head as the list handed it on through ShareUser.GetOrderHead; a key it does not hand on stays blank.</summary>
        private static string Head(string key)
        {
            return ShareUser.OrderHead.TryGetValue(key, out object value) ? Convert.ToString(value) : "";
        }

        private void DocumentView_Load(object sender, EventArgs e)
        {
            this.txt_OrderId.Text = Head("orderid");
            this.txt_En.Text = Head("ename");
            this.txt_Date.Text = Head("createdate");
            // Sales lists hand on the saleman, purchase lists the buyer.
            this.txt_SaleMan.Text = Head("saleman") + Head("buyer");
            this.txt_UserName.Text = Head("user_name");
            this.txt_States.Text = Head("states");
            this.txt_PayWay.Text = Head("payway");
            this.txt_Remarks.Text = Head("remarks");
            this.dgv.DataSource = SqlSugarConfig.Instance.Ado.GetDataTable(this.linesSql, new { orderid = int.Parse(this.txt_OrderId.Text) });
        }

        /// <summary>Removes this view's own tab, whichever tab is selected.</summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl) this.Tag).TabPages.Remove((TabPage) this.Parent);
            this.Close();
        }
    }
}
