/*
 * Handles the sale invoice form's grid actions, all through the shared SqlSugarConfig.Instance
 * client. Deleting a line is refused once a TB_Invoice_Head record exists for Order_ID; otherwise
 * the line is removed from the database inside a transaction and then from the bound grid.
 * Double-clicking a line shows that customer's prices for the item over the last 180 days.
 * Entering the salesman box opens a pick list, and a choice is taken by double-click or by Enter
 * through dgvywySelectEvent. Changing Rate reprices every line.
 */
using Entity;
using Entity.SellManage;
using Entity.WareHouse;
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SqlSugar;
using SqlSugarORM;
using Utils;

namespace SellManage
{
    public partial class SaleInvoice : Form, IMessageFilter
    {
        #region 主页面代码
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // The Rows.Count check at the end also runs when the grid was already empty, so an
            // empty grid re-enables cmb_depart.
            if (this.dgv.Rows.Count > 0)
            {
                SqlSugarClient Tb = SqlSugarConfig.Instance;

                 // Any head record for this order blocks deletion of every line.
                 int cx= Tb.Queryable<TB_Invoice_Head>().Where(it => it.OrderId == this.Order_ID).Count();
                if (cx > 0)
                { 
                    MessageBox.Show("无法删除数据！","提示",MessageBoxButtons.OK, MessageBoxIcon.Error);

                    
                    return;
                }
                try
                {
                    Tb.BeginTran();
                    // The row is matched by order and by the recno cell of the current grid row,
                    // so that cell must hold an integer.
                    Tb.Deleteable<TB_Invoice>()
                            .Where(it => it.OrderId ==this.Order_ID && it.RecNo == int.Parse(this.dgv.CurrentRow.Cells["recno"].Value.ToString()))
                            .ExecuteCommand();
                    // When Is_Temp is set, the matching TB_Invoice_Detailed rows go in the same
                    // transaction.
                    if(Is_Temp)
                    {
                        Tb.Deleteable<TB_Invoice_Detailed>()
                         .Where(it => it.OrderId == this.Order_ID && it.RecNo == int.Parse(this.dgv.CurrentRow.Cells["recno"].Value.ToString()))
                        .ExecuteCommand();
                    }
                    Tb.CommitTran();
                }
                catch (Exception ex)
                {
                    Tb.RollbackTran();
                    throw ex;
                }
                // The grid row is removed only after the commit, and AcceptChanges drops the
                // resulting Deleted row from the bound DataTable.
                this.dgv.Rows.RemoveAt(this.dgv.CurrentRow.Index);
                ((DataTable)this.dgv.DataSource).AcceptChanges();

               

            }
            // Once no lines remain, the department can be chosen again.
            if (this.dgv.Rows.Count==0)
            {
                cmb_depart.Enabled = true;
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                List<IConditionalModel> conModels1 = new List<IConditionalModel>();
                // The two conditions bound A.createdate between 180 days ago and now, as formatted
                // date-time strings.
                conModels1.Add(new ConditionalModel() { FieldName = "A.createdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue = System.DateTime.Now.AddDays(-180).ToString("yyyy-MM-dd HH:mm:ss") }); //GreaterThanOrEqual表示大于等于
                conModels1.Add(new ConditionalModel() { FieldName = "A.createdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }); //LessThanOrEqual表示小于等于

                SqlSugarClient Tb = SqlSugarORM.SqlSugarConfig.Instance;
                // The customer's Tag is parsed as the BusiID and the clicked row's id cell as the
                // item ID, so both must hold long values. The three tables are joined on ID and
                // BatchID, and each result row gives the date, batch and open price.
                DataTable lastp
                    = Tb.Queryable<TB_Invoice_LastPrice, TB_Batch, TB_Batch_Info>((A, B, C) => A.BusiID == long.Parse(this.customer.Tag.ToString()) && A.ID== long.Parse(this.dgv.Rows[e.RowIndex].Cells["id"].Value.ToString()) 
                    && A.ID == B.ID  && A.ID == C.ID  && B.ID == C.ID 
                    && A.BatchID == C.BatchID  && A.BatchID == C.BatchID  &&  B.BatchID == C.BatchID)
                    .Where(conModels1)
                    .Select((A, B, C) => new  { createdate = A.CreateDate, batch = C.Batch, openprice = A.OpenPrice })
                    .ToDataTable();

                this.dgv_Lastprice.DataSource =lastp ;
                this.dgv_Lastprice.Visible = true;
            }



        }
        private void sale_man_MouseEnter(object sender, EventArgs e)
        { 
        }
        /// <summary>
        /// Focusing the salesman box loads every TB_SaleMan row. The list is shown and focused only
        /// when at least one row exists.
        /// </summary>
        private void sale_man_Enter(object sender, EventArgs e)
        {
            SqlSugarClient Tb = SqlSugarConfig.Instance;
            DataTable tab
                = Tb.Queryable<TB_SaleMan>()
                .ToDataTable();

            if (tab.Rows.Count > 0)
            {
                this.dgv_man.DataSource = tab;
                this.dgv_man.Visible = true;
                this.dgv_man.Focus();
            }

        }
        public event dgvywyEnterClick dgvywySelectEvent;

        /// <summary>
        /// Replays a double-click on the list's current cell, so pressing Enter picks the same
        /// salesman as a double-click would.
        /// </summary>
        private void sf_dgvywySelectEvent()
        {
            dgv_man_CellDoubleClick(dgv_man, new System.Windows.Forms.DataGridViewCellEventArgs(dgv_man.CurrentCell.ColumnIndex, dgv_man.CurrentCell.RowIndex));
        }

        

        /// <summary>
        /// Copies the saleman cell into the text box, hides the list and moves focus to txtAbc with
        /// its text selected.
        /// </summary>
        private void dgv_man_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_man.Rows.Count > 0 && e.RowIndex >= 0)
            {
                this.sale_man.Text = this.dgv_man.Rows[e.RowIndex].Cells["saleman"].Value.ToString();
                this.dgv_man.Visible = false;
                this.txtAbc.Focus();
                this.txtAbc.SelectAll();
            }
        }

        private void dgv_man_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Nothing happens on Enter unless a handler is attached to dgvywySelectEvent.
                if (dgvywySelectEvent != null)
                {
                    dgvywySelectEvent();
                }
            }
        }

        private void Rate_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every line is recalculated from its rateprice, so repeated edits to Rate do not
        /// compound.
        /// </summary>
        private void Rate_TextChanged_1(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgv.Rows.Count; i++)
                { 
                    // Rate is read as a percentage. For example, rateprice 20 with Rate 90 gives
                    // openprice 18.
                    this.dgv.Rows[i].Cells["openprice"].Value = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0) * Utils.Comm.TryStrToDecimal(this.Rate.Text, 100) / 100;

                    // Continuing the example, scalar 5 gives amount 18 × 5 = 90.
                    this.dgv.Rows[i].Cells["amount"].Value = Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].Value.ToString(), 0) * Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].Value.ToString(), 0);
                    // With costprice 15, profit is (18 − 15) × 5 = 15.
                    this.dgv.Rows[i].Cells["profit"].Value =  (Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["openprice"].Value.ToString(), 0) - Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["costprice"].Value.ToString(), 0)) * Utils.Comm.TryStrToDecimal(this.dgv.Rows[i].Cells["scalar"].Value.ToString(), 0);

                }
            }
        }

        /// <summary>
        /// This is the designer disposal pattern. Components are released only on an explicit
        /// dispose, and the base Form always disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
