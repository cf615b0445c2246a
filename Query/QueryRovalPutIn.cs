/*
 * Lists purchase documents for a date range, opens the matching document form on double-click, and
 * prints the list through a report template stored in the database. Refresh fills the grid from a
 * stored procedure. Print reads that same table back from the grid's DataSource, so it works only
 * after a refresh. Double-click reads the hidden busiid, departno and order_type columns. Both
 * double-click and close cast the form's Tag to the host TabControl, so Tag must be set to it
 * before either runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SqlSugarORM;
using System.Data;
using FastReport;
using System.Data.SqlClient;
using Utils;
namespace Query
{
    /// <summary>
    /// 采购目录
    /// </summary>
    public partial class QueryRovalPutIn : Form
    {
        public QueryRovalPutIn()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the grid and its amount column must already
            // exist when they are passed to Comm.ShowSummary.
            Comm.ShowSummary(dgv, new string[] { "合计", "amount" });
        }

        private void QueryRovePutIn_Load(object sender, EventArgs e)
        {
            Dto.ShareUser share = new Dto.ShareUser();
            // The grid takes its context menu from a new Dto.ShareUser instance.
            dgv.ContextMenuStrip = share.contextMenuStrip1;
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            // The pickers' text is parsed with Convert.ToDateTime, which throws FormatException if
            // the text is not a date in the current culture.
            var p = new
            {
                startDate = Convert.ToDateTime(startDate.Text),
                endDate = Convert.ToDateTime(endDate.Text)
            };
            // The anonymous object's property names become the procedure's parameter names. The
            // result replaces the grid's data and binds through each column's DataPropertyName, so
            // the procedure must return order_type, busiid and departno for the double-click to
            // work.
            DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_query_purcharse_cata", p);
            dgv.DataSource = dt;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a column header is double-clicked, so header clicks do nothing.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // int.Parse throws if order_type is null or not an integer. Only 3, 6 and 7 open a
                // form; any other value is ignored.
                switch (int.Parse(dgv.Rows[e.RowIndex].Cells["order_type"].Value.ToString()))
                {
                    case 3:
                        #region 验收入库单
                        // Each case builds a new tab page and an order-head dictionary from the
                        // clicked row's cells. The receivdate cell is passed under the key
                        // createdate.
                        TabPage tpTest1 = new TabPage();
                        tpTest1.Text = "验收入库单";
                        tpTest1.Padding = new Padding(10);
                        Dictionary<string, object> dl1 = new Dictionary<string, object>();
                        dl1.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                        dl1.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                        dl1.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                        dl1.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                        dl1.Add("createdate", dgv.Rows[e.RowIndex].Cells["receivdate"].Value);
                        dl1.Add("buyer", dgv.Rows[e.RowIndex].Cells["buyer"].Value);
                        dl1.Add("carrier", dgv.Rows[e.RowIndex].Cells["carrier"].Value);
                        dl1.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                        dl1.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                        dl1.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                        dl1.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                        Dto.ShareUser share1 = new Dto.ShareUser();
                        // The dictionary is assigned before CreateForm is called, so it is already
                        // set when the new form is created.
                        share1.GetOrderHead = dl1;
                        // The new form is opened in the TabControl held in this form's Tag; an
                        // invalid cast throws here.
                        Comm.CreateForm("Quality.ReceivedByQA", "Quality", this, (TabControl)this.Tag, tpTest1);
                        break;
                    #endregion
                    case 6:
                        #region 采购退货
                        // Same hand-over as case 3, but it opens the purchase return form.
                        TabPage test6 = new TabPage();
                        test6.Text = "采购退货--审核";
                        test6.Padding = new Padding(10);
                        Dictionary<string, object> dl6 = new Dictionary<string, object>();
                        dl6.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                        dl6.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                        dl6.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                        dl6.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                        dl6.Add("createdate", dgv.Rows[e.RowIndex].Cells["receivdate"].Value);
                        dl6.Add("buyer", dgv.Rows[e.RowIndex].Cells["buyer"].Value);
                        dl6.Add("carrier", dgv.Rows[e.RowIndex].Cells["carrier"].Value);
                        dl6.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                        dl6.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                        dl6.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                        dl6.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                        Dto.ShareUser share6 = new Dto.ShareUser();
                        share6.GetOrderHead = dl6;
                        Comm.CreateForm("PurCharse.PurcharseReturn", "PurCharse", this, (TabControl)this.Tag, test6);
                        break;
                    #endregion
                    case 7:
                        #region 采购调价
                        // Same hand-over as case 3, but it opens the purchase price adjustment
                        // form.
                        TabPage tpTest7 = new TabPage();
                        tpTest7.Text = "采购调价--审核";
                        tpTest7.Padding = new Padding(10);
                        Dictionary<string, object> dl7 = new Dictionary<string, object>();
                        dl7.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                        dl7.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                        dl7.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                        dl7.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                        dl7.Add("createdate", dgv.Rows[e.RowIndex].Cells["receivdate"].Value);
                        dl7.Add("buyer", dgv.Rows[e.RowIndex].Cells["buyer"].Value);
                        dl7.Add("carrier", dgv.Rows[e.RowIndex].Cells["carrier"].Value);
                        dl7.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                        dl7.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                        dl7.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                        dl7.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                        Dto.ShareUser share7 = new Dto.ShareUser();
                        share7.GetOrderHead = dl7;
                        Comm.CreateForm("PurCharse.PurcharseDifferPrice", "PurCharse", this, (TabControl)this.Tag, tpTest7);
                        break;
                        #endregion
                }
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // An empty grid prints nothing.
            if (this.dgv.Rows.Count > 0)
            {
                // The listed documents go to the template as they are shown.
                DataTable dataTable1 = (DataTable)this.dgv.DataSource;
                // Only the first record with Report_Type 72 is used; if there is none, Rows[0]
                // throws.
                DataTable dataTable2 = SqlSugarConfig.Instance.Queryable<Entity.TB_Report>().Where(it => it.Report_Type == 72).ToDataTable();
                byte[] buffert = (byte[])dataTable2.Rows[0]["report_file"];
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    int num1 = 0;
                    // Looks for the first byte pair 60, 63, the ASCII codes of "<?", and skips any
                    // bytes before it. For example, with three leading bytes before "<?", num1 is
                    // 3 and Length minus 3 bytes are written. If the pair is absent, num1 stays 0
                    // and the whole buffer is written.
                    for (int index = 0; index < buffert.Length - 1; ++index)
                    {
                        if (buffert[index] == 60 && buffert[index + 1] == 63)
                        {
                            num1 = index;
                            break;
                        }
                    }
                    memoryStream.Write(buffert, num1, buffert.Length - num1);
                    // Rewinds the stream after writing so that Load reads from the first byte.
                    memoryStream.Position = 0L;
                    FastReport.Report report = new FastReport.Report();
                    // The template must refer to the data source by the name t_fileds.
                    report.RegisterData(dataTable1, "t_fileds");
                    report.Load(memoryStream);
                    // This is a global FastReport setting, so it also applies to later previews in
                    // the same process.
                    FastReport.Utils.Config.PreviewSettings.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Navigator;
                    report.Show();
                    // The report is disposed once Show returns.
                    report.Dispose();
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            // The tab removed above is whichever one is selected in the host TabControl; only then
            // is the form closed.
            this.Close();
        }
    }
}
