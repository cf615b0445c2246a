/*
 * SqlSugar row keyed by Post_Role_Id that pairs PostID with User_ID; RovalDate takes DateTime.Now
 * when the object is constructed.
 */
using SqlSugar;
using System;

namespace Entity
{
    public class TB_Post_Role
    {
        public TB_Post_Role() { }

        [SugarColumn(IsPrimaryKey = true)]
        public long Post_Role_Id { get; set; }
        public long PostID { get; set; }
        public long User_ID { get; set; }
        public byte IsRoval { get; set; }
        public DateTime RovalDate { get; set; } = DateTime.Now;
        public long RovalBy { get; set; }
    }
}
