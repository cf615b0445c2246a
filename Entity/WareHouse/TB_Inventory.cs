/*
 * Holds one stock-count header for SqlSugar, keyed by OrderID alone; every property passes
 * straight through to its backing field.
 */
using SqlSugar;
using System;

namespace Entity.WareHouse
{
    public class TB_Inventory
    {
        public TB_Inventory()
        { }
        #region Model
        /// <summary>
        /// Unset fields keep their type defaults: 0 for the numeric and byte fields, null for
        /// DepartNO and DateTime's minimum value for CreateDate. These defaults are what an insert
        /// writes unless the fields are set first.
        /// </summary>
        private int _orderid;
        private long _user_id;
        private long _storeid;
        private DateTime _createdate;
        private byte _states;
        private string _departno;
        /// <summary>
        /// 头序列
        /// Mth=1010,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int OrderID
        {
            set { _orderid = value; }
            get { return _orderid; }
        }

        /// <summary>
        /// 创建人
        /// Mth=1010,Col=2
        /// </summary>  
        public long User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }

        /// <summary>
        /// 仓库名称
        /// Mth=1010,Col=3
        /// </summary>        
        public long StoreID
        {
            set { _storeid = value; }
            get { return _storeid; }
        }

        /// <summary>
        /// 生成时间
        /// Mth=1010,Col=4
        /// </summary>        
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }

        /// <summary>
        /// 单据状态
        /// Mth=1010,Col=5
        /// </summary>        
        public byte States
        {
            // States is a byte, so any status code must fit 0 to 255, and nothing here limits
            // which codes in that range are stored.
            set { _states = value; }
            get { return _states; }
        }

        /// <summary>
        /// 部门编码
        /// Mth=1010,Col=6
        /// </summary>
        public string DepartNO
        {
            set { _departno = value; }
            get { return _departno; }
        }
        #endregion Model
    }
}
