namespace Quality
{
    /// <summary>验收入库单: the read-only view of a purchase receipt (order type 3) and its lines.</summary>
    public class ReceivedByQA : Dto.DocumentView
    {
        public ReceivedByQA() : base("tb_roval_detailed")
        {
        }
    }
}
