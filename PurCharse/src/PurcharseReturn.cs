namespace PurCharse
{
    /// <summary>采购退货--审核: the read-only view of a purchase return (order type 6) and its lines.</summary>
    public class PurcharseReturn : Dto.DocumentView
    {
        public PurcharseReturn() : base("tb_roval_detailed")
        {
        }
    }
}
