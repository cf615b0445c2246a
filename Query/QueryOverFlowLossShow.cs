namespace Query
{
    /// <summary>报损单明细: the read-only view of a loss report and its lines.</summary>
    public class QueryOverFlowLossShow : Dto.DocumentView
    {
        public QueryOverFlowLossShow() : base("tb_overflowloss_detailed")
        {
        }
    }
}
