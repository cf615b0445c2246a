/*
 * Runs the lifecycle of a delivery invoice form. On load it fills the header controls from the
 * current operator and binds the active departments and the detail grid. It then uses the caption
 * of the hosting tab to decide whether a draft is being reopened or a new invoice started. A draft
 * reloads its detail rows and header from ShareUser.OrderHead, while a new invoice reserves the
 * next number for order type 4 inside a locked transaction. The Order_ID and Is_Temp values set on
 * load decide which invoice rows the closing handler deletes. The search box calls a stored
 * procedure, and the selection event replays a double click on the result grid.
 */
using Dto;
using Entity;
using Entity.SellManage;
using SqlSugar;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace Delivery
{
    /// <summary>
    /// 配送开票单信息
    /// </summary>
    public partial class ChainInvoice : Form, IMessageFilter
    {
        #region  商品开票窗口的效果事件
        /// <summary>
        /// 窗口载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChainInvoice_Load(object sender, EventArgs e)
        {
            // The draft branch further down overwrites this default with the rate stored in
            // OrderHead.
            Rate.Text = "100";//税率默认为100%
            #region 初始化加载UI控件的值
            // Index 0 needs the combo boxes to already hold items, because setting it on an empty
            // list throws.
            fetch_way.SelectedIndex = 0;
            pay_way.SelectedIndex = 0;
            // Each control shows the name in Text and keeps the matching id in Tag.
            orgname.Text = ShareUser.Operator["orgname"].ToString();
            orgname.Tag = ShareUser.Operator["orgid"].ToString();
            username.Text = ShareUser.Operator["user_name"].ToString();
            username.Tag = ShareUser.Operator["user_id"].ToString();
            #endregion

            SqlSugarClient db = SqlSugarORM.SqlSugarConfig.Instance;
            // Only departments with IsActive equal to 1 are offered.
            DataTable temp = db.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            this.cmb_depart.DataSource = temp;
            this.cmb_depart.DisplayMember = "depart_name";
            this.cmb_depart.ValueMember = "departno";
            // Clearing Text after binding leaves no department shown, and the search handler reads
            // empty text as "use the operator's orgcode".
            cmb_depart.Text = "";
            // An empty Tag means no customer is chosen yet, and the search handler checks its
            // length before querying.
            customer.Tag = "";
            /*--- 注:若TabPage的文本为配送开票单--草拟，则Is_Temp=true，表示为配送开票单草拟,并查询出草拟记录，反之则为新开票单，分配新的单号；---*/
            System.Windows.Forms.Application.AddMessageFilter(this);
            // Each run of the load handler adds one more subscription to these events.
            this.dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent);
            this.dgvywySelectEvent += new dgvywyEnterClick(sf_dgvywySelectEvent);
            // The detail table structure must exist before the grid is bound to it.
            InitDetailsStruct();
            dgv.DataSource = TB_Order_Details;
            txtAbc.Enabled = true;
            // Tag must hold the owning TabControl. Only the tab that contains this form sets
            // Is_Temp, so if no tab contains it, Is_Temp keeps its earlier value.
            foreach (TabPage item in ((TabControl)this.Tag).TabPages)
            {
                if (!item.Controls.Contains(this))
                {
                    continue;
                }
                if (item.Text.Equals("配送开票单--草拟"))
                {
                    Is_Temp = true;
                }
                else
                {
                    Is_Temp = false;
                }
            }
            if (Is_Temp)
            {
                // Joins wares to the invoice detail rows of the draft order, sorted by RecNo.
                // rateamount is computed per row, for example Scalar 3 × RatePrice 12.50 gives
                // 37.50. An orderid that does not parse becomes 0.
                DataTable result = db.Queryable<TB_Wares, TB_Invoice_Detailed>((w, o) => o.OrderId == Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0) && w.Id == o.ID).OrderBy((w, o) => o.RecNo).Select((w, o) => new
                {
                    orderid = o.OrderId,
                    id = o.ID,
                    recno = o.RecNo,
                    code = w.Code,
                    tradename = w.TradeName,
                    specs = w.Specs,
                    unit = w.Unit,
                    enterprise = w.EnterPrise,
                    holder = w.Holder,
                    drugnumber = w.DrugNumber,
                    scalar = o.Scalar,
                    rateprice = o.RatePrice,//数据库中的实际价格（含税）
                    openprice = o.OpenPrice,
                    amount = o.Amount,
                    rateamount = o.Scalar * o.RatePrice,
                    batchid = o.BatchID,
                    batch = o.Batch,
                    indate = o.Indate,
                    prodate = o.ProDate,
                    packages = o.Packages,
                    piece = o.Piece,
                    costprice = o.CostPrice,
                    storeid = o.StoreID,
                    profit = o.Profit,
                    related_id = o.Related_ID
                }).ToDataTable();
                // ImportRow copies each query row into the bound table and matches columns by
                // name, so the grid keeps its own schema.
                TB_Order_Details.Clear();
                foreach (DataRow t in result.Rows)
                {
                    TB_Order_Details.ImportRow(t);
                }
                Order_ID = Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0);
                // A reopened draft keeps its original department and the department can't be
                // changed.
                this.cmb_depart.SelectedValue = ShareUser.OrderHead["departno"];
                cmb_depart.Enabled = false;
                customer.Text = ShareUser.OrderHead["ename"].ToString();
                customer.Tag = ShareUser.OrderHead["busiid"];
                fetch_way.Text = ShareUser.OrderHead["fetch_way"].ToString();
                pay_way.Text = ShareUser.OrderHead["payway"].ToString();
                Rate.Text = ShareUser.OrderHead["rate"].ToString();
                sale_man.Text = ShareUser.OrderHead["saleman"].ToString();
                remarks.Text = ShareUser.OrderHead["remarks"].ToString();
                // Any state other than "草拟" locks the form. Saving, posting, deleting, grid edits
                // and searching are all disabled.
                if (!ShareUser.OrderHead["states"].ToString().Equals("草拟"))
                {
                    btnSave.Enabled = false;
                    btn_Post.Enabled = false;
                    btn_Del.Enabled = false;
                    dgv.ReadOnly = true;
                    txtAbc.Enabled = false;
                }
            }
            else
            {
                try
                {
                    // The read and the increment run in one transaction with a wait lock, so
                    // concurrent forms can't take the same number. For example, a stored counter
                    // of 1041 gives Order_ID 1042, and the counter becomes 1042.
                    db.BeginTran();
                    DataTable t1 = db.Queryable<TB_Order_Number>().TranLock(DbLockType.Wait).Where(it => it.Order_Type == 4).Select(it => new { order_number = it.Order_Number + 1 }).ToDataTable();
                    // Rows[0] requires a counter row with Order_Type 4 to exist.
                    Order_ID = Comm.TryStrToIntDef(t1.Rows[0]["order_number"].ToString(), 0);
                    db.Updateable<TB_Order_Number>().Where(it => it.Order_Type == 4).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();
                    db.CommitTran();
                }
                catch
                {
                    // Rolls back and rethrows, which aborts the load.
                    db.RollbackTran();
                    throw;
                }
            }
        }
        /// <summary>
        /// 窗口关闭时提递交确认和退出询问提示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChainInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty grid skips the prompt and removes the tab at once.
            if (dgv.Rows.Count > 0)//注:当dgv.Rows.Count为0时为空表
            {
                DialogResult result = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    SqlSugarClient db = SqlSugarORM.SqlSugarConfig.Instance;
                    // If no invoice head with PlatForm of 0 or more exists for this order, its
                    // TB_Invoice rows are deleted as unsaved leftovers.
                    int c = db.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == Order_ID && it.PlatForm >= 0).Count();
                    if (c <= 0)
                    {
                        db.Deleteable<TB_Invoice>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                    }
                    if (Is_Temp)
                    {
                        // A draft whose saleman is "连锁" loses its TB_Invoice, head and detail rows
                        // only when no referring head points to it through Related_ID.
                        if (ShareUser.OrderHead["saleman"].ToString().Equals("连锁"))
                        {
                            int count = db.Queryable<TB_Invoice_Refer_Head>().Where(it => it.Related_ID == Order_ID).Count();
                            if (count <= 0)
                            {
                                db.Deleteable<TB_Invoice>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                                db.Deleteable<TB_Invoice_Head>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                                db.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                            }
                        }
                    }
                    ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
                    // The tab removal above closes the page, and the close itself is allowed to
                    // continue.
                    e.Cancel = false;
                }
            }
            else
            {
                ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            }
        }
        /// <summary>
        /// 窗口关闭后事件
        /// </summary>
        private void ChainInvoice_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // Undoes the AddMessageFilter call made on load, so the form stops receiving
            // application messages after it closes.
            System.Windows.Forms.Application.RemoveMessageFilter(this);
        }
        #endregion

        #region  映射事件
        /// <summary>
        /// 功能搜索输入框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Searching needs a chosen customer, because its Tag is parsed as a long for the
                // procedure.
                if (customer.Tag.ToString().Length == 0)
                {
                    MessageBox.Show("请选择门店客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    SqlSugarClient db = SqlSugarORM.SqlSugarConfig.Instance;
                    // The keywords are trimmed, upper-cased and wrapped in %, so "abc " becomes
                    // "%ABC%". The orgcode comes from the operator when no department text is set,
                    // and from the selected department otherwise.
                    DataTable result = db.Ado.UseStoredProcedure().GetDataTable("sp_type_invoice_wares_chain", new
                    {
                        _keywords = "%" + txtAbc.Text.ToUpper().Trim() + "%",
                        _customer_id = long.Parse(customer.Tag.ToString()),
                        _orgcode = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString()
                    });
                    dgvsel.DataSource = result;
                    if (dgvsel.Rows.Count > 0)
                    {
                        // After the result box is shown, focus moves to the quantity cell of the
                        // current row and editing starts, so a quantity can be typed right away.
                        Comm.SetSearchBoxState(dgvsel, panel1, dgv);
                        dgvsel.CurrentCell = dgvsel.CurrentRow.Cells["sel_type_scalar"];
                        dgvsel.BeginEdit(true);
                    }
                    else if (dgvsel.Rows.Count == 0)
                    {
                        // Runs only when the procedure returned no rows.
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// 功能搜索列表双击事件
        /// </summary>
        public delegate void dgvxEnterClick();
        /// <summary>
        /// The load handler subscribes sf_dgvxSelectEvent to this event.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;

        private void sf_dgvxSelectEvent()
        {
            // Without a current cell there are no coordinates to pass on, so nothing happens.
            if (this.dgvsel.CurrentCell == null)
            {
                return;
            }
            // Reuses the double-click handler by building its event arguments from the current
            // cell's column and row.
            dgvsel_CellDoubleClick(this.dgvsel, new DataGridViewCellEventArgs(this.dgvsel.CurrentCell.ColumnIndex, this.dgvsel.CurrentCell.RowIndex));
        }
        #endregion
    }
}
