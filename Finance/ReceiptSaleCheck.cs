using Entity.Finance;
using SqlSugar;

namespace Finance
{
    /// <summary>
    /// 销售发票开票登记 (opened from 销售发票 with the customer's busiid and ename): the sales twin of 采购发票勾对. It lists the
    /// customer's approved sales documents (5, 8, 9, 10) with the invoice amounts issued against each; 保存 records this
    /// invoice against the ticked documents with Direction 1 and lowers the customer's UnReceipt_Party.
    /// </summary>
    public class ReceiptSaleCheck : ReceiptPurCharseCheck
    {
        public ReceiptSaleCheck()
        {
            this.Text = "销售发票开票登记";
            this.saleman.HeaderText = "业务员";
            this.unreceipt_payer.HeaderText = "未开金额";
            this.receipt_payer.HeaderText = "已开发票金额";
        }

        protected override string Tables => "tb_invoice_refer";
        protected override string Buyer => "SaleMan";
        protected override string Approved => "r.Order_Type IN (5, 8, 9, 10) AND r.States = 2";
        protected override byte Direction => 1;

        protected override void BookOnHead(SqlSugarClient db, long busiid, decimal total)
        {
            db.Updateable<TB_Receipt_Head>().SetColumns(it => new TB_Receipt_Head()
            {
                Receipt_Party = it.Receipt_Party + total,
                UnReceipt_Party = it.UnReceipt_Party - total
            }).Where(it => it.BusiID == busiid).ExecuteCommand();
        }
    }
}
