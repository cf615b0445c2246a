/*
 * Lists sale documents for a date range, runs a partner search and opens a chosen document in a
 * new tab. Refresh fills the grid from sp_sale_list for the two picked dates. Pressing Enter in
 * the partner box fills the hidden grid dgven with matches. Picking a row there, by double-click
 * or Enter through dgvxSelectEvent, keeps the partner's busiid in txt_En.Tag and reloads the list
 * for that partner alone. Double-clicking a document hands its head fields over through
 * ShareUser.GetOrderHead and opens a form in the TabControl held in this form's Tag, which must be
 * set before that or before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Dto;
using SqlSugarORM;
using Utils;

namespace Query
{
    public partial class QuerySaleList : Form
    {
        public QuerySaleList()
        {
            InitializeComponent();
            // Runs once, right after InitializeComponent, so the amount and profit columns named
            // here already exist.
            Utils.Comm.ShowSummary(dgv, "amount", "profit");
        }

        /// <summary>
        /// Replaces the grid's DataSource with the whole date range and no partner filter, so a
        /// partner chosen earlier is dropped from the list; the double-click handler also relies on
        /// this.
        /// </summary>
        private void btn_Ref_Click(object sender, EventArgs e)
        {
            var _db = SqlSugarORM.SqlSugarConfig.Instance;
            var dt = _db.Ado.UseStoredProcedure().GetDataTable("sp_sale_list",
                           new { startdt = Convert.ToDateTime(startdate.Text), enddt = Convert.ToDateTime(enddate.Text) });
            dgv.DataSource = dt;
        }

        /// <summary>
        /// The select event is subscribed here, so Enter in the partner grid only works after Load
        /// has run; the empty Tag means no partner has been picked yet.
        /// </summary>
        private void QuerySaleList_Load(object sender, EventArgs e)
        {
            Dto.ShareUser shareUser = new ShareUser();
            dgv.ContextMenuStrip = shareUser.contextMenuStrip1;//右键报表样式
            Utils.Comm.See_PriceDgv(dgv, (bool)shareUser.GetOperator["issee_price"]);
            dgvxSelectEvent += sf_dgvxSelectEvent;
            txt_En.Tag = "";
        }

        /// <summary>
        /// An order_type of "10" opens the SellManage.SaleDifferPrice form and any other type opens
        /// Query.QuerySaleShow; both branches gather the same head fields.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count <= 0 || e.RowIndex < 0)
                return;
            if (!dgv.Rows[e.RowIndex].Cells["order_type"].Value.ToString().Equals("10"))
            {
                TabPage tabpage = new TabPage();
                tabpage.Text = "销售单据--再现";
                tabpage.Padding = new Padding(10);
                Dictionary<string, object> gethead = new Dictionary<string, object>();

                // Only the id is read before the refresh, because the refresh replaces every row
                // of the grid.
                gethead.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                // The refresh reloads the list without any partner filter, so the order is found
                // again in it and the head below is read from the found row.
                btn_Ref.PerformClick();
                // The id goes into the filter unquoted, so it is compared as a number. When the
                // order is no longer in the refreshed range, the handler returns.
                DataRow[] dr = ((DataTable)dgv.DataSource).Select("orderid=" + gethead["orderid"].ToString());
                if (dr.Length == 0) return;
                int index = ((DataTable)dgv.DataSource).Rows.IndexOf(dr[0]);
                dgv.CurrentCell = dgv.Rows[index].Cells["orderid"];
                // The event args are rebuilt so the reads below use the refreshed position; for
                // example, a document clicked at row 5 that is found at row 7 after the refresh is
                // read from row 7.
                e = new DataGridViewCellEventArgs(e.ColumnIndex, index);

                gethead.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                gethead.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                gethead.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                gethead.Add("createdate", dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                gethead.Add("saleman", dgv.Rows[e.RowIndex].Cells["saleman"].Value);
                gethead.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                gethead.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                gethead.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                gethead.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                gethead.Add("payway", dgv.Rows[e.RowIndex].Cells["payway"].Value);
                // GetOrderHead is set before CreateForm, so the head is in place when the new form
                // is created.
                ShareUser share = new ShareUser();
                share.GetOrderHead = gethead;
                // The tab goes into the TabControl taken from this form's Tag; the cast fails if
                // the Tag holds anything else.
                Utils.Comm.CreateForm("Query.QuerySaleShow", "Query", this, (TabControl)Tag, tabpage);
            }
            else
            {
                TabPage tabpage = new TabPage();
                tabpage.Text = "销售调价--审核";
                tabpage.Padding = new Padding(10);
                Dictionary<string, object> gethead = new Dictionary<string, object>();
                gethead.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                btn_Ref.PerformClick();
                // The id goes into the filter unquoted, so it is compared as a number. When the
                // order is no longer in the refreshed range, the handler returns.
                DataRow[] dr = ((DataTable)dgv.DataSource).Select("orderid=" + gethead["orderid"].ToString());
                if (dr.Length == 0) return;
                int index = ((DataTable)dgv.DataSource).Rows.IndexOf(dr[0]);
                dgv.CurrentCell = dgv.Rows[index].Cells["orderid"];
                e = new DataGridViewCellEventArgs(e.ColumnIndex, index);
                gethead.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                gethead.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                gethead.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                gethead.Add("createdate", dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                gethead.Add("saleman", dgv.Rows[e.RowIndex].Cells["saleman"].Value);
                gethead.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                gethead.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                gethead.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                gethead.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                gethead.Add("payway", dgv.Rows[e.RowIndex].Cells["payway"].Value);
                ShareUser share = new ShareUser();
                share.GetOrderHead = gethead;
                Utils.Comm.CreateForm("SellManage.SaleDifferPrice", "SellManage", this, (TabControl)Tag, tabpage);
            }
        }

        /// <summary>
        /// A negative amount is found by a minus sign in its text, and both amount and profit of
        /// that row are then shown in red; header cells have row index -1 and are skipped.
        /// </summary>
        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;//处理表头  
            DataGridViewRow dgvr = (sender as DataGridView).Rows[e.RowIndex];

            if (dgvr.Cells["amount"].Value.ToString().Contains("-"))
            {
                dgvr.Cells["amount"].Style.ForeColor = Color.Red;
                dgvr.Cells["profit"].Style.ForeColor = Color.Red;
            }
           
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Prints nothing while the list is empty; otherwise the grid's current table,
            // including a partner-filtered one, goes to the report.
            if (this.dgv.Rows.Count > 0)
            {
                // The listed documents go to the template as they are shown.
                DataTable dataTable1 = (DataTable)this.dgv.DataSource;
                // The template is read from the first row whose Report_Type is 71.
                DataTable dataTable2 = SqlSugarConfig.Instance.Queryable<Entity.TB_Report>().Where(it => it.Report_Type == 71).ToDataTable();
                byte[] buffert = (byte[])dataTable2.Rows[0]["report_file"];
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    // Finds the first position where byte 60 is followed by byte 63 and writes the
                    // buffer only from there. If no such pair exists, num1 stays 0 and the whole
                    // buffer is written. For example, a pair at index 3 of a 100-byte buffer
                    // writes 97 bytes.
                    int num1 = 0;
                    for (int index = 0; index < buffert.Length - 1; ++index)
                    {
                        if (buffert[index] == 60 && buffert[index + 1] == 63)
                        {
                            num1 = index;
                            break;
                        }
                    }
                    memoryStream.Write(buffert, num1, buffert.Length - num1);
                    // Rewound so Load reads the stream from its start.
                    memoryStream.Position = 0L;
                    FastReport.Report report = new FastReport.Report();
                    // The table is registered under the name t_fileds before the template is
                    // loaded.
                    report.RegisterData(dataTable1, "t_fileds");
                    report.Load(memoryStream);
                    // This is set on FastReport's shared configuration, so it applies to any
                    // preview shown afterwards in the process.
                    FastReport.Utils.Config.PreviewSettings.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Navigator;
                    report.Show();
                    report.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes whichever tab is selected in the TabControl held in Tag, which is taken to be
        /// this form's own tab, and then closes the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            (Tag as System.Windows.Forms.TabControl).TabPages.RemoveAt((Tag as System.Windows.Forms.TabControl).SelectedIndex);
            Close();
        }

        /// <summary>
        /// An empty box does nothing. Otherwise the text is trimmed, uppercased and wrapped in
        /// percent signs, so " abc " becomes "%ABC%". Matches fill dgven, which the helper then
        /// shows together with panel1 and dgv; no match shows a warning.
        /// </summary>
        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_En.Text.Length > 0)
                {
                    var _db = SqlSugarORM.SqlSugarConfig.Instance;

                    var dt = _db.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_sale", new
                    {
                        str_key = "%" + txt_En.Text.ToUpper().Trim() + "%"
                        
                    });
                   
                    dgven.DataSource = dt;
                    if (dgven.Rows.Count > 0)
                    {
                        Utils.Comm.SetSearchBoxState(dgven, panel1, dgv);
                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Raised by dgven_KeyDown when Enter is pressed in the partner grid.
        /// </summary>
        public delegate void dgvxEnterClick();
        public event dgvxEnterClick dgvxSelectEvent;

        /// <summary>
        /// Sends Enter down the same path as a double-click on the current cell; with no current
        /// cell nothing happens.
        /// </summary>
        private void sf_dgvxSelectEvent()
        {
            if (dgven.CurrentCell == null)
            {
                return;
            }
            dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex, dgven.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Reads CurrentRow rather than e.RowIndex, so Enter and double-click take the same row.
        /// The busiid is kept as a string in txt_En.Tag and parsed back to a long for the query,
        /// and the popup is hidden once the list is reloaded.
        /// </summary>
        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                txt_En.Text = dgven.CurrentRow.Cells["en_ename"].Value.ToString();
                txt_En.Tag = dgven.CurrentRow.Cells["en_busiid"].Value.ToString();
                var _db = SqlSugarORM.SqlSugarConfig.Instance;
                var _dt = _db.Ado.UseStoredProcedure().GetDataTable("sp_sale_list_bybusiid",
                            new { startdt = Convert.ToDateTime(startdate.Value), enddt = Convert.ToDateTime(enddate.Value), busiid = long.Parse(txt_En.Tag.ToString()) });
                dgv.DataSource = _dt;
                dgven.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Escape (27) first; when the partner grid is open, it is
        /// hidden and the search text is selected for retyping.
        /// </summary>
        private void QuerySaleList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (dgven.Visible)
                {
                    dgven.Visible = false;
                    txt_En.Focus();
                    txt_En.SelectAll();
                }
            }
        }

        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The null check skips raising the event when no handler is subscribed, as before
                // Load has run.
                if (dgvxSelectEvent != null)
                    dgvxSelectEvent();
            }
        }
    }
}
