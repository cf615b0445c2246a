/*
 * SqlSugar entity for one Chain_Role row, keyed by Post_Role_Id alone.
 */
using SqlSugar;
using System;
namespace Chain_Entity
{
    public class Chain_Role
    {
        public Chain_Role() { }
        [SugarColumn(IsPrimaryKey = true)]
        public long Post_Role_Id { get; set; }//角色编码
        public long PostID { get; set; }//岗位编码
        public long User_ID { get; set; }//用户ID
        public byte IsRoval { get; set; }//是否审核
        public long RovalBy { get; set; }//审核人
        /// <summary>
        /// Set to local time at construction, so a new object carries a date even when never
        /// assigned.
        /// </summary>
        public DateTime RovalDate { get; set; } = DateTime.Now;//审核日期
    }
}
