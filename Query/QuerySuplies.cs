/*
 * Looks up a trading partner by name, then fills purchase, sales and stock grids from stored
 * procedures for that partner and the picked date range. Pressing Enter in the search box fills
 * the hidden dgven list; double-clicking a row or pressing Enter on it stores the partner id in
 * txt_En.Tag, loads purchases and refreshes the open tab. Every query reads that Tag with
 * long.Parse, so it must always hold a number. Sales and stock load only for the tab being shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    public partial class QuerySuplies : Form
    {
        public QuerySuplies()
        {
            InitializeComponent();
            Utils.Comm.ShowSummary(this.dgv_Purcharse, "scalar");
            Utils.Comm.ShowSummary(this.dgv_xs, "scalar");
            Utils.Comm.ShowSummary(this.dgv_kc, "scalar");
        }

        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_En.Text.Length > 0)
                {
                    // The text is upper-cased, trimmed and wrapped in wildcards, so " abc" becomes
                    // "%ABC%". Text of only spaces passes the length check and becomes "%%".
                    DataTable dt = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise", new
                    {
                        @en_name = "%" + txt_En.Text.ToUpper().Trim() + "%"
                    });
                    dgven.DataSource = dt;
                    if (dgven.Rows.Count > 0)
                    {
                        Utils.Comm.SetSearchBoxState(this.dgven, this.panel1, this.dgv_Purcharse);
                    }
                    else
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void QuerySuplies_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set, so the form sees Escape (char 27) first. Escape closes the
            // partner list only while it is shown, and puts focus back in the search box with its
            // text selected.
            if (e.KeyChar == 27)
            {
                if (dgven.Visible)
                {
                    dgven.Visible = false; this.txt_En.Focus();
                    this.txt_En.SelectAll();
                    return;
                }
            }
        }

        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A RowIndex of -1 means a header double-click, which is ignored. The row values come
            // from CurrentRow, not e.RowIndex, so the Enter path can reuse this handler.
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                this.txt_En.Text = dgven.CurrentRow.Cells["en_ename"].Value.ToString();
                // The partner id is kept as a string here and parsed back to long by each query.
                this.txt_En.Tag = dgven.CurrentRow.Cells["en_busiid"].Value.ToString();

                DataTable dt = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_suplies_purcharse", new
                {
                    @sd = Convert.ToDateTime(startDate.Value),
                    @ed = Convert.ToDateTime(endDate.Value),
                    @busiid = long.Parse(txt_En.Tag.ToString()),
                });
                dgv_Purcharse.DataSource = dt;
                dgven.Visible = false;
                // Runs the tab handler so an open sales or stock tab reloads for the new partner.
                tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Enter in dgven raises this event, and Load subscribes sf_dgvxSelectEvent to it.
        /// </summary>
        public delegate void dgvxEnterClick();
        public event dgvxEnterClick dgvxSelectEvent;

        private void sf_dgvxSelectEvent()
        {
            if (this.dgven.CurrentCell == null)
            {
                return;
            }
            // Passes the current cell's position so Enter acts like a double-click on the selected
            // row.
            this.dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(this.dgven.CurrentCell.ColumnIndex, this.dgven.CurrentCell.RowIndex));
        }

        private void QuerySuplies_Load(object sender, EventArgs e)
        {
            // Seeds the partner id as "0" so long.Parse succeeds before any partner is chosen;
            // queries then pass busiid 0.
            this.txt_En.Tag = "0";

            Dto.ShareUser user = new Dto.ShareUser();
            // One ShareUser's context menu is attached to all three result grids.
            this.dgv_Purcharse.ContextMenuStrip = user.contextMenuStrip1;
            dgv_xs.ContextMenuStrip = user.contextMenuStrip1;
            dgv_kc.ContextMenuStrip = user.contextMenuStrip1;
            dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent);
        }

        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.dgvxSelectEvent != null) dgvxSelectEvent();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sales and stock load when their tab is selected; they reuse the range and partner id
            // of that moment.
            if (tabControl1.SelectedIndex == 1)
            {
                DataTable dt = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_suplies_sale", new
                {
                    @sd = Convert.ToDateTime(startDate.Value),
                    @ed = Convert.ToDateTime(endDate.Value),
                    @busiid = long.Parse(txt_En.Tag.ToString()),
                });
                dgv_xs.DataSource = dt;
            }

            // Index 0, purchases, is not handled here; it is filled by the query button and by
            // picking a partner.
            if (tabControl1.SelectedIndex == 2)
            {
                DataTable dt = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_suplies_stocks", new
                {
                    @sd = Convert.ToDateTime(startDate.Value),
                    @ed = Convert.ToDateTime(endDate.Value),
                    @busiid = long.Parse(txt_En.Tag.ToString()),
                });
                dgv_kc.DataSource = dt;
            }
        }

        private void Btn_Query_Click(object sender, EventArgs e)
        {
            // Reloads purchases using the current dates and the last stored partner id, then
            // refreshes the open tab.
            DataTable dt = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_suplies_purcharse", new
            {
                @sd = Convert.ToDateTime(startDate.Value),
                @ed = Convert.ToDateTime(endDate.Value),
                @busiid = long.Parse(txt_En.Tag.ToString()),
            });
            dgv_Purcharse.DataSource = dt;
            tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // this.Tag must hold the TabControl that hosts this form; the page selected in it is
            // removed before the form closes.
            var source = (TabControl)this.Tag;
            source.TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }
    }
}
