/*
 * Shows per-customer sales invoice totals in dgv and lets the user narrow them to one enterprise.
 * On load, Btn_Ref_Click joins receipt heads with enterprises flagged IsSale == 1. Pressing Enter
 * in txt_En runs a stored procedure with a wildcard pattern and fills the pop-up grid dgven.
 * Picking a match by double-click or Enter reloads dgv for that busiid only and hides dgven, and
 * Esc hides it without picking. Double-clicking a dgv row opens another form in a new tab of the
 * TabControl held in this form's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using SqlSugarORM;
using SqlSugar;
using Utils;

namespace Finance
{
    public partial class ReceiptBySale : Form
    {
        public ReceiptBySale()
        {
            InitializeComponent();
        }

        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_En.Text.Length > 0)
                {
                    // The text is trimmed, upper-cased and wrapped in % wildcards, so " abc" is
                    // sent as "%ABC%".
                    DataTable dt = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_sale", new { EnInfo = "%" + txt_En.Text.ToUpper().Trim() + "%" });
                    dgven.DataSource = dt;
                    if (dgven.Rows.Count > 0)
                    {
                        Comm.SetSearchBoxState(dgven, panel1, dgv);
                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
        }

        public delegate void dgvxEnterClick();
        public event dgvxEnterClick dgvxSelectEvent;
        /// <summary>
        /// Sends Enter in dgven through the double-click handler, using the current cell's
        /// position, so both ways of picking share one load path. Without a current cell nothing
        /// happens.
        /// </summary>
        private void sf_dgvxSelectEvent()
        {
            if (dgven.CurrentCell == null)
            {
                return;
            }
            dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex, dgven.CurrentCell.RowIndex));
        }

        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Tag keeps the chosen busiid as a string. Load resets it to "".
                txt_En.Text = dgven.CurrentRow.Cells["sel_ename"].Value.ToString();
                txt_En.Tag = dgven.CurrentRow.Cells["sel_busiid"].Value.ToString();

                SqlSugarClient db = SqlSugarConfig.Instance;
                // Filters by the picked busiid only, without the IsSale condition used by
                // Btn_Ref_Click. long.Parse throws if the cell does not hold an integer.
                DataTable dt = db.Queryable<Entity.Finance.TB_Receipt_Head, Entity.TB_Enterprise>((P, C) => P.BusiID == C.BusiId && P.BusiID == long.Parse(dgven.Rows[e.RowIndex].Cells["sel_busiid"].Value.ToString()))
                  .Select((P, C) => new
                  {
                      busiid = P.BusiID,
                      ecode = C.eCode,
                      ename = C.eName,
                      total_party = P.Total_Party,
                      receipt_party = P.Receipt_Party,
                      unreceipt_party = P.UnReceipt_Party
                  }).ToDataTable();
                dgv.DataSource = dt;

                dgven.Visible = false;

            }
        }

        private void ReceptBySale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) //Esc
            {
                // Focus and SelectAll put the user back into the search box, ready to type a new
                // term.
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
                // The event has no subscriber until Load adds sf_dgvxSelectEvent, so before that
                // Enter in dgven does nothing.
                if (dgvxSelectEvent != null)
                {
                    dgvxSelectEvent();
                }
            }
        }


        private void ReceptBySale_Load(object sender, EventArgs e)
        {
            txt_En.Tag = "";
            // PerformClick runs Btn_Ref_Click so the grid is filled as soon as the form opens.
            Btn_Ref.PerformClick();
            //注册回车事件
            dgvxSelectEvent += sf_dgvxSelectEvent;
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = SqlSugarConfig.Instance;
            // IsSale == 1 keeps only enterprises flagged as customers.
            DataTable dt = db.Queryable<Entity.Finance.TB_Receipt_Head, Entity.TB_Enterprise>((P, C) => P.BusiID == C.BusiId && C.IsSale == 1)
                .Select((P, C) => new
                {
                    busiid = P.BusiID,
                    ecode = C.eCode,
                    ename = C.eName,
                    total_party = P.Total_Party,
                    receipt_party = P.Receipt_Party,
                    unreceipt_party = P.UnReceipt_Party
                }).ToDataTable();
            dgv.DataSource = dt;

        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                Dictionary<string, object> gh = new Dictionary<string, object>();
                // Raw cell values are stored, so busiid keeps whatever type the bound DataTable
                // column has.
                gh.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                gh.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);

                TabPage tb = new TabPage();
                tb.Text = "销售发票开票登记";
                tb.Padding = new Padding(10);
                Dto.ShareUser su = new Dto.ShareUser();
                su.GetOrderHead = gh;
                // The cast requires this form's Tag to hold the hosting TabControl, and the same
                // holds in Btn_Close_Click.
                Utils.Comm.CreateForm("Finance.ReceiptSaleCheck", "Finance", this, (TabControl)this.Tag, tb);

            }
        }

        /// <summary>
        /// Removes the tab at SelectedIndex, so the tab showing this form is expected to be the
        /// selected one when Close is clicked.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            //关闭当前Tabpage
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }

    }
}
