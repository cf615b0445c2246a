/*
 * Maps one batch row for SqlSugar: each public property reads and writes its own private field
 * with no checks or conversion, so whatever a caller or the database sets is what comes back. The
 * class has no behaviour beyond that storage.
 */
using SqlSugar;
using System;
namespace Entity.WareHouse
{
    public class TB_Batch_Info
    {
        public TB_Batch_Info()
        { }
        #region Model
        /// <summary>
        /// BatchID is the only key and is marked as an identity column, so SqlSugar leaves it out
        /// of inserts and the database assigns the number; other rows that carry a BatchID need
        /// that assigned value, not one set here beforehand.
        /// </summary>
        private int _batchid;
        private long _id;
        private string _batch;
        /// <summary>
        /// The expiry and production values are plain strings that nothing here parses or
        /// validates, so their format and ordering depend on what callers store.
        /// </summary>
        private string _indate;
        private string _prodate;
        private int _recno;
        private string _shelfno;
        private DateTime _createdate;
        private string _whole;
        /// <summary>
        /// 批次编号
		/// Mth=1006,Col=1
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int BatchID
        {
            set { _batchid = value; }
            get { return _batchid; }
        }
        /// <summary>
        /// 药品编号
		/// Mth=1006,Col=2
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 批准文号
		/// Mth=1006,Col=3
        /// </summary>
        public string Batch
        {
            set { _batch = value; }
            get { return _batch; }
        }
        /// <summary>
        /// 有效期
        /// Mth=1006,Col=4
        /// </summary>
        public string InDate
        {
            set { _indate = value; }
            get { return _indate; }
        }

        /// <summary>
        /// 批号
		/// Mth=1006,Col=5
        /// </summary>
        public string ProDate
        {
            set { _prodate = value; }
            get { return _prodate; }
        }
        /// <summary>
        /// 记录编号
		/// Mth=1006,Col=6
        /// </summary>
        public int RecNo
        {
            set { _recno = value; }
            get { return _recno; }
        }
        /// <summary>
        /// 货位编码
		/// Mth=1006,Col=7
        /// </summary>
        public string ShelfNo
        {
            set { _shelfno = value; }
            get { return _shelfno; }
        }
        /// <summary>
        /// 创建时间
		/// Mth=1006,Col=8
        /// </summary>
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        /// 拆零销售
		/// Mth=1006,Col=9
        /// </summary>
        public string Whole
        {
            set { _whole = value; }
            get { return _whole; }
        }
        #endregion Model
    }
}
