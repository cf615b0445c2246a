/*
 * Lists records returned by the stored procedure sp_loss_list for a date range, opens a detail
 * view in a new tab when a row is double-clicked, and prints the current row's order through a
 * FastReport template read from the database. The form's Tag must hold the hosting TabControl,
 * because both the double-click and close handlers cast it to one.
 */
namespace Query
{
    using FastReport;
    using FastReport.Utils;
    using Query.Properties;
    using SqlSugar;
    using SqlSugarORM;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class QueryOverFlowLoss : Form
    {
        public QueryOverFlowLoss()
        {
            this.InitializeComponent();
        }

        private void btn_Ref_Click(object sender, EventArgs e)
        {
            // Both pickers are parsed from their display text, and the anonymous object's property
            // names become the procedure's parameter names.
            DataTable list = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_loss_list", new { starttime = Convert.ToDateTime(this.startdate.Text), endtime = Convert.ToDateTime(this.enddate.Text) });
            this.dgv.DataSource = list;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, so this check skips header clicks as well
            // as an empty grid.
            if (this.dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                TabPage tabPage = new TabPage
                {
                    Text = "报损单明细",
                    Padding = new Padding(10)
                };
                // Only the order id of the clicked row is passed along, stored under the key
                // "orderid".
                Dictionary<string, object> model = new Dictionary<string, object>();
                int num1 = e.RowIndex;
                model.Add("orderid", this.dgv.Rows[num1].Cells["orderid"].Value);
                Dto.ShareUser shareuser = new Dto.ShareUser();
                shareuser.GetOrderHead = model;
                // The detail form is created by type name inside the new tab page on the same
                // TabControl that hosts this form.
                Utils.Comm.CreateForm("Query.QueryOverFlowLossShow", "Query", this, (TabControl) this.Tag, tabPage);
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // The filter uses the current row's orderid, so the selected row, not the first,
                // decides what is printed.
                List<IConditionalModel> iConditionalModels = new List<IConditionalModel>
                {
                    new ConditionalModel
                    {
                        FieldName = "h.orderid",
                        ConditionalType = ConditionalType.Equal,
                        FieldValue = this.dgv.CurrentRow.Cells["orderid"].Value.ToString()
                    }
                };
                List<IConditionalModel> list = iConditionalModels;
                // The joins start from the wares table and are ordered by batch shelf number, so
                // printed lines follow shelf order.
                ISugarQueryable<Entity.TB_Wares, Entity.WareHouse.TB_OverFlowLoss_Detailed, Entity.WareHouse.TB_OverFlowLoss_Head, Entity.Client_Users, Entity.TB_Enterprise, Entity.WareHouse.TB_StoreHouse, Entity.WareHouse.TB_Batch_Info> data = SqlSugarConfig.Instance.Queryable<Entity.TB_Wares>().LeftJoin<Entity.WareHouse.TB_OverFlowLoss_Detailed>((w, d) => w.Id == d.ID).LeftJoin<Entity.WareHouse.TB_OverFlowLoss_Head>((w, d, h) => d.OrderId == h.OrderId).LeftJoin<Entity.Client_Users>((w, d, h, u) => h.User_ID == u.User_Id).LeftJoin<Entity.TB_Enterprise>((w, d, h, u, s) => h.BusiID == s.BusiId).LeftJoin<Entity.WareHouse.TB_StoreHouse>((w, d, h, u, s, c) => d.StoreID == c.StoreId).LeftJoin<Entity.WareHouse.TB_Batch_Info>((w, d, h, u, s, c, k) => d.BatchID == k.BatchID).Where(list).OrderBy((w, d, h, u, s, c, k) => k.ShelfNo);
                DataTable dataTable1 = data.Select((Entity.TB_Wares w, Entity.WareHouse.TB_OverFlowLoss_Detailed d, Entity.WareHouse.TB_OverFlowLoss_Head h, Entity.Client_Users u, Entity.TB_Enterprise s, Entity.WareHouse.TB_StoreHouse c, Entity.WareHouse.TB_Batch_Info k) => new { id = w.Id, orderid = d.OrderId, createdate = h.CreateDate, rovaldate = h.RovalDate, total_amount = h.Amount, saleman = h.SaleMan, ename = s.eName, ecode = s.eCode, shipaddress = s.ShipAddress, scalar = d.Scalar, openprice = d.OpenPrice, amount = d.Amount, batch = d.Batch, indate = d.Indate, prodate = d.ProDate, packages = d.Packages, code = w.Code, tradename = w.TradeName, enterprise = w.EnterPrise, unit = w.Unit, specs = w.Specs, holder = w.Holder, drugnumber = w.DrugNumber, dosage = w.Dosage, piece = w.Piece, store_name = c.Store_Name, user_name = u.User_Name, shelfno = k.ShelfNo, storage_conditions = w.Storage_Conditions, order_type = h.Order_Type }).ToDataTable();
                
                var reportQuery = SqlSugarConfig.Instance.Queryable<Entity.TB_Report>().Where(it => it.Report_Type == 9);
                DataTable dataTable2 = reportQuery.ToDataTable();
                // The template is the report_file bytes of the first TB_Report row whose type is
                // 9.
                byte[] buffert = (byte[]) dataTable2.Rows[0]["report_file"];
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    int num1 = 0;
                    // This finds the first position where byte 60 is followed by byte 63. For
                    // example, if that pair starts at index 3, bytes 0 to 2 are dropped. If the
                    // pair is never found, num1 stays 0 and the whole buffer is written.
                    for (int index = 0; index < buffert.Length - 1; ++index)
                    {
                        if (buffert[index] == 60 && buffert[index + 1] == 63)
                        {
                            num1 = index;
                            break;
                        }
                    }
                    memoryStream.Write(buffert, num1, buffert.Length - num1);
                    memoryStream.Position = 0L;
                    FastReport.Report report = new FastReport.Report();
                    // The template must refer to the data source by the name "t_fileds".
                    report.RegisterData(dataTable1, "t_fileds");
                    report.Load(memoryStream);
                    // Config is static, so this button set also applies to later previews in the
                    // process.
                    Config.PreviewSettings.Buttons = PreviewButtons.Print | PreviewButtons.Navigator;
                    report.Show();
                    report.Dispose();
                }
            }
        }

        /// <summary>
        /// This removes whichever tab is selected, which is assumed to be the one holding this
        /// form, and then closes the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ((TabControl) this.Tag).TabPages.RemoveAt(((TabControl) this.Tag).SelectedIndex);
            this.Close();

        }
    }
}
