/*
 * Lists account balances for enterprises with IsSale equal to 1, joining TB_Account to
 * TB_Enterprise on BusiID and showing the amounts in dgv. Pressing Enter in txt_En runs a
 * stored-procedure search into the pop-up grid dgven. Picking a row there by double-click or Enter
 * stores its busiid in txt_En.Tag and reruns the balance query. txt_En.Tag is the shared filter
 * state: an empty string lists every matching account, and a busiid narrows the list to that
 * enterprise.
 */
using Entity;
using SqlSugarORM;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Dto;
using SqlSugar;

namespace Query
{
    public partial class QueryBalance : Form
    {
        public QueryBalance()
        {
            InitializeComponent();
            // The three names match the DataPropertyName of the amount columns in dgv.
            Comm.ShowSummary(dgv, new string[] { "total_party", "settled_party", "balance_party" });
        }

        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_En.Text.Length > 0)
                {
                    // The search text is trimmed, upper-cased and wrapped in wildcards, so " abc"
                    // is sent as "%ABC%".
                    DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_sale"
                    , new SugarParameter("@ename", "%" + txt_En.Text.ToUpper().Trim() + "%")
                    );
                    this.dgven.DataSource = dt;
                    if (this.dgven.Rows.Count > 0)
                    {
                        Comm.SetSearchBoxState(this.dgven, this.panel1, this.dgv);
                    }
                    else if (this.dgven.Rows.Count == 0)
                    {
                        // Empty text never reaches this point, because the outer check skips the
                        // search.
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        public delegate void dgvxEnterClick();
        public event dgvxEnterClick dgvxSelectEvent;
        /// <summary>
        /// Enter in dgven reaches here through dgvxSelectEvent and reuses the double-click handler
        /// with the current cell's position, so both ways of picking share one path.
        /// </summary>
        private void sf_dgvxSelectEvent()
        {
            if (dgven.CurrentCell == null)
            {
                return;
            }
            dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex, dgven.CurrentCell.RowIndex));
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.Remove((TabPage)this.Parent);
            // The casts expect Tag to hold the TabControl and Parent to be its TabPage; anything
            // else throws before Close runs.
            this.Close();
        }

        private void QueryBalance_Load(object sender, EventArgs e)
        {
            // This must come before PerformClick, because Btn_Ref_Click calls Tag.ToString(); the
            // empty string makes the first load list all accounts.
            this.txt_En.Tag = "";
            this.Btn_Ref.PerformClick();
            dgvxSelectEvent += sf_dgvxSelectEvent;
            Dto.ShareUser share = new ShareUser();
            dgv.ContextMenuStrip = share.contextMenuStrip1;
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = SqlSugarConfig.Instance;
            // With a customer picked (txt_En.Tag holds its busiid) only that customer is listed.
            var query = db.Queryable<Entity.Finance.TB_Account, Entity.TB_Enterprise>((A, C) => A.BusiID == C.BusiId && C.IsSale == 1);
            if (txt_En.Tag.ToString().Length > 0)
                query = query.Where((A, C) => A.BusiID == long.Parse(txt_En.Tag.ToString()));
            // Balance is worked out per row, for example Party 500 with Settled_Party 200 gives
            // 300.
            DataTable dt = query.Select((A, C) => new
                {
                    busiid = A.BusiID,
                    ecode = C.eCode,
                    ename = C.eName,
                    total_party = A.Party,
                    settled_party = A.Settled_Party,
                    balance_party = A.Party - A.Settled_Party
                }).ToDataTable();
            dgv.DataSource = dt;
        }

        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                txt_En.Text = dgven.CurrentRow.Cells["sel_ename"].Value.ToString();
                // This stores busiid as text, which Btn_Ref_Click turns back into a number with
                // long.Parse.
                txt_En.Tag = dgven.CurrentRow.Cells["sel_busiid"].Value.ToString();
                this.Btn_Ref.PerformClick();
                dgven.Visible = false;
            }
        }

        private void QueryBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview lets the form see it even while a grid has focus.
            if ((int)e.KeyChar == 27)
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
                if (dgvxSelectEvent != null)
                {
                    dgvxSelectEvent();
                }
            }
        }


    }
}
