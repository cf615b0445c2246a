/*
 * Lists purchase return (order_type 6) and purchase price adjustment (order_type 7) orders for a
 * chosen date range, and lets the user approve or delete the selected one, or open it in another
 * form by double-click. Refresh fills the grid from a stored procedure, and a cell click turns
 * Approve and Delete on only while the row's states reads "等待审核". Approve and Delete both remember
 * the current orderid, refresh, find that order again and refuse if it now reads "已审核", so they
 * act on freshly loaded data rather than on what was on screen. Each database change runs in a
 * transaction on SqlSugarConfig.Instance that is rolled back and rethrown on failure. The form's
 * Tag is cast to a TabControl, whose selected page is removed when the form closes.
 */
using Dto;
using Entity.Finance;
using Entity.Quality;
using Entity.SellManage;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace Finance
{
    public partial class PurCharseCheck : Form
    {
        /// <summary>
        /// Only builds the designer controls; the grid stays empty and Approve and Delete stay
        /// disabled until a refresh and a cell click.
        /// </summary>
        public PurCharseCheck()
        {
            InitializeComponent();
        }

        private void btn_Ref_Click(object sender, EventArgs e)
        {
            // The pickers' Text is converted back to DateTime and passed as xstartdate and
            // xenddate. The grid columns bind by DataPropertyName, so the result set must carry
            // the names the handlers read, such as orderid, states, order_type, busiid, storeid,
            // departno, related_id, buyer and amount.
            DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_query_finance_purcharse_check", new { xstartdate=Convert.ToDateTime(startdate.Text), xenddate = Convert.ToDateTime(enddate.Text) });
            dgv.DataSource = dt;
            // With no rows CurrentCell is null, so the button sync below runs only when something
            // was loaded.
            if (dgv.Rows .Count >0)
            {
                // Reuses the click handler on the cell the grid made current after binding, so
                // Approve and Delete match that row's states.
                dgv_CellClick(sender, new DataGridViewCellEventArgs(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex));
            }
        }

        /// <summary>
        /// Deletes the selected order in a way that depends on its order_type, after checking a
        /// freshly reloaded copy of its state.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // The orderid is taken before the refresh, because the refresh replaces the
                // DataSource and with it the current row.
                Dictionary<string, object> DicRef = new Dictionary<string, object>();
                DicRef.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                // PerformClick runs btn_Ref_Click at once, so the table read below is already the
                // reloaded one.
                this.btn_Ref.PerformClick();
                // Find the remembered order again in the fresh table. The filter value is
                // unquoted, so orderid is compared as a number. If the order is no longer in the
                // date range, myRow is empty and the handler returns.
                DataRow[] myRow = ((DataTable)dgv.DataSource).Select($@"orderid={DicRef["orderid"].ToString ()}");
                if (myRow.Length == 0) return;
                // IndexOf gives the row's position in the DataTable, and that is used as the grid
                // row index, so this relies on the grid showing rows in table order.
                int myIndex = ((DataTable)dgv.DataSource).Rows.IndexOf(myRow[0]);
                // Moving CurrentCell makes CurrentRow point at the remembered order, and every
                // later read in this handler uses CurrentRow.
                dgv.CurrentCell = dgv.Rows[myIndex].Cells["orderid"];
                // An order that became approved between display and click is caught here, after
                // the reload.
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    global::System.Windows.Forms.MessageBox.Show("已审核，无法删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Only types 6 and 7 have a branch; any other order_type value leaves the handler
                // doing nothing.
                switch (int.Parse(dgv.CurrentRow.Cells["order_type"].Value.ToString()))
                {
                    case 6://采购退货
                        if (DialogResult.OK == MessageBox.Show("确定要删除" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号采购退货申请", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                db.BeginTran();
                                // Example: orderid 1005 with related_id 980 removes head 1005
                                // (type 6) and its detail rows, sets Related_TypeID to 0 on head
                                // 980, and removes the TB_Reserve rows of 1005 with type 6, all in
                                // one transaction.
                                db.Deleteable<TB_Roval_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type == 6).ExecuteCommand();
                                db.Deleteable<TB_Roval_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                db.Updateable<TB_Roval_Head>().SetColumns(it => it.Related_TypeID == 0).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                db.Deleteable<TB_Reserve>().Where(it => it.OrderID == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type == 6).ExecuteCommand();
                                db.CommitTran();
                            }
                            catch (Exception ex)
                            {
                                // On any failure nothing is committed and the grid is left
                                // untouched, so the row stays visible.
                                db.RollbackTran();
                                throw ex;
                            }
                            // Runs only after a commit; the refresh that follows rebinds the grid
                            // from the database anyway.
                            dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            btn_Ref.PerformClick();
                        }
                        break;
                    case 7://采购调价
                        if (DialogResult.OK == MessageBox.Show("确定要删除" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号采购调价单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                db.BeginTran();
                                // Same pattern as type 6, except that the linked head has
                                // Related_Price reset instead of Related_TypeID, and no TB_Reserve
                                // rows are removed.
                                db.Deleteable<TB_Roval_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type == 7).ExecuteCommand();
                                db.Deleteable<TB_Roval_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                db.Updateable<TB_Roval_Head>().SetColumns(it => it.Related_Price == 0).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                db.CommitTran();
                            }
                            catch (Exception ex)
                            {
                                db.RollbackTran();
                                throw ex;
                            }
                            dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            btn_Ref.PerformClick();
                        }
                        break;
                }
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With rows still in the grid the user must confirm, and Button2 (Cancel) is the default,
        /// so pressing Enter keeps the form open. Either way a confirmed close removes the tab page
        /// currently selected in the TabControl held in Tag.
        /// </summary>
        private void PurCharseCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                DialogResult dr = global::System.Windows.Forms.MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", global::System.Windows.Forms.MessageBoxButtons.OKCancel, global::System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
            {
                ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
            }

        }

        /// <summary>
        /// Approves the selected order: reloads, re-finds it as Delete does, then runs a
        /// type-specific stored procedure and records an account entry in one transaction.
        /// </summary>
        private void btn_Checked_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> DicRef = new Dictionary<string, object>();
                DicRef.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                this.btn_Ref.PerformClick();
                // Same re-lookup as in Delete; the unquoted value makes the filter compare orderid
                // numerically.
                DataRow[] myRow = ((DataTable)dgv.DataSource).Select("orderid=" + DicRef["orderid"].ToString());
                if (myRow.Length == 0) return;
                int myIndex = ((DataTable)dgv.DataSource).Rows.IndexOf(myRow[0]);
                dgv.CurrentCell = dgv.Rows[myIndex].Cells["orderid"];
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    MessageBox.Show("已审核，无需再审", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                switch (int.Parse(dgv.CurrentRow.Cells["order_type"].Value.ToString()))
                {
                    case 6://采购退货
                        if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号采购退货申请", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            // One generated billid is shared by the stored procedure call and the
                            // TB_Account_Detailed row, which links the two records for this
                            // approval.
                            IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                            var billid = new DefaultIdGenerator(options).NewLong();
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                db.BeginTran();
                                // The int and long parses run after BeginTran and inside the try,
                                // so a malformed orderid, storeid or busiid cell rolls the
                                // transaction back and rethrows.
                                db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_return_type_6", new
                                {
                                    xbillid = billid,
                                    xorderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    xstoreid = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                    xbusiid = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    xdeptno = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                });
                                // Matches heads by OrderId alone, without an Order_Type filter,
                                // and sets States 3 and IsDrug 1 on them.
                                db.Updateable<TB_Roval_Head>().SetColumns(it => new TB_Roval_Head { States = 3, IsDrug = 1 }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                // Approval releases the reservations held for this return order,
                                // the same rows Delete would remove.
                                db.Deleteable<TB_Reserve>().Where(it => it.OrderID == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type == 6).ExecuteCommand();
                                // Amount and UnAmount both come from the amount cell, and
                                // TryStrToDecimal falls back to 0 when the text does not parse.
                                // Storageable only builds the row here; the insert runs later
                                // through AsInsertable.
                                var myReceive = db.Storageable(new TB_Account_Detailed()
                                {
                                    BillID = billid,
                                    OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                    BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    SaleMan = dgv.CurrentRow.Cells["buyer"].Value.ToString(),
                                    DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                    Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0M),
                                    UnAmount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0M),
                                    Order_Type = 6,
                                    IsSettled = 0,
                                    ReceivDate = System.DateTime.Now,
                                    CreateDate = DateTime.Now,
                                    Direction = 0,
                                }).ToStorage();
                                // Adds the order amount to Payer on the TB_Account rows of this
                                // busiid. Example: Payer 500 and amount 120.50 give 620.50; an
                                // unparsable amount adds 0.
                                db.Updateable<TB_Account>().SetColumns(it => it.Payer == it.Payer + Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0M)).Where(it => it.BusiID == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString())).ExecuteCommand();
                                // The insert and the Payer update sit in the same transaction, so
                                // both take effect or neither does.
                                myReceive.AsInsertable.ExecuteCommand();
                                db.CommitTran();
                                // The row is removed only after a successful commit, so a failed
                                // approval leaves it listed.
                                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                            }
                            catch (Exception ex)
                            {
                                db.RollbackTran();
                                throw ex;
                            }
                        }
                        break;
                    case 7://采购调价
                        if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号采购调价", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                            var billid = new DefaultIdGenerator(options).NewLong();
                            var db = SqlSugarConfig.Instance;
                            try
                            {
                                db.BeginTran();
                                db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_differ_type_7", new
                                {
                                    xbillid = billid,
                                    xorderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    xstoreid = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                    xbusiid = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    xdeptno = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                });
                                // For price adjustments only States is set to 3; IsDrug is
                                // untouched and no reservations are removed, unlike type 6.
                                db.Updateable<TB_Roval_Head>().SetColumns(it => it.States == 3).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                var myReceive = db.Storageable(new TB_Account_Detailed()
                                {
                                    BillID = billid,
                                    OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                    BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                    User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                    SaleMan = dgv.CurrentRow.Cells["buyer"].Value.ToString(),
                                    DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                    Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0M),
                                    UnAmount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0M),
                                    Order_Type = 7,
                                    IsSettled = 0,
                                    ReceivDate = System.DateTime.Now,
                                    CreateDate = DateTime.Now,
                                    Direction = 0,
                                }).ToStorage();
                                // Same Payer increase as for returns, using this order's amount
                                // and busiid.
                                db.Updateable<TB_Account>().SetColumns(it => it.Payer == it.Payer + Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0M)).Where(it => it.BusiID == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString())).ExecuteCommand();
                                myReceive.AsInsertable.ExecuteCommand();
                                db.CommitTran();
                                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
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
        /// Opens the double-clicked order in another form on a new tab page, passing eleven header
        /// values from the row through ShareUser.GetOrderHead.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // A double-click on a column header arrives with RowIndex -1 and is ignored.
                if (e.RowIndex < 0) return;
                // The row's order_type picks which form to open; any value other than 6 or 7 opens
                // nothing.
                switch (int.Parse(dgv.Rows[e.RowIndex].Cells["order_type"].Value.ToString()))
                {
                    case 6://采购退货单
                        TabPage myPage = new TabPage();
                        myPage.Text = "采购退货--审核";
                        myPage.Padding = new global::System.Windows.Forms.Padding(10);
                        Dictionary<string, object> DicC = new Dictionary<string, object>();
                        DicC.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                        DicC.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                        DicC.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                        DicC.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                        DicC.Add("createdate", dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                        DicC.Add("buyer", dgv.Rows[e.RowIndex].Cells["buyer"].Value);
                        DicC.Add("carrier", dgv.Rows[e.RowIndex].Cells["carrier"].Value);
                        DicC.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                        DicC.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                        DicC.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                        DicC.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                        ShareUser myuser = new ShareUser();
                        // The dictionary is assigned through a new ShareUser instance before
                        // CreateForm is called for the page.
                        myuser.GetOrderHead = DicC;
                        // The form is named by the string "PurCharse.PurcharseReturn" with
                        // "PurCharse", and is given this form, the TabControl from Tag and the new
                        // page.
                        Utils.Comm.CreateForm("PurCharse.PurcharseReturn", "PurCharse", this, (TabControl)this.Tag, myPage);
                        break;
                    case 7://采购调价
                        TabPage myPage1 = new TabPage();
                        myPage1.Text = "采购调价--审核";
                        myPage1.Padding = new global::System.Windows.Forms.Padding(10);
                        Dictionary<string, object> DicC1 = new Dictionary<string, object>();
                        DicC1.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                        DicC1.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                        DicC1.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                        DicC1.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                        DicC1.Add("createdate", dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                        DicC1.Add("buyer", dgv.Rows[e.RowIndex].Cells["buyer"].Value);
                        DicC1.Add("carrier", dgv.Rows[e.RowIndex].Cells["carrier"].Value);
                        DicC1.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                        DicC1.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                        DicC1.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                        DicC1.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                        ShareUser myuser1 = new ShareUser();
                        myuser1.GetOrderHead = DicC1;
                        // Same hand-over as type 6, with the price adjustment form name and its
                        // own page title.
                        Utils.Comm.CreateForm("PurCharse.PurcharseDifferPrice", "PurCharse", this, (TabControl)this.Tag, myPage1);
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps Approve and Delete in step with the clicked row; refresh also calls it so the
        /// buttons follow the reloaded data.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // Header clicks have RowIndex -1 and leave the buttons as they were.
                if (e.RowIndex < 0) return;
                // Only the exact text "等待审核" enables both buttons; any other states value disables
                // them.
                if (dgv.Rows[e.RowIndex].Cells["states"].Value.Equals("等待审核"))
                {
                    btn_Checked.Enabled = true;
                    btn_Cancel.Enabled = true;
                }
                else
                {
                    btn_Checked.Enabled = false;
                    btn_Cancel.Enabled = false;
                }
            }
        }
    }
}
