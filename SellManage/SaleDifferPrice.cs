namespace SellManage
{
    /// <summary>销售调价--审核: the read-only view of a sales price adjustment (order type 10) and its lines.</summary>
    public class SaleDifferPrice : Dto.DocumentView
    {
        public SaleDifferPrice() : base("tb_invoice_refer_detailed", true)
        {
        }
    }
}
