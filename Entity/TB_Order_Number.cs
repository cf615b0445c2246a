/*
 * SqlSugar row keyed by Order_Type. Its Order_Number column is marked as SqlSugar's version column
 * for optimistic concurrency checks on update.
 */
using SqlSugar;

namespace Entity
{
    public class TB_Order_Number
    {
        public TB_Order_Number() { }

        // 单据类型

        [SugarColumn(IsPrimaryKey = true)]
        public byte Order_Type { get; set; }
        // 单据号

        [SugarColumn(IsEnableUpdateVersionValidation = true)]
        public int Order_Number { get; set; }
    }
}
