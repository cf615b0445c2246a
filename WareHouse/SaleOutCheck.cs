/*
 * Drives a check of a sale's outgoing stock against its invoice. Enter in txt_Orderid loads an
 * approved invoice header and fills dgv with its lines; Enter in txt_ABC lists the matching lines
 * still in dgv in the dgvsel lookup grid. Double-clicking a lookup row, or pressing Enter on it,
 * moves that line from dgv into the TB_Order_Details table shown in dgv_Pick and inserts a
 * TB_Sale_Pick row under ref_NewID. Quantities edited in dgv_Pick are written back to that row,
 * and Save marks every row of the PickID as checked once dgv is empty. Load must run first,
 * because it builds TB_Order_Details, and an invoice must be loaded before scanning, because the
 * insert reads the customer id kept in txt_Enterprise.Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dto;
using Utils;
using Yitter.IdGenerator;
using SqlSugar;
using Entity;
using Entity.WareHouse;
using Entity.SellManage;
using SqlSugarORM;

namespace WareHouse
{
    public partial class SaleOutCheck : Form
    {
        /// <summary>
        /// Bound to dgv_Pick. The column names match the grid's DataPropertyName values, so rows
        /// added here appear in that grid. It is created once in Load and cleared when a new
        /// invoice is loaded and after Save.
        /// </summary>
        DataTable TB_Order_Details;
        /// <summary>
        /// Set anew for each loaded invoice and shared by every pick record of it. The quantity
        /// update in dgv_Pick_CellEndEdit finds its row by this value together with RecNo.
        /// </summary>
        long ref_NewID = 0;
        public SaleOutCheck()
        {
            InitializeComponent();
            // The names are grid column names: scalar in dgv and sel_scalar in dgv_Pick, both
            // bound to the quantity field.
            Comm.ShowSummary(dgv, new string[] { "scalar" });
            Comm.ShowSummary(dgv_Pick, new string[] { "sel_scalar" });
        }

        /// <summary>
        /// Builds the schema of the checked-lines table. roval_scalar holds the quantity as it was
        /// when the line was picked, and dgv_Pick_CellEndEdit uses it as the upper bound for edits.
        /// The pick, carton and bags columns are declared, but the double-click handler does not
        /// fill them.
        /// </summary>
        private void InitDetailsStruct()
        {
            DataColumn dc = null;
            TB_Order_Details = new DataTable("TB_Order_Details");
            dc = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));
            dc = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32")); 
            dc = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal")); //数量 
            dc = TB_Order_Details.Columns.Add("roval_scalar", Type.GetType("System.Decimal")); //应扫码数量 
            dc = TB_Order_Details.Columns.Add("packages", Type.GetType("System.Decimal"));
            
            dc = TB_Order_Details.Columns.Add("pick", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("carton", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("bags", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("batchid", Type.GetType("System.Int32")); 
        }

        private void SaleOutCheck_Load(object sender, EventArgs e)
        {
            // The Tag keeps user_id so the pick insert can parse it into User_ID.
            txt_Op.Text = Dto.ShareUser.Operator["user_name"].ToString();
            txt_Op.Tag = Dto.ShareUser.Operator["user_id"];

            DataTable DTdepart = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            cmb_depart.DataSource = DTdepart;
            cmb_depart.DisplayMember = "depart_name";
            // departno is the value member, so the invoice's departno string can select the
            // matching department in txt_Orderid_KeyDown.
            cmb_depart.ValueMember = "departno";
            cmb_depart.Text = "";
            // Each Load subscribes the handler once. Enter in dgvsel then raises this event.
            dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent);

            // Must come before the binding on the next line, because dgv_Pick is bound to the
            // table that this call creates.
            InitDetailsStruct();
            dgv_Pick.DataSource = TB_Order_Details;
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void SaleOutCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows left in dgv are order lines not yet checked, rows in dgv_Pick checked lines not
            // yet saved. Button2 makes Cancel the default answer.
            if (dgv.Rows.Count > 0 || dgv_Pick.Rows.Count > 0)
            {
                DialogResult result = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // If the form is not cancelled, the code removes the TabControl's selected page.
                // It assumes this form's Tag holds that TabControl and that the form sits on the
                // page currently selected.
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
                ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgv_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void SaleOutCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Esc character. With KeyPreview set on the form, the press reaches this
            // handler even while a grid or text box has focus, and it hides an open lookup list.
            if ((int)e.KeyChar == 27)
            {
                if (dgvsel.Visible == true)
                {
                    this.dgvsel.Visible = false;
                }
            }
        }

        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A double-click on a header gives RowIndex -1.
            if (e.RowIndex < 0)
                return;
            // EditedFormattedValue also reads a value that has not been committed yet. Empty or
            // non-numeric text falls back to 0 and is treated as a missing quantity.
            if (Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0M) == 0) {
                MessageBox.Show("请录入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return;
            }

            // Commits the cell so that the Value reads below see the same number that was just
            // checked.
            dgvsel.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0M) > 0)
            { 
                
                DataRow dr = ((DataTable)dgv_Pick.DataSource).NewRow();
                dr.SetField<string>("id", dgvsel.Rows[e.RowIndex].Cells["sel_type_id"].Value.ToString());
                dr.SetField<string>("orderid", dgvsel.Rows[e.RowIndex].Cells["sel_type_orderid"].Value.ToString());
                dr.SetField<string>("recno", dgvsel.Rows[e.RowIndex].Cells["sel_type_recno"].Value.ToString());
                dr.SetField<string>("batchid", dgvsel.Rows[e.RowIndex].Cells["sel_type_batchid"].Value.ToString());
                dr.SetField<string>("scalar", dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].Value.ToString());
                dr.SetField<string>("batch", dgvsel.Rows[e.RowIndex].Cells["sel_type_batch"].Value.ToString());

                // roval_scalar is given the same quantity as scalar so that later edits cannot go
                // above it.
                dr.SetField<string>("roval_scalar", dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].Value.ToString());
                
                ((DataTable)dgv_Pick.DataSource).Rows.Add(dr); 
            }
            ((DataTable)dgv_Pick.DataSource).AcceptChanges();

            // Finds the dgv line with the same recno, for example Select("recno=3"), and converts
            // the DataRow into a grid index. Removing the line marks it as checked, and
            // txt_ABC_KeyDown then leaves it out of later lookups.
            DataRow[] select = ((DataTable)dgv.DataSource).Select("recno=" +(int.Parse(dgvsel.Rows[e.RowIndex].Cells["sel_type_recno"].Value.ToString())).ToString());
            int iRowNo = Comm.RowIndexOf(dgv, select[0]);
            dgv.Rows.RemoveAt(iRowNo);
            ((DataTable)dgv.DataSource).AcceptChanges();

            // Hides the lookup, then returns focus to the scan box with its text selected, so the
            // next scan replaces the text.
            this.dgvsel.Visible = false;  

            txt_ABC.Focus();
            txt_ABC.SelectAll();

            // Shows the last checked item as name/specs/maker/quantity.
            linkLabel1.Text = dgvsel.Rows[e.RowIndex].Cells["sel_tradename"].Value.ToString() + "/" + dgvsel.Rows[e.RowIndex].Cells["sel_specs"].Value.ToString() + "/" + dgvsel.Rows[e.RowIndex].Cells["sel_enterprise"].Value.ToString() + "/" + dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].Value.ToString();
            List<TB_Sale_Pick> pick = new List<TB_Sale_Pick>();
            // BusiID is parsed from the customer id stored in txt_Enterprise.Tag during the
            // invoice load. User_ID comes from txt_Op.Tag, which Load sets.
            pick.Add(new TB_Sale_Pick()
            {
                PickID = ref_NewID, 
                OrderID = int.Parse(dgvsel.Rows[e.RowIndex].Cells["sel_type_orderid"].Value.ToString()),
                RecNo = int.Parse(dgvsel.Rows[e.RowIndex].Cells["sel_type_recno"].Value.ToString()),
                ID = long.Parse(dgvsel.Rows[e.RowIndex].Cells["sel_type_id"].Value.ToString()),
                Batch = dgvsel.Rows[e.RowIndex].Cells["sel_type_batch"].Value.ToString(),
                BatchID = int.Parse(dgvsel.Rows[e.RowIndex].Cells["sel_type_batchid"].Value.ToString()),
                BusiID = long.Parse(txt_Enterprise.Tag.ToString()),
                Scalar = Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].Value.ToString(), 0),
                User_ID = long.Parse(txt_Op.Tag.ToString()),
                CreateDate = DateTime.Now,
                ReceivDate = DateTime.Now,
                StoreID = long.Parse(dgvsel.Rows[e.RowIndex].Cells["sel_storeid"].Value.ToString()),             //仓库ID
                Fetch_Way = Fetch_Way.Text,                                                                      //提货方式 
                Packages = Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_packages"].Value.ToString(),0)

            });
            var db = SqlSugarConfig.Instance;
            // Storageable splits the list into rows to insert and rows to update. Only the insert
            // set is executed here.
            var dt = db.Storageable(pick).ToStorage();

            dt.AsInsertable.ExecuteCommand();
        }

        /// <summary>
        /// Enter in dgvsel uses this event to reach the same path as a double-click.
        /// </summary>
        public delegate void dgvxEnterClick();  //委托函数
        public event dgvxEnterClick dgvxSelectEvent;  //定义事件函数
        private void sf_dgvxSelectEvent()
        {
            // Uses the current cell as if it had been double-clicked; with none, Enter does nothing.
            if (dgvsel.CurrentCell == null)
            {
                return;
            }
            dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
        }

        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            // After the selection is handled, any highlight in dgv_Pick is cleared.
            if (e.KeyCode == Keys.Enter)
            {
                if (null != dgvxSelectEvent)
                    dgvxSelectEvent();
                dgv_Pick.ClearSelection();
            }
        }

        private void dgv_Pick_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        { 
          
        }

        /// <summary>
        /// Because a handler is attached, even an empty one, the grid does not show its default
        /// error dialog when a cell value cannot be converted.
        /// </summary>
        private void dgv_Pick_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           
        }

        private void dgv_Pick_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        { 
        }
         
        private void dgv_Pick_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Pick.Rows.Count > 0)
            {
                // The handler reacts only when the edited cell is sel_scalar, which is the one
                // column in dgv_Pick that is not read-only.
                if (dgv_Pick.CurrentCell == dgv_Pick.Rows[e.RowIndex].Cells["sel_scalar"])
                {
                    // With an invoiced 10, entering -2 or 12 is rejected and 8 passes. A rejected
                    // value is not saved, and the cell shows the stored quantity again.
                    decimal scalar = Comm.TryStrToDecimal(dgv_Pick.Rows[e.RowIndex].Cells["sel_scalar"].EditedFormattedValue.ToString(), 0);
                    if (scalar < 0 || scalar > Comm.TryStrToDecimal(dgv_Pick.Rows[e.RowIndex].Cells["roval_scalar"].EditedFormattedValue.ToString(), 0))
                    { 
                        MessageBox.Show("复核数量不能大于开票数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Looks up the stored pick row by ref_NewID and the row's recno and takes
                        // the first match.
                        dgv_Pick.Rows[e.RowIndex].Cells["sel_scalar"].Value = SqlSugarConfig.Instance.Queryable<TB_Sale_Pick>().Where(it => it.PickID == ref_NewID && it.RecNo == int.Parse(dgv_Pick.Rows[e.RowIndex].Cells["sel_recno"].Value.ToString())).ToList()[0].Scalar;
                        return;
                    }
                    //实例化
                    var db = SqlSugarConfig.Instance;
                    //更新单条数据
                    db.Updateable<TB_Sale_Pick>().SetColumns(it => it.Scalar == Comm.TryStrToDecimal(dgv_Pick.Rows[e.RowIndex].Cells["sel_scalar"].EditedFormattedValue.ToString(), 0)).Where(it => it.PickID == ref_NewID && it.RecNo == int.Parse(dgv_Pick.Rows[e.RowIndex].Cells["sel_recno"].Value.ToString())).ExecuteCommand();
                }
            } 
        }
 

        /// <summary>
        /// Enter loads an approved sale (Order_Type 5, States 2) and its lines to be checked, as
        /// SaleMscOut does.
        /// </summary>
        private void txt_Orderid_KeyDown(object sender, KeyEventArgs e)
        {
            // Non-numeric text becomes order id 0 through TryStrToIntDef.
            if (e.KeyCode == Keys.Return && txt_Orderid.Text.Length > 0)
            {
                SqlSugarClient db = SqlSugarConfig.Instance;
                var dt = db.Queryable<TB_Invoice_Refer_Head, TB_Enterprise>((R, C) =>
                 new object[] { JoinType.Left, R.BusiID == C.BusiId })
                 .Where((R, C) => R.OrderId == Comm.TryStrToIntDef(txt_Orderid.Text, 0) && R.Order_Type == 5 && R.States == 2)
                 .Select((R, C) => new { busiid = R.BusiID, ename = C.eName, departno = R.DepartNo, fetch_way = R.Fetch_Way, receivdate = R.ReceivDate, rovaldate = R.RovalDate })
                 .ToDataTable();
                // Exactly one matching header is required. If there are none or several, a warning
                // is shown and the form is left as it was.
                if (dt.Rows.Count == 1)
                {
                    // The id is stored as a string; the pick insert parses it to long.
                    txt_Enterprise.Tag = dt.Rows[0]["busiid"].ToString();
                    txt_Enterprise.Text = dt.Rows[0]["ename"].ToString();
                    txt_ReviewDate.Text = dt.Rows[0]["rovaldate"].ToString();
                    txt_BidDate.Text = dt.Rows[0]["receivdate"].ToString();
                    Fetch_Way.Text = dt.Rows[0]["fetch_way"].ToString();
                    cmb_depart.SelectedValue = dt.Rows[0]["departno"].ToString();
                    // A new invoice starts a new pick: an empty checked list under a new PickID.
                    TB_Order_Details.Clear();
                    // Builds a fresh generator with WorkerId 1 and takes a new long id. Every pick
                    // row of this invoice is stored under that id.
                    ref_NewID = new DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 }).NewLong();
                    // Fills dgv with every detail line of the order that joins to a ware, in RecNo
                    // order. These are the lines still to be checked.
                    dgv.DataSource = db.Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) =>
                        o.OrderId == Comm.TryStrToIntDef(txt_Orderid.Text, 0) && w.Id == o.ID)
                        .OrderBy((w, o) => o.RecNo)
                        .Select((w, o) => new { orderid = o.OrderId, id = o.ID, recno = o.RecNo, code = w.Code, tradename = w.TradeName, specs = w.Specs,
                            unit = w.Unit, enterprise = w.EnterPrise, piece = w.Piece, batch = o.Batch, scalar = o.Scalar, packages = o.Packages })
                        .ToDataTable();
                    txt_ABC.Focus();
                }
                else
                {
                    MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Enter looks up, among the lines of the loaded sale not yet checked, those whose code,
        /// name or initials match, and shows them in dgvsel.
        /// </summary>
        private void txt_ABC_KeyDown(object sender, KeyEventArgs e)
        {
            // dgv.DataSource is set only after an invoice loads, so Enter does nothing before
            // that.
            if (e.KeyCode == Keys.Return && dgv.DataSource != null)
            {
                // A line matches if the ware code equals the trimmed text, if the name contains
                // the text, or if the spell field contains the upper-cased text. For example,
                // typing "ab" matches a spell value containing "AB".
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) =>
                    o.OrderId == Comm.TryStrToIntDef(txt_Orderid.Text, 0) && w.Id == o.ID)
                    .Where((w, o) => w.Code == txt_ABC.Text.Trim() || w.TradeName.Contains(txt_ABC.Text) || w.Spell.Contains(txt_ABC.Text.ToUpper()))
                    .OrderBy((w, o) => o.RecNo)
                    .Select((w, o) => new { code = w.Code, tradename = w.TradeName, specs = w.Specs, enterprise = w.EnterPrise, piece = w.Piece, batch = o.Batch, unit = w.Unit,
                        scalar = o.Scalar, holder = w.Holder, drugnumber = w.DrugNumber, id = o.ID, storeid = o.StoreID, batchid = o.BatchID, orderid = o.OrderId, recno = o.RecNo, packages = o.Packages })
                    .ToDataTable();
                // Lines already checked have left dgv.
                foreach (DataRow r in dt.Select())
                {
                    // A recno that no longer appears in dgv's table has already been checked, so
                    // that lookup row is dropped.
                    if (((DataTable)dgv.DataSource).Select("recno=" + r["recno"].ToString()).Length == 0)
                        dt.Rows.Remove(r);
                }
                dgvsel.DataSource = dt;
                // If all matching lines are already checked, the user gets the not-found warning.
                if (dgvsel.Rows.Count > 0)
                {
                    Comm.SetSearchBoxState(dgvsel, panel1, dgv);
                }
                else
                {
                    MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Once every line has been checked, marks this session's pick rows as checked, clears the
        /// form and starts a new PickID for the next sale.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Does nothing, and shows no message, while any line is still unchecked or nothing has
            // been picked.
            if (dgv.Rows.Count == 0 && dgv_Pick.Rows.Count > 0)
            {
                // Sets IsRoval to 1 on every TB_Sale_Pick row written under the current PickID.
                SqlSugarConfig.Instance.Updateable<TB_Sale_Pick>().SetColumns(it => it.IsRoval == 1).Where(it => it.PickID == ref_NewID).ExecuteCommand();
                TB_Order_Details.Clear();
                txt_Orderid.Text = "";
                txt_Enterprise.Text = "";
                // Clears the customer id that the pick insert parses.
                txt_Enterprise.Tag = null;
                txt_BidDate.Text = "";
                txt_ReviewDate.Text = "";
                Fetch_Way.Text = "";
                linkLabel1.Text = "";
                // A new id keeps rows from a later invoice apart from the rows just saved.
                ref_NewID = new DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 }).NewLong();
                txt_Orderid.Focus();
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

    }
}
