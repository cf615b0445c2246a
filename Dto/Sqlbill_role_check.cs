// Own library Dto (missing from the first commit, rewritten from its caller QueryRoleCheck): one row of the
// view sqlbill_role_check (db/schema.sql), the approvals of post roles. The SqlSugar stand-in maps an entity to
// the table named as its class in lower case, so this class reads the view sqlbill_role_check.
using System;

namespace Dto
{
    public class Sqlbill_role_check
    {
        /// <summary>审核日期</summary>
        public DateTime rovaldate { get; set; }

        /// <summary>角色名</summary>
        public string post_role_name { get; set; }

        /// <summary>审核人</summary>
        public string rovalbyname { get; set; }

        /// <summary>权限拥有人</summary>
        public string user_name { get; set; }

        /// <summary>状态</summary>
        public byte isroval { get; set; }
    }
}
