/*
 * Drives the sale invoice form. On load it fills defaults from the logged-in operator, binds the
 * department list and the order-detail grid, and registers the form as an application-wide message
 * filter. A form opened on the draft tab reloads an existing order's lines and header from
 * ShareUser.OrderHead; any other form reserves a new order number from the counter table inside a
 * locked transaction. Customer and ware searches run stored procedures into pop-up grids that Esc
 * hides. Closing asks for confirmation, may delete invoice rows for Order_ID, and removes the
 * hosting tab page.
 */
using Dto;
using Entity;
using Entity.SellManage;
using FastReport;
using SqlSugar;
using SqlSugarORM;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace SellManage
{
    public partial class SaleInvoice : Form, IMessageFilter
    {
        /// <summary>
        /// Load attaches sf_dgvxSelectEvent as a handler of this event.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;

        /// <summary>
        /// Tag must hold the TabControl hosting this form; otherwise the cast gives null and the
        /// tab loop throws. InitDetailsStruct runs before dgv is bound, and the draft branch
        /// imports rows into that same bound table afterwards, so the grid shows them.
        /// </summary>
        private void SaleInvoice_Load(object sender, EventArgs e)
        {
            // Default rate for a new order; the draft branch overwrites it with the stored header
            // rate.
            Rate.Text = "100";
            fetch_way.SelectedIndex = 0;
            pay_way.SelectedIndex = 0;
            // Text fields show names while Tag fields keep the matching ids.
            orgname.Text = ShareUser.Operator["orgname"].ToString();
            orgname.Tag = ShareUser.Operator["orgid"].ToString();
            username.Text = ShareUser.Operator["user_name"].ToString();
            username.Tag = ShareUser.Operator["user_id"].ToString();
            SqlSugarClient db = SqlSugarConfig.Instance;

            DataTable dt_depart = db.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            cmb_depart.DataSource = dt_depart;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            // An empty department text makes the ware search fall back to the operator's orgcode.
            cmb_depart.Text = "";
            // An empty Tag means "no customer chosen"; the ware search refuses to run until it is
            // replaced by a busiid.
            customer.Tag = "";
            // Registered here and removed in FormClosed; both calls must stay paired.
            Application.AddMessageFilter(this);
            dgvxSelectEvent += sf_dgvxSelectEvent;
            dgvywySelectEvent += sf_dgvywySelectEvent;
            InitDetailsStruct();
            dgv.DataSource = TB_Order_Details;
            txtAbc.Enabled = true;
            // Is_Temp is taken from the tab page that holds this screen.
            foreach (TabPage p in (Tag as TabControl).TabPages)
            {
                // Only the page that contains this form decides Is_Temp; the other pages are
                // skipped.
                if (!p.Controls.Contains(this))
                {
                    continue;
                }
                // Only this exact title marks a draft; any other title on the containing page
                // means a new order.
                if (p.Text.Equals("销售开票单--草拟"))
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
                // Joins ware master data to the saved detail lines of the order, ordered by RecNo.
                // rateamount is derived as Scalar × RatePrice, e.g. 10 × 2.5 = 25.
                DataTable dt_Hetail = db.Queryable<TB_Wares, TB_Invoice_Detailed>((w, o) => o.OrderId == Utils.Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0) && w.Id == o.ID)
                .OrderBy((w, o) => o.RecNo)
                .Select((w, o) => new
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
                    rateprice = o.RatePrice,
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
                })
                .ToDataTable();
                // ImportRow copies each row into the bound table, so the column names produced by
                // the query must match the ones set up by InitDetailsStruct.
                TB_Order_Details.Clear();
                foreach (DataRow ro in dt_Hetail.Rows)
                {

                    TB_Order_Details.ImportRow(ro);

                }
                Order_ID = Utils.Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0); ;
                // The department of an existing order is shown but cannot be changed.
                cmb_depart.SelectedValue = ShareUser.OrderHead["departno"];
                cmb_depart.Enabled = false;
                customer.Text = ShareUser.OrderHead["ename"].ToString();
                customer.Tag = ShareUser.OrderHead["busiid"];
                fetch_way.Text = ShareUser.OrderHead["fetch_way"].ToString();
                pay_way.Text = ShareUser.OrderHead["payway"].ToString();
                Rate.Text = ShareUser.OrderHead["rate"].ToString();
                // Any status other than draft turns the form into a read-only view: save, post,
                // delete, grid edits and ware search are all disabled.
                if (!ShareUser.OrderHead["states"].ToString().Equals("草拟"))
                {
                    btnSave.Enabled = false;
                    btn_Post.Enabled = false;
                    btn_Del.Enabled = false;
                    this.dgv.ReadOnly = true;
                    this.txtAbc.Enabled = false;
                }
            }
            else
            {
                try
                {
                    // TranLock(Wait) locks the counter row until commit, so two forms cannot take
                    // the same number. For example, a counter of 57 gives Order_ID 58 and the
                    // stored counter becomes 58.
                    db.BeginTran();
                    var data = db.Queryable<TB_Order_Number>().TranLock(DbLockType.Wait).Where(it => it.Order_Type == 4)
                        .Select(it => new { order_number = it.Order_Number + 1 }).ToDataTable();
                    // Order_ID falls back to 0 if the value does not parse. This throws if no counter
                    // row with Order_Type 4 exists, because Rows[0] is read directly; the
                    // transaction is then rolled back.
                    Order_ID = Utils.Comm.TryStrToIntDef(data.Rows[0]["order_number"].ToString(), 0);
                    // The increment must run in the same transaction as the read, or the lock is
                    // released before the number is consumed.
                    db.Updateable<TB_Order_Number>().Where(it => it.Order_Type == 4).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();
                    db.CommitTran();
                }
                catch
                {
                    // The exception is rethrown, so loading fails after the rollback.
                    db.RollbackTran();
                    throw;
                }
            }

        }

        private void customer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.customer.Text.Length > 0)
                {
                    // The text is trimmed, upper-cased and wrapped in wildcards, e.g. " abc"
                    // becomes "%ABC%".
                    DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_sale", new { prm_str = "%" + customer.Text.ToUpper().Trim() + "%" });
                    dgven.DataSource = dt;
                    if (dgven.Rows.Count > 0)
                    {
                        dgven.SetSearchBoxState(panel1, dgv);//初始化的一些状态
                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    { }
                }
            }
        }

        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The date is read from the current row, while the error message takes the name
                // from the clicked row index.
                DateTime validate = Convert.ToDateTime(dgven.CurrentRow.Cells["en_indate"].Value.ToString());
                DateTime NowTime = DateTime.Today;
                // A licence date earlier than today rejects the customer, so a record ending today
                // still passes. Convert.ToDateTime throws on an empty or unparsable date.
                if (validate < NowTime)
                {
                    MessageBox.Show(dgven.Rows[e.RowIndex].Cells["docname"].Value.ToString() + "档案最近有效期已过期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.customer.Text = dgven.CurrentRow.Cells["ename"].Value.ToString();
                    // Stored as a string; txtAbc_KeyDown later parses it with long.Parse.
                    this.customer.Tag = dgven.CurrentRow.Cells["busiid"].Value.ToString();
                    legalbyname.Text = dgven.Rows[e.RowIndex].Cells["sel_legalbyname"].Value.ToString();
                    shipAddress.Text = dgven.Rows[e.RowIndex].Cells["sel_shipaddress"].Value.ToString();
                    dgven.Visible = false;
                    // Focus moves on to the sales person field once the customer is accepted.
                    sale_man.Focus();
                    sale_man.SelectAll();
                }
            }
        }

        private void SaleInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation appears only when the detail grid has rows; an empty grid just
            // removes its tab.
            if (dgv.Rows.Count > 0)
            {
                DialogResult result = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示",
                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                      MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    SqlSugarClient db = SqlSugarConfig.Instance;
                    // A head with PlatForm >= 0 counts as an issued invoice. With a count of zero,
                    // the TB_Invoice rows of this order are deleted.
                    int Count = db.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == Order_ID && it.PlatForm >= 0).Count();
                    if (Count <= 0) //未开过单才会进入删除，开过单则不允许删除单据
                    {
                        db.Deleteable<TB_Invoice>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                    }
                    if (Is_Temp)
                    {
                        // A draft whose saleman is this value is removed from all three tables,
                        // but only when no refer head links to it through Related_ID.
                        if (ShareUser.OrderHead["saleman"].ToString().Equals("电商")) //电商表单可以删除
                        {
                            int Count2 = db.Queryable<TB_Invoice_Refer_Head>().Where(it => it.Related_ID == Order_ID).Count();
                            if (Count2 <= 0)
                            {
                                db.Deleteable<TB_Invoice>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                                db.Deleteable<TB_Invoice_Head>().Where(it=>it.OrderId == Order_ID).ExecuteCommand();
                                db.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                            }
                        }
                    }
                    (Tag as TabControl).TabPages.RemoveAt((Tag as TabControl).SelectedIndex);

                    // The page removed is the selected tab, which is assumed to be the one holding
                    // this form.
                    e.Cancel = false;
                }
            }
            else
            {
                (Tag as TabControl).TabPages.RemoveAt((Tag as TabControl).SelectedIndex);
            }

        }

        private void SaleInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the message filter registered in Load.
            Application.RemoveMessageFilter(this);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
        }

        private void SaleInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Character 27 is Esc. Each visible pop-up grid is hidden; only closing the ware list
            // returns focus to the search box.
            if (e.KeyChar == 27)//按ESC键盘
            {
                if (dgvsel.Visible == true)
                {

                    dgvsel.Visible = false;
                    txtAbc.Focus();
                    txtAbc.SelectAll();
                }
                if (dgven.Visible == true)
                {

                    dgven.Visible = false;

                }
                if (dgv_Lastprice.Visible == true)
                {

                    dgv_Lastprice.Visible = false;

                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the ware search for the chosen customer.
        /// </summary>
        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.customer.Tag.ToString().Length == 0)
                {
                    MessageBox.Show("请选择销售客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                SqlSugarClient db = SqlSugarConfig.Instance;
                // The org code is the selected department's value when the department text is
                // non-empty, else the operator's orgcode. long.Parse throws if the customer Tag is
                // not numeric.
                DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_type_invoice_wares", new
                {
                    prm_str = "%" + txtAbc.Text.ToUpper().Trim() + "%",
                    prm_busi_id = long.Parse(customer.Tag.ToString()),
                    prm_org_code = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString()
                });
                dgvsel.DataSource = dt;
                if (dgvsel.Rows.Count > 0)
                {
                    dgvsel.SetSearchBoxState(panel1, dgv);//初始化的一些状态
                    // Puts the cursor on the quantity cell and starts editing, so a quantity can
                    // be typed at once.
                    this.dgvsel.CurrentCell = this.dgvsel.CurrentRow.Cells["sel_type_scalar"];
                    this.dgvsel.BeginEdit(true);
                }
                else if (dgvsel.Rows.Count == 0)
                {
                    MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                { }
            }
        }
    }
}
