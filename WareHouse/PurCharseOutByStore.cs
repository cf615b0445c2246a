/*
 * Lists purchase return orders in a date range and lets the user approve one or open it in a
 * detail tab. btn_Ref_Click fills the grid from a stored procedure, and the approval handler
 * re-runs that query first so it checks fresh status. The form expects its Tag to hold the
 * TabControl that hosts it: closing removes a tab page from it, and double-click opens the detail
 * form in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dto;
using Entity;
using Entity.Quality;
using SqlSugar;
using SqlSugarORM;
using Utils;
using WareHouse.Properties;


namespace WareHouse
{
    public partial class PurCharseOutByStore : Form
    {
        public PurCharseOutByStore()
        {
            InitializeComponent();

        }
        private void btn_Ref_Click(object sender, EventArgs e)
        {

            // The picker texts become the procedure's s and e parameters; the returned table
            // replaces the grid source, and columns bind by DataPropertyName.
            DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_query_store_purcharse_check"
                , new { s = Convert.ToDateTime(startdate.Text), e = Convert.ToDateTime(enddate.Text) });
            dgv.DataSource = dt;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());

                // Requeries before approving so the status check below sees current data rather
                // than what was loaded earlier.
                btn_Ref.PerformClick();
                // The id is concatenated without quotes, so the filter compares orderid as a
                // number; if the order is gone after the refresh, the handler just returns.
                DataRow[] rw = ((DataTable)dgv.DataSource).Select("orderid=" + dic["orderid"].ToString());
                if (rw.Length == 0)
                {
                    return;
                }
                int rowid = ((DataTable)dgv.DataSource).Rows.IndexOf(rw[0]);
                // Reselects the same order in the refreshed grid so CurrentRow points at its fresh
                // row.
                dgv.CurrentCell = dgv.Rows[rowid].Cells["orderid"];

                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    MessageBox.Show("已审核，无需再审", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号采购退货申请", "提示",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        var db = SqlSugarConfig.Instance;

                        // Sets States to 4 on the head row whose OrderId equals the selected id.
                        db.Updateable<TB_Roval_Head>()
                            .SetColumns(it => it.States == 4)
                            .Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()))
                            .ExecuteCommand();

                        // Only the grid row is removed; the list is not queried again.
                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                    }
                }
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was double-clicked, which is ignored.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                TabPage t = new TabPage();


                t.Text = "采购退货--审核";

                t.Padding = new Padding(10);

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                dic.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                dic.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                dic.Add("departno", dgv.Rows[e.RowIndex].Cells["departno"].Value);
                dic.Add("createdate", dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                dic.Add("buyer", dgv.Rows[e.RowIndex].Cells["buyer"].Value);
                dic.Add("carrier", dgv.Rows[e.RowIndex].Cells["carrier"].Value);
                dic.Add("user_name", dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                dic.Add("remarks", dgv.Rows[e.RowIndex].Cells["remarks"].Value);
                dic.Add("states", dgv.Rows[e.RowIndex].Cells["states"].Value);
                dic.Add("order_type", dgv.Rows[e.RowIndex].Cells["order_type"].Value);
                ShareUser userdto = new ShareUser();
                // The row's fields are stored on ShareUser before CreateForm runs, so they are in
                // place before the PurCharse.PurcharseReturn form is created.
                userdto.GetOrderHead = dic;

                Comm.CreateForm("PurCharse.PurcharseReturn", "PurCharse", this, (TabControl)this.Tag, t);
            }
        }
    }
}
