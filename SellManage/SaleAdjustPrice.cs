/*
 * Changes the four sale prices of one ware, and optionally its cost. Typing in the code box and
 * pressing Enter searches TB_Wares left-joined to TB_Stocks and shows the hits in an overlay grid.
 * A double-click or Enter on a hit copies its values into the old and new price boxes, stores the
 * ware Id in txt_Code.Tag, and loads that ware's adjustment history. Save writes the new prices to
 * TB_Stocks and TB_Wares, and the cost too when asked, then inserts a tb_adjust_price row and
 * appends it to the history grid. txt_Code.Tag is the state that links these steps: Load sets it
 * to an empty string, a pick fills it and Save clears it again.
 */
using Dto;
using Entity;
using Entity.SellManage;
using Entity.WareHouse;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace SellManage
{
    /// <summary>
    /// The form expects its Tag to hold a TabControl, because confirming the close removes the
    /// selected tab page through it.
    /// </summary>
    public class SaleAdjustPrice : Form
    {
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip5;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Close;
        private Panel panel1;
        private Panel panel2;
        private TextBox old_MinPrice;
        private Label label10;
        private TextBox txt_DrugNumber;
        private Label label9;
        private TextBox txt_Piece;
        private Label label8;
        private TextBox txt_holder;
        private Label label7;
        private TextBox txt_Unit;
        private Label label6;
        private TextBox txt_Enterprise;
        private Label label5;
        private TextBox txt_Spec;
        private Label label4;
        private TextBox txt_TradeName;
        private Label label3;
        /// <summary>
        /// Text holds the search input and, after a pick, the chosen code. Tag holds the chosen
        /// ware Id as a string, or an empty string when nothing is picked.
        /// </summary>
        private TextBox txt_Code;
        private Label label2;
        private LinkLabel linkLabel1;
        private TextBox old_RetailPrice;
        private Label label12;
        private TextBox old_BidPrice;
        private Label label11;
        private TextBox old_SalePrice;
        private Label label1;
        private TextBox RetailPrice;
        private Label label13;
        private TextBox BidPrice;
        private Label label14;
        private TextBox SalePrice;
        private Label label15;
        private TextBox MinPrice;
        private Label label16;
        /// <summary>
        /// Lookup grid for search hits. The double-click handler reads its columns by Name, so
        /// renaming a sel_* column breaks the copy into the boxes.
        /// </summary>
        private DataGridViewSel dgvsel;
        /// <summary>
        /// History grid for the picked ware, bound to the DataTable from the history query. Save
        /// appends rows to that same table.
        /// </summary>
        private DataGridViewEx dgv_own;
        private TextBox CostPrice;
        private Label label17;
        private TextBox old_CostPrice;
        private Label label18;
        private DataGridViewTextBoxColumn sel_code;
        private DataGridViewTextBoxColumn sel_tradename;
        private DataGridViewTextBoxColumn sel_specs;
        private DataGridViewTextBoxColumn sel_enterprise;
        private DataGridViewTextBoxColumn sel_unit;
        private DataGridViewTextBoxColumn sel_lastprice;
        private DataGridViewTextBoxColumn sel_total;
        private DataGridViewTextBoxColumn sel_piece;
        private DataGridViewTextBoxColumn sel_holder;
        private DataGridViewTextBoxColumn sel_drugnumber;
        private DataGridViewTextBoxColumn sel_id;
        private DataGridViewTextBoxColumn sel_minprice;
        private DataGridViewTextBoxColumn sel_saleprice;
        private DataGridViewTextBoxColumn sel_bidprice;
        private DataGridViewTextBoxColumn sel_retailprice;
        private DataGridViewTextBoxColumn sel_costprice;
        private DataGridViewTextBoxColumn createdate;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn own_minprice;
        private DataGridViewTextBoxColumn new_minprice;
        private DataGridViewTextBoxColumn own_saleprice;
        private DataGridViewTextBoxColumn new_saleprice;
        private DataGridViewTextBoxColumn own_bidprice;
        private DataGridViewTextBoxColumn new_bidprice;
        private DataGridViewTextBoxColumn own_retailprice;
        private DataGridViewTextBoxColumn new_retailprice;
        private DataGridViewTextBoxColumn own_costprice;
        private DataGridViewTextBoxColumn new_costprice;
        /// <summary>
        /// Starts unchecked, so CostPrice starts disabled and the cost is written only when this is
        /// ticked.
        /// </summary>
        private CheckBox IsUpdate_Cost;
        private IContainer components = null;

        /// <summary>
        /// Load, not the constructor, sets the Tag default and subscribes the Enter event, so both
        /// exist only once the form has loaded.
        /// </summary>
        public SaleAdjustPrice()
        {
            InitializeComponent();
        }
        private void old_MinPiece_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler is shared by every price box. Only digits, backspace (8), Enter and '.'
            // are let through, so a minus sign cannot be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8 && e.KeyChar != '\r' && e.KeyChar != '.'))
            {
                // Setting Handled stops the character from reaching the box. The old_* boxes are
                // disabled, so this filter acts on the four new-price boxes; CostPrice has no such
                // filter and is parsed with TryParse in Save.
                e.Handled = true;
            }
            // This allows at most one decimal point per box. Example: "12.5" accepts no further
            // '.'.
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf(".") >= 0)
                e.Handled = true;
        }

        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-empty code box starts a search.
            if (e.KeyCode == Keys.Return)
            {
                if (txt_Code.Text.Length > 0)
                {
                    // Expressionable joins the conditions with AND. The three text tests form one
                    // OR group, so a ware passes if any one of them matches and both status tests
                    // hold.
                    var predicate = Expressionable.Create<TB_Wares>();
                    // The search only returns wares whose IsRoval is 3 and States is 1.
                    predicate = predicate.And(w => w.IsRoval == 3);
                    predicate = predicate.And(w => w.States == 1);
                    // The input is upper-cased only for the Spell comparison. Code must match
                    // exactly, and TradeName matches any substring.
                    predicate = predicate.And(w => w.Code == txt_Code.Text || w.TradeName.Contains(txt_Code.Text) || w.Spell.Contains(txt_Code.Text.ToUpper()));
                    // A left join keeps wares that have no TB_Stocks row. Their scalar, lastprice
                    // and costprice come back null.
                    var selChange = SqlSugarConfig.Instance.Queryable<TB_Wares>()
                        .LeftJoin<TB_Stocks>((w, s) => w.Id == s.ID)
                        .Where(predicate.ToExpression()).Select((w, s) => new
                        {
                            id = w.Id,
                            code = w.Code,
                            tradename = w.TradeName,
                            unit = w.Unit,
                            specs = w.Specs,
                            enterprise = w.EnterPrise,
                            holder = w.Holder,
                            drugnumber = w.DrugNumber,
                            piece = w.Piece,
                            scalar = s.Scalar,
                            lastprice = s.LastPrice,
                            minprice = w.MinPrice,
                            saleprice = w.SalePrice,
                            bidprice = w.BidPrice,
                            retailprice = w.RetailPrice,
                            costprice = s.CostPrice
                        }).ToDataTable();
                    // Grid columns take their data by DataPropertyName, so the anonymous member
                    // names above, such as scalar for sel_total, must stay in step with the column
                    // setup.
                    dgvsel.DataSource = selChange;
                    // AllowUserToAddRows is false, so Rows.Count is the number of hits and no
                    // blank new row is counted.
                    if (dgvsel.Rows.Count > 0)
                    {
                        dgvsel.Visible = true;
                        // The lookup grid is moved onto the form and stretched over the whole
                        // split area, so it covers both the entry panel and the history. With zero
                        // rows it stays hidden and nothing is shown.
                        dgvsel.Width = splitContainer1.Width;
                        dgvsel.Parent = splitContainer1.Parent;
                        dgvsel.Height = panel1.Height;
                        dgvsel.Location = new Point(panel1.Left, panel1.Top);
                        // BringToFront puts the grid above panel1, and Focus sends arrow keys and
                        // Enter to it, so dgvsel_KeyDown can pick the row.
                        dgvsel.BringToFront();
                        dgvsel.Focus();

                    }
                }


            }
        }

        private void dgvsel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking it does nothing. Values are
            // read from CurrentRow, the same row the args built by sf_dgvxSelectEvent point at.
            if (dgvsel.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Tag holds the chosen ware Id as a string. Save treats a non-empty Tag as "a ware
                // is selected" and parses it with long.Parse. A DBNull cell, such as a cost from a
                // ware with no stock row, ToString()s to "".
                txt_Code.Tag = dgvsel.CurrentRow.Cells["sel_id"].Value.ToString();
                // Text is overwritten with the exact code, so pressing Enter here again finds this
                // ware by its code.
                txt_Code.Text = dgvsel.CurrentRow.Cells["sel_code"].Value.ToString();
                txt_TradeName.Text = dgvsel.CurrentRow.Cells["sel_tradename"].Value.ToString();
                txt_Spec.Text = dgvsel.CurrentRow.Cells["sel_specs"].Value.ToString();
                txt_Enterprise.Text = dgvsel.CurrentRow.Cells["sel_enterprise"].Value.ToString();
                txt_Unit.Text = dgvsel.CurrentRow.Cells["sel_unit"].Value.ToString();
                txt_holder.Text = dgvsel.CurrentRow.Cells["sel_holder"].Value.ToString();
                txt_Piece.Text = dgvsel.CurrentRow.Cells["sel_piece"].Value.ToString();
                txt_DrugNumber.Text = dgvsel.CurrentRow.Cells["sel_drugnumber"].Value.ToString();
                old_MinPrice.Text = dgvsel.CurrentRow.Cells["sel_minprice"].Value.ToString();
                old_SalePrice.Text = dgvsel.CurrentRow.Cells["sel_saleprice"].Value.ToString();
                old_BidPrice.Text = dgvsel.CurrentRow.Cells["sel_bidprice"].Value.ToString();
                old_RetailPrice.Text = dgvsel.CurrentRow.Cells["sel_retailprice"].Value.ToString();
                old_CostPrice.Text = dgvsel.CurrentRow.Cells["sel_costprice"].Value.ToString();
                // The new-price boxes start at the current prices, so fields the user leaves alone
                // are saved unchanged.
                MinPrice.Text = dgvsel.CurrentRow.Cells["sel_minprice"].Value.ToString();
                SalePrice.Text = dgvsel.CurrentRow.Cells["sel_saleprice"].Value.ToString();
                BidPrice.Text = dgvsel.CurrentRow.Cells["sel_bidprice"].Value.ToString();
                RetailPrice.Text = dgvsel.CurrentRow.Cells["sel_retailprice"].Value.ToString();
                CostPrice.Text = dgvsel.CurrentRow.Cells["sel_costprice"].Value.ToString();

                // Hiding the grid leaves it parented to the form at its enlarged size. The next
                // search sizes and places it again.
                dgvsel.Visible = false;
                // The inner join with Client_Users drops history rows whose User_ID has no
                // matching user.
                var dgvQuery = SqlSugarConfig.Instance.Queryable<TB_Adjust_Price, Client_Users>((p, u) => p.User_ID == u.User_Id && p.ID == long.Parse(txt_Code.Tag.ToString()))
                    .Select((p, u) => new
                    {
                        user_name = u.User_Name,
                        createdate = p.CreateDate,
                        old_minprice = p.Old_MinPrice,
                        old_saleprice = p.Old_SalePrice,
                        old_bidprice = p.Old_BidPrice,
                        old_retailprice = p.Old_RetailPrice,
                        old_costprice = p.Old_CostPrice,
                        minprice = p.MinPrice,
                        saleprice = p.SalePrice,
                        bidprice = p.BidPrice,
                        retailprice = p.RetailPrice,
                        costprice = p.CostPrice

                    }).ToDataTable();
                // dgv_own columns bind by DataPropertyName to these aliases. For example,
                // own_minprice shows old_minprice and new_minprice shows minprice.
                dgv_own.DataSource = dgvQuery; //显示当前商品已调价历史

            }
        }
        /// <summary>
        /// Raised when Enter is pressed in the lookup grid. It carries no arguments, so the handler
        /// reads the grid's current cell itself.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;
        public delegate void dgvxEnterClick();
        /// <summary>
        /// Builds cell args from the current cell so the double-click path runs unchanged. With no
        /// current cell it returns without doing anything.
        /// </summary>
        private void sf_dgvxSelectEvent()
        {
            if (dgvsel.CurrentCell == null)
            {
                return;
            }
            dgvsel_CellDoubleClick(dgvsel,new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
        }
        private void SaleAdjustPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape. KeyPreview lets the form see it first. The lookup is dismissed, and
            // the code text is selected so it can be retyped.
            if (e.KeyChar == 27)
            {
                if (dgvsel.Visible)
                {
                    dgvsel.Visible = false;
                    txt_Code.Focus();
                    txt_Code.SelectAll();
                }
            }
        }

        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the lookup is routed through this event. Load subscribes
                // sf_dgvxSelectEvent, which reuses the double-click handler on the current cell.
                dgvxSelectEvent?.Invoke();
            }
        }

        private void SaleAdjustPrice_Load(object sender, EventArgs e)
        {
            // This starts Tag as "" rather than null, so the Length check in Save works before any
            // selection.
            txt_Code.Tag = "";
            dgvxSelectEvent += sf_dgvxSelectEvent;
        }

        private void SaleAdjustPrice_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Writes run in this order: the optional cost, the stock prices, the ware prices, the
        /// history insert and then the local history row.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a ware has been chosen from the lookup.
            if (txt_Code.Tag.ToString().Length > 0)
            {
                // The cost price is not required. The other four must be non-empty before anything
                // is written.
                if (MinPrice.Text.Length == 0 || SalePrice.Text.Length == 0 || BidPrice.Text.Length == 0 || RetailPrice.Text.Length == 0)
                {
                    // The form stays open with the picked ware and its boxes intact, so the user
                    // can fill the empty price and save again.
                    MessageBox.Show("请输入价格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Every write below goes through this one instance.
                var db = SqlSugarConfig.Instance;
                // With 更新成本价 ticked, the cost price typed here is applied to the stock and the
                // department stock; an empty or unreadable cost leaves the stored cost as it was.
                // The history row below records the cost after the save.
                decimal cost = Comm.TryStrToDecimal(old_CostPrice.Text, 0);
                // NumberStyles.Any under the current culture accepts signs, group separators and
                // currency symbols. In an en-US culture, "1,234.50" gives 1234.50.
                if (IsUpdate_Cost.Checked && decimal.TryParse(CostPrice.Text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out decimal typed))
                {
                    cost = typed;
                    // Both updates match rows whose ID equals the picked ware Id, so every
                    // TB_Stocks_Depart row with that ID gets the same cost.
                    db.Updateable<TB_Stocks>().SetColumns(it => it.CostPrice == cost).Where(it => it.ID == long.Parse(txt_Code.Tag.ToString())).ExecuteCommand();
                    db.Updateable<TB_Stocks_Depart>().SetColumns(it => it.CostPrice == cost).Where(it => it.ID == long.Parse(txt_Code.Tag.ToString())).ExecuteCommand();
                }
                // Only the four listed prices are set here. The same values go to TB_Wares below,
                // which is keyed by Id instead of ID.
                db.Updateable<TB_Stocks>().SetColumns(it => new TB_Stocks()
                {
                    MinPrice = Comm.TryStrToDecimal(MinPrice.Text, 0),
                    SalePrice = Comm.TryStrToDecimal(SalePrice.Text, 0),
                    BidPrice = Comm.TryStrToDecimal(BidPrice.Text, 0),
                    RetailPrice = Comm.TryStrToDecimal(RetailPrice.Text, 0),
                }).Where(it => it.ID == long.Parse(txt_Code.Tag.ToString())).ExecuteCommand();

                // The search reads minprice, saleprice, bidprice and retailprice from TB_Wares, so
                // the next lookup shows these new values.
                db.Updateable<TB_Wares>().SetColumns(it => new TB_Wares()
                {
                    MinPrice = Comm.TryStrToDecimal(MinPrice.Text, 0),
                    SalePrice = Comm.TryStrToDecimal(SalePrice.Text, 0),
                    BidPrice = Comm.TryStrToDecimal(BidPrice.Text, 0),
                    RetailPrice = Comm.TryStrToDecimal(RetailPrice.Text, 0)
                }).Where(it => it.Id == long.Parse(txt_Code.Tag.ToString())).ExecuteCommand();

                //实例化生成唯一主键
                var options = new IdGeneratorOptions() { WorkerId = 1 };
                // A generator with WorkerId 1 is built on each save, and priceid becomes the
                // history row key.
                long priceid = new DefaultIdGenerator(options).NewLong();
                // Each key is a tb_adjust_price column name. The history query reads them back
                // through TB_Adjust_Price properties such as Old_MinPrice.
                var data = new Dictionary<string, object>();
                data.Add("priceid", priceid);
                // id gets the Tag string itself, not the long parsed for the updates above.
                data.Add("id", txt_Code.Tag);
                // The history query joins this user_id to Client_Users.User_Id, so after a reload
                // the row only reappears if that user exists.
                data.Add("user_id", ShareUser.Operator["user_id"]);
                data.Add("createdate", DateTime.Now);
                // The old_* values come from the boxes filled at selection, so they describe the
                // prices as they were before this save.
                data.Add("old_minprice", Comm.TryStrToDecimal(old_MinPrice.Text, 0));
                data.Add("old_saleprice", Comm.TryStrToDecimal(old_SalePrice.Text, 0));
                data.Add("old_bidprice", Comm.TryStrToDecimal(old_BidPrice.Text, 0));
                data.Add("old_retailprice", Comm.TryStrToDecimal(old_RetailPrice.Text, 0));
                data.Add("old_costprice", Comm.TryStrToDecimal(old_CostPrice.Text, 0));
                data.Add("minprice", Comm.TryStrToDecimal(MinPrice.Text, 0));
                data.Add("saleprice", Comm.TryStrToDecimal(SalePrice.Text, 0));
                data.Add("bidprice", Comm.TryStrToDecimal(BidPrice.Text, 0));
                data.Add("retailprice", Comm.TryStrToDecimal(RetailPrice.Text, 0));
                data.Add("costprice", cost);
                // The dictionary keys are used as column names of tb_adjust_price. The local grid
                // row is added only when the insert reports at least one row.
                int count = db.Insertable<Dictionary<string, object>>(data).AS("tb_adjust_price").ExecuteCommand();
                // With a count of 0 the grid is left as it was, but the boxes below are still
                // cleared and the success message still shows.
                if (count > 0)
                {
                    //更新调价历史视图
                    DataTable dbSource = (DataTable)dgv_own.DataSource;
                    // The field names must match the columns of the history query at the
                    // double-click handler, or SetField throws. The table is always present here,
                    // because Save only runs after a selection has bound dgv_own.
                    DataRow dr = dbSource.NewRow();
                    // DateTime.Now is read again here, so the shown time can differ slightly from
                    // the stored createdate.
                    dr.SetField("createdate", DateTime.Now);
                    dr.SetField("user_name", ShareUser.Operator["user_name"]);
                    dr.SetField("old_minprice", Comm.TryStrToDecimal(old_MinPrice.Text, 0));
                    dr.SetField("old_saleprice", Comm.TryStrToDecimal(old_SalePrice.Text, 0));
                    dr.SetField("old_bidprice", Comm.TryStrToDecimal(old_BidPrice.Text, 0));
                    dr.SetField("old_retailprice", Comm.TryStrToDecimal(old_RetailPrice.Text, 0));
                    dr.SetField("old_costprice", Comm.TryStrToDecimal(old_CostPrice.Text, 0));
                    dr.SetField("minprice", Comm.TryStrToDecimal(MinPrice.Text, 0));
                    dr.SetField("saleprice", Comm.TryStrToDecimal(SalePrice.Text, 0));
                    dr.SetField("bidprice", Comm.TryStrToDecimal(BidPrice.Text, 0));
                    dr.SetField("retailprice", Comm.TryStrToDecimal(RetailPrice.Text, 0));
                    dr.SetField("costprice", cost);
                    // Adding to the bound table shows the new row in dgv_own at once.
                    dbSource.Rows.Add(dr);
                }
                // The boxes are cleared only after the history row is built, because that row
                // reads their text.
                MinPrice.Clear(); SalePrice.Clear(); BidPrice.Clear(); RetailPrice.Clear(); CostPrice.Clear();
                // Clearing Tag blocks another save until a ware is picked again. The old_* and
                // descriptive boxes keep their values.
                txt_Code.Clear(); txt_Code.Tag = "";
                // Unchecking this raises CheckedChanged, which copies old_CostPrice back into
                // CostPrice after it was cleared above. No event fires if the box was already
                // unchecked, and CostPrice then stays empty.
                IsUpdate_Cost.Checked = false;

                MessageBox.Show("价格保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SaleAdjustPrice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Button2 (Cancel) is the default, so Enter does not close the form. On OK, Tag must
            // hold the hosting TabControl, and its currently selected page is removed.
            DialogResult result = MessageBox.Show("确定要关闭价格调整吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Close raises FormClosing, so this button also goes through the confirmation.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every change of the box, including the reset at the end of Save.
        /// </summary>
        private void IsUpdate_Cost_CheckedChanged(object sender, EventArgs e)
        {
            if (IsUpdate_Cost.Checked)
            {
                // Enabling keeps the current text, which selection set to the old cost, so an
                // untouched box saves the same cost.
                CostPrice.Enabled = true;
            }
            else
            {
                // While disabled, CostPrice is kept equal to the old cost, so the saved history
                // shows no cost change.
                CostPrice.Enabled = false;
                CostPrice.Text = old_CostPrice.Text;
            }
        }

        /// <summary>
        /// Disposes the designer container when managed resources are being released, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. The price boxes share the key filter, txt_Code
        /// gets the Enter search, and dgvsel gets double-click and KeyDown. The form gets Load,
        /// FormClosing, FormClosed and KeyPress, with KeyPreview on. dgvsel starts hidden inside
        /// splitContainer1.Panel2 and has a hidden sel_id column that supplies the ware Id. Each
        /// grid column binds by DataPropertyName to a query alias.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.RetailPrice = new TextBox();
            this.label13 = new Label();
            this.BidPrice = new TextBox();
            this.label14 = new Label();
            this.SalePrice = new TextBox();
            this.label15 = new Label();
            this.MinPrice = new TextBox();
            this.label16 = new Label();
            this.old_RetailPrice = new TextBox();
            this.label12 = new Label();
            this.old_BidPrice = new TextBox();
            this.label11 = new Label();
            this.old_SalePrice = new TextBox();
            this.label1 = new Label();
            this.old_MinPrice = new TextBox();
            this.label10 = new Label();
            this.txt_DrugNumber = new TextBox();
            this.label9 = new Label();
            this.txt_Piece = new TextBox();
            this.label8 = new Label();
            this.txt_holder = new TextBox();
            this.label7 = new Label();
            this.txt_Unit = new TextBox();
            this.label6 = new Label();
            this.txt_Enterprise = new TextBox();
            this.label5 = new Label();
            this.txt_Spec = new TextBox();
            this.label4 = new Label();
            this.txt_TradeName = new TextBox();
            this.label3 = new Label();
            this.txt_Code = new TextBox();
            this.label2 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.dgvsel = new DataGridViewSel();
            this.dgv_own = new DataGridViewEx();
            this.panel2 = new Panel();
            this.toolStrip5 = new ToolStrip();
            this.Btn_Save = new ToolStripButton();
            this.Btn_Close = new ToolStripButton();
            this.CostPrice = new TextBox();
            this.label17 = new Label();
            this.old_CostPrice = new TextBox();
            this.label18 = new Label();
            this.sel_code = new DataGridViewTextBoxColumn();
            this.sel_tradename = new DataGridViewTextBoxColumn();
            this.sel_specs = new DataGridViewTextBoxColumn();
            this.sel_enterprise = new DataGridViewTextBoxColumn();
            this.sel_unit = new DataGridViewTextBoxColumn();
            this.sel_lastprice = new DataGridViewTextBoxColumn();
            this.sel_total = new DataGridViewTextBoxColumn();
            this.sel_piece = new DataGridViewTextBoxColumn();
            this.sel_holder = new DataGridViewTextBoxColumn();
            this.sel_drugnumber = new DataGridViewTextBoxColumn();
            this.sel_id = new DataGridViewTextBoxColumn();
            this.sel_minprice = new DataGridViewTextBoxColumn();
            this.sel_saleprice = new DataGridViewTextBoxColumn();
            this.sel_bidprice = new DataGridViewTextBoxColumn();
            this.sel_retailprice = new DataGridViewTextBoxColumn();
            this.sel_costprice = new DataGridViewTextBoxColumn();
            this.createdate = new DataGridViewTextBoxColumn();
            this.user_name = new DataGridViewTextBoxColumn();
            this.own_minprice = new DataGridViewTextBoxColumn();
            this.new_minprice = new DataGridViewTextBoxColumn();
            this.own_saleprice = new DataGridViewTextBoxColumn();
            this.new_saleprice = new DataGridViewTextBoxColumn();
            this.own_bidprice = new DataGridViewTextBoxColumn();
            this.new_bidprice = new DataGridViewTextBoxColumn();
            this.own_retailprice = new DataGridViewTextBoxColumn();
            this.new_retailprice = new DataGridViewTextBoxColumn();
            this.own_costprice = new DataGridViewTextBoxColumn();
            this.new_costprice = new DataGridViewTextBoxColumn();
            this.IsUpdate_Cost = new CheckBox();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvsel)).BeginInit();
            ((ISupportInitialize)(this.dgv_own)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.dgvsel);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_own);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(971, 426);
            this.splitContainer1.SplitterDistance = 466;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.IsUpdate_Cost);
            this.panel1.Controls.Add(this.CostPrice);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.old_CostPrice);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.RetailPrice);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.BidPrice);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.SalePrice);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.MinPrice);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.old_RetailPrice);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.old_BidPrice);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.old_SalePrice);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.old_MinPrice);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txt_DrugNumber);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txt_Piece);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txt_holder);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_Unit);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_Enterprise);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_Spec);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_TradeName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_Code);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(466, 426);
            this.panel1.TabIndex = 0;
            // 
            // RetailPrice
            // 
            this.RetailPrice.Location = new Point(290, 234);
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.Size = new Size(122, 21);
            this.RetailPrice.TabIndex = 56;
            this.RetailPrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(236, 237);
            this.label13.Name = "label13";
            this.label13.Size = new Size(53, 12);
            this.label13.TabIndex = 55;
            this.label13.Text = "新零售价";
            // 
            // BidPrice
            // 
            this.BidPrice.Location = new Point(290, 207);
            this.BidPrice.Name = "BidPrice";
            this.BidPrice.Size = new Size(122, 21);
            this.BidPrice.TabIndex = 54;
            this.BidPrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(236, 210);
            this.label14.Name = "label14";
            this.label14.Size = new Size(53, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "新中标价";
            // 
            // SalePrice
            // 
            this.SalePrice.Location = new Point(290, 180);
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.Size = new Size(122, 21);
            this.SalePrice.TabIndex = 52;
            this.SalePrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(224, 183);
            this.label15.Name = "label15";
            this.label15.Size = new Size(65, 12);
            this.label15.TabIndex = 51;
            this.label15.Text = "新建议售价";
            // 
            // MinPrice
            // 
            this.MinPrice.Location = new Point(290, 153);
            this.MinPrice.Name = "MinPrice";
            this.MinPrice.Size = new Size(122, 21);
            this.MinPrice.TabIndex = 50;
            this.MinPrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(224, 156);
            this.label16.Name = "label16";
            this.label16.Size = new Size(65, 12);
            this.label16.TabIndex = 49;
            this.label16.Text = "新最低限价";
            // 
            // old_RetailPrice
            // 
            this.old_RetailPrice.Enabled = false;
            this.old_RetailPrice.Location = new Point(66, 234);
            this.old_RetailPrice.Name = "old_RetailPrice";
            this.old_RetailPrice.Size = new Size(122, 21);
            this.old_RetailPrice.TabIndex = 48;
            this.old_RetailPrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(22, 237);
            this.label12.Name = "label12";
            this.label12.Size = new Size(41, 12);
            this.label12.TabIndex = 47;
            this.label12.Text = "零售价";
            // 
            // old_BidPrice
            // 
            this.old_BidPrice.Enabled = false;
            this.old_BidPrice.Location = new Point(66, 207);
            this.old_BidPrice.Name = "old_BidPrice";
            this.old_BidPrice.Size = new Size(122, 21);
            this.old_BidPrice.TabIndex = 46;
            this.old_BidPrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(21, 210);
            this.label11.Name = "label11";
            this.label11.Size = new Size(41, 12);
            this.label11.TabIndex = 45;
            this.label11.Text = "中标价";
            // 
            // old_SalePrice
            // 
            this.old_SalePrice.Enabled = false;
            this.old_SalePrice.Location = new Point(66, 180);
            this.old_SalePrice.Name = "old_SalePrice";
            this.old_SalePrice.Size = new Size(122, 21);
            this.old_SalePrice.TabIndex = 44;
            this.old_SalePrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 183);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "建议售价";
            // 
            // old_MinPrice
            // 
            this.old_MinPrice.Enabled = false;
            this.old_MinPrice.Location = new Point(66, 153);
            this.old_MinPrice.Name = "old_MinPrice";
            this.old_MinPrice.Size = new Size(122, 21);
            this.old_MinPrice.TabIndex = 42;
            this.old_MinPrice.KeyPress += new KeyPressEventHandler(this.old_MinPiece_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(11, 156);
            this.label10.Name = "label10";
            this.label10.Size = new Size(53, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "最低限价";
            // 
            // txt_DrugNumber
            // 
            this.txt_DrugNumber.Enabled = false;
            this.txt_DrugNumber.Location = new Point(290, 126);
            this.txt_DrugNumber.Name = "txt_DrugNumber";
            this.txt_DrugNumber.Size = new Size(230, 21);
            this.txt_DrugNumber.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(235, 129);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "批准文号";
            // 
            // txt_Piece
            // 
            this.txt_Piece.Enabled = false;
            this.txt_Piece.Location = new Point(66, 126);
            this.txt_Piece.Name = "txt_Piece";
            this.txt_Piece.Size = new Size(122, 21);
            this.txt_Piece.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(25, 129);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "件装数";
            // 
            // txt_holder
            // 
            this.txt_holder.Enabled = false;
            this.txt_holder.Location = new Point(290, 99);
            this.txt_holder.Name = "txt_holder";
            this.txt_holder.Size = new Size(230, 21);
            this.txt_holder.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(199, 102);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 12);
            this.label7.TabIndex = 35;
            this.label7.Text = "上市许可持有人";
            // 
            // txt_Unit
            // 
            this.txt_Unit.Enabled = false;
            this.txt_Unit.Location = new Point(66, 99);
            this.txt_Unit.Name = "txt_Unit";
            this.txt_Unit.Size = new Size(122, 21);
            this.txt_Unit.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(14, 102);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "产品单位";
            // 
            // txt_Enterprise
            // 
            this.txt_Enterprise.Enabled = false;
            this.txt_Enterprise.Location = new Point(290, 72);
            this.txt_Enterprise.Name = "txt_Enterprise";
            this.txt_Enterprise.Size = new Size(230, 21);
            this.txt_Enterprise.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(235, 75);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "生产企业";
            // 
            // txt_Spec
            // 
            this.txt_Spec.Enabled = false;
            this.txt_Spec.Location = new Point(66, 72);
            this.txt_Spec.Name = "txt_Spec";
            this.txt_Spec.Size = new Size(122, 21);
            this.txt_Spec.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(14, 75);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 29;
            this.label4.Text = "产品规格";
            // 
            // txt_TradeName
            // 
            this.txt_TradeName.Enabled = false;
            this.txt_TradeName.Location = new Point(290, 45);
            this.txt_TradeName.Name = "txt_TradeName";
            this.txt_TradeName.Size = new Size(230, 21);
            this.txt_TradeName.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(235, 48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "产品名称";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new Point(66, 45);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new Size(122, 21);
            this.txt_Code.TabIndex = 26;
            this.txt_Code.KeyDown += new KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "产品编号";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new Point(234, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(71, 16);
            this.linkLabel1.TabIndex = 24;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "价格调整";
            // 
            // dgvsel
            // 
            this.dgvsel.AllowUserToAddRows = false;
            this.dgvsel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.dgvsel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvsel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsel.Columns.AddRange(new DataGridViewColumn[] {
            this.sel_code,
            this.sel_tradename,
            this.sel_specs,
            this.sel_enterprise,
            this.sel_unit,
            this.sel_lastprice,
            this.sel_total,
            this.sel_piece,
            this.sel_holder,
            this.sel_drugnumber,
            this.sel_id,
            this.sel_minprice,
            this.sel_saleprice,
            this.sel_bidprice,
            this.sel_retailprice,
            this.sel_costprice});
            this.dgvsel.Location = new Point(23, 180);
            this.dgvsel.Name = "dgvsel";
            this.dgvsel.RowTemplate.Height = 23;
            this.dgvsel.Size = new Size(433, 393);
            this.dgvsel.TabIndex = 57;
            this.dgvsel.Visible = false;
            this.dgvsel.CellContentClick += new DataGridViewCellEventHandler(this.dgvsel_CellContentClick);
            this.dgvsel.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvsel_CellDoubleClick);
            this.dgvsel.KeyDown += new KeyEventHandler(this.dgvsel_KeyDown);
            // 
            // dgv_own
            // 
            this.dgv_own.AllowUserToAddRows = false;
            this.dgv_own.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = Color.AliceBlue;
            this.dgv_own.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgv_own.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_own.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_own.Columns.AddRange(new DataGridViewColumn[] {
            this.createdate,
            this.user_name,
            this.own_minprice,
            this.new_minprice,
            this.own_saleprice,
            this.new_saleprice,
            this.own_bidprice,
            this.new_bidprice,
            this.own_retailprice,
            this.new_retailprice,
            this.own_costprice,
            this.new_costprice});
            this.dgv_own.Dock = DockStyle.Fill;
            this.dgv_own.Location = new Point(0, 0);
            this.dgv_own.Name = "dgv_own";
            this.dgv_own.RowTemplate.Height = 23;
            this.dgv_own.Size = new Size(499, 386);
            this.dgv_own.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(197, 222, 255);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 386);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(499, 40);
            this.panel2.TabIndex = 0;
            // 
            // toolStrip5
            // 
            this.toolStrip5.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip5.Items.AddRange(new ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip5.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip5.Location = new Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new Size(971, 24);
            this.toolStrip5.TabIndex = 7;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::SellManage.Properties.Resources.Add;
            this.Btn_Save.ImageTransparentColor = Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(67, 21);
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::SellManage.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // CostPrice
            // 
            this.CostPrice.Enabled = false;
            this.CostPrice.Location = new Point(290, 261);
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.Size = new Size(122, 21);
            this.CostPrice.TabIndex = 60;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(236, 264);
            this.label17.Name = "label17";
            this.label17.Size = new Size(53, 12);
            this.label17.TabIndex = 59;
            this.label17.Text = "新成本价";
            // 
            // old_CostPrice
            // 
            this.old_CostPrice.Enabled = false;
            this.old_CostPrice.Location = new Point(66, 261);
            this.old_CostPrice.Name = "old_CostPrice";
            this.old_CostPrice.Size = new Size(122, 21);
            this.old_CostPrice.TabIndex = 58;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(22, 264);
            this.label18.Name = "label18";
            this.label18.Size = new Size(41, 12);
            this.label18.TabIndex = 57;
            this.label18.Text = "成本价";
            // 
            // sel_code
            // 
            this.sel_code.DataPropertyName = "code";
            this.sel_code.HeaderText = "代码";
            this.sel_code.Name = "sel_code";
            this.sel_code.ReadOnly = true;
            // 
            // sel_tradename
            // 
            this.sel_tradename.DataPropertyName = "tradename";
            this.sel_tradename.HeaderText = "产品名称";
            this.sel_tradename.Name = "sel_tradename";
            this.sel_tradename.ReadOnly = true;
            this.sel_tradename.Width = 200;
            // 
            // sel_specs
            // 
            this.sel_specs.DataPropertyName = "specs";
            this.sel_specs.HeaderText = "规格";
            this.sel_specs.Name = "sel_specs";
            this.sel_specs.ReadOnly = true;
            // 
            // sel_enterprise
            // 
            this.sel_enterprise.DataPropertyName = "enterprise";
            this.sel_enterprise.HeaderText = "生产企业";
            this.sel_enterprise.Name = "sel_enterprise";
            this.sel_enterprise.ReadOnly = true;
            this.sel_enterprise.Width = 200;
            // 
            // sel_unit
            // 
            this.sel_unit.DataPropertyName = "unit";
            this.sel_unit.HeaderText = "单位";
            this.sel_unit.Name = "sel_unit";
            this.sel_unit.ReadOnly = true;
            // 
            // sel_lastprice
            // 
            this.sel_lastprice.DataPropertyName = "lastprice";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sel_lastprice.DefaultCellStyle = dataGridViewCellStyle5;
            this.sel_lastprice.HeaderText = "最后进价";
            this.sel_lastprice.Name = "sel_lastprice";
            this.sel_lastprice.ReadOnly = true;
            // 
            // sel_total
            // 
            this.sel_total.DataPropertyName = "scalar";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sel_total.DefaultCellStyle = dataGridViewCellStyle6;
            this.sel_total.HeaderText = "总库存";
            this.sel_total.Name = "sel_total";
            this.sel_total.ReadOnly = true;
            // 
            // sel_piece
            // 
            this.sel_piece.DataPropertyName = "piece";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sel_piece.DefaultCellStyle = dataGridViewCellStyle7;
            this.sel_piece.HeaderText = "件装数";
            this.sel_piece.Name = "sel_piece";
            this.sel_piece.ReadOnly = true;
            // 
            // sel_holder
            // 
            this.sel_holder.DataPropertyName = "holder";
            this.sel_holder.HeaderText = "上市许可持有人";
            this.sel_holder.Name = "sel_holder";
            this.sel_holder.ReadOnly = true;
            this.sel_holder.Width = 200;
            // 
            // sel_drugnumber
            // 
            this.sel_drugnumber.DataPropertyName = "drugnumber";
            this.sel_drugnumber.HeaderText = "批准文号";
            this.sel_drugnumber.Name = "sel_drugnumber";
            this.sel_drugnumber.ReadOnly = true;
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "产品码";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
            // 
            // sel_minprice
            // 
            this.sel_minprice.DataPropertyName = "minprice";
            this.sel_minprice.HeaderText = "最低限价";
            this.sel_minprice.Name = "sel_minprice";
            this.sel_minprice.ReadOnly = true;
            // 
            // sel_saleprice
            // 
            this.sel_saleprice.DataPropertyName = "saleprice";
            this.sel_saleprice.HeaderText = "销售价";
            this.sel_saleprice.Name = "sel_saleprice";
            this.sel_saleprice.ReadOnly = true;
            // 
            // sel_bidprice
            // 
            this.sel_bidprice.DataPropertyName = "bidprice";
            this.sel_bidprice.HeaderText = "中标价";
            this.sel_bidprice.Name = "sel_bidprice";
            this.sel_bidprice.ReadOnly = true;
            // 
            // sel_retailprice
            // 
            this.sel_retailprice.DataPropertyName = "retailprice";
            this.sel_retailprice.HeaderText = "零售价";
            this.sel_retailprice.Name = "sel_retailprice";
            this.sel_retailprice.ReadOnly = true;
            // 
            // sel_costprice
            // 
            this.sel_costprice.DataPropertyName = "costprice";
            this.sel_costprice.HeaderText = "成本价";
            this.sel_costprice.Name = "sel_costprice";
            this.sel_costprice.ReadOnly = true;
            // 
            // createdate
            // 
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "日期";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "调价人";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            // 
            // own_minprice
            // 
            this.own_minprice.DataPropertyName = "old_minprice";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.own_minprice.DefaultCellStyle = dataGridViewCellStyle8;
            this.own_minprice.HeaderText = "原最低限价";
            this.own_minprice.Name = "own_minprice";
            this.own_minprice.ReadOnly = true;
            // 
            // new_minprice
            // 
            this.new_minprice.DataPropertyName = "minprice";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.new_minprice.DefaultCellStyle = dataGridViewCellStyle9;
            this.new_minprice.HeaderText = "新最低限价";
            this.new_minprice.Name = "new_minprice";
            this.new_minprice.ReadOnly = true;
            // 
            // own_saleprice
            // 
            this.own_saleprice.DataPropertyName = "old_saleprice";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.own_saleprice.DefaultCellStyle = dataGridViewCellStyle10;
            this.own_saleprice.HeaderText = "原销售价";
            this.own_saleprice.Name = "own_saleprice";
            this.own_saleprice.ReadOnly = true;
            // 
            // new_saleprice
            // 
            this.new_saleprice.DataPropertyName = "saleprice";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.new_saleprice.DefaultCellStyle = dataGridViewCellStyle11;
            this.new_saleprice.HeaderText = "新销售价";
            this.new_saleprice.Name = "new_saleprice";
            this.new_saleprice.ReadOnly = true;
            // 
            // own_bidprice
            // 
            this.own_bidprice.DataPropertyName = "old_bidprice";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.own_bidprice.DefaultCellStyle = dataGridViewCellStyle12;
            this.own_bidprice.HeaderText = "原中标价";
            this.own_bidprice.Name = "own_bidprice";
            this.own_bidprice.ReadOnly = true;
            // 
            // new_bidprice
            // 
            this.new_bidprice.DataPropertyName = "bidprice";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.new_bidprice.DefaultCellStyle = dataGridViewCellStyle13;
            this.new_bidprice.HeaderText = "新中标价";
            this.new_bidprice.Name = "new_bidprice";
            this.new_bidprice.ReadOnly = true;
            // 
            // own_retailprice
            // 
            this.own_retailprice.DataPropertyName = "old_retailprice";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.own_retailprice.DefaultCellStyle = dataGridViewCellStyle14;
            this.own_retailprice.HeaderText = "原零售价";
            this.own_retailprice.Name = "own_retailprice";
            this.own_retailprice.ReadOnly = true;
            // 
            // new_retailprice
            // 
            this.new_retailprice.DataPropertyName = "retailprice";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.new_retailprice.DefaultCellStyle = dataGridViewCellStyle15;
            this.new_retailprice.HeaderText = "新零售价";
            this.new_retailprice.Name = "new_retailprice";
            this.new_retailprice.ReadOnly = true;
            // 
            // own_costprice
            // 
            this.own_costprice.DataPropertyName = "old_costprice";
            this.own_costprice.HeaderText = "原成本价";
            this.own_costprice.Name = "own_costprice";
            this.own_costprice.ReadOnly = true;
            // 
            // new_costprice
            // 
            this.new_costprice.DataPropertyName = "costprice";
            this.new_costprice.HeaderText = "新成本价";
            this.new_costprice.Name = "new_costprice";
            this.new_costprice.ReadOnly = true;
            // 
            // IsUpdate_Cost
            // 
            this.IsUpdate_Cost.AutoSize = true;
            this.IsUpdate_Cost.Location = new Point(418, 263);
            this.IsUpdate_Cost.Name = "IsUpdate_Cost";
            this.IsUpdate_Cost.Size = new Size(84, 16);
            this.IsUpdate_Cost.TabIndex = 61;
            this.IsUpdate_Cost.Text = "更新成本价";
            this.IsUpdate_Cost.UseVisualStyleBackColor = true;
            this.IsUpdate_Cost.CheckedChanged += new EventHandler(this.IsUpdate_Cost_CheckedChanged);
            // 
            // SaleAdjustPrice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(971, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip5);
            this.KeyPreview = true;
            this.Name = "SaleAdjustPrice";
            this.Text = "销售价格调整";
            this.FormClosing += new FormClosingEventHandler(this.SaleAdjustPrice_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.SaleAdjustPrice_FormClosed);
            this.Load += new EventHandler(this.SaleAdjustPrice_Load);
            this.KeyPress += new KeyPressEventHandler(this.SaleAdjustPrice_KeyPress);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dgvsel)).EndInit();
            ((ISupportInitialize)(this.dgv_own)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
