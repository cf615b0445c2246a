/*
 * Lists sales documents that are waiting for finance approval between two dates, and lets the user
 * approve them, withdraw them, open them in detail or print the list. The Refresh button runs the
 * sp_finance_check_invoice procedure and binds the returned table to the grid. Its hidden columns
 * (busiid, departno, order_type, storeid, related_typeid) carry the ids the other handlers read.
 * Approve, withdraw and double-click first note the current orderid, force a refresh and find that
 * order again, so they act on freshly loaded values. Approve and withdraw branch on order_type and
 * run their database writes in one transaction that is rolled back and rethrown on error. The form
 * expects its Tag to hold the TabControl that hosts it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dto;
using Utils;
using Yitter.IdGenerator;
using Entity.Finance;
using SqlSugar;
using SqlSugarORM;
using Entity.SellManage;
using Finance.Properties;
namespace Finance
{
    public partial class SaleCheck : Form
    {
        /// <summary>
        /// Only builds the controls and wires their handlers. The grid stays empty until Refresh is
        /// clicked.
        /// </summary>
        public SaleCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads the grid and is also called through PerformClick by the approve, withdraw and
        /// double-click handlers. Each call replaces the DataSource, so any row index or DataRow
        /// taken from the grid before the call no longer applies afterwards.
        /// </summary>
        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            var db = SqlSugarConfig.Instance;
            // The picker text is parsed back with Convert.ToDateTime, which uses the current
            // culture. The result's column names must match the DataPropertyName of each grid
            // column, including the hidden ones the other handlers read.
            DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_finance_check_invoice", new { StartDate = Convert.ToDateTime(startDate.Text), EndDate = Convert.ToDateTime(endDate.Text) });
            dgv.DataSource = dt;
        }
        /// <summary>
        /// Withdraws an unapproved document. It deletes the document's own refer head and detail
        /// rows, resets the invoice it was made from, and then undoes the link that its order_type
        /// created.
        /// </summary>
        private void Btn_Return_Click(object sender, EventArgs e)
        {
            // With an empty grid CurrentRow is null, so this guard keeps the handler from reading
            // it.
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> maxOrder = new Dictionary<string, object>();
                // Only the id is kept across the refresh. Every other value below is read from the
                // reloaded row.
                maxOrder.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                this.Btn_Ref.PerformClick();
                // The filter has no quotes, so orderid is compared as a number. If the document
                // has dropped out of the date range, foundRows is empty and the handler returns.
                DataRow[] foundRows = ((DataTable)dgv.DataSource).Select("orderid=" + maxOrder["orderid"].ToString());
                if (foundRows.Length == 0) return;
                // The DataTable index is used directly as the grid row index. This holds only
                // while the grid shows rows in table order.
                int index = ((DataTable)dgv.DataSource).Rows.IndexOf(foundRows[0]);
                dgv.CurrentCell = dgv.Rows[index].Cells["orderid"];
                // Only a cell whose value is exactly the string 已审核 blocks the withdrawal. Any
                // other state, including DBNull, goes on to the confirmation.
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    MessageBox.Show("已审核，无法撤回", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (DialogResult.OK == MessageBox.Show("确定要撤回" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号单吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    var db = SqlSugarConfig.Instance;
                    int n;
                    try
                    {
                        // Every delete and update up to CommitTran runs in this one transaction,
                        // so a failed step leaves no partial withdrawal behind.
                        db.BeginTran();
                        // The head and detail rows of this document are removed by its own
                        // orderid. The invoice it refers to is found through related_id.
                        n = db.Deleteable<TB_Invoice_Refer_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                        n = db.Deleteable<TB_Invoice_Refer_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                        // The invoice head named by related_id goes back to state 0 with no link.
                        // For example, withdrawing refer document 3001 with related_id 2005 sets
                        // invoice 2005 to States 0 and Related_ID 0.
                        n = db.Updateable<TB_Invoice_Head>(it => new TB_Invoice_Head()
                        {
                            States = 0,
                            Related_ID = 0
                        }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                        // The order_type cell must hold an integer, or int.Parse throws inside the
                        // try and the transaction is rolled back. Types other than 8, 9 and 10 get
                        // only the common steps above.
                        switch (int.Parse(dgv.CurrentRow.Cells["order_type"].Value.ToString()))
                        {
                            // Type 8 clears Related_TypeID on the refer head whose OrderId equals
                            // this row's related_id.
                            case 8:
                                n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head() { Related_TypeID = 0 }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                break;
                            // Type 9 also deletes the invoice head and detail named by related_id.
                            // It then clears Related_Return on the refer head named by
                            // related_typeid, not by related_id.
                            case 9:
                                n = db.Deleteable<TB_Invoice_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                n = db.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head() { Related_Return = 0 }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["related_typeid"].Value.ToString())).ExecuteCommand();
                                break;
                            // Type 10 clears Related_Price on the refer head named by related_id.
                            case 10:
                                n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head() { Related_Price = 0 }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                break;
                        }
                        db.CommitTran();
                    }
                    catch (Exception ex)
                    {
                        // The exception is rethrown after the rollback, so the grid row below is
                        // not removed.
                        db.RollbackTran();
                        throw ex;
                    }
                    // Runs only after a commit. It drops the withdrawn row from the grid without a
                    // new query.
                    this.dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Opens the clicked document in a new tab. Type 10 opens the SellManage.SaleDifferPrice
        /// form and every other type opens Query.QuerySaleShow, each with the same header
        /// dictionary.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The type is compared as text, so only a cell whose string form is exactly "10"
                // takes the else branch.
                if (!dgv.Rows[e.RowIndex].Cells["order_type"].Value.ToString().Equals("10"))
                {
                    TabPage Dy_Page = new TabPage();
                    Dy_Page.Text = "销售单据--再现";
                    Dy_Page.Padding = new Padding(10);
                    Dictionary<string, object> maxOrder = new Dictionary<string, object>();
                    // The id is read before the refresh. The other fields below are read from
                    // the row found again after it.
                    maxOrder.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                    this.Btn_Ref.PerformClick();
                    DataRow[] foundRows = ((DataTable)dgv.DataSource).Select("orderid=" + maxOrder["orderid"].ToString());
                    if (foundRows.Length == 0) return;
                    // The row index is taken from the reloaded table, not from e.RowIndex. The
                    // refresh can change the order or the count of rows.
                    int index = ((DataTable)dgv.DataSource).Rows.IndexOf(foundRows[0]);
                    dgv.CurrentCell = dgv.Rows[index].Cells["orderid"];
                    maxOrder.Add("busiid", dgv.Rows[index].Cells["busiid"].Value);
                    maxOrder.Add("ename", dgv.Rows[index].Cells["ename"].Value);
                    maxOrder.Add("departno", dgv.Rows[index].Cells["departno"].Value);
                    // The receivdate column is passed under the key createdate. Every other key
                    // matches its column name.
                    maxOrder.Add("createdate", dgv.Rows[index].Cells["receivdate"].Value);
                    maxOrder.Add("saleman", dgv.Rows[index].Cells["saleman"].Value);
                    maxOrder.Add("user_name", dgv.Rows[index].Cells["user_name"].Value);
                    maxOrder.Add("remarks", dgv.Rows[index].Cells["remarks"].Value);
                    maxOrder.Add("states", dgv.Rows[index].Cells["states"].Value);
                    maxOrder.Add("order_type", dgv.Rows[index].Cells["order_type"].Value);
                    maxOrder.Add("payway", dgv.Rows[index].Cells["payway"].Value);
                    // The dictionary is assigned to ShareUser.GetOrderHead before Comm.CreateForm
                    // is called, so it is already set when the form is created.
                    ShareUser orderHead = new ShareUser();
                    orderHead.GetOrderHead = maxOrder;
                    // The tab page and this.Tag, cast to TabControl, are passed on. If Tag holds
                    // no TabControl, the cast throws.
                    Comm.CreateForm("Query.QuerySaleShow", "Query", this, (TabControl)this.Tag, Dy_Page);
                }
                else
                {
                    // Same steps as the branch above, with a different tab title and target form.
                    TabPage Dy_Page = new TabPage();
                    Dy_Page.Text = "销售调价--审核";
                    Dy_Page.Padding = new Padding(10);
                    Dictionary<string, object> maxOrder = new Dictionary<string, object>();
                    maxOrder.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                    this.Btn_Ref.PerformClick();
                    DataRow[] foundRows = ((DataTable)dgv.DataSource).Select("orderid=" + maxOrder["orderid"].ToString());
                    if (foundRows.Length == 0) return;
                    int index = ((DataTable)dgv.DataSource).Rows.IndexOf(foundRows[0]);
                    dgv.CurrentCell = dgv.Rows[index].Cells["orderid"];
                    maxOrder.Add("busiid", dgv.Rows[index].Cells["busiid"].Value);
                    maxOrder.Add("ename", dgv.Rows[index].Cells["ename"].Value);
                    maxOrder.Add("departno", dgv.Rows[index].Cells["departno"].Value);
                    maxOrder.Add("createdate", dgv.Rows[index].Cells["receivdate"].Value);
                    maxOrder.Add("saleman", dgv.Rows[index].Cells["saleman"].Value);
                    maxOrder.Add("user_name", dgv.Rows[index].Cells["user_name"].Value);
                    maxOrder.Add("remarks", dgv.Rows[index].Cells["remarks"].Value);
                    maxOrder.Add("states", dgv.Rows[index].Cells["states"].Value);
                    maxOrder.Add("order_type", dgv.Rows[index].Cells["order_type"].Value);
                    maxOrder.Add("payway", dgv.Rows[index].Cells["payway"].Value);
                    ShareUser orderHead = new ShareUser();
                    orderHead.GetOrderHead = maxOrder;
                    // Opens the price adjustment form in the SellManage assembly instead of the
                    // query form.
                    Comm.CreateForm("SellManage.SaleDifferPrice", "SellManage", this, (TabControl)this.Tag, Dy_Page);
                }
            }
        }
        /// <summary>
        /// Approves the current document after reloading it. Only order types 5, 8, 9 and 10 have a
        /// case, so any other type returns with no change and no message.
        /// </summary>
        private void Btn_Check_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                //重新刷新
                Dictionary<string, object> maxOrder = new Dictionary<string, object>();
                // The orderid is trimmed before the refresh and then used unquoted in the
                // DataTable filter, which is why it has to be numeric text.
                maxOrder.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                this.Btn_Ref.PerformClick();
                DataRow[] foundRows = ((DataTable)dgv.DataSource).Select("orderid=" + maxOrder["orderid"].ToString());
                if (foundRows.Length == 0) return;
                int index = ((DataTable)dgv.DataSource).Rows.IndexOf(foundRows[0]);
                dgv.CurrentCell = dgv.Rows[index].Cells["orderid"];
                // A document already in the 已审核 state is refused, so a second approval cannot post
                // the amount to the account twice.
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    MessageBox.Show("已审核，无需再审", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each case asks for confirmation and does nothing if the user cancels. All four
                // cases follow one order: stored procedure, head updates, ledger entry built,
                // TB_Account updated, ledger entry inserted, commit, row removed.
                switch (int.Parse(dgv.CurrentRow.Cells["order_type"].Value.ToString()))
                {
                    // Type 5 is the only case that also updates the invoice head found by
                    // related_id and deletes its TB_Invoice rows.
                    case 5:
                        //销售简单审核
                        if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            //雪花ID
                            var options = new IdGeneratorOptions() { WorkerId = 1 };
                            //必须先设置参数，然后再NewLong();否则出现ID漂移问题
                            var idWorker = new DefaultIdGenerator(options).NewLong();
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                //启动事务
                                db.BeginTran();
                                // The same new id is passed to the procedure as billid and later
                                // stored as BillID in the ledger entry, linking the two writes.
                                // orgid is taken from the hidden storeid column, while the ledger
                                // entry's OrgID comes from ShareUser.Operator.
                                db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_5", new
                                {
                                    billid = idWorker,
                                    orderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    orgid = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                    busiid = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    departNO = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                });
                                //修改销售头表
                                int n = db.Updateable<TB_Invoice_Head>(it => new TB_Invoice_Head()
                                {
                                    States = 2
                                }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                //修改参照单头表
                                n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head()
                                {
                                    States = 2,
                                    IsDrug = 1,
                                    RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    RovalDate = DateTime.Now
                                }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                // Removes the TB_Invoice rows of the related invoice inside the
                                // same transaction as the state changes above it.
                                n = db.Deleteable<TB_Invoice>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();

                                //生成账龄账
                                var account = db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed
                                {
                                    BillID = idWorker,
                                    OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                    BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                    DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                    PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                    Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    UnAmount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    Order_Type = 5,
                                    IsSettled = 0,
                                    ReceivDate = DateTime.Now,
                                    CreateDate = DateTime.Now,
                                    Direction = 1
                                }).ToStorage();
                                // In SqlSugar's SetColumns the == sets the column. Party is raised
                                // by the row's amount on every TB_Account row with this busiid.
                                // For example, Party 1000 and amount 150.00 give 1150.
                                n = db.Updateable<TB_Account>().SetColumns(it => it.Party == it.Party + Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0))
                                .Where(it => it.BusiID == long.Parse(this.dgv.CurrentRow.Cells["busiid"].Value.ToString())).ExecuteCommand();
                                // Inserts the ledger entry built above. Amount and UnAmount are
                                // equal and IsSettled is 0, so the whole amount starts unsettled.
                                account.AsInsertable.ExecuteCommand();
                                db.CommitTran();
                                // Sits inside the try after the commit. The row disappears only
                                // when every write has succeeded.
                                this.dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            }
                            catch (Exception ex)
                            {
                                // Undoes every write made since BeginTran, then passes the
                                // exception on to the caller.
                                db.RollbackTran();
                                throw ex;
                            }

                        }
                        break;
                    // Type 8 calls the same sp_roval_sale_type_5 procedure. It sets the refer head
                    // to state 2 without IsDrug and does not touch the invoice head or TB_Invoice.
                    case 8:
                        //冲票审核
                        if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售冲票单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            //雪花ID
                            var options = new IdGeneratorOptions() { WorkerId = 1 };
                            //必须先设置参数，然后再NewLong();否则出现ID漂移问题
                            var idWorker = new DefaultIdGenerator(options).NewLong();
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                //启动事务
                                db.BeginTran();
                                // The parameter names and values match the type 5 call. Only the
                                // later steps differ.
                                db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_5", new
                                {
                                    billid = idWorker,
                                    orderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    orgid = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                    busiid = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    departNO = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                });
                                //修改参照单头表
                                int n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head()
                                {
                                    States = 2,
                                    RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    RovalDate = DateTime.Now
                                }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                //账龄生成账龄
                                var account = db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed
                                {
                                    BillID = idWorker,
                                    OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                    BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                    DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                    PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                    Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    UnAmount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    Order_Type = 8,
                                    IsSettled = 0,
                                    ReceivDate = DateTime.Now,
                                    CreateDate = DateTime.Now,
                                    Direction = 1
                                }).ToStorage();
                                n = db.Updateable<TB_Account>().SetColumns(it => it.Party == it.Party + Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0))
                                .Where(it => it.BusiID == long.Parse(this.dgv.CurrentRow.Cells["busiid"].Value.ToString())).ExecuteCommand();
                                account.AsInsertable.ExecuteCommand();
                                db.CommitTran();
                                this.dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            }
                            catch (Exception ex)
                            {
                                db.RollbackTran();
                                throw ex;
                            }
                        }
                        break;
                    // Type 9 also calls sp_roval_sale_type_5, sets IsDrug to 1 on the refer head
                    // and posts the amount with Direction 1, just like type 5.
                    case 9:
                        //销售退货审核
                        if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售退货单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            //雪花ID
                            var options = new IdGeneratorOptions() { WorkerId = 1 };
                            //必须先设置参数，然后再NewLong();否则出现ID漂移问题
                            var idWorker = new DefaultIdGenerator(options).NewLong();
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                //启动事务
                                db.BeginTran();
                                // The billid sent here is the id generated just above, which is
                                // also stored as the ledger entry's BillID.
                                db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_5", new
                                {
                                    billid = idWorker,
                                    orderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    orgid = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                    busiid = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    departNO = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                });
                                //修改参照单头表
                                int n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head()
                                {
                                    States = 2,
                                    IsDrug = 1,
                                    RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    RovalDate = DateTime.Now
                                }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                //账龄生成账龄
                                var account = db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed
                                {
                                    BillID = idWorker,
                                    OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                    BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                    DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                    PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                    Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    UnAmount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    Order_Type = 9,
                                    IsSettled = 0,
                                    ReceivDate = DateTime.Now,
                                    CreateDate = DateTime.Now,
                                    Direction = 1
                                }).ToStorage();
                                n = db.Updateable<TB_Account>().SetColumns(it => it.Party == it.Party + Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0))
                                .Where(it => it.BusiID == long.Parse(this.dgv.CurrentRow.Cells["busiid"].Value.ToString())).ExecuteCommand();
                                account.AsInsertable.ExecuteCommand();
                                db.CommitTran();
                                this.dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            }
                            catch (Exception ex)
                            {
                                db.RollbackTran();
                                throw ex;
                            }

                        }
                        break;
                    // Type 10 is the only case that calls sp_roval_sale_type_10. The remaining
                    // steps match type 8.
                    case 10:
                        //销售调价审核
                        if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售调价单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            //雪花ID
                            var options = new IdGeneratorOptions() { WorkerId = 1 };
                            //必须先设置参数，然后再NewLong();否则出现ID漂移问题
                            var idWorker = new DefaultIdGenerator(options).NewLong();
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                //启动事务
                                db.BeginTran();
                                // The parameter set is the same as in the other cases, so both
                                // procedures take the same five arguments.
                                db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_10", new
                                {
                                    billid = idWorker,
                                    orderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    orgid = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                    busiid = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    departNO = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                });
                                //修改参照单头表
                                int n = db.Updateable<TB_Invoice_Refer_Head>(it => new TB_Invoice_Refer_Head()
                                {
                                    States = 2,
                                    RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    RovalDate = DateTime.Now
                                }).Where(it => it.OrderId == int.Parse(this.dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                //账龄生成账龄
                                var account = db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed
                                {
                                    BillID = idWorker,
                                    OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                    BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                    DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                    PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                    Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    UnAmount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                    Order_Type = 10,
                                    IsSettled = 0,
                                    ReceivDate = DateTime.Now,
                                    CreateDate = DateTime.Now,
                                    Direction = 1
                                }).ToStorage();
                                // As in the other cases, the amount is added to Party for every
                                // TB_Account row with this busiid, before the ledger entry is
                                // inserted.
                                n = db.Updateable<TB_Account>().SetColumns(it => it.Party == it.Party + Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0))
                                .Where(it => it.BusiID == long.Parse(this.dgv.CurrentRow.Cells["busiid"].Value.ToString())).ExecuteCommand();
                                account.AsInsertable.ExecuteCommand();
                                db.CommitTran();
                                this.dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            }
                            catch (Exception ex)
                            {
                                db.RollbackTran();
                                throw ex;
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Prints the rows now in the grid's DataTable, using a report template stored in the
        /// database. The rows are not reloaded first.
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // The listed documents go to the template as they are shown.
                DataTable dataTable1 = (DataTable)this.dgv.DataSource;
                // Takes the template from TB_Report with Report_Type 51. The first row is used, so
                // at least one such row must exist.
                DataTable dataTable2 = SqlSugarConfig.Instance.Queryable<Entity.TB_Report>().Where(it => it.Report_Type == 51).ToDataTable();
                // The file is stored as a byte array in the report_file column.
                byte[] buffert = (byte[])dataTable2.Rows[0]["report_file"];
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    int num1 = 0;
                    // Finds the first place where byte 60 is followed by byte 63 and starts the
                    // copy there. The bound Length - 1 keeps index + 1 inside the array. If no
                    // match is found, num1 stays 0 and the whole buffer is copied.
                    for (int index = 0; index < buffert.Length - 1; ++index)
                    {
                        if (buffert[index] == 60 && buffert[index + 1] == 63)
                        {
                            num1 = index;
                            break;
                        }
                    }
                    // Copies from num1 to the end, so any bytes before the match are skipped. The
                    // stream is then rewound for loading.
                    memoryStream.Write(buffert, num1, buffert.Length - num1);
                    memoryStream.Position = 0L;
                    FastReport.Report report = new FastReport.Report();
                    // The grid table is registered under the name t_fileds, which must be the data
                    // source name the template uses.
                    report.RegisterData(dataTable1, "t_fileds");
                    report.Load(memoryStream);
                    // This sets FastReport's global preview settings, so any later preview in the
                    // same process also shows only the print and navigation buttons.
                    FastReport.Utils.Config.PreviewSettings.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Navigator;
                    report.Show();
                    report.Dispose();
                }
            }
        }
        /// <summary>
        /// Closes the form and removes the selected page of the hosting TabControl, taken to be the
        /// page that shows this form.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            // Runs after the tab page is removed. If Tag is not a TabControl, the cast above
            // throws first and the form stays open.
            this.Close();
        }
    }
}
