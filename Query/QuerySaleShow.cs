namespace Query
{
    /// <summary>销售单据--再现: the read-only view of a sale, write-off or return (order types 5, 8, 9) and its lines.</summary>
    public class QuerySaleShow : Dto.DocumentView
    {
        public QuerySaleShow() : base("tb_invoice_refer_detailed")
        {
        }
    }
}
