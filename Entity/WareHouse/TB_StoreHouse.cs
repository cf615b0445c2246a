/*
 * Maps one warehouse row for SqlSugar, keyed by StoreId, with a name and two usage bytes; each
 * property passes through to its field.
 */
using SqlSugar;

namespace Entity.WareHouse
{
    public class TB_StoreHouse
    {
        public TB_StoreHouse()
        { }
        #region Model
        private long _storeid;
        private string _store_name;
        /// <summary>
        /// InUse and UnUse are separate bytes that the class does not keep opposite, so both can be
        /// 0 or both can be nonzero.
        /// </summary>
        private byte _inuse;
        private byte _unuse;
        /// <summary>
        /// 仓库编号
		///Mth=1005,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long StoreId
        {
            set { _storeid = value; }
            get { return _storeid; }
        }
        /// <summary>
        /// 仓库名称
		///Mth=1005,Col=2
        /// </summary>
        public string Store_Name
        {
            set { _store_name = value; }
            get { return _store_name; }
        }
        /// <summary>
        /// 启用
		///Mth=1005,Col=3
        /// </summary>
        public byte InUse
        {
            set { _inuse = value; }
            get { return _inuse; }
        }
        /// <summary>
        /// 禁用
		///Mth=1005,Col=4
        /// </summary>
        public byte UnUse
        {
            set { _unuse = value; }
            get { return _unuse; }
        }
        #endregion Model
    }
}
