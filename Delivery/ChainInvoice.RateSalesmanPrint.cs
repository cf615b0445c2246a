/*
 * Event handlers for the chain invoice form keep its line grid priced, pick a salesman and show
 * recent prices. Editing the rate reprices every grid row, while cell edits and printing are
 * passed to the shared sales-invoice code with the same rate text or order id. Entering the
 * salesman box fills a pop-up grid, and choosing a row there by double-click or Enter writes the
 * name back and hides the grid.
 */
using Entity;
using Entity.SellManage;
using Entity.WareHouse;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SqlSugar;
using SqlSugarORM;
using Dto;
using FastReport;
using Utils;
using Yitter.IdGenerator;



namespace Delivery

{
    public partial class ChainInvoice : Form, IMessageFilter
    {


        void Rate_TextChanged(object sender, EventArgs e)
        {
            // Grid has no rows, so nothing is recalculated.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Open price is the rate price scaled by the rate as a percent, with 100
                    // passed to TryStrToDecimal for Rate.Text. For example, rate price 10 and rate
                    // 90 give 9.
                    dgv.Rows[i].Cells["openprice"].Value = Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString()) * Comm.TryStrToDecimal(Rate.Text, 100)/100;
                    // Amount and profit read the open price back from the cell just written, so
                    // this order must hold. With scalar 5 and cost price 7, amount is 45 and
                    // profit is 5 × (9 − 7) = 10.
                    dgv.Rows[i].Cells["amount"].Value = Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString()) * Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString());
                    dgv.Rows[i].Cells["profit"].Value = Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString())* (Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString()) - Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString()));

                }
            }
        }
        //完成绑定
        void sale_man_Enter(object sender, EventArgs e)
        {
            var db = SqlSugarORM.SqlSugarConfig.Instance;
            // Every TB_SaleMan row is loaded. If there are none, the picker stays hidden and focus
            // stays put.
            var dt = db.Queryable<TB_SaleMan>().ToDataTable();
            if (dt.Rows.Count > 0)
            {
                dgv_man.DataSource = dt;
                dgv_man.Visible = true;
                dgv_man.Focus();
            }
        }
        public delegate void dgvywyEnterClick();   //定义委托
        public event dgvywyEnterClick dgvywySelectEvent;    //定义事件
        private void sf_dgvywySelectEvent()
        {
            // Enter is routed through the double-click handler, using the picker's current cell,
            // so both paths select the same way.
            dgv_man_CellDoubleClick(dgv_man, new DataGridViewCellEventArgs(this.dgv_man.CurrentCell.ColumnIndex, this.dgv_man.CurrentCell.RowIndex));
        }
        void dgv_man_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_man.Rows.Count > 0 && e.RowIndex >= 0)
            {
                sale_man.Text = dgv_man.Rows[e.RowIndex].Cells["saleman"].Value.ToString();
                dgv_man.Visible = false;
                // After a pick, focus moves on to txtAbc with its text selected, ready to be typed
                // over.
                txtAbc.Focus();
                txtAbc.SelectAll();
            }
        }
        private void dgv_man_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The event is raised only when a handler has been attached.
                if (dgvywySelectEvent != null)
                {
                    dgvywySelectEvent();
                }
            }
        }

        void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                //展开RateprcieLog
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                // Only price history from the last 180 days up to now is shown.
                conModels.Add(new ConditionalModel() { FieldName = "A.createdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue = DateTime.Now.AddDays(-180).ToString("yyyy-MM-dd HH:mm:ss"), });
                conModels.Add(new ConditionalModel() { FieldName = "A.createdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), });
                var db = SqlSugarORM.SqlSugarConfig.Instance;
                // Int64.Parse throws if customer.Tag or the row's id is not numeric. The join
                // matches history to batch rows by ID and BatchID.
                var dt = db.Queryable<TB_Invoice_LastPrice, TB_Batch, TB_Batch_Info>((A, B, C) => A.BusiID == Int64.Parse(customer.Tag.ToString()) && A.ID == Int64.Parse(dgv.Rows[e.RowIndex].Cells["id"].Value.ToString()) && A.ID == B.ID && A.ID == C.ID && B.ID == C.ID && A.BatchID == C.BatchID && A.BatchID == C.BatchID && B.BatchID == C.BatchID).Where(conModels).Select((A, B, C) => new { createdate=A.CreateDate,batch=C.Batch,openprice=A.OpenPrice }).ToDataTable();
                dgv_Lastprice.DataSource = dt;
                dgv_Lastprice.Visible = true;
            }
        }

        // 修改开票价,重算开票单价、金额、税金、毛利, as 销售开票 does.
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SellManage.SaleInvoice.Reprice(dgv, e, Rate.Text);
        }

        // 打印配送开票单: the saved lines with the chain invoice's template (Report_Type 31).
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            SellManage.SaleInvoice.Print(dgv, Order_ID, 31);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
