/*
 * Runs a stock-count entry screen: the user looks up product batches in the chosen warehouse and
 * department, types a counted quantity for each, gathers them in an in-memory detail table shown
 * in the main grid, and saves them as inventory detail records. Load must run first, because it
 * fills both combo boxes, builds TB_Order_Details, binds it to dgv and reads the order id. Enter
 * in the search box fills the hidden popup grid dgvsel. Enter or a double-click there validates
 * the typed counts and copies the rows into the detail table. Save turns every grid row into a
 * TB_Inventory_Detailed record inside one transaction and then empties the table.
 */
using Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using WareHouse.Properties;
using SqlSugarORM;
using SqlSugar;
using Entity;
using Entity.WareHouse;
using Yitter.IdGenerator;
using Utils;

namespace WareHouse
{
    public partial class Inventory : Form
    {
        /// <summary>
        /// Detail table bound to dgv. Its column names match the DataPropertyName of dgv's columns,
        /// which is how the grid shows them. Columns without a matching grid column stay
        /// off-screen. It is created during Load and cleared after a successful save.
        /// </summary>
        DataTable TB_Order_Details;
        /// <summary>
        /// Read from ShareUser.OrderHead during Load, then stamped on every detail row and every
        /// saved record.
        /// </summary>
        int Order_ID = 0;
        public Inventory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 明细
        /// </summary>
        void InitDetailsStruct()
        {
            // Builds the schema of TB_Order_Details. It has to run before dgv.DataSource is set in
            // Load, otherwise the grid has no table to bind to.
            DataColumn dc = null;
            TB_Order_Details = new DataTable("TB_Order_Details");
            dc = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int64"));
            dc = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));
            dc = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("indate", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("prodate", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("book_scalar", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("packages", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("piece", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("openprice", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("amount", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("code", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("tradename", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("specs", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("enterprise", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("holder", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("unit", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("drugnumber", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("batchid", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("storeid", Type.GetType("System.Int64"));
            dc = TB_Order_Details.Columns.Add("costprice", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("profit", Type.GetType("System.Decimal"));
            dc = TB_Order_Details.Columns.Add("ishemp", Type.GetType("System.Int16"));

        }
        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search. store_name must have a selection, because its SelectedValue
            // is converted to text. The department comes from cmb_depart, or from the operator's
            // orgcode when the combo text is empty.
            if (e.KeyCode == Keys.Return)
            {
                List<IConditionalModel> conModels = new List<IConditionalModel>() {
                   new ConditionalModel() { FieldName = "s.storeid", ConditionalType = ConditionalType.Equal, FieldValue = store_name.SelectedValue.ToString() },
                   new ConditionalModel() { FieldName = "h.departno", ConditionalType = ConditionalType.Equal, FieldValue = cmb_depart.Text==""?ShareUser.Operator["orgcode"].ToString(): cmb_depart.SelectedValue.ToString() }
                };
                // Keeps products with IsRoval == 3 and States == 1 that match the input by exact
                // code, by a name substring, or by Spell containing the upper-cased input.
                Expression<Func<TB_Wares, bool>> whereExp = Expressionable.Create<TB_Wares>().And(w => w.IsRoval == 3).And(w => w.States == 1).And(w => w.Code == txtAbc.Text || w.TradeName.Contains(txtAbc.Text) || w.Spell.Contains(txtAbc.Text.ToUpper())).ToExpression();
                // Joins wares, batch, batch info, department stock (h, linked only by BatchID) and
                // stock (k, linked only by product id). scalar comes from the department stock and
                // later becomes the book quantity. total_scalar and costprice come from k. Every
                // row gets the combo's current text as store_name.
                var lt = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Batch, TB_Batch_Info, TB_Stocks_Depart, TB_Stocks>((w, s, c, h, k) => w.Id == s.ID && s.ID == c.ID && w.Id == k.ID && s.BatchID == c.BatchID && s.BatchID == h.BatchID).Where(whereExp).Where(conModels).OrderBy((w, s, c, h, k) => w.Id).Select((w, s, c, h, k) => new
                {
                    id =w.Id,
                    scalar= h.Scalar,
                    lastprice=s.LastPrice,
                    code=w.Code,
                    tradename=w.TradeName,
                    enterprise=w.EnterPrise,
                    unit=w.Unit ,
                    specs=w.Specs,
                    holder=w.Holder,
                    drugnumber=w.DrugNumber,
                    piece=w.Piece,
                    storeid =s.StoreID,
                    store_name =store_name.Text,
                    batch =c.Batch,
                    batchid =c.BatchID,
                    indate=c.InDate,
                    prodate=c.ProDate,
                    shelfno=c.ShelfNo,
                    whole=c.Whole,
                    costprice =k.CostPrice,
                    total_scalar=k.Scalar,
                    retailprice =k.RetailPrice
               }).ToDataTable();
                // sel_type_scalar has no DataPropertyName, so it stays an unbound, editable column
                // where the counted quantity is typed.
                dgvsel.DataSource = lt;
                //匹配数据行后光标定位第一条数据
                if (dgvsel.Rows.Count > 0)
                {
                    Comm.SetSearchBoxState(dgvsel, panel1, dgv);
                    // Puts the cursor in the quantity cell of the current row and opens it for
                    // editing, so the count can be typed at once.
                    dgvsel.CurrentCell = dgvsel.CurrentRow.Cells["sel_type_scalar"];
                    dgvsel.BeginEdit(true);
                }
                else if (dgvsel.Rows.Count == 0)
                {
                    MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }
        /// <summary>
        /// 回掉机制
        /// </summary>
        public delegate void dgvxEnterClick();
        /// <summary>
        /// 委托事件
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;
        /// <summary>
        /// 事件绑定处理方式
        /// </summary>
        private void sf_dgvxSelectEvent()
        {
            // Raised through dgvxSelectEvent when Enter is pressed in the popup. It reuses the
            // double-click handler with the current cell's coordinates. Without a current cell it
            // does nothing.
            if (dgvsel.CurrentCell == null)
            {
                return;
            }
            dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
        }
        private void Inventory_Load(object sender, EventArgs e)
        {
            // Only warehouses with InUse == 0 are offered. The value carried by each entry is
            // storeid, which the search filter uses.
            var dt= SqlSugarConfig.Instance.Queryable<TB_StoreHouse>().Where(it=>it.InUse==0).ToDataTable();
            store_name.DataSource = dt;
            store_name.DisplayMember = "store_name";
            store_name.ValueMember = "storeid";
            UserName.Text = ShareUser.Operator["user_name"].ToString();
            var dt1 = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            cmb_depart.DataSource = dt1;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            // Load runs once per form, so this handler is subscribed once and Enter in the popup
            // triggers a single selection pass.
            this.dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent);
            InitDetailsStruct();
            dgv.DataSource = TB_Order_Details;
            // int.Parse throws if the order head holds no numeric orderid, and the form then stops
            // loading at this point.
            Order_ID = int.Parse(ShareUser.OrderHead["orderid"].ToString());
            // Preselects the order's department. The designer disables cmb_depart, so the user
            // cannot change it afterwards.
            cmb_depart.SelectedValue = ShareUser.OrderHead["departno"].ToString();
        }


        private void Inventory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Escape first. Escape hides an
            // open popup and sends focus back to the search box with its text selected.
            if ((int)(e.KeyChar) == (int)(Keys.Escape))
            {
                if (dgvsel.Visible == true)
                {
                    dgvsel.Visible = false;
                    txtAbc.Focus();
                    txtAbc.SelectAll();
                }

            }
        }

        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex >= 0 ignores double-clicks on the header row. The first loop checks every
            // popup row and returns on the first failure, before any row is copied.
            if (dgvsel.Rows.Count > 0 && e.RowIndex >= 0)
            {
                for (int i = 0; i < dgvsel.RowCount; i++)
                {
                    if(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString().Length>0)
                    {
                        // The expiry check applies only to rows with a typed quantity, and both
                        // sides are cut to whole days. The threshold is today plus 31 days: if
                        // that falls on day D, a batch expiring on D or earlier stops the whole
                        // selection.
                        DateTime date2 = Convert.ToDateTime(DateTime.Parse(dgvsel.Rows[i].Cells["sel_indate"].EditedFormattedValue.ToString()).ToString("yyyy-MM-dd"));
                        DateTime date1 = Convert.ToDateTime(DateTime.Now.AddDays(31).ToString("yyyy-MM-dd"));
                        if (date2 <= date1)
                        {
                            MessageBox.Show(dgvsel.Rows[i].Cells["sel_batch"].Value.ToString() + "该批号有效期临近或已过期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    
                    // EditedFormattedValue reads the text still being typed. A value that parses
                    // below zero aborts; blank text falls back to 0 and passes.
                    if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0)<0)
                    {
                        MessageBox.Show("录入数量必须大于零", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                        
                }
                // Commits the pending edit so that the Value reads below see the typed quantity.
                dgvsel.CommitEdit(DataGridViewDataErrorContexts.Commit);
                for (int i = 0; i < dgvsel.RowCount; i++)
                {
                    // Copies every row with non-empty, non-negative quantity text. Several batches
                    // can therefore be added in one pass, and blank rows are skipped.
                    if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0) >= 0 && dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString().Length > 0)
                    {
                        DataRow dr = ((DataTable)dgv.DataSource).NewRow();
                        dr.SetField<Int32>("orderid", Order_ID);
                        // The record number comes from Comm.GetMaxRecno over dgv's recno column.
                        // It is computed before this row is added, so each new row is read against
                        // the rows added before it.
                        dr.SetField<Int32>("recno", Comm.GetMaxRecno(dgv, "recno"));
                        dr.SetField<string>("id", dgvsel.Rows[i].Cells["sel_id"].Value.ToString());
                        dr.SetField<string>("code", dgvsel.Rows[i].Cells["sel_code"].Value.ToString());
                        dr.SetField<string>("tradename", dgvsel.Rows[i].Cells["sel_tradename"].Value.ToString());
                        dr.SetField<string>("unit", dgvsel.Rows[i].Cells["sel_unit"].Value.ToString());
                        dr.SetField<string>("enterprise", dgvsel.Rows[i].Cells["sel_enterprise"].Value.ToString());
                        dr.SetField<string>("specs", dgvsel.Rows[i].Cells["sel_specs"].Value.ToString());
                        dr.SetField<string>("drugnumber", dgvsel.Rows[i].Cells["sel_drugnumber"].Value.ToString());
                        dr.SetField<string>("holder", dgvsel.Rows[i].Cells["sel_holder"].Value.ToString());
                        dr.SetField<string>("scalar", dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString());
                        // The popup's batch quantity, taken from department stock, becomes
                        // book_scalar, the figure the count is compared against on save.
                        dr.SetField<decimal>("book_scalar", Convert.ToDecimal(dgvsel.Rows[i].Cells["sel_scalar"].Value.ToString()));
                        dr.SetField<decimal>("costprice", Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_costprice"].Value.ToString(), 0));
                        dr.SetField<Int32>("piece", Comm.TryStrToIntDef(dgvsel.Rows[i].Cells["sel_piece"].Value.ToString(), 999));
                        dr.SetField<string>("batch", dgvsel.Rows[i].Cells["sel_batch"].Value.ToString());
                        dr.SetField<string>("indate", dgvsel.Rows[i].Cells["sel_indate"].Value.ToString());
                        dr.SetField<string>("prodate", dgvsel.Rows[i].Cells["sel_prodate"].Value.ToString());
                        dr.SetField<string>("batchid", dgvsel.Rows[i].Cells["sel_batchid"].Value.ToString());
                        dr.SetField<string>("storeid", dgvsel.Rows[i].Cells["sel_storeid"].Value.ToString());
                        // amount is the counted quantity times cost price, for example 12 × 3.50 =
                        // 42.00. A missing cost price falls back to 0, so amount becomes 0.
                        dr.SetField<decimal>("amount", Comm.TryStrToDecimal(dr["scalar"].ToString(), 0) * Comm.TryStrToDecimal(dr["costprice"].ToString(), 0));
                        ((DataTable)dgv.DataSource).Rows.Add(dr);
                        ((DataTable)dgv.DataSource).AcceptChanges();
                        // Runs for each copied row, so the cursor ends on the quantity cell of the
                        // last row added, ready for correction.
                        dgvsel.Visible = false;
                        dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["scalar"];
                        dgv.BeginEdit(true);

                    }
                }
            }
        }

        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.dgvxSelectEvent != null)
                {
                    // Enter in the popup goes through the event to the same selection logic as a
                    // double-click.
                    dgvxSelectEvent();
                }
                dgv.ClearSelection();
            }
        }
        //自定义DataGridView按键事件的处理
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the main grid sends focus back to the search box for the next product.
            // Delete removes the current row.
            if (e.KeyCode == Keys.Return)
            {
                if(dgv.Rows.Count >0)
                {
                    txtAbc.Focus();
                    txtAbc.SelectAll();
                }
                
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (dgv.Rows.Count > 0)
                {
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                }
            }

        }

        /// <summary>
        /// this.Tag is cast to the hosting TabControl, and its selected tab page is removed when
        /// the form closes. A successful save empties the grid, so closing then skips the prompt.
        /// </summary>
        private void Inventory_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // The second button, Cancel, is the default. Any answer other than OK keeps the
                // form open with its rows.
                DialogResult Exit = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (Exit.ToString() != "OK")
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
            {
                ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            }

        }

        /// <summary>
        /// Close raises FormClosing, which handles the unsaved-rows prompt and the tab removal.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Recomputes the changed row's amount as scalar × costprice, for example 5 × 2.40 = 12.00.
        /// Text that does not parse counts as 0.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                dgv.Rows[e.RowIndex].Cells["amount"].Value = Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0) * Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["costprice"].Value.ToString(), 0);
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // Commits a quantity still being edited, so the value being typed is included in
                // the save.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                SqlSugarClient client = SqlSugarConfig.Instance;
                try
                {
                    // One id, generated with WorkerId 1, is shared as EnterID by every record of
                    // this save, which groups them together.
                    var option = new IdGeneratorOptions() { WorkerId = 1 };
                    var idGen = new DefaultIdGenerator(option);
                    var enterid = idGen.NewLong();
                    client.BeginTran();
                    List<TB_Inventory_Detailed> TB_Inventory_Detailed_List = new List<TB_Inventory_Detailed>();
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // Differ_Scalar is counted minus book, and both amounts use cost price.
                        // For example, counted 8, book 10 and cost 2.50 give a difference of −2, a
                        // Book_Amount of 25.00 and a Differ_Amount of −5.00. DepartNO uses the
                        // same orgcode fallback as the search.
                        TB_Inventory_Detailed_List.Add(new TB_Inventory_Detailed()
                        {
                            EnterID= enterid,
                            OrderID = Order_ID,
                            RecNo = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),
                            ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
                            Scalar = Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                            CostPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),
                            Amount = Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0),
                            User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                            Book_Scalar = Comm.TryStrToDecimal(dgv.Rows[i].Cells["book_scalar"].Value.ToString(), 0),
                            Differ_Scalar = Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0) - Comm.TryStrToDecimal(dgv.Rows[i].Cells["book_scalar"].Value.ToString(), 0),
                            StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),
                            BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
                            Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
                            Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),
                            Book_Amount = Comm.TryStrToDecimal(dgv.Rows[i].Cells["book_scalar"].Value.ToString(), 0) * Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),
                            Differ_Amount = (Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0) - Comm.TryStrToDecimal(dgv.Rows[i].Cells["book_scalar"].Value.ToString(), 0)) * Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),
                            DepartNO = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString()
                        });
                    }
                    // Storageable divides the list into records to insert and records that already
                    // exist. Only the insertable part is executed here, so records that already
                    // exist are not written.
                    var storageable = client.Storageable(TB_Inventory_Detailed_List).ToStorage();
                    storageable.AsInsertable.ExecuteCommand();//不存在插入
                    client.CommitTran();
                    TB_Inventory_Detailed_List.Clear();
                    // Clearing the bound table empties the grid, which stops the close prompt from
                    // appearing.
                    TB_Order_Details.Clear();
                }
                catch (Exception p)
                {
                    // Any failure while building or inserting the records rolls the transaction
                    // back and passes the exception on to the caller.
                    client.RollbackTran();
                    throw p;
                }
            }
        }

        /// <summary>
        /// Because this DataError handler exists, the grid does not show its default error dialog
        /// when a cell value fails to convert.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
