namespace PurCharse
{
    /// <summary>采购调价--审核: the read-only view of a purchase price adjustment (order type 7) and its lines.</summary>
    public class PurcharseDifferPrice : Dto.DocumentView
    {
        public PurcharseDifferPrice() : base("tb_roval_detailed", true)
        {
        }
    }
}
