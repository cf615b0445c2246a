/*
 * Lists draft chain-invoice orders for a date range, deletes drafts that have not been submitted,
 * and opens a chosen draft in a new tab. The query button runs a stored procedure with the two
 * picker dates and the current user's id, and binds the returned table to the grid. Delete and
 * double-click both act on the grid and then press the query button to reload it, so they depend
 * on that handler. The form's Tag must hold the TabControl that hosts it, because closing and
 * opening forms go through that control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using SqlSugarORM;
using Entity.SellManage;
using Dto;

namespace Delivery
{
    public partial class QueryInvoiceChain : Form
    {
        public QueryInvoiceChain()
        {
            InitializeComponent();
        }

        private void btn_Ref_Click(object sender, EventArgs e)
        {
            var db = SqlSugarConfig.Instance;
            // The whole result table replaces the grid's source, so each column's DataPropertyName
            // must match a column the procedure returns; dates are parsed from the pickers' text.
            DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_query_temp_invoice_chain", new
            {
                startdate = Convert.ToDateTime(startdate.Text),
                enddate = Convert.ToDateTime(enddate.Text),
                userid = long.Parse(ShareUser.Operator["user_id"].ToString())
            });
            this.dgv.DataSource = dt;
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // Acts on the current row, not a ticked one; the orderid cell is later parsed with
                // int.Parse, so a non-numeric value throws.
                if (DialogResult.OK == MessageBox.Show("确定要删除" + this.dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号草拟单吗?", "提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Question))
                {
                    var db = SqlSugarConfig.Instance;
                    // A head row for this order with Related_ID above zero counts as submitted and
                    // blocks deletion.
                    int count = db.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Related_ID >0).Count();
                    if (count > 0)
                    {
                        MessageBox.Show("无法删除数据！数据已经提交", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        btn_Ref.PerformClick();
                        btn_Del.Enabled = false;
                        return;
                    }
                    else
                    {
                        try
                        {
                            // All four deletes share one transaction, so a failure rolls every one
                            // back and rethrows before the grid is touched; the reserve delete is
                            // limited to Order_Type 4.
                            db.BeginTran();
                            db.Deleteable<TB_Invoice_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                            db.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                            db.Deleteable<TB_Invoice>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                            db.Deleteable<TB_Reserve>().Where(it => it.OrderID == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type==4).ExecuteCommand();
                            db.CommitTran();
                        }
                        catch (Exception ex)
                        {
                            db.RollbackTran();
                            throw ex;
                        }
                        // The row is removed locally, then the grid is reloaded from the procedure
                        // anyway, and Delete is left disabled.
                        this.dgv.Rows.RemoveAt(this.dgv.CurrentRow.Index);
                        btn_Ref.PerformClick();
                        btn_Del.Enabled = false;
                    }
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is skipped.
            if (this.dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                TabPage tabPage = new TabPage();
                tabPage.Text = "配送开票单--草拟";
                tabPage.Padding = new Padding(10);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                // The orderid is read before the refresh, because the refresh replaces every grid
                // row.
                dic.Add("orderid", this.dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                btn_Ref.PerformClick();
                // The refresh above rebinds the grid to a new table, so the clicked order is found
                // again by its orderid, made the current cell, and its values are read from that row.
                DataRow[] dr = ((DataTable)(this.dgv.DataSource)).Select("orderid="+dic["orderid"].ToString());
                // If the reloaded table no longer holds this order, nothing opens.
                if (dr.Length == 0) return;
                var rowindex=((DataTable)(this.dgv.DataSource)).Rows.IndexOf(dr[0]);
                this.dgv.CurrentCell = this.dgv.Rows[rowindex].Cells["orderid"];
                btn_Del.Enabled = false;
                dic.Add("busiid", dr[0]["busiid"]);
                dic.Add("ename", dr[0]["ename"]);
                dic.Add("departno", dr[0]["departno"]);
                dic.Add("createdate", dr[0]["createdate"]);
                dic.Add("saleman", dr[0]["saleman"]);
                dic.Add("user_name", dr[0]["user_name"]);
                dic.Add("remarks", dr[0]["remarks"]);
                dic.Add("states", dr[0]["states"]);
                dic.Add("payway", dr[0]["payway"]);
                dic.Add("fetch_way", dr[0]["fetch_way"]);
                dic.Add("order_type", dr[0]["order_type"]);
                // Besides the row's fields, the dictionary carries this form's query and delete
                // buttons and empty strings for order_no and platform.
                dic.Add("btn_ref", btn_Ref);
                dic.Add("btn_del", btn_Del);
                dic.Add("order_no", string.Empty);
                dic.Add("platform", string.Empty);
                dic.Add("rate", dr[0]["rate"]);
                ShareUser shareUser = new ShareUser();
                // The dictionary is assigned before CreateForm, which receives this form, the
                // TabControl from Tag and the new page.
                shareUser.GetOrderHead = dic;
                Comm.CreateForm("Delivery.ChainInvoice", "Delivery", this, ((TabControl)(this.Tag)), tabPage);
            }
        }
    }
}
