/*
 * Handles the Enter key on the grid and the close, delete and save buttons of the chain invoice
 * form, all keyed by Order_ID and the shared SqlSugarConfig.Instance client. Delete removes the
 * current grid line's TB_Invoice row, and its TB_Invoice_Detailed row when Is_Temp is set, but
 * only while no TB_Invoice_Head exists for the order. Save checks every grid row and refuses an
 * order whose head already has Related_ID above zero. It then replaces that order's type-4 head,
 * its details and its type-4 reservations in one transaction, rebuilding them from the grid and
 * the form controls. Both database paths roll back and rethrow on any exception.
 */
using FastReport;
using FastReport.Data;
using FastReport.Export.Image;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using Dto;
using Entity;
using Entity.SellManage;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using SqlSugar;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using SqlSugarORM;

namespace Delivery
{
    public partial class ChainInvoice : Form, IMessageFilter
    {
        /// <summary>
        /// Enter in the grid hands focus to txtAbc with its text selected, but only when the grid
        /// has at least one row.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgv.Rows.Count > 0)
                {
                    txtAbc.Focus();
                    txtAbc.SelectAll();
                }
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is deleted when the grid is empty, though the department check at the end still
        /// runs.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                SqlSugarClient db_Client = SqlSugarORM.SqlSugarConfig.Instance;
                // Any head row for this order, whatever its Order_Type, blocks the delete, so
                // lines can only be removed before the order has been saved.
                int cnt = db_Client.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == this.Order_ID).Count();
                if (cnt > 0)
                {
                    MessageBox.Show("无法删除数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                try
                {
                    db_Client.BeginTran();
                    // The line is identified by the recno cell of the grid's current row together
                    // with Order_ID.
                    db_Client.Deleteable<TB_Invoice>().Where(it => it.OrderId == this.Order_ID && it.RecNo == int.Parse(this.dgv.CurrentRow.Cells["recno"].Value.ToString())).ExecuteCommand();
                    // Detailed rows are removed alongside only when Is_Temp is set; otherwise only
                    // TB_Invoice is touched.
                    if (this.Is_Temp)
                    {
                        db_Client.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == this.Order_ID && it.RecNo == int.Parse(this.dgv.CurrentRow.Cells["recno"].Value.ToString())).ExecuteCommand();
                    }
                    db_Client.CommitTran();
                }
                catch (Exception ex)
                {
                    db_Client.RollbackTran();
                    throw ex;
                }
                // The grid row is removed only after the commit succeeds. AcceptChanges then
                // finalises that removal in the bound DataTable so the row does not stay behind in
                // a deleted state.
                this.dgv.Rows.RemoveAt(this.dgv.CurrentRow.Index);
                ((DataTable)this.dgv.DataSource).AcceptChanges();
            }
            // Once the grid is empty, the department combo becomes selectable again.
            if (this.dgv.Rows.Count == 0)
            {
                this.cmb_depart.Enabled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // Pushes any pending cell edit into the cell Value, which the row-building loop
                // below reads.
                this.dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // An empty customer Tag means no store has been picked, and the save stops before
                // any database work.
                if (customer.Tag.ToString().Length == 0)
                {
                    MessageBox.Show("请选择门店", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                for (int i = 0; i < this.dgv.Rows.Count; i++)
                {
                    // Each row's price, read through Comm.TryStrToDecimal with 0 as the second
                    // argument, must not come out as 0. A single failing row aborts the whole
                    // save.
                    if (Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].EditedFormattedValue.ToString(), 0) == 0)
                    {
                        MessageBox.Show("价格不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The same check applies to the batch id through Comm.TryStrToIntDef, so a row
                    // with batch id 0 blocks the save.
                    if (Comm.TryStrToIntDef(this.dgv.Rows[i].Cells["batchid"].EditedFormattedValue.ToString(), 0) == 0)
                    {
                        MessageBox.Show("批号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                SqlSugarClient db_Client = SqlSugarORM.SqlSugarConfig.Instance;
                try
                {
                    // A head with Related_ID above zero marks the order as already submitted. This
                    // check runs before BeginTran, so returning here leaves nothing to roll back.
                    int check_num = db_Client.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == this.Order_ID && it.Related_ID > 0).Count();
                    if (check_num > 0)
                    {
                        MessageBox.Show("您已经提交了,无需再保存提交！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    db_Client.BeginTran();
                    //清除历史单据
                    db_Client.Deleteable<TB_Invoice_Head>().Where(it => it.OrderId == this.Order_ID && it.Order_Type == 4).ExecuteCommand();
                    // The earlier head, detail and reservation rows for this order are removed
                    // before re-inserting, so repeated saves replace the order instead of
                    // duplicating it. These deletes run after BeginTran, so the rollback below
                    // covers them.
                    db_Client.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == this.Order_ID).ExecuteCommand();
                    // Reservations are removed only for order type 4, while details are removed
                    // for every type under this Order_ID.
                    db_Client.Deleteable<TB_Reserve>().Where(it => it.OrderID == this.Order_ID && it.Order_Type == 4).ExecuteCommand();

                    // A generator with worker id 1 is created on each save. The single reserve_id
                    // it yields is shared by every reservation row of this save.
                    IdGeneratorOptions options = new IdGeneratorOptions(1);
                    DefaultIdGenerator generator = new DefaultIdGenerator(options);
                    long reserve_id = generator.NewLong();
                    // The header, detail and reservation inserts all run inside the same
                    // transaction, so an exception leaves none of them committed.
                    //提交到表头
                    var doc_header = db_Client.Storageable(new TB_Invoice_Head()
                    {
                        OrderId = this.Order_ID,
                        OrgID = long.Parse(this.orgname.Tag.ToString()),
                        BusiID = long.Parse(this.customer.Tag.ToString()),
                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                        SaleMan = this.sale_man.Text,
                        Remarks = this.remarks.Text,
                        DepartNo = this.cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString(),
                        Amount = Comm.SumDataGridViewDecimal(this.dgv, "amount"),
                        RateAmount = Comm.SumDataGridViewDecimal(this.dgv, "rateamount"),
                        Order_Type = 4,//连锁配货单
                        States = 0,
                        CreateDate = DateTime.Now,
                        ReceivDate = DateTime.Now,
                        PayWay = this.pay_way.Text,
                        Fetch_Way = this.fetch_way.Text,
                        LegalByName = this.legalbyname.Text,
                        Profit = Comm.SumDataGridViewDecimal(this.dgv, "profit"),
                        Cost = Comm.SumDataGridViewDecimal(this.dgv, "amount") - Comm.SumDataGridViewDecimal(this.dgv, "profit"),
                        PlatForm = 3,
                        Rate = Comm.TryStrToDecimal(this.Rate.Text, 100)
                    }).ToStorage();
                    //提交到表体
                    List<TB_Invoice_Detailed> details = new List<TB_Invoice_Detailed>();
                    // In the header built above, Cost is the grid's amount total minus its profit
                    // total, for example 100 minus 30 gives 70. Rate falls back to 100 when the
                    // Rate text does not convert. DepartNo uses the operator's orgcode when the
                    // department combo text is empty.
                    List<TB_Reserve> reserves = new List<TB_Reserve>();
                    // Each grid row yields one detail and one reservation that share the same
                    // recno, id, scalar, storeid, batchid and batch values.
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        details.Add(new TB_Invoice_Detailed()
                        {
                            OrderId = this.Order_ID,
                            RecNo = int.Parse(this.dgv.Rows[i].Cells["recno"].Value.ToString()),
                            ID = long.Parse(this.dgv.Rows[i].Cells["id"].Value.ToString()),
                            Scalar = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                            RatePrice = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0),
                            OpenPrice = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].Value.ToString(), 0),
                            Amount = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["amount"].Value.ToString(), 0),
                            Packages = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["packages"].Value.ToString(), 0),
                            Piece = Comm.TryStrToIntDef(this.dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
                            StoreID = long.Parse(this.dgv.Rows[i].Cells["storeid"].Value.ToString()),
                            BatchID = int.Parse(this.dgv.Rows[i].Cells["batchid"].Value.ToString()),
                            Batch = this.dgv.Rows[i].Cells["batch"].Value.ToString(),
                            Indate = this.dgv.Rows[i].Cells["indate"].Value.ToString(),
                            ProDate = this.dgv.Rows[i].Cells["prodate"].Value.ToString(),
                            CostPrice = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),
                            Profit = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["profit"].Value.ToString(), 0),
                            DepartNO = this.cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString()
                        });
                        // The reservation takes its DepartNo by the same rule as the header and
                        // detail, so all three agree on the department.
                        reserves.Add(new TB_Reserve()
                        {
                            Reserve_ID = reserve_id,
                            OrderID = this.Order_ID,
                            RecNO = int.Parse(this.dgv.Rows[i].Cells["recno"].Value.ToString()),
                            ID = long.Parse(this.dgv.Rows[i].Cells["id"].Value.ToString()),
                            Scalar = Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                            StoreID = long.Parse(this.dgv.Rows[i].Cells["storeid"].Value.ToString()),
                            BatchID = int.Parse(this.dgv.Rows[i].Cells["batchid"].Value.ToString()),
                            Batch = this.dgv.Rows[i].Cells["batch"].Value.ToString(),
                            CreateDate = DateTime.Now,
                            User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                            Order_Type = 4,
                            DepartNo = this.cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : this.cmb_depart.SelectedValue.ToString(),
                        });
                    }
                    // Nothing is inserted until every row has been built. A conversion exception
                    // inside the loop therefore reaches the catch with only the earlier deletes
                    // pending, and the rollback undoes them.
                    doc_header.AsInsertable.ExecuteCommand();
                    var doc_detail = db_Client.Storageable(details).ToStorage();
                    // Details and reservations are inserted as whole lists, one Storageable batch
                    // each.
                    doc_detail.AsInsertable.ExecuteCommand();
                    var doc_reserve = db_Client.Storageable(reserves).ToStorage();
                    doc_reserve.AsInsertable.ExecuteCommand();
                    db_Client.CommitTran();
                    // The lists are cleared only after a successful commit. On failure they are
                    // simply dropped together with the method's locals.
                    details.Clear();
                    reserves.Clear();
                }
                catch (Exception ex)
                {
                    // The rollback undoes the deletes and any partial inserts, and the exception
                    // is then passed to the caller.
                    db_Client.RollbackTran();
                    throw ex;
                }
            }
        }
    }
}
