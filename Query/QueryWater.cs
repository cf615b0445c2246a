/*
 * Shows the stock movements of one product over a date range. Pressing Enter in txtAbc searches
 * products by exact code, or by trade name or spell text containing the typed text, each joined to
 * its stock row. One match loads its movements at once; several fill the dgvsel picker, where a
 * double-click or Enter chooses one. Each path runs the same left-joined query of tb_wares,
 * tb_water and tb_enterprise, filtered by product id and the two date pickers, and binds the
 * result to dgv. txtAbc.Tag keeps the chosen id so the query button can rerun it with new dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using Dto;
using Entity;
using SqlSugar;
using SqlSugarORM;
using System.Linq.Expressions;
namespace Query
{
    public partial class QueryWater : Form,IMessageFilter
    {
        /// <summary>
        /// The event is raised by dgvsel_KeyDown on Enter and handled by dgvxSearchSelEvent, which
        /// is subscribed in QueryWater_Load, so Enter in the picker does nothing before Load has
        /// run.
        /// </summary>
        public delegate void dgvxEnterClick();//定义一个委托
        public event dgvxEnterClick dgvxSelectEvent;//定义事件
        public QueryWater()
        {
            InitializeComponent();
            // The summary setup is given dgv and the inscalar and outscalar columns, the two
            // quantity columns of each movement row.
            Comm.ShowSummary(dgv, new[] { "inscalar", "outscalar" });
        }
        //屏蔽回车键自动下移行
        public bool PreFilterMessage(ref Message m)
        {
            // 0x100 is the Windows WM_KEYDOWN message; other messages pass through untouched.
            if (m.Msg == 0x100)
            {
                // WParam carries the virtual key; masking with Keys.KeyCode drops modifier bits,
                // so Shift+Enter or Ctrl+Enter also counts as Enter.
                Keys key = (Keys)(int)(long)m.WParam & Keys.KeyCode;
                // Returning true swallows the key-down before any control sees it; false lets it
                // go on as normal.
                if (key == Keys.Enter) return true;
                else return false;
            }
            else return false;
        }
        /// <summary>
        /// Runs the product search on Enter; an empty box does nothing, and a search with zero
        /// matches leaves dgvsel empty and keeps dgv, the picker state and txtAbc.Tag as they were.
        /// </summary>
        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtAbc.Text.Length > 0)
                {
                    // The three tests are joined by OR: an exact code match, a trade name
                    // containing the text, or a spell value containing the text in upper case, so
                    // lower-case input still matches stored upper-case spell text.
                    Expression<Func<TB_Wares, bool>> expcode = Expressionable.Create<TB_Wares>().And(w => w.Code == txtAbc.Text).Or(w => w.TradeName.Contains(txtAbc.Text)).Or(w => w.Spell.Contains(txtAbc.Text.ToUpper())).ToExpression();
                    
                    // This is an inner join on product id, so a product with no TB_Stocks row is
                    // never offered; the anonymous member names become the DataTable column names
                    // that the sel_ columns bind to through DataPropertyName.
                    var ts = SqlSugarConfig.Instance.Queryable<TB_Wares, Entity.WareHouse.TB_Stocks>((w, s) => w.Id == s.ID).Where(expcode).
                                Select((w, s) => new { id = w.Id, code = w.Code, tradename = w.TradeName, unit = w.Unit,
                                    specs=w.Specs,enterprise=w.EnterPrise,holder=w.Holder,drugnumber=w.DrugNumber,
                                    piece=w.Piece,scalar=s.Scalar,lastprice=s.LastPrice }).ToDataTable();
                    dgvsel.DataSource = ts;
                    // Only two or more matches call SetSearchBoxState with the picker, the top
                    // panel and the main grid, leaving the user to choose a row.
                    if(dgvsel.Rows.Count>1)
                    {
                        Comm.SetSearchBoxState(dgvsel, panel1, dgv);
                    }
                    // A single match loads its movements at once and, as the picker does, keeps its
                    // id in txtAbc.Tag for the query button.
                    if(dgvsel.Rows.Count==1)
                    {
                        txtAbc.Tag = ts.Rows[0]["id"].ToString();
                        // Join condition for tb_water: a movement row belongs to the product when
                        // its id equals the product's id.
                        ObjectFuncModel g_id = new ObjectFuncModel()
                        {
                            FuncName = "SqlFunc_Format",
                            Parameters = new List<object> { "g.id","=","w.id" }
                        };
                        // Join condition for tb_enterprise: the movement's busiid picks the
                        // partner firm whose ename fills the 往来企业 column.
                        ObjectFuncModel e_busiid = new ObjectFuncModel()
                        {
                            FuncName = "SqlFunc_Format",
                            Parameters = new List<object> { "w.busiid", "=", "e.busiid" }
                        };
                        // The AsName values must match the DataPropertyName of dgv's columns;
                        // water_date feeds the createdate column, and waresid feeds the hidden id
                        // column.
                        List<SelectModel> vs = new List<SelectModel>
                        {
                              new SelectModel{ AsName = "waresid",FiledName = "w.id"},
                              new SelectModel{ AsName = "code",FiledName = "g.code"},
                              new SelectModel{ AsName = "tradename",FiledName = "g.tradename"},
                              new SelectModel{ AsName = "unit",FiledName = "g.unit"},
                              new SelectModel{ AsName = "specs",FiledName = "g.specs"},
                              new SelectModel{ AsName = "enterprise",FiledName = "g.enterprise"},
                              new SelectModel{ AsName = "orderid",FiledName = "w.orderid"},
                              new SelectModel{ AsName = "enterprise_busiid",FiledName = "e.busiid"},
                              new SelectModel{ AsName = "water_date",FiledName = "w.createdate"},
                              new SelectModel{ AsName = "inscalar",FiledName = "w.inscalar"},
                              new SelectModel{ AsName = "outscalar",FiledName = "w.outscalar"},
                              new SelectModel{ AsName = "openprice",FiledName = "w.openprice"},
                              new SelectModel{ AsName = "batchid",FiledName = "w.batchid"},
                              new SelectModel{ AsName = "batch",FiledName = "w.batch"},
                              new SelectModel{ AsName = "total",FiledName = "w.total"},
                              new SelectModel{ AsName = "total_batch",FiledName = "w.total_batch"},
                              new SelectModel{ AsName = "remarks",FiledName = "w.remarks"},
                              new SelectModel{ AsName = "amount",FiledName = "w.amount"},
                              new SelectModel{ AsName = "departno",FiledName = "w.departno"},
                              new SelectModel{ AsName = "ename",FiledName = "e.ename"},
                              
                        };
                        List<IConditionalModel> conList = new List<IConditionalModel>();
                        // The id comes from the single row of the search result, the same value
                        // just stored in txtAbc.Tag.
                        conList.Add(new ConditionalModel() { FieldName = "g.id", ConditionalType = ConditionalType.Equal, FieldValue = ts.Rows[0]["id"].ToString() });
                        // Only the date part is sent, the end date with the last second of its day, so
                        // the first and the last day count whole.
                        conList.Add(new ConditionalModel() { FieldName = "w.createdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue = Convert.ToDateTime(startDate.Text).ToString("yyyy-MM-dd") });
                        // Both joins are LEFT, but these date tests sit in WHERE on w.createdate,
                        // so a product with no movement inside the range returns no rows at all,
                        // not one row of nulls.
                        conList.Add(new ConditionalModel() { FieldName = "w.createdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = Convert.ToDateTime(endDate.Text).ToString("yyyy-MM-dd 23:59:59") });
                        // tb_wares is aliased g, and the join conditions and select list refer to
                        // tables only by the aliases g, w and e.
                        var orders = SqlSugarConfig.Instance.Queryable<object>().AS("tb_wares", "g").Where(conList)
                            .AddJoinInfo("tb_water", "w",g_id,JoinType.Left)
                            .AddJoinInfo("tb_enterprise", "e", e_busiid, JoinType.Left)
                            .Select(vs).ToDataTable();
                        dgv.DataSource = orders;

                    }
                }
                

            }


        }




        /// <summary>
        /// Loads the movements of the picked product and closes the picker; RowIndex is -1 for a
        /// header double-click, which the check ignores.
        /// </summary>
        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if(dgvsel.Rows.Count>0 && e.RowIndex >= 0)
            {
                ObjectFuncModel g_id = new ObjectFuncModel()
                {
                    FuncName = "SqlFunc_Format",
                    Parameters = new List<object> { "g.id", "=", "w.id" }
                };
                ObjectFuncModel e_busiid = new ObjectFuncModel()
                {
                    FuncName = "SqlFunc_Format",
                    Parameters = new List<object> { "w.busiid", "=", "e.busiid" }
                };
                List<SelectModel> vs = new List<SelectModel>
                        {
                              new SelectModel{ AsName = "waresid",FiledName = "w.id"},
                              new SelectModel{ AsName = "code",FiledName = "g.code"},
                              new SelectModel{ AsName = "tradename",FiledName = "g.tradename"},
                              new SelectModel{ AsName = "unit",FiledName = "g.unit"},
                              new SelectModel{ AsName = "specs",FiledName = "g.specs"},
                              new SelectModel{ AsName = "enterprise",FiledName = "g.enterprise"},
                              new SelectModel{ AsName = "orderid",FiledName = "w.orderid"},
                              new SelectModel{ AsName = "enterprise_busiid",FiledName = "e.busiid"},
                              new SelectModel{ AsName = "water_date",FiledName = "w.createdate"},
                              new SelectModel{ AsName = "inscalar",FiledName = "w.inscalar"},
                              new SelectModel{ AsName = "outscalar",FiledName = "w.outscalar"},
                              new SelectModel{ AsName = "openprice",FiledName = "w.openprice"},
                              new SelectModel{ AsName = "batchid",FiledName = "w.batchid"},
                              new SelectModel{ AsName = "batch",FiledName = "w.batch"},
                              new SelectModel{ AsName = "total",FiledName = "w.total"},
                              new SelectModel{ AsName = "total_batch",FiledName = "w.total_batch"},
                              new SelectModel{ AsName = "remarks",FiledName = "w.remarks"},
                              new SelectModel{ AsName = "amount",FiledName = "w.amount"},
                              new SelectModel{ AsName = "departno",FiledName = "w.departno"},
                              new SelectModel{ AsName = "ename",FiledName = "e.ename"},

                        };
                List<IConditionalModel> conList = new List<IConditionalModel>();
                // The product id comes from the hidden sel_id cell of the clicked row, bound to
                // the id member of the search result.
                conList.Add(new ConditionalModel() { FieldName = "g.id", ConditionalType = ConditionalType.Equal, FieldValue = dgvsel.Rows[e.RowIndex].Cells["sel_id"].Value.ToString() });
                conList.Add(new ConditionalModel() { FieldName = "w.createdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue = Convert.ToDateTime(startDate.Text).ToString("yyyy-MM-dd") });
                conList.Add(new ConditionalModel() { FieldName = "w.createdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = Convert.ToDateTime(endDate.Text).ToString("yyyy-MM-dd 23:59:59") });
                var orders = SqlSugarConfig.Instance.Queryable<object>().AS("tb_wares", "g").Where(conList)
                    .AddJoinInfo("tb_water", "w", g_id, JoinType.Left)
                    .AddJoinInfo("tb_enterprise", "e", e_busiid, JoinType.Left)
                    .Select(vs).ToDataTable();
                // The picker is hidden and the id saved in txtAbc.Tag only after the query
                // succeeds, so a failing query leaves the picker open and the old id in place.
                dgv.DataSource = orders;
                dgvsel.Visible = false;
                txtAbc.Tag = dgvsel.Rows[e.RowIndex].Cells["sel_id"].Value.ToString();

            }
        }

        /// <summary>
        /// Handler for dgvxSelectEvent, wired in QueryWater_Load and raised when Enter is pressed
        /// in dgvsel.
        /// </summary>
        private void dgvxSearchSelEvent()
        {
            // Passing the current cell's row makes Enter behave exactly like a double-click on that
            // row; with no current cell, Enter does nothing.
            if (this.dgvsel.CurrentCell == null)
            {
                return;
            }
            // The current cell's row and column are passed on, so Enter behaves like a
            // double-click on that row.
            this.dgvsel_CellDoubleClick(this.dgvsel, new DataGridViewCellEventArgs(this.dgvsel.CurrentCell.ColumnIndex, this.dgvsel.CurrentCell.RowIndex)); ;
        }

        private void QueryWater_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview is set on the form, so it sees the key before the
            // focused control does.
            if(e.KeyChar==27)
            {
                // Escape only hides the picker; the search text, dgv and txtAbc.Tag stay as they
                // were.
                if(dgvsel.Visible)
                {
                    dgvsel.Visible = false;
                }
            }
        }

        /// <summary>
        /// Prepares the form: the shared context menu, price column visibility, the Enter handler,
        /// the default date range and an empty Tag.
        /// </summary>
        private void QueryWater_Load(object sender, EventArgs e)
        {
            ShareUser share = new ShareUser();
            dgv.ContextMenuStrip =share.contextMenuStrip1;
            // The operator's issee_price value is cast straight to bool and applied to both grids,
            // so it must be present and boolean or Load throws.
            Comm.See_PriceDgv(dgv, (bool)share.GetOperator["issee_price"]);
            Comm.See_PriceDgv(dgvsel, (bool)share.GetOperator["issee_price"]);


            this.dgvxSelectEvent += new dgvxEnterClick(this.dgvxSearchSelEvent);
            // The start date goes back 180 days from now; endDate keeps the picker's default of
            // today, so the first search covers about the last half year.
            startDate.Value = DateTime.Now.AddDays(-180);
            // Tag starts as an empty string so the query button's Tag.ToString() always has a
            // value to call on.
            txtAbc.Tag = "";
         
        }

        private void QueryWater_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter in the picker raises dgvxSelectEvent, which loads the current row's movements; the
        /// null check skips the call when nothing has subscribed.
        /// </summary>
        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvxSelectEvent != null)
                {
                    this.dgvxSelectEvent();
                }
                // The selection in dgv is cleared after the new rows are bound.
                dgv.ClearSelection();
            }
        }

        private void QueryWater_FormClosed(object sender, FormClosedEventArgs e)
        {
           

        }

        /// <summary>
        /// Reruns the movement query for the id in txtAbc.Tag with the current date pickers, so
        /// changing the dates and clicking refreshes dgv; it does nothing until a search has filled
        /// dgvsel.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dgvsel.Rows.Count > 0)
            {
                ObjectFuncModel g_id = new ObjectFuncModel()
                {
                    FuncName = "SqlFunc_Format",
                    Parameters = new List<object> { "g.id", "=", "w.id" }
                };
                ObjectFuncModel e_busiid = new ObjectFuncModel()
                {
                    FuncName = "SqlFunc_Format",
                    Parameters = new List<object> { "w.busiid", "=", "e.busiid" }
                };
                List<SelectModel> vs = new List<SelectModel>
                        {
                              new SelectModel{ AsName = "waresid",FiledName = "w.id"},
                              new SelectModel{ AsName = "code",FiledName = "g.code"},
                              new SelectModel{ AsName = "tradename",FiledName = "g.tradename"},
                              new SelectModel{ AsName = "unit",FiledName = "g.unit"},
                              new SelectModel{ AsName = "specs",FiledName = "g.specs"},
                              new SelectModel{ AsName = "enterprise",FiledName = "g.enterprise"},
                              new SelectModel{ AsName = "orderid",FiledName = "w.orderid"},
                              new SelectModel{ AsName = "enterprise_busiid",FiledName = "e.busiid"},
                              new SelectModel{ AsName = "water_date",FiledName = "w.createdate"},
                              new SelectModel{ AsName = "inscalar",FiledName = "w.inscalar"},
                              new SelectModel{ AsName = "outscalar",FiledName = "w.outscalar"},
                              new SelectModel{ AsName = "openprice",FiledName = "w.openprice"},
                              new SelectModel{ AsName = "batchid",FiledName = "w.batchid"},
                              new SelectModel{ AsName = "batch",FiledName = "w.batch"},
                              new SelectModel{ AsName = "total",FiledName = "w.total"},
                              new SelectModel{ AsName = "total_batch",FiledName = "w.total_batch"},
                              new SelectModel{ AsName = "remarks",FiledName = "w.remarks"},
                              new SelectModel{ AsName = "amount",FiledName = "w.amount"},
                              new SelectModel{ AsName = "departno",FiledName = "w.departno"},
                              new SelectModel{ AsName = "ename",FiledName = "e.ename"},

                        };
                List<IConditionalModel> conList = new List<IConditionalModel>();
                // The id is taken from txtAbc.Tag, not from a picker row, so it is whichever
                // product was last loaded by a single match, a double-click or Enter.
                conList.Add(new ConditionalModel() { FieldName = "g.id", ConditionalType = ConditionalType.Equal, FieldValue =txtAbc.Tag.ToString() });
                conList.Add(new ConditionalModel() { FieldName = "w.createdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue =Convert.ToDateTime(startDate.Text).ToString("yyyy-MM-dd") });
                conList.Add(new ConditionalModel() { FieldName = "w.createdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = Convert.ToDateTime(endDate.Text).ToString("yyyy-MM-dd 23:59:59") });
                var orders = SqlSugarConfig.Instance.Queryable<object>().AS("tb_wares", "g").Where(conList)
                    .AddJoinInfo("tb_water", "w", g_id, JoinType.Left)
                    .AddJoinInfo("tb_enterprise", "e", e_busiid, JoinType.Left)
                    .Select(vs).ToDataTable();
                dgv.DataSource = orders;
                // Hiding the picker here means a pending list of several matches is dropped in
                // favour of the product already chosen.
                dgvsel.Visible = false;

            }
           
        }

        /// <summary>
        /// Closes the form and its tab; the form's Tag must be the hosting TabControl, or the cast
        /// throws.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            TabControl tabControl = (TabControl)this.Tag;
            // The tab removed is whichever one is selected, assumed to be this form's own tab
            // since its close button was just clicked.
            tabControl.TabPages.RemoveAt(tabControl.SelectedIndex);
            this.Close();

        }
    }
}
