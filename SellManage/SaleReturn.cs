/*
 * Builds and saves a sales-return invoice from an earlier sales order, and can also show a saved
 * return read-only. Pressing Enter in the order-number box looks up one matching order head and
 * rejects it if a return or offset invoice is already linked. Otherwise it fills the header fields
 * and binds the order's batch lines to the grid. Typing a return quantity is filtered key by key,
 * then recomputes each row's amount, package count and profit, and is capped at the batch
 * quantity. Saving runs one transaction that reserves the next return number, inserts the header
 * and its negated lines, marks the source order and advances the counter. The form's Tag must hold
 * the host TabControl: loading reads it to pick the mode, and closing removes the selected tab
 * from it.
 */
using Dto;
using Entity;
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

namespace SellManage
{
    /// <summary>
    /// Sales-return entry form. It looks up an approved sales order, lets staff enter return
    /// quantities per batch, and saves a negative-valued return invoice.
    /// </summary>
    public class SaleReturn : Form
    {
        /// <summary>
        /// Holds the TextBox the grid is currently using to edit a cell; it is set when an editor
        /// appears and only serves to attach the key filter.
        /// </summary>
        DataGridViewTextBoxEditingControl EditingControl;
        /// <summary>
        /// dgv must exist before Comm.ShowSummary receives it, so the call comes after
        /// InitializeComponent; it gets the caption 合计 and the differ_amount column name.
        /// </summary>
        public SaleReturn()
        {
            InitializeComponent();
            Comm.ShowSummary(dgv, new string[] { "合计", "differ_amount" });
        }

        /// <summary>
        /// Only text editors get the key filter here; the check on which column is being edited
        /// happens in the key handler, since one editor is shared across cells.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_dgv_onKeyPress);

            }
        }
        /// <summary>
        /// Lets through digits, control keys such as Backspace, one '.' and one leading '-' by
        /// leaving Handled false; any other key is swallowed. Example: typing "1.2." keeps "1.2"
        /// and drops the second dot.
        /// </summary>
        private void EditingControl_dgv_onKeyPress(object sender, KeyPressEventArgs e)
        {
            // Cells are filtered by position: index 6 is scalar and 7 is return_scalar, in the
            // order the columns are added. Reordering the columns moves this filter onto other
            // cells.
            if (dgv.CurrentCellAddress.X == 6 || dgv.CurrentCellAddress.X == 7)
            {
                // Both '.' and '-' count as punctuation, so they reach the branch below; letters
                // and symbols such as '+', which are not punctuation, are dropped here.
                if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                // 小数点的处理。
                else if (char.IsPunctuation(e.KeyChar))                               //小数点  
                {
                    if (e.KeyChar == '.')
                    {
                        // Text is the content before this key lands, so a dot already present
                        // blocks another.
                        if (!(((TextBox)sender).Text.LastIndexOf(".") == -1))                     //被输入的小数点必须是第一次输入   
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.KeyChar == '-')                                          //负数（即：被减数）                   
                    {
                        // A minus sign is accepted only with the caret at position 0 and only if
                        // the text has none yet.
                        if ((e.KeyChar == '-') && ((((TextBox)sender).SelectionStart != 0) || (((TextBox)sender).Text.IndexOf("-") >= 0)))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Any other punctuation, such as ',' or '/', is rejected.
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Two queries run on Enter: the order head joined to its customer, then the order's detail
        /// lines joined to the product table. Text that is not a number looks up order 0.
        /// </summary>
        private void roval_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box does nothing, so Enter on a blank field neither clears nor reloads
                // the grid.
                if (roval_ID.Text.Length > 0)
                {

                    //判断是不是冲票单、退货单
                    var Q_head = SqlSugarConfig.Instance.Queryable<TB_Invoice_Refer_Head, TB_Enterprise>((R, C) => R.OrderId == Comm.TryStrToIntDef(roval_ID.Text, 0) && R.BusiID == C.BusiId && R.Order_Type == 5 && R.States == 2&&R.PlatForm<3).Select((R, C) => new { busiid = R.BusiID, ename = C.eName, saleman = R.SaleMan, departno = R.DepartNo, payway = R.PayWay, fetch_way = R.Fetch_Way, related_return = R.Related_Return, related_typeid = R.Related_TypeID }).ToDataTable();
                    // Zero or several matching heads leave the screen unchanged, with no message.
                    if (Q_head.Rows.Count == 1)
                    {
                        // An empty or non-numeric link reads as 0 and lets the order through.
                        if (Comm.TryStrToIntDef(Q_head.Rows[0]["related_typeid"].ToString(), 0) > 0)
                        {
                            MessageBox.Show("该单号已经做了冲票单了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (Comm.TryStrToIntDef(Q_head.Rows[0]["related_return"].ToString(), 0) > 0)
                        {
                            MessageBox.Show("该单号已经做了退货单了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The Tag keeps the customer busiid; the save parses it with long.Parse,
                        // so it has to be numeric.
                        txtEn.Tag = Q_head.Rows[0]["busiid"].ToString();
                        txtEn.Text = Q_head.Rows[0]["ename"].ToString();
                        this.saleman.Text = Q_head.Rows[0]["saleman"].ToString();
                        this.Payway.Text = Q_head.Rows[0]["payway"].ToString();
                        this.Fetch_Way.Text = Q_head.Rows[0]["fetch_way"].ToString();
                        // The value is matched against the departno column of the department table
                        // bound during load.
                        this.cmb_depart.SelectedValue = Q_head.Rows[0]["departno"].ToString();
                        // storeid and batchid are loaded because the save writes them into each
                        // return line.
                        var Q = SqlSugarConfig.Instance
                        .Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) => o.OrderId == Comm.TryStrToIntDef(this.roval_ID.Text, 0) && w.Id == o.ID)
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
                            return_scalar = o.Return_Scalar,
                            openprice = o.OpenPrice,
                            amount = o.Amount,
                            differ_amount = o.Differ_Amount,
                            batch = o.Batch,
                            indate = o.Indate,
                            prodate = o.ProDate,
                            packages = o.Packages,
                            piece = o.Piece,
                            related_id = o.Related_ID,
                            batchid = o.BatchID,
                            storeid = o.StoreID,
                            costprice = o.CostPrice,
                            profit = o.Profit
                        }).ToDataTable();
                        // Binding replaces whatever rows the grid held. Columns match by
                        // DataPropertyName, so the hidden sel_id column shows the id field.
                        dgv.DataSource = Q;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the operator fields, binds the active departments, chooses the mode from the host
        /// tabs and, in audit mode, loads the saved order.
        /// </summary>
        private void SaleReturn_Load(object sender, EventArgs e)
        {
            // orgname.Tag keeps the operator's orgid, which the save parses into OrgID.
            this.orgname.Tag = Dto.ShareUser.Operator["orgid"].ToString();
            this.orgname.Text = Dto.ShareUser.Operator["orgname"].ToString();
            this.txt_username.Text = Dto.ShareUser.Operator["user_name"].ToString();
            var Dt_Depart = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            cmb_depart.DataSource = Dt_Depart;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            // The combo starts with no department shown. A blank department makes the save use the
            // operator's orgcode.
            cmb_depart.Text = "";//部门

            // The Tag must be the host TabControl. Every tab is scanned, so if both captions are
            // open, the one later in the tab order decides the mode.
            foreach (TabPage tab in ((TabControl)Tag).TabPages)
            {
                if (tab.Text.Equals("销售退货--审核"))
                {
                    Is_Temp = true;
                }
                if (tab.Text.Equals("销售退货"))
                {
                    Is_Temp = false;
                }
            }
            // In audit mode the order comes from ShareUser.OrderHead and the screen is read-only.
            // This query leaves out storeid and batchid, which only the save path reads, and save
            // is disabled here.
            if (Is_Temp)
            {
                // Filtered on the order id from ShareUser.OrderHead rather than on anything typed
                // on this form.
                var Q = SqlSugarConfig.Instance
                .Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) => o.OrderId == Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0) && w.Id == o.ID)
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
                    return_scalar = o.Return_Scalar,
                    openprice = o.OpenPrice,
                    amount = o.Amount,
                    differ_amount = o.Differ_Amount,
                    batch = o.Batch,
                    indate = o.Indate,
                    prodate = o.ProDate,
                    packages = o.Packages,
                    piece = o.Piece,
                    related_id = o.Related_ID,
                    costprice = o.CostPrice,
                    profit = o.Profit
                }).ToDataTable();
                this.dgv.DataSource = Q;

                // The header fields come from the shared order head and not from a query.
                txtEn.Tag = ShareUser.OrderHead["busiid"].ToString();
                txtEn.Text = ShareUser.OrderHead["ename"].ToString();
                txt_username.Text = ShareUser.Operator["user_name"].ToString();
                saleman.Text = ShareUser.OrderHead["saleman"].ToString();
                bdate.Text = ShareUser.OrderHead["createdate"].ToString();
                Payway.Text = ShareUser.OrderHead["payway"].ToString();
                remarks.Text = ShareUser.OrderHead["remarks"].ToString();
                cmb_depart.SelectedValue = ShareUser.OrderHead["departno"].ToString();
                // With save and the lookup disabled and the grid read-only, nothing shown here can
                // be changed or written back.
                btnSave.Enabled = false;
                roval_ID.Enabled = false;
                dgv.ReadOnly = true;
            }
        }

        /// <summary>
        /// Recomputes the row's amount, package count and profit from the typed return quantity.
        /// EditedFormattedValue is used so the text still being edited counts. Example: return 12,
        /// openprice 3.50, piece 10, costprice 2.80 gives differ_amount 42.00, packages 1.20
        /// (rounded to two places) and profit 12 × 0.70 = 8.40. piece must be nonzero, since
        /// decimal division by zero throws.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Runs for a change in any column; all three results are recomputed from the row's
            // return_scalar each time.
            if (dgv.Rows.Count > 0)
            {
                dgv.Rows[e.RowIndex].Cells["differ_amount"].Value = Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) * Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0);
                dgv.Rows[e.RowIndex].Cells["packages"].Value = Math.Round(Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) / Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["piece"].Value.ToString(), 0), 2);
                // Profit is return × (openprice − costprice), so it goes negative when cost is
                // above price: return 5, price 2.00, cost 2.50 gives −2.50.
                dgv.Rows[e.RowIndex].Cells["profit"].Value = Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) * (Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0) - Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["costprice"].Value.ToString(), 0));
            }
        }

        /// <summary>
        /// This runs when leaving any cell, not only return_scalar. The expiry check only warns,
        /// but an excess quantity cancels and keeps focus in the cell.
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                DateTime indate = Convert.ToDateTime(dgv.Rows[e.RowIndex].Cells["indate"].Value.ToString());
                // Expiring within 180 days of now, or already expired, triggers the warning.
                // indate must parse as a date or Convert.ToDateTime throws.
                DateTime webSite = System.DateTime.Now.AddDays(180);
                // Example: an indate 100 days from today warns, and one 200 days from today does
                // not.
                if (indate <= webSite)
                {
                    MessageBox.Show(dgv.Rows[e.RowIndex].Cells["batch"].Value.ToString() + "该批号有效期临近或已过期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The cap is the magnitude of the batch quantity. With scalar -20, a return of 25
                // is rejected and 20 is accepted.
                if (Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > Math.Abs(Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].EditedFormattedValue.ToString(), 0)))
                {
                    MessageBox.Show("退货数量不能大于批次数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling keeps the editor open, so the user cannot leave the cell until
                    // the quantity is within the cap.
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// The tab removed is the host's selected one, which is taken to be this form's tab. Cancel
        /// is the default button, so Enter keeps the form open.
        /// </summary>
        private void SaleReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty grid, for example after a successful save, closes without asking.
            if (dgv.Rows.Count > 0)
            {
                DialogResult dr = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
                    // Choosing OK removes the tab before closing goes on.
                    e.Cancel = false;
                }
            }
            else
            {
                ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
            }
        }
        /// <summary>
        /// Close raises FormClosing, so the save prompt and tab removal in that handler apply here
        /// too.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// True when the form sits in the audit tab, where it only displays a saved return.
        /// </summary>
        private bool Is_Temp = false;
        /// <summary>
        /// Checks the quantities, then writes the return inside one database transaction. Nothing
        /// is written if a check fails.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // Pushes the pending edit into the cell so the checks below see the value just
                // typed.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // n counts the rows with a positive return quantity; at least one is needed to
                // save.
                int n = 0;//手工控制冲票数据量，必须大于0行
                // Every row is checked again because CellValidating only ran for cells the user
                // left. Only positive quantities count toward n and only those rows are saved
                // later, so zero or negative entries are ignored.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // One row over its cap stops the whole save before any database work. The
                    // message does not say which row.
                    if (Comm.TryStrToDecimal(dgv.Rows[i].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > Math.Abs(Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].EditedFormattedValue.ToString(), 0)))
                    {
                        MessageBox.Show("退货数量不能大于批次数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (Comm.TryStrToDecimal(dgv.Rows[i].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > 0)
                    {
                        n++;
                    }
                }
                if (n == 0)
                {
                    MessageBox.Show("没有输入退货数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The transaction is begun on this shared instance, so every query below uses it
                // and joins the same transaction.
                var db = SqlSugarConfig.Instance;
                try
                {
                    int ordernumber = 0;
                    //事务处理
                    db.BeginTran();
                    #region 单号生成策略 雪花算法
                    var options = new IdGeneratorOptions
                    {
                        WorkerId = 1
                    };
                    var IdHelper = new DefaultIdGenerator(options);
                    long newid = IdHelper.NewLong();
                    #endregion
                    // The counter row for Order_Type 4 is locked until commit, so two saves can't
                    // read the same value; the new return number is Order_Number + 1. A row with
                    // Order_Type 4 must exist, because Rows[0] is read without a check.
                    var Q_Number = db.Queryable<TB_Order_Number>().TranLock(SqlSugar.DbLockType.Wait).Where(it => it.Order_Type == 4).Select(it => new { order_number = it.Order_Number + 1 }).ToDataTable();
                    // The counter value read here becomes the OrderId of the header and of every
                    // detail line.
                    ordernumber = Comm.TryStrToIntDef(Q_Number.Rows[0]["order_number"].ToString(), 0);

                    // Collects one entity per returned row; the header totals are summed from this
                    // list.
                    List<TB_Invoice_Detailed> details = new List<TB_Invoice_Detailed>();
                    #region 明细行处理
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // Same positive test as the counting loop, so the saved lines match n.
                        // Example: rows with 5, 0 and 2 give n = 2 and two saved lines. CommitEdit
                        // has already put the typed text into Value, which the line below reads.
                        // storeid and batchid go through long.Parse and int.Parse, so an empty
                        // cell throws and the catch rolls back. batch, indate and prodate are
                        // copied from the cells, including any edits made in the grid.
                        if (Comm.TryStrToDecimal(dgv.Rows[i].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > 0)
                        {
                            // Quantities, amounts and profit are negated; price, cost price and
                            // packages stay positive. RecNo is the grid position + 1, so skipped
                            // rows leave gaps: returning rows 1 and 3 gives RecNo 1 and 3.
                            details.Add(new TB_Invoice_Detailed() { OrderId = ordernumber, RecNo = i + 1, ID = long.Parse(dgv.Rows[i].Cells["sel_id"].Value.ToString()), Scalar = -1 * Comm.TryStrToDecimal(dgv.Rows[i].Cells["return_scalar"].Value.ToString(), 0), Return_Scalar = -1 * Comm.TryStrToDecimal(dgv.Rows[i].Cells["return_scalar"].Value.ToString(), 0), OpenPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0), Amount = -1 * Comm.TryStrToDecimal(dgv.Rows[i].Cells["differ_amount"].Value.ToString(), 0), Differ_Amount = -1 * Comm.TryStrToDecimal(dgv.Rows[i].Cells["differ_amount"].Value.ToString(), 0), Packages = Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0), Piece = Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0), StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()), BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()), Batch = dgv.Rows[i].Cells["batch"].Value.ToString(), Indate = dgv.Rows[i].Cells["indate"].Value.ToString(), ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(), Related_ID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()), CostPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0), Profit = -1 * Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0), DepartNO = this.cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString() });
                        }
                    }
                    // The return header is type 9, state 1. Amount, Profit and Cost are the sums of
                    // the returned lines, negative as they are. Example: lines -42.00 and -8.40 give
                    // Amount -42.00, Profit -8.40, Cost -33.60. Related_ID comes from the current row, and
                    // every row shares one orderid because the load filtered on a single order. An
                    // empty department falls back to the operator's orgcode.
                    var st = db.Storageable(new TB_Invoice_Head() { OrderId = ordernumber, OrgID = long.Parse(this.orgname.Tag.ToString()), BusiID = long.Parse(this.txtEn.Tag.ToString()), User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()), SaleMan = this.saleman.Text, Remarks = this.remarks.Text, DepartNo = this.cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString(), Amount = details.Sum(d => d.Amount), Profit = details.Sum(d => d.Profit), Order_Type = 9, States = 1, CreateDate = DateTime.Now, Related_ID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()), PayWay = Payway.Text, Fetch_Way = this.Fetch_Way.Text, Reson = this.Reson.Text, Cost = details.Sum(d => d.Amount - d.Profit) }).ToStorage();
                    // The header is inserted before its detail lines.
                    st.AsInsertable.ExecuteCommand();

                    // All collected lines are inserted in one call, after the header.
                    var st_details = db.Storageable(details).ToStorage();
                    st_details.AsInsertable.ExecuteCommand();
                    #endregion
                    #region 变更退货单关联
                    // A nonzero Related_Return makes the order lookup reject this order on the
                    // next attempt.
                    db.Updateable<TB_Invoice_Refer_Head>()
                    .SetColumns(it => new TB_Invoice_Refer_Head() { Related_Return = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) })
                    .Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()))
                    .ExecuteCommand();
                    #endregion
                    // This raises the counter to the number just used above. It runs in the same
                    // transaction, so the read, the inserts and the increment commit or roll back
                    // together.
                    db.Updateable<TB_Order_Number>().Where(it => it.Order_Type == 4).SetColumns(it => it.Order_Number == (it.Order_Number + 1)).ExecuteCommand();
                    // Committing makes the inserts and both updates permanent together and ends
                    // the lock on the counter row.
                    db.CommitTran();
                    details.Clear();
                    // With the grid emptied, closing no longer asks to save and the same lines
                    // can't be saved twice.
                    dgv.DataSource = null;
                }
                catch (Exception ex)
                {
                    // Any exception rolls back here, then it is rethrown.
                    db.RollbackTran();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// A removed row drops out of both save loops. Since RecNo is the grid position + 1, rows
        /// below it move up one number.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if(dgv.Rows.Count>0)
            {
                // AcceptChanges commits the removal in the bound table, so the row is gone rather
                // than left marked as deleted.
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                ((DataTable)dgv.DataSource).AcceptChanges();
            }
        }

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of columns in AddRange fixes their indexes, so scalar is 6 and return_scalar
        /// is 7 as the key filter expects. Of the grid columns, only return_scalar, batch, indate
        /// and prodate are left editable.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new Utils.DataGridViewEx();
            this.sel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.return_scalar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.differ_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Fetch_Way = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Reson = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_depart = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.remarks = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Payway = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.saleman = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.roval_ID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.orgname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.Btn_Del = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.unit,
            this.scalar,
            this.return_scalar,
            this.openprice,
            this.differ_amount,
            this.batch,
            this.costprice,
            this.profit,
            this.indate,
            this.prodate,
            this.packages,
            this.drugnumber,
            this.holder,
            this.piece,
            this.related_recno,
            this.related_id,
            this.recno,
            this.orderid,
            this.storeid,
            this.batchid});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 116);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(978, 334);
            this.dgv.TabIndex = 15;
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "产品码";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "代码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // tradename
            // 
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 200;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 200;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle3;
            this.scalar.HeaderText = "批次数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // return_scalar
            // 
            this.return_scalar.DataPropertyName = "return_scalar";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.return_scalar.DefaultCellStyle = dataGridViewCellStyle4;
            this.return_scalar.HeaderText = "退货数量";
            this.return_scalar.Name = "return_scalar";
            // 
            // openprice
            // 
            this.openprice.DataPropertyName = "openprice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            this.openprice.DefaultCellStyle = dataGridViewCellStyle5;
            this.openprice.HeaderText = "退货单价";
            this.openprice.Name = "openprice";
            this.openprice.ReadOnly = true;
            // 
            // differ_amount
            // 
            this.differ_amount.DataPropertyName = "differ_amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.Format = "0.00";
            this.differ_amount.DefaultCellStyle = dataGridViewCellStyle6;
            this.differ_amount.HeaderText = "退货金额";
            this.differ_amount.Name = "differ_amount";
            this.differ_amount.ReadOnly = true;
            // 
            // batch
            // 
            this.batch.DataPropertyName = "batch";
            this.batch.HeaderText = "批号";
            this.batch.Name = "batch";
            // 
            // costprice
            // 
            this.costprice.DataPropertyName = "costprice";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.costprice.DefaultCellStyle = dataGridViewCellStyle7;
            this.costprice.HeaderText = "成本价";
            this.costprice.Name = "costprice";
            this.costprice.ReadOnly = true;
            this.costprice.Visible = false;
            // 
            // profit
            // 
            this.profit.DataPropertyName = "profit";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profit.DefaultCellStyle = dataGridViewCellStyle8;
            this.profit.HeaderText = "毛利";
            this.profit.Name = "profit";
            this.profit.ReadOnly = true;
            this.profit.Visible = false;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle9;
            this.indate.HeaderText = "有效期至";
            this.indate.Name = "indate";
            // 
            // prodate
            // 
            this.prodate.DataPropertyName = "prodate";
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.prodate.DefaultCellStyle = dataGridViewCellStyle10;
            this.prodate.HeaderText = "生产日期";
            this.prodate.Name = "prodate";
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle11;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            // 
            // drugnumber
            // 
            this.drugnumber.DataPropertyName = "drugnumber";
            this.drugnumber.HeaderText = "批准文号";
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.ReadOnly = true;
            // 
            // holder
            // 
            this.holder.DataPropertyName = "holder";
            this.holder.HeaderText = "上市许可持有人";
            this.holder.Name = "holder";
            this.holder.ReadOnly = true;
            this.holder.Width = 200;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装数";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            // 
            // related_recno
            // 
            this.related_recno.DataPropertyName = "related_recno";
            this.related_recno.HeaderText = "related_recno";
            this.related_recno.Name = "related_recno";
            this.related_recno.ReadOnly = true;
            this.related_recno.Visible = false;
            // 
            // related_id
            // 
            this.related_id.DataPropertyName = "related_id";
            this.related_id.HeaderText = "关联订单ID";
            this.related_id.Name = "related_id";
            this.related_id.ReadOnly = true;
            this.related_id.Visible = false;
            // 
            // recno
            // 
            this.recno.DataPropertyName = "recno";
            this.recno.HeaderText = "序号";
            this.recno.Name = "recno";
            this.recno.ReadOnly = true;
            this.recno.Visible = false;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "验收单ID";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Visible = false;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "仓库ID";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // batchid
            // 
            this.batchid.DataPropertyName = "batchid";
            this.batchid.HeaderText = "批次序号";
            this.batchid.Name = "batchid";
            this.batchid.ReadOnly = true;
            this.batchid.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.Fetch_Way);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Reson);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txt_username);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmb_depart);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.remarks);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Payway);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.saleman);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtEn);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.bdate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.roval_ID);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.orgname);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 92);
            this.panel1.TabIndex = 14;
            // 
            // Fetch_Way
            // 
            this.Fetch_Way.Enabled = false;
            this.Fetch_Way.Location = new System.Drawing.Point(224, 64);
            this.Fetch_Way.Name = "Fetch_Way";
            this.Fetch_Way.Size = new System.Drawing.Size(89, 21);
            this.Fetch_Way.TabIndex = 31;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(165, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "提货方式";
            // 
            // Reson
            // 
            this.Reson.FormattingEnabled = true;
            this.Reson.Items.AddRange(new object[] {
            "业务原因",
            "价格错误",
            "有效期错误",
            "过效期",
            "质量缺陷",
            "近效期",
            "数量错误"});
            this.Reson.Location = new System.Drawing.Point(552, 36);
            this.Reson.Name = "Reson";
            this.Reson.Size = new System.Drawing.Size(109, 20);
            this.Reson.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(493, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "退货原因";
            // 
            // txt_username
            // 
            this.txt_username.Enabled = false;
            this.txt_username.Location = new System.Drawing.Point(729, 33);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(109, 21);
            this.txt_username.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(686, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "退货人";
            // 
            // cmb_depart
            // 
            this.cmb_depart.Enabled = false;
            this.cmb_depart.FormattingEnabled = true;
            this.cmb_depart.Items.AddRange(new object[] {
            ""});
            this.cmb_depart.Location = new System.Drawing.Point(729, 7);
            this.cmb_depart.Name = "cmb_depart";
            this.cmb_depart.Size = new System.Drawing.Size(109, 20);
            this.cmb_depart.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(694, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "区域";
            // 
            // remarks
            // 
            this.remarks.Location = new System.Drawing.Point(378, 63);
            this.remarks.Name = "remarks";
            this.remarks.Size = new System.Drawing.Size(460, 21);
            this.remarks.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(346, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "备注";
            // 
            // Payway
            // 
            this.Payway.Enabled = false;
            this.Payway.Location = new System.Drawing.Point(68, 63);
            this.Payway.Name = "Payway";
            this.Payway.Size = new System.Drawing.Size(91, 21);
            this.Payway.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "付款方式";
            // 
            // saleman
            // 
            this.saleman.Enabled = false;
            this.saleman.Location = new System.Drawing.Point(378, 36);
            this.saleman.Name = "saleman";
            this.saleman.Size = new System.Drawing.Size(109, 21);
            this.saleman.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "业务员";
            // 
            // txtEn
            // 
            this.txtEn.Enabled = false;
            this.txtEn.Location = new System.Drawing.Point(68, 36);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(245, 21);
            this.txtEn.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "销售客户";
            // 
            // bdate
            // 
            this.bdate.Enabled = false;
            this.bdate.Location = new System.Drawing.Point(552, 10);
            this.bdate.Name = "bdate";
            this.bdate.Size = new System.Drawing.Size(109, 21);
            this.bdate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(493, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "退货日期";
            // 
            // roval_ID
            // 
            this.roval_ID.Location = new System.Drawing.Point(378, 10);
            this.roval_ID.Name = "roval_ID";
            this.roval_ID.Size = new System.Drawing.Size(109, 21);
            this.roval_ID.TabIndex = 3;
            this.roval_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.roval_ID_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "销售单号";
            // 
            // orgname
            // 
            this.orgname.Enabled = false;
            this.orgname.Location = new System.Drawing.Point(68, 10);
            this.orgname.Name = "orgname";
            this.orgname.Size = new System.Drawing.Size(245, 21);
            this.orgname.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机构名称";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.Btn_Del,
            this.toolStripButton3});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(978, 24);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::SellManage.Properties.Resources.Add;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 21);
            this.btnSave.Text = "保存[&S]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::SellManage.Properties.Resources.close;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton3.Text = "关闭[&C]";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Image = global::SellManage.Properties.Resources.del;
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(69, 21);
            this.Btn_Del.Text = "删除[&D]";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // SaleReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SaleReturn";
            this.Text = "销售退货单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleReturn_FormClosing);
            this.Load += new System.EventHandler(this.SaleReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Grid holding one row per batch line of the looked-up order; every handler above reads it
        /// by column name.
        /// </summary>
        private Utils.DataGridViewEx dgv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox Fetch_Way;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// A typeable combo, so any text can be saved as the return reason, not only the listed
        /// items.
        /// </summary>
        private System.Windows.Forms.ComboBox Reson;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Bound to active departments on load; the save uses SelectedValue unless the shown text
        /// is blank.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_depart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox remarks;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Payway;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox saleman;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Text shows the customer name; Tag holds the busiid that the save writes to BusiID.
        /// </summary>
        private System.Windows.Forms.TextBox txtEn;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Shows the order date in audit mode. The save does not read it, because CreateDate is
        /// taken from DateTime.Now.
        /// </summary>
        private System.Windows.Forms.DateTimePicker bdate;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Entry box for the sales order number; pressing Enter starts the lookup. It is disabled
        /// in audit mode.
        /// </summary>
        private System.Windows.Forms.TextBox roval_ID;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Text shows the organisation name; Tag holds the orgid that the save writes to OrgID.
        /// </summary>
        private System.Windows.Forms.TextBox orgname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Disabled in audit mode, so a displayed return cannot be saved again.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Hidden column bound to the product id; the save parses it into each line's ID.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradename;
        private System.Windows.Forms.DataGridViewTextBoxColumn specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterprise;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        /// <summary>
        /// Batch quantity at column index 6. Its absolute value caps the return quantity.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn scalar;
        /// <summary>
        /// The editable return quantity at index 7. Its edited text drives the recalculation, the
        /// validation and the save.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn return_scalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn openprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn differ_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn costprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn holder;
        private System.Windows.Forms.DataGridViewTextBoxColumn piece;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_recno;
        private System.Windows.Forms.DataGridViewTextBoxColumn related_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn recno;
        /// <summary>
        /// Hidden order id. The save reads it from the current row for Related_ID and for the
        /// source-order update.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        /// <summary>
        /// Hidden store id, filled only by the lookup query. The save parses it, so it must not be
        /// empty there.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        /// <summary>
        /// Hidden batch id, loaded by the lookup query only. The save parses it with int.Parse.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn batchid;
        /// <summary>
        /// Delete button; it takes the current row out of the grid before saving.
        /// </summary>
        private System.Windows.Forms.ToolStripButton Btn_Del;
    }
}
