/*
 * Shows receipt-head amounts (total, received and unreceived payer) joined with each enterprise's
 * code and name in the main grid, and narrows it to one enterprise picked through a search box.
 * Pressing Enter in the search box runs a stored procedure and fills the hidden pop-up grid dgven;
 * choosing a pop-up row by double-click, or by Enter through dgvxSelectEvent, reloads the main
 * grid for that enterprise and hides the pop-up. Escape hides the pop-up again. Double-clicking a
 * main-grid row opens another form in a new tab of the TabControl kept in this form's Tag.
 */
using Dto;
using Entity;
using Entity.Finance;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;

namespace Finance
{
    public partial class ReceiptByPurcharse : Form
    {
        public ReceiptByPurcharse()
        {
            InitializeComponent();
        }

        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty text does nothing, but whitespace-only text passes this check and is
                // searched as "%%".
                if (txt_En.Text.Length > 0)
                {
                    // The pattern is the upper-cased, trimmed text wrapped in % wildcards; for
                    // example " abc " becomes "%ABC%".
                    var ss = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise",
                             new { en = "%" + txt_En.Text.ToUpper().Trim() + "%" });
                    dgven.DataSource = ss;
                    if (dgven.Rows.Count > 0)
                    {
                        Comm.SetSearchBoxState(dgven, panel1, dgv);
                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
        /// Subscribed to dgvxSelectEvent in Load; replays the current cell as a double-click so
        /// Enter and double-click share one path, and does nothing when no cell is current.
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
                // Text gets the chosen name and Tag keeps its busiid as a string; both are read
                // from CurrentRow, while the query below uses e.RowIndex.
                txt_En.Text = dgven.CurrentRow.Cells["sel_ename"].Value.ToString();
                txt_En.Tag = dgven.CurrentRow.Cells["sel_busiid"].Value.ToString();
                var sc = SqlSugarConfig.Instance;

                // Inner join filtered to the chosen busiid with no IsFor condition. The anonymous
                // property names must match the grid columns' DataPropertyName for binding.
                var rs = sc.Queryable<TB_Receipt_Head, TB_Enterprise>((P, C) =>
                P.BusiID == C.BusiId && P.BusiID == long.Parse(dgven.Rows[e.RowIndex].Cells["sel_busiid"].Value.ToString())).
                    Select((P, C) => new
                    {
                        busiid = P.BusiID,
                        ecode = C.eCode,
                        ename = C.eName,
                        total_payer = P.Total_Payer,
                        receipt_payer = P.Receipt_Payer,
                        unreceipt_payer = P.UnReceipt_Payer
                    }).ToDataTable();
                dgv.DataSource = rs;
                dgven.Visible = false;
            }
        }

        private void ReceiptByPurcharse_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape; the form's KeyPreview lets this fire while a child control has focus.
            if ((int)e.KeyChar == 27)
            {
                if (dgven.Visible == true)
                {
                    dgven.Visible = false;
                    txt_En.Focus();
                    txt_En.SelectAll();
                }
                else if (dgven.Visible == false)
                {
                    return;
                }
            }
        }

        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Raised only when something has subscribed; Load adds sf_dgvxSelectEvent.
                if (dgvxSelectEvent != null)
                    dgvxSelectEvent();
            }
        }

        private void ReceiptByPurcharse_Load(object sender, EventArgs e)
        {
            // Tag starts as an empty string, and PerformClick fills the main grid before the
            // select event is wired.
            txt_En.Tag = "";
            Btn_Ref.PerformClick();
            dgvxSelectEvent += sf_dgvxSelectEvent;
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            var sc = SqlSugarConfig.Instance;
            // The inner join drops receipt heads without a matching enterprise, and only
            // enterprises with IsFor equal to 1 are listed.
            var rs = sc.Queryable<TB_Receipt_Head, TB_Enterprise>((P, C) => P.BusiID == C.BusiId && C.IsFor == 1).
                Select((P, C) => new
                {
                    busiid = P.BusiID,
                    ecode = C.eCode,
                    ename = C.eName,
                    total_payer = P.Total_Payer,
                    receipt_payer = P.Receipt_Payer,
                    unreceipt_payer = P.UnReceipt_Payer
                }).ToDataTable();
            dgv.DataSource = rs;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The row's busiid and ename go into GetOrderHead of a new ShareUser; the target
                // form is named by a type string and hosted in a new tab of the TabControl in Tag.
                Dictionary<string, Object> getOrderHead = new Dictionary<string, Object>();
                getOrderHead.Add("busiid", dgv.Rows[e.RowIndex].Cells["busiid"].Value);
                getOrderHead.Add("ename", dgv.Rows[e.RowIndex].Cells["ename"].Value);
                TabPage page = new TabPage();
                page.Text = "采购发票收票";
                page.Padding = new Padding(10);
                ShareUser s = new ShareUser();
                s.GetOrderHead = getOrderHead;
                Comm.CreateForm("Finance.ReceiptPurCharseCheck", "Finance", this, this.Tag as TabControl, page);
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            (this.Tag as TabControl).TabPages.RemoveAt((this.Tag as TabControl).SelectedIndex);
            this.Close();
        }
    }
}
