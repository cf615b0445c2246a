/*
 * Recomputes the money cells of an invoice grid line when its price is edited, and prints an
 * invoice through a FastReport template stored in the database. Both are static and take the grid
 * as an argument, so the form's own handlers only pass in its rate text or its order id. Reprice
 * works on grid cells alone. Print uses the grid only to check that it has rows; it reads the
 * lines, header, customer, store and batch data by order id, then loads the template bytes into a
 * report and shows its preview.
 */
using FastReport;
using FastReport.Utils;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Utils;

namespace SellManage {
    public partial class SaleInvoice : Form, IMessageFilter
    {
        #region 委托
        public delegate void dgvxEnterClick();

        public delegate void dgvywyEnterClick();
        #endregion

        #region 修改开票价,重算开票单价、金额、税金、毛利
        /// <summary>
        /// Fires for every cell change in the form's grid; Reprice filters out all but the price
        /// column, so passing every event through is harmless.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Reprice(dgv, e, Rate.Text);
        }

        /// <summary>
        /// Reprices the edited line of an invoice grid at the given rate; 配送开票 uses it too.
        /// </summary>
        public static void Reprice(DataGridView dgv, DataGridViewCellEventArgs e, string rate)
        {
            // Only the price column (rateprice) is editable; the cells set below do not recompute.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0 && dgv.Columns[e.ColumnIndex].Name == "rateprice")
            {
                // Order matters: openprice is written first and read back by the amount and profit
                // lines below. Example with rate "90", rateprice 10, scalar 5 and costprice 7:
                // openprice 9, amount 45, rateamount 50, profit (9 - 7) * 5 = 10.
                dgv.Rows[e.RowIndex].Cells["openprice"].Value = Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["rateprice"].Value.ToString(), 0) * Comm.TryStrToDecimal(rate, 100) / 100;
                // amount is the line total at the rate-adjusted price (openprice × scalar).
                dgv.Rows[e.RowIndex].Cells["amount"].Value = Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0) * Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0);
                // rateamount is the line total at the entered price before the rate is applied.
                dgv.Rows[e.RowIndex].Cells["rateamount"].Value = Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["rateprice"].Value.ToString(), 0) * Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0);
                // profit is the margin of openprice over costprice, multiplied by the quantity.
                dgv.Rows[e.RowIndex].Cells["profit"].Value = (Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0) - Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["costprice"].Value.ToString(), 0)) * Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0);
            }
        }
        #endregion

        #region 打印销售开票单
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Passes the form's current Order_ID, so the printout reflects what is saved for that
            // order rather than unsaved grid edits.
            Print(dgv, Order_ID, 4);
        }

        /// <summary>
        /// Prints the saved lines of an invoice with the template of the given Report_Type; 配送开票
        /// uses it too.
        /// </summary>
        public static void Print(DataGridView dgv, int Order_ID, int reportType)
        {
            // An empty grid prints nothing, even if the order has saved lines.
            if (dgv.Rows.Count > 0)
            {
                // The only filter is the header's order id, passed as a string.
                List<IConditionalModel> list = new List<IConditionalModel>
                {
                    new ConditionalModel { FieldName = "h.orderid", ConditionalType = ConditionalType.Equal, FieldValue = Order_ID.ToString() }
                };
                // The lines of this invoice as saved (draft or posted), sorted by shelf number.
                DataTable dataTable1 = SqlSugarConfig.Instance.Queryable<Entity.TB_Wares>().LeftJoin<Entity.SellManage.TB_Invoice_Detailed>((w, d) => w.Id == d.ID).LeftJoin<Entity.SellManage.TB_Invoice_Head>((w, d, h) => d.OrderId == h.OrderId).LeftJoin<Entity.Client_Users>((w, d, h, u) => h.User_ID == u.User_Id).LeftJoin<Entity.TB_Enterprise>((w, d, h, u, s) => h.BusiID == s.BusiId).LeftJoin<Entity.WareHouse.TB_StoreHouse>((w, d, h, u, s, c) => d.StoreID == c.StoreId).LeftJoin<Entity.WareHouse.TB_Batch_Info>((w, d, h, u, s, c, k) => d.BatchID == k.BatchID).Where(list).OrderBy((w, d, h, u, s, c, k) => k.ShelfNo)
                    .Select((w, d, h, u, s, c, k) => new { id = w.Id, orderid = d.OrderId, createdate = h.CreateDate, rovaldate = h.RovalDate, total_amount = h.Amount, saleman = h.SaleMan, ename = s.eName, ecode = s.eCode, shipaddress = s.ShipAddress, scalar = d.Scalar, openprice = d.OpenPrice, amount = d.Amount, batch = d.Batch, indate = d.Indate, prodate = d.ProDate, packages = d.Packages, code = w.Code, tradename = w.TradeName, enterprise = w.EnterPrise, unit = w.Unit, specs = w.Specs, holder = w.Holder, drugnumber = w.DrugNumber, dosage = w.Dosage, piece = w.Piece, store_name = c.Store_Name, user_name = u.User_Name, shelfno = k.ShelfNo, storage_conditions = w.Storage_Conditions, order_type = h.Order_Type }).ToDataTable();
                // The template is the TB_Report row with the Report_Type given (4: the sales invoice).
                DataTable dataTable2 = SqlSugarConfig.Instance.Queryable<Entity.TB_Report>().Where(it => it.Report_Type == reportType).ToDataTable();
                // The template is read from the first matching TB_Report row.
                byte[] buffert = (byte[])dataTable2.Rows[0]["report_file"];
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    int num1 = 0;
                    // Finds the first position where byte 60 is followed by byte 63, and drops
                    // everything before it. If no such pair occurs, num1 stays 0 and the whole
                    // buffer is kept.
                    for (int index = 0; index < buffert.Length - 1; ++index)
                    {
                        if (buffert[index] == 60 && buffert[index + 1] == 63)
                        {
                            num1 = index;
                            break;
                        }
                    }
                    memoryStream.Write(buffert, num1, buffert.Length - num1);
                    // Rewinds the stream after writing, so report.Load reads from the kept start
                    // rather than from the end.
                    memoryStream.Position = 0L;
                    Report report = new Report();
                    // The query result is registered under the name t_fileds before the template
                    // is loaded.
                    report.RegisterData(dataTable1, "t_fileds");
                    report.Load(memoryStream);
                    // PreviewSettings is global FastReport configuration, so this button set also
                    // applies to any later preview in the process.
                    Config.PreviewSettings.Buttons = PreviewButtons.Print | PreviewButtons.Navigator;
                    report.Show();
                    report.Dispose();
                }
            }
        }
        #endregion
    }
}
