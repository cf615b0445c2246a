/*
 * SqlSugar entity whose composite key, PostID plus MenuID, allows each pair only once.
 */
using SqlSugar;
namespace Chain_Entity
{
    public class Chain_Role_Menu
    {
        public Chain_Role_Menu() { }
        [SugarColumn(IsPrimaryKey = true)]
        public long PostID { get; set; }
        [SugarColumn(IsPrimaryKey = true)]
        public long MenuID { get; set; }
        public byte ISView { get; set; }
    }
}
