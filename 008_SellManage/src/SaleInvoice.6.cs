using System.Windows.Forms;

namespace SellManage {
    public partial class SaleInvoice : Form, IMessageFilter
    {
        #region 委托
        /// <summary>
        /// Takes no arguments; handlers read grid state from the form.
        /// </summary>
        public delegate void dgvxEnterClick();

        public delegate void dgvywyEnterClick();
        #endregion
    }
}
