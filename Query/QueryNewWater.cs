/*
 * Looks up one product and shows its purchase records, sale records and current stock in three
 * grids. Pressing Enter in the search box fills a hidden pick list with matching products. Picking
 * a row, by double-click or Enter, stores the product id in the search box's Tag and fills the
 * grids from three stored procedures. Load must run first: it sets that Tag to an empty string,
 * which the query button and every tab switch check before querying.
 */
using Dto;
using Entity;
using Entity.WareHouse;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;

namespace Query
{
    public partial class QueryNewWater : Form
    {
        /// <summary>
        /// Load wires this event to sf_dgvxSelectEvent, and dgvsel_KeyDown raises it on Enter, so
        /// keyboard picking takes the same path as a double-click.
        /// </summary>
        public delegate void dgvxEnterClick();
        public event dgvxEnterClick dgvxSelectEvent;
        public QueryNewWater()
        {
            InitializeComponent();
            Comm.ShowSummary(dgv, new string[] { "scalar" });
            Comm.ShowSummary(dgv_xs, new string[] { "scalar" });
            Comm.ShowSummary(dgv_kc, new string[] { "scalar" });
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // An empty Tag means no product has been picked yet, so nothing is queried; otherwise
            // the stored id is parsed with long.Parse.
            if (this.txtAbc.Tag.ToString().Length>0)
            {
                // Purchase and sale queries are limited to the date pickers' range, while the
                // stock query takes only the product id.
                DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_single_purcharse", new
                {
                    id = long.Parse(this.txtAbc.Tag.ToString()),
                    beginDate = this.startDate.Value,
                    endDate = this.endDate.Value
                });
                this.dgvsel.Visible = false;
                this.dgv.DataSource = dt;

                DataTable dt1 = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_single_sale", new
                {
                    id = long.Parse(this.txtAbc.Tag.ToString()),
                    beginDate = this.startDate.Value,
                    endDate = this.endDate.Value
                });
                this.dgv_xs.DataSource = dt1;
                
                DataTable dt2 = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_single_stocks", new
                {
                    id = long.Parse(this.txtAbc.Tag.ToString())
                });
                this.dgv_kc.DataSource = dt2;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }

        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtAbc.Text.Length >0)
                {
                    Expressionable<TB_Wares> exp = Expressionable.Create<TB_Wares>();
                    // A product matches if its Code equals the text, its TradeName contains it, or
                    // its Spell contains the upper-cased text, so typing "abc" finds Spell values
                    // containing "ABC".
                    exp.And(w => w.Code == txtAbc.Text).Or(w=>w.TradeName.Contains(txtAbc.Text)).Or(w => w.Spell.Contains(txtAbc.Text.ToUpper()));
                    // Each product is paired with its TB_Stocks row by id, so products without a
                    // stock row are not listed; the selected names match the DataPropertyName of
                    // the sel_ columns.
                    var query = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Stocks>((w, s) => w.Id==s.ID)
                        .Where(exp.ToExpression())
                        .Select((w,s) => new
                        {
                            id = w.Id,
                            code = w.Code,
                            tradename = w.TradeName,
                            unit=w.Unit,
                            specs = w.Specs,
                            enterprise = w.EnterPrise,
                            holder = w.Holder,
                            drugnumber = w.DrugNumber,
                            piece=w.Piece,
                            scalar = s.Scalar,
                            lastprice = s.LastPrice
                        });
                    DataTable dt = query.ToDataTable();
                    this.dgvsel.DataSource = dt;
                    // The pick list is only shown when something matched; with no match the grids
                    // stay as they were.
                    if(this.dgvsel.Rows.Count>0)
                        Comm.SetSearchBoxState(this.dgvsel, this.panel1, this.dgv);
                }
            }
        }

        private void QueryNewWater_Load(object sender, EventArgs e)
        {
            ShareUser su = new ShareUser();
            this.dgv.ContextMenuStrip = su.contextMenuStrip1;
            // Price columns follow the operator's issee_price flag, in the product list and every tab.
            Comm.See_PriceDgv(dgv, (bool)su.GetOperator["issee_price"]);
            this.dgv_xs.ContextMenuStrip = su.contextMenuStrip1;
            Comm.See_PriceDgv(dgv_xs, (bool)su.GetOperator["issee_price"]);
            Comm.See_PriceDgv(dgv_kc, (bool)su.GetOperator["issee_price"]);
            Comm.See_PriceDgv(dgvsel, (bool)su.GetOperator["issee_price"]);
            // Only the start date is set, so the default range is the last 180 days up to the end
            // picker's value.
            this.startDate.Value = DateTime.Now.AddDays(-180);
            dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent);
            // Setting an empty string here keeps the Tag.ToString() checks from failing before any
            // product is picked.
            this.txtAbc.Tag = "";
        }

        private void sf_dgvxSelectEvent()
        {
            // Enter on a pick list with no current cell does nothing.
            if (this.dgvsel.CurrentCell == null)
            {
                return;
            }
            this.dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(this.dgvsel.CurrentCell.ColumnIndex, this.dgvsel.CurrentCell.RowIndex));
        }

        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvsel.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The id comes from the hidden sel_id column and is stored first, because the sale
                // and stock queries below read it back from the Tag.
                this.txtAbc.Tag = this.dgvsel.Rows[e.RowIndex].Cells["sel_id"].Value.ToString();
                DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_single_purcharse", new
                {
                    id = long.Parse(this.dgvsel.Rows[e.RowIndex].Cells["sel_id"].Value.ToString()),
                    beginDate = this.startDate.Value,
                    endDate = this.endDate.Value
                });
                this.dgvsel.Visible = false;
                this.dgv.DataSource = dt;

                DataTable dt1 = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_single_sale", new
                {
                    id = long.Parse(this.txtAbc.Tag.ToString()),
                    beginDate = this.startDate.Value,
                    endDate = this.endDate.Value
                });
                this.dgv_xs.DataSource = dt1;

                DataTable dt2 = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_single_stocks", new
                {
                    id = long.Parse(this.txtAbc.Tag.ToString())
                });
                this.dgv_kc.DataSource = dt2;
            }
        }

        private void QueryNewWater_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; with KeyPreview on, the form sees it from any control and
            // closes the pick list.
            if(e.KeyChar == 27)
            {
                if (this.dgvsel.Visible)
                    this.dgvsel.Visible = false;
            }
        }

        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                dgvxSelectEvent?.Invoke();
                // Clears any selection in the purchase grid after the pick has loaded new data.
                this.dgv.ClearSelection();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab switch reloads the three tabs with the product and range of that moment.
            this.toolStripButton1_Click(sender, e);
        }
    }
}
