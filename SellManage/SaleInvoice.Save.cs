/*
 * Handles keyboard and button events for a sales invoice form, chiefly saving the grid as an order
 * of type 4. The save checks the form and every grid row, then refuses to run if a head for the
 * current Order_ID is already linked (Related_ID above zero). Otherwise, in one SqlSugar
 * transaction, it deletes the order's existing head, lines and stock reservations and writes them
 * again from the grid. The form's fields, such as Order_ID, customer, orgname, cmb_depart and dgv,
 * are the shared state that supplies every value written.
 */
namespace SellManage
{
    using Dto;
    using Entity;
    using Entity.SellManage;
    using FastReport;
    using SqlSugar;
    using SqlSugarORM;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Utils;
    using Yitter.IdGenerator;

    public partial class SaleInvoice : Form, IMessageFilter
    {
        /// <summary>
        /// Pressing Enter in a grid that has rows moves focus to txtAbc and selects its text, so
        /// the next typing replaces it; an empty grid ignores the key.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (this.dgv.Rows.Count > 0))
            {
                this.txtAbc.Focus();
                this.txtAbc.SelectAll();
            }
        }

        private void dgv_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgv_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void btn_Close_Click_1(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no grid rows the click does nothing: no message and no database work.
            if (dgv.Rows.Count > 0)
            {
                // Pushes any pending cell edit into the grid so the checks and the later Value
                // reads see what the user typed.
                this.dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // The customer's Tag carries the id later parsed into BusiID; an empty Tag stops
                // the save. Only the customer is checked, although the message also names the
                // salesman.
                if (customer.Tag.ToString().Length == 0)
                {
                    MessageBox.Show("请选择销售客户及业务员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {

                    // Checks each row in order and stops at the first failing one before any
                    // database work. TryStrToDecimal and TryStrToIntDef fall back to zero, so an
                    // empty or unparsable price or batch id counts as zero. For example, a price
                    // of "abc" becomes 0 and is rejected.
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        if (Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].EditedFormattedValue.ToString(), decimal.Zero) == decimal.Zero)
                        {
                            MessageBox.Show("价格不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        if (Comm.TryStrToIntDef(this.dgv.Rows[i].Cells["batchid"].EditedFormattedValue.ToString(), 0) == 0)
                        {
                            MessageBox.Show("批号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }

                    SqlSugarClient db = SqlSugarConfig.Instance;
                    try
                    {
                        // This check runs before the transaction begins. A head for this order
                        // with Related_ID above zero means the order was already submitted, so
                        // nothing is deleted or rewritten.
                        int k = db.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == Order_ID && it.Related_ID > 0).Count();
                        if (k > 0)
                        {
                            MessageBox.Show("您已经提交了,无需再保存提交！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        // These deletes run inside the transaction, so they are rolled back if a
                        // later insert fails and the order keeps its draft header, lines and
                        // reservations.
                        db.BeginTran();
                        // Heads and reservations are deleted only when Order_Type is 4, but lines
                        // are deleted for this OrderId whatever their type. The save therefore
                        // replaces the whole draft rather than merging with it.
                        db.Deleteable<TB_Invoice_Head>().Where(it => it.OrderId == Order_ID && it.Order_Type == 4).ExecuteCommand();
                        db.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                        db.Deleteable<TB_Reserve>().Where(it => it.OrderID == Order_ID && it.Order_Type == 4).ExecuteCommand();
                        var options = new IdGeneratorOptions { WorkerId = 1 };
                        // One id is made per save and used as Reserve_ID on every reservation row
                        // written below.
                        long Id = new DefaultIdGenerator(options).NewLong();

                        // Header totals are column sums over all grid rows, and Cost is amount
                        // minus profit. For example, amounts 100 and 50 with profits 30 and 10
                        // give Amount 150, Profit 40 and Cost 110. Rate becomes 100 when its text
                        // is not a decimal. An empty department text falls back to the operator's
                        // orgcode.
                        var TH = db.Storageable(new TB_Invoice_Head
                        {
                            OrderId = this.Order_ID,
                            OrgID = long.Parse(this.orgname.Tag.ToString()),
                            BusiID = long.Parse(this.customer.Tag.ToString()),
                            User_ID = long.Parse(Dto.ShareUser.Operator["user_id"].ToString()),
                            SaleMan = this.sale_man.Text,
                            Remarks = this.remarks.Text,
                            DepartNo = this.cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString(),
                            Amount = Utils.Comm.SumDataGridViewDecimal(this.dgv, "amount"),
                            RateAmount = Utils.Comm.SumDataGridViewDecimal(this.dgv, "rateamount"),
                            Rate = Utils.Comm.TryStrToDecimal(this.Rate.Text, new decimal(100)),
                            Order_Type = 4,
                            States = 0,
                            CreateDate = DateTime.Now,
                            ReceivDate = DateTime.Now,
                            PayWay = this.pay_way.Text,
                            Fetch_Way = fetch_way.Text,
                            LegalByName = this.legalbyname.Text,
                            Profit = Utils.Comm.SumDataGridViewDecimal(this.dgv, "profit"),
                            Cost = Utils.Comm.SumDataGridViewDecimal(this.dgv, "amount") - Utils.Comm.SumDataGridViewDecimal(this.dgv, "profit")
                        }
                        ).ToStorage();

                        // These rows read each cell's committed Value, not the edited text used by
                        // the checks above. The numeric fields fall back to zero, but recno, id,
                        // storeid and batchid go through Parse.
                        List<TB_Invoice_Detailed> ListHY = new List<TB_Invoice_Detailed>();
                        List<TB_Reserve> ListRV = new List<TB_Reserve>();

                        for (int i = 0; i < this.dgv.Rows.Count; i++)
                        {
                            // Builds one invoice line per grid row, keyed by this order and the
                            // row's recno.
                            ListHY.Add(new TB_Invoice_Detailed
                            {
                                OrderId = this.Order_ID,
                                RecNo = int.Parse(this.dgv.Rows[i].Cells["recno"].Value.ToString()),
                                ID = long.Parse(this.dgv.Rows[i].Cells["id"].Value.ToString()),
                                Scalar = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].Value.ToString(), decimal.Zero),
                                RatePrice = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["rateprice"].Value.ToString(), decimal.Zero),
                                OpenPrice = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].Value.ToString(), decimal.Zero),
                                Amount = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["amount"].Value.ToString(), decimal.Zero),
                                Packages = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["packages"].Value.ToString(), decimal.Zero),
                                Piece = Utils.Comm.TryStrToIntDef(this.dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
                                StoreID = long.Parse(this.dgv.Rows[i].Cells["storeid"].Value.ToString()),
                                BatchID = int.Parse(this.dgv.Rows[i].Cells["batchid"].Value.ToString()),
                                Batch = this.dgv.Rows[i].Cells["batch"].Value.ToString(),
                                Indate = this.dgv.Rows[i].Cells["indate"].Value.ToString(),
                                ProDate = this.dgv.Rows[i].Cells["prodate"].Value.ToString(),
                                CostPrice = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["costprice"].Value.ToString(), decimal.Zero),
                                Profit = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["profit"].Value.ToString(), decimal.Zero),
                                DepartNO = this.cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString(),

                            });

                            // Each reservation repeats the matching line's recno, item id,
                            // quantity, store and batch, so lines and reservations stay one to
                            // one.
                            ListRV.Add(new TB_Reserve
                            {
                                Reserve_ID = Id,
                                OrderID = this.Order_ID,
                                RecNO = int.Parse(this.dgv.Rows[i].Cells["recno"].Value.ToString()),
                                ID = long.Parse(this.dgv.Rows[i].Cells["id"].Value.ToString()),
                                Scalar = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].Value.ToString(), decimal.Zero),
                                StoreID = long.Parse(this.dgv.Rows[i].Cells["storeid"].Value.ToString()),
                                BatchID = int.Parse(this.dgv.Rows[i].Cells["batchid"].Value.ToString()),
                                Batch = this.dgv.Rows[i].Cells["batch"].Value.ToString(),
                                CreateDate = DateTime.Now,
                                User_ID = long.Parse(Dto.ShareUser.Operator["user_id"].ToString()),
                                Order_Type = 4,
                                DepartNo = this.cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString(),
                            });
                        }
                        // Inserts the head first, then the lines, then the reservations.
                        // AsInsertable holds only the rows that Storageable classed as new, and
                        // the deletes above clear the old ones.
                        TH.AsInsertable.ExecuteCommand();
                        var HR = db.Storageable(ListHY).ToStorage();
                        HR.AsInsertable.ExecuteCommand();
                        var RV = db.Storageable(ListRV).ToStorage();
                        RV.AsInsertable.ExecuteCommand();
                        // Commits only after all three inserts succeed. The lists are cleared
                        // after the commit.
                        db.CommitTran();
                        ListHY.Clear();
                        ListRV.Clear();
                    }
                    catch (Exception es)
                    {
                        // Any error, including a parse error from a grid cell, rolls back here.
                        db.RollbackTran();
                        // After the rollback the exception is thrown again, so the failure still
                        // reaches the caller of the click handler.
                        throw es;
                    }
                }
            }
        }

    }
}
