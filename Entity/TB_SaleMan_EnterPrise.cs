/*
 * SqlSugar link row whose only two columns, ManID and BusiID, together form its key.
 */
using SqlSugar;

namespace Entity
{
    public class TB_SaleMan_EnterPrise
    {
        public TB_SaleMan_EnterPrise() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long ManID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long BusiID { get; set; }
    }
}
