/*
 * Reverses all or part of an earlier sales order. Pressing Enter in the order-number box loads
 * that order's head and lines if the order is eligible. The user then types a quantity to reverse
 * on each line, and the grid's cell events recompute the line amount, package count and profit and
 * keep the quantity within the batch quantity. Saving takes the next order number, writes a new
 * head and its lines with negated quantities and amounts, stamps the new number on the original
 * head, and advances the counter, all in one transaction. When the host tab strip marks the form
 * as a review, it instead shows the order held in the shared OrderHead, and saving, number entry
 * and grid editing are all disabled. Load and FormClosing both cast this.Tag to the host
 * TabControl, so the host must set Tag before showing the form.
 */
using Dto;
using Entity;
using Entity.SellManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SqlSugar;
using SqlSugarORM;
using Yitter.IdGenerator;
using Utils;

namespace SellManage
{
    public partial class SaleOffSet : Form
    {
        /// <summary>
        /// Holds the grid's text editing control from the most recent EditingControlShowing, so
        /// that the key filter below can be attached to it.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        /// <summary>
        /// True when Load finds a tab titled for review. In that case the form only displays an
        /// existing order and cannot save.
        /// </summary>
        private bool Is_Temp = false;
        public SaleOffSet()
        {
            InitializeComponent();
            //绑定合计的取数列
            Comm.ShowSummary(this.dgv, new string[] { "合计", "differ_amount" });
        }

        #region 退票数量类型判断
        /// <summary>
        /// The grid reuses one text editing control for each of its text columns, so the key filter
        /// is attached here. The filter itself then decides by column index which keystrokes to
        /// restrict.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                this.EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_dgv_onKeyPress);
            }
        }

        private void EditingControl_dgv_onKeyPress(object sender, KeyPressEventArgs e)
        {
            // CurrentCellAddress.X counts hidden columns too. With sel_id at 0, index 6 is scalar
            // and index 7 is return_scalar, so only the two quantity columns are filtered.
            if (dgv.CurrentCellAddress.X == 6 || dgv.CurrentCellAddress.X == 7)
            {
                // Anything that is not a digit, punctuation or a control key such as Backspace is
                // swallowed. Digits and control keys pass straight through.
                if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else//小数点只能输入一次 
                    if (char.IsPunctuation(e.KeyChar))
                {
                    // Character code 46 is '.', which is accepted only if the text has no dot yet.
                    // For example, typing '.' into "2.5" is rejected.
                    if (e.KeyChar == 46)
                    {
                        if (((TextBox)sender).Text.LastIndexOf(".") != -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.KeyChar == '-')
                    {
                        if ((e.KeyChar == '-') && ((((System.Windows.Forms.TextBox)sender).SelectionStart != 0) || ((((System.Windows.Forms.TextBox)sender).Text.IndexOf("-") < 0))))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Any punctuation other than '.' and '-' is rejected, such as ',' or '/'.
                        e.Handled = true;
                    }
                }

            }
        }
        #endregion

        #region 载入订单资料

        private void roval_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty box does nothing. Non-numeric text becomes order id 0 through
                // TryStrToIntDef, which the query is then run with.
                if (roval_ID.Text.Length > 0)
                {
                    // The head query joins the invoice head to the enterprise table to get the
                    // customer name. It accepts only heads of order type 5, state 2 and platform
                    // below 3.
                    SqlSugarClient db = SqlSugarConfig.Instance;
                    //查找资料
                    DataTable S_Table = db.Queryable<TB_Invoice_Refer_Head, TB_Enterprise>((R, C) => R.OrderId == Comm.TryStrToIntDef(roval_ID.Text, 0) && R.BusiID == C.BusiId && R.Order_Type == 5 && R.States == 2 && R.PlatForm < 3
                   ).Select((R, C) => new
                   {
                       busiid = R.BusiID,
                       ename = C.eName,
                       saleman = R.SaleMan,
                       departno = R.DepartNo,
                       payway = R.PayWay,
                       fetch_way = R.Fetch_Way,
                       related_typeid = R.Related_TypeID,
                       related_return = R.Related_Return
                   }).ToDataTable();
                    // Exactly one matching head is required. With zero rows, or more than one, the
                    // form stays unchanged and shows no message.
                    if (S_Table.Rows.Count == 1)
                    {
                        // Save writes the new reversal's order number into Related_TypeID of the
                        // original head, so an order that has already been reversed is refused
                        // here.
                        if (Comm.TryStrToIntDef(S_Table.Rows[0]["related_typeid"].ToString(), 0) > 0)
                        {
                            MessageBox.Show("该单号已经做了冲票了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // A positive Related_Return on the head also blocks loading, with its own
                        // message.
                        if (Comm.TryStrToIntDef(S_Table.Rows[0]["related_return"].ToString(), 0) > 0)
                        {
                            MessageBox.Show("该单号已经做了退货单了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The Tag keeps the customer's busiid, and save parses it into BusiID.
                        // Text holds only the display name.
                        txtEn.Tag = S_Table.Rows[0]["busiid"].ToString();
                        txtEn.Text = S_Table.Rows[0]["ename"].ToString();
                        saleman.Text = S_Table.Rows[0]["saleman"].ToString();
                        Payway.Text = S_Table.Rows[0]["payway"].ToString();
                        Fetch_Way.Text = S_Table.Rows[0]["fetch_way"].ToString();
                        // cmb_depart was bound in Load with departno as ValueMember, so this
                        // selects the matching area. If no area matches, the selection is left
                        // unchanged.
                        cmb_depart.SelectedValue = S_Table.Rows[0]["departno"].ToString();

                        // The lines come from the order's detail rows joined to the wares table
                        // for product facts. Every row shares the entered order id, and save
                        // relies on that when it reads orderid from the current row.
                        DataTable L_Table = db.Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) => o.OrderId == Comm.TryStrToIntDef(roval_ID.Text, 0) && w.Id == o.ID)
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

                        // The anonymous-type column names match the grid columns' DataPropertyName
                        // values. Columns with no matching name, such as amount, stay out of the
                        // visible grid but remain in the table.
                        dgv.DataSource = L_Table;
                    }
                }
            }
        }
        #endregion

        #region 窗体事件

        private void SaleOffSet_Load(object sender, EventArgs e)
        {
            // The organisation id is kept in Tag for save's OrgID, while Text shows the name.
            orgname.Tag = Dto.ShareUser.Operator["orgid"].ToString();
            orgname.Text = Dto.ShareUser.Operator["orgname"].ToString();
            txt_username.Text = Dto.ShareUser.Operator["user_name"].ToString();
            SqlSugarClient db = SqlSugarConfig.Instance;
            //加载区域
            DataTable L_Table = db.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            // The area combo is bound to active departments only. Clearing its text afterwards
            // leaves no area chosen, which later lets save fall back to the operator's orgcode.
            cmb_depart.DataSource = L_Table;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            cmb_depart.Text = "";
            //判断是否是修改的窗体
            foreach (TabPage TP in ((TabControl)this.Tag).TabPages)
            {
                // The loop does not stop at the first match, so if both titles are present,
                // whichever tab comes later in TabPages decides the mode.
                if (TP.Text.Equals("销售冲票--审核"))
                {
                    Is_Temp = true;
                }
                if (TP.Text.Equals("销售冲票"))
                {
                    Is_Temp = false;
                }
            }
            if (Is_Temp)
            {
                //加载明细资料
                DataTable Ledger = db.Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) => o.OrderId == Comm.TryStrToIntDef(Dto.ShareUser.OrderHead["orderid"].ToString(), 0) && w.Id == o.ID)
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

                dgv.DataSource = Ledger;

                txtEn.Tag = Dto.ShareUser.OrderHead["busiid"].ToString();
                txtEn.Text = Dto.ShareUser.OrderHead["ename"].ToString();
                txt_username.Text = Dto.ShareUser.Operator["user_name"].ToString();
                saleman.Text = Dto.ShareUser.OrderHead["saleman"].ToString();
                bdate.Text = Dto.ShareUser.OrderHead["createdate"].ToString();
                Payway.Text = Dto.ShareUser.OrderHead["payway"].ToString();
                remarks.Text = Dto.ShareUser.OrderHead["remarks"].ToString();
                cmb_depart.SelectedValue = Dto.ShareUser.OrderHead["departno"].ToString();

                // Review mode locks the form: save is disabled, no other order can be loaded, and
                // the grid cannot be edited.
                btnSave.Enabled = false;
                roval_ID.Enabled = false;
                dgv.ReadOnly = true;
            }
        }
        #endregion

        #region 输入冲票数量的处理,冲票金额关联冲票数量和冲票单价，毛利关联冲票数量和冲票单价和成本价
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // EditedFormattedValue is used so that the typed quantity counts even before the
                // edit is committed. For example, a return quantity of 3 at an opening price of
                // 12.5 gives a reversal amount of 37.5.
                this.dgv.Rows[e.RowIndex].Cells["differ_amount"].Value = Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) * Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0);
                // Packages from loose units, rounded to two places, e.g. 25 units with 10 per
                // piece gives 2.5.
                this.dgv.Rows[e.RowIndex].Cells["packages"].Value = Math.Round(Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) / Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["piece"].Value.ToString(), 0), 2);
                // Profit is the returned quantity times the price minus the cost price. For
                // example, 3 × (12.5 − 8) gives 13.5.
                this.dgv.Rows[e.RowIndex].Cells["profit"].Value = Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) * (Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0) - Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["costprice"].Value.ToString(), 0));
            }
        }
        #endregion

        #region 判断修改数据是否正确
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // The check runs whenever any cell of a row is validated, not only the quantity
                // cell. The cap is the absolute batch quantity, so a batch of −10 still allows up
                // to 10.
                if (Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > Math.Abs(Comm.TryStrToDecimal(this.dgv.Rows[e.RowIndex].Cells["scalar"].EditedFormattedValue.ToString(), 0)))
                {
                    MessageBox.Show("冲票数量不能大于批次数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling keeps focus in the cell until the value is within the cap.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 窗体关闭，判断当前是否保存
        private void SaleOffSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any rows still in the grid count as unsaved work. After a successful save the grid
            // is unbound, so closing then skips the question.
            if (this.dgv.Rows.Count > 0)//判断是否保存，没有保存的提示保存
            {
                // The second button, Cancel, is the default, so pressing Enter keeps the form
                // open.
                DialogResult result = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
            {
                ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-work prompt and the tab removal both run
            // from here too.
            Close();
        }
        #endregion
        #region 保存订单
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // The pending cell edit is committed first, so that the Value reads used in
                // building the lines see what the user typed.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                //判断输入的数量是否大于批次数量
                int S_Count = 0;
                // The first pass checks every row against its batch cap before anything is
                // written. It also counts the rows with a positive quantity, and a count of zero
                // stops the save.
                for (int i = 0; i < this.dgv.Rows.Count; i++)
                {
                    if (Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > Math.Abs(Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].EditedFormattedValue.ToString(), 0)))
                    {
                        MessageBox.Show("冲票数量不能大于批次数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        if (Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > 0)
                        {
                            S_Count = S_Count + 1;
                        }
                    }
                }
                if (S_Count == 0)
                {
                    MessageBox.Show("没有输入冲票数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    SqlSugarClient db = SqlSugarConfig.Instance;
                    try
                    {
                        int Order_ID = 0;
                        // Head insert, detail insert, original-order update and counter update all
                        // share this transaction; any exception rolls it back.
                        db.BeginTran();
                        // A new id is generated with worker id 1. The rest of this method does not
                        // use it.
                        var options = new IdGeneratorOptions { WorkerId = 1 };
                        long newId = new DefaultIdGenerator(options).NewLong();
                        #region 处理订单编号
                        DataTable S_Order = db.Queryable<TB_Order_Number>().TranLock(DbLockType.Wait).Where(it => it.Order_Type == 5).Select(it => new { order_number = it.Order_Number + 1 }).ToDataTable();
                        // If the counter query returned no row, indexing Rows[0] would throw, and
                        // the catch block would roll back.
                        Order_ID = Comm.TryStrToIntDef(S_Order.Rows[0]["order_number"].ToString(), 0);
                        #endregion
                        //处理订单明细
                        List<TB_Invoice_Refer_Detailed> Ledger = new List<TB_Invoice_Refer_Detailed>();
                        for (int i = 0; i < this.dgv.Rows.Count; i++)
                        {
                            // Rows with zero or blank quantity are skipped, so only reversed lines
                            // are written.
                            if (Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["return_scalar"].EditedFormattedValue.ToString(), 0) > 0)
                            {
                                // RecNo is the grid position plus one, so skipped rows leave gaps.
                                // Lines entered on rows 1 and 3 get RecNo 1 and 3. Quantities,
                                // amounts and profit are negated, while the prices, package count
                                // and cost price stay positive. For example, 3 units at 10 with
                                // cost 8 store Scalar −3, Amount −30 and Profit −6.
                                Ledger.Add(new TB_Invoice_Refer_Detailed()
                                {
                                    OrderId = Order_ID,
                                    RecNo = i + 1,
                                    ID = long.Parse(dgv.Rows[i].Cells["sel_id"].Value.ToString()),
                                    Scalar = -1 * Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["return_scalar"].Value.ToString(), 0),
                                    Return_Scalar = -1 * Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["return_scalar"].Value.ToString(), 0),
                                    OpenPrice = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].Value.ToString(), 0),
                                    Amount = -1 * Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["differ_amount"].Value.ToString(), 0),
                                    Differ_Amount = -1 * Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["differ_amount"].Value.ToString(), 0),
                                    Packages = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["packages"].Value.ToString(), 0),
                                    Piece = Comm.TryStrToIntDef(this.dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
                                    StoreID = long.Parse(this.dgv.Rows[i].Cells["storeid"].Value.ToString()),
                                    BatchID = int.Parse(this.dgv.Rows[i].Cells["batchid"].Value.ToString()),
                                    Batch = this.dgv.Rows[i].Cells["batch"].Value.ToString(),
                                    Indate = this.dgv.Rows[i].Cells["indate"].Value.ToString(),
                                    ProDate = this.dgv.Rows[i].Cells["prodate"].Value.ToString(),
                                    Related_ID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                    CostPrice = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),
                                    Profit = -1 * Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["profit"].Value.ToString(), 0),
                                    DepartNO = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString()
                                });
                            }
                        }

                        // Amount, Profit and Cost are the sums of the written-off lines, negative so
                        // the reversal offsets the original order's totals.
                        var root_head = db.Storageable(new TB_Invoice_Refer_Head()
                        {
                            OrderId = Order_ID,
                            OrgID = long.Parse(orgname.Tag.ToString()),
                            BusiID = long.Parse(txtEn.Tag.ToString()),
                            User_ID = long.Parse(Dto.ShareUser.Operator["user_id"].ToString()),
                            SaleMan = saleman.Text,
                            Remarks = remarks.Text,
                            DepartNo = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
                            Amount = Ledger.Sum(d => d.Amount),
                            Profit = Ledger.Sum(d => d.Profit),
                            Order_Type = 8,
                            States = 1,
                            CreateDate = DateTime.Now,
                            Related_ID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                            PayWay = Payway.Text,
                            Fetch_Way = Fetch_Way.Text,
                            Reson = Reson.Text,
                            Cost = Ledger.Sum(d => d.Amount - d.Profit)
                        }).ToStorage();

                        // The head is inserted before its lines, and both go through Storageable's
                        // insert set.
                        root_head.AsInsertable.ExecuteCommand();
                        var root_Ledger = db.Storageable(Ledger).ToStorage();
                        root_Ledger.AsInsertable.ExecuteCommand();
                        db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it =>
                        new TB_Invoice_Refer_Head()
                        {
                            Related_TypeID = Order_ID
                        }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                        // SqlSugar's SetColumns treats the == expression as an assignment, so this
                        // adds one to the counter for order type 5.
                        db.Updateable<TB_Order_Number>().Where(it => it.Order_Type == 5).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();
                        db.CommitTran();
                        // Unbinding the grid prevents the same lines from being saved twice, and
                        // it makes FormClosing close without asking.
                        Ledger.Clear();
                        dgv.DataSource = null;
                    }
                    catch (Exception ee)
                    {
                        // The transaction is rolled back first, and then the exception is
                        // rethrown, so the caller still sees the failure while nothing from this
                        // save remains.
                        db.RollbackTran();
                        throw ee;
                    }
                }
            }
        }
        #endregion

        #region 删除明细

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Deletion needs a current row. Removing it from the grid deletes the underlying
            // DataRow.
            if (dgv.Rows.Count > 0)
            {
                // AcceptChanges then drops the deleted row from the DataTable, so it no longer
                // exists there as a row in deleted state.
                this.dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                ((DataTable)dgv.DataSource).AcceptChanges();
            }
        }
        #endregion
    }
}
