/*
 * Builds a sales return document on a form. The user first looks up a customer in the hidden dgven
 * grid, then searches that customer's products in the hidden dgvsel grid and types return
 * quantities. The chosen rows are copied into TB_Order_Details, which is bound to dgv, where the
 * unit price can be edited and the amount, packages and profit are recalculated. Saving writes a
 * head and detail rows with negated totals in one transaction, numbered from the type 4 order
 * counter. Load must run first, because it builds the table and wires the Enter events, and a
 * customer must be chosen before products can be searched.
 */
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Yitter.IdGenerator;

namespace SellManage
{
    public partial class SaleReturnType : Form
    {
        /// <summary>
        /// Backing table for dgv. It is rebuilt empty by InitDetailsStruct at load and after every
        /// successful save, so code must go through dgv.DataSource instead of holding on to an old
        /// instance.
        /// </summary>
        DataTable TB_Order_Details;
        /// <summary>
        /// Holds the last text editing control that dgv showed, so its key filter can be attached.
        /// </summary>
        System.Windows.Forms.DataGridViewTextBoxEditingControl EditingControl = null;
        public SaleReturnType()
        {
            InitializeComponent();
            // Passes the amount column to Utils.Comm.ShowSummary for the detail grid.
            Utils.Comm.ShowSummary(dgv, new string[] { "amount" });
            
        }

        #region  退货单子表结构
        /// <summary>
        /// Creates a fresh, empty detail table. Its column names match the DataPropertyName values
        /// of the designer columns in dgv, so the grid binds to them by name. orderid and ishemp
        /// have no designer column. indate and prodate are strings, so dates keep whatever text the
        /// product search returned.
        /// </summary>
        private void InitDetailsStruct()
        {
            DataColumn dc = null;
           
            TB_Order_Details = new DataTable("TB_Order_Details");
            dc = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int64"));
            dc = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));
            dc = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32"));
            dc = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("indate", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("prodate", Type.GetType("System.String"));
            dc = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal"));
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
        #endregion
        private void cmb_depart_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires each time a dgv cell enters edit mode. Only text editors get the numeric key
        /// filter.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                EditingControl = e.Control as System.Windows.Forms.DataGridViewTextBoxEditingControl;
                EditingControl.KeyPress += EditingControl_dgv_onKeyPress;
            }
        }


        private void EditingControl_dgv_onKeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks columns 6 and 7, which in the designer column order of dgv are scalar and
            // openprice. Reordering the designer columns would move this filter to other columns.
            if (dgv.CurrentCellAddress.X == 6 ||
                dgv.CurrentCellAddress.X == 7)
            {

                #region 判断文本框是否能输入
                // Digits, punctuation and control keys such as Backspace pass this first check.
                // Every other key is swallowed.
                if (!((char.IsNumber(e.KeyChar)) || (char.IsPunctuation(e.KeyChar)) || (char.IsControl(e.KeyChar))))
                {
                    e.Handled = true;
                }
                else
                {
                    if (char.IsPunctuation(e.KeyChar))
                    {
                        // Char 46 is '.'. A second decimal point is rejected if the text already
                        // contains one.
                        if (e.KeyChar == (char)46)
                        {
                            if (((TextBox)sender).Text.LastIndexOf(".") != -1)
                            {
                                e.Handled = true;
                            }

                        }
                        else if (e.KeyChar == '-')
                        {
                            // A minus sign is accepted only as the first character and only once.
                            // For example, typing '-' after "12" is rejected because the caret is
                            // not at position 0.
                            if (e.KeyChar == '-' && ((((TextBox)sender).SelectionStart != 0) || (((TextBox)sender).Text.IndexOf("-") >= 0)))
                            {
                                e.Handled = true;
                            }

                        }
                        else
                        {
                            // All other punctuation, such as ',' or '/', is rejected even though
                            // it passed the first check.
                            e.Handled = true;
                        }
                    }
                }
                #endregion
            }
          
        }
        private void SaleReturnType_Load(object sender, EventArgs e)
        {
            // Selects the first entry in both fixed-list combos, so PayWay and Fetch_Way are never
            // empty when saving.
            Fetch_Way.SelectedIndex = 0;
            PayWay.SelectedIndex = 0;
            // Takes the organisation and the logged-in user from the shared operator record. The
            // ids go into Tag, and the save reads orgname.Tag back as the OrgID.
            orgname.Text = Dto.ShareUser.Operator["orgname"].ToString();
            orgname.Tag = Dto.ShareUser.Operator["orgid"].ToString();
            txt_username.Text = Dto.ShareUser.Operator["user_name"].ToString();
            txt_username.Tag = Dto.ShareUser.Operator["user_id"].ToString();
            var db = SqlSugarConfig.Instance;
            // Only active departments are offered.
            var dt = db.Queryable<Entity.TB_DepartMent>()
                        .Where(it => it.IsActive == 1)
                        .ToDataTable();
            cmb_depart.DataSource = dt;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            // Clears the displayed text. Elsewhere an empty cmb_depart.Text means the operator's
            // orgcode is used as the department number instead of SelectedValue.
            cmb_depart.Text = "";
            // An empty Tag marks "no customer chosen". txtAbc_KeyDown checks this marker before
            // any product search.
            txtEn.Tag = "";
            // Routes the Enter key in each search grid to the matching double-click handler,
            // through dgven_KeyDown and dgvsel_KeyDown.
            dgvxSelectEvent += new dgvxEnterClick(sf_dgvxSelectEvent);
            dgvxTypeSelectEvent += new dgvxEnterClick(sf_dgvxTypeSelectEvent);

            // The table must exist before it is bound, because later handlers cast dgv.DataSource
            // to DataTable.
            InitDetailsStruct();
            dgv.DataSource = TB_Order_Details;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Expects the form's Tag to hold the TabControl that hosts it. Closing removes that
        /// control's selected tab page.
        /// </summary>
        private void SaleReturnType_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsaved detail rows trigger a confirmation. Button2, which is Cancel, is the
            // default, so pressing Enter keeps the form open.
            if (dgv.Rows.Count > 0)
            {
               DialogResult diaResult= MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (diaResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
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
        /// Enter with non-empty text runs the customer search. An empty box does nothing.
        /// </summary>
        private void txtEn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (txtEn.Text.Length > 0)
                {                    
                    var db = SqlSugarConfig.Instance;
                    // The text is trimmed, upper-cased and wrapped in '%' wildcards. For example,
                    // " ab " is sent as "%AB%".
                    DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_sale",
                    new
                    {
                        @str = "%" + txtEn.Text.ToUpper().Trim() + "%"
                    });

                    // Results replace whatever the customer grid showed before. The helper is
                    // called only when there is at least one row; otherwise a warning is shown.
                    dgven.DataSource = dt;
                    if (dgven.Rows.Count > 0)
                    {
                        Utils.Comm.SetSearchBoxState(dgven, panel1, dgv);                        
                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Raised by dgven_KeyDown on Enter. Load subscribes sf_dgvxSelectEvent to it.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;
        public delegate void dgvxEnterClick();
        private void sf_dgvxSelectEvent()
        {
            // This turns an Enter press into a double-click on the current cell; with none, Enter
            // does nothing.
            if (dgven.CurrentCell == null)
            {
                return;
            }
            dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex, dgven.CurrentCell.RowIndex));
        }
        
        /// <summary>
        /// Picks a customer, from a double-click or from Enter through sf_dgvxSelectEvent. The
        /// header row, where RowIndex is -1, is ignored.
        /// </summary>
        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {               
                // The customer's latest validity date (en_indate) must not be before today. An
                // expired record blocks the selection and leaves the previous customer in place.
                DateTime dttemp = Convert.ToDateTime(dgven.CurrentRow.Cells["en_indate"].Value.ToString());
                DateTime dttemp1 = DateTime.Today;
                if (dttemp < dttemp1)
                {
                    MessageBox.Show(dgven.Rows[e.RowIndex].Cells["docname"].Value.ToString() + "档案最近有效期已过期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                txtEn.Text = dgven.CurrentRow.Cells["ename"].Value.ToString();
                // busiid becomes the customer id. The product search and the saved head both parse
                // it from txtEn.Tag.
                txtEn.Tag = dgven.CurrentRow.Cells["busiid"].Value.ToString();
                shipAddress.Text = dgven.Rows[e.RowIndex].Cells["sel_shipaddress"].Value.ToString();
                dgven.Visible = false;
                // Moves focus to the product search so the user can continue from the keyboard.
                txtAbc.Focus();
                txtAbc.SelectAll();
                var db = SqlSugarConfig.Instance;
                // Loads the salesmen linked to this customer through TB_SaleMan_EnterPrise.
                // Distinct removes duplicate links, and the combo shows the name while keeping
                // ManID as its value.
                var dtaa = db.Queryable<Entity.TB_SaleMan, Entity.TB_SaleMan_EnterPrise>((S, M) => S.ManID == M.ManID && M.BusiID == Int64.Parse(dgven.Rows[e.RowIndex].Cells["busiid"].Value.ToString()))
                            .Select((S,M) => new { S.ManID, S.SaleMan })
                            .Distinct()
                            .ToDataTable();
                SaleMan.DataSource = dtaa;
                SaleMan.DisplayMember = "saleman";
                SaleMan.ValueMember = "manid";
            }
        }

        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The event is null until Load has subscribed to it.
                if (dgvxSelectEvent != null)
                {
                    dgvxSelectEvent();
                }
            }
        }

        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Refuses to search products until a customer has been picked and txtEn.Tag holds
                // its busiid.
                if (txtEn.Tag.ToString().Length == 0)
                {
                    MessageBox.Show("请选择销售客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var db = SqlSugarConfig.Instance;
                // Searches the wares for this customer and department. With no department text,
                // the operator's orgcode is sent instead of the combo's value.
                DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_type_invoice_wares",
                    new
                    {
                        @str = "%" + txtAbc.Text.ToUpper().Trim() + "%",
                        @busiid = Int64.Parse(txtEn.Tag.ToString()),
                        @departno =cmb_depart.Text==""? Dto.ShareUser.Operator["orgcode"].ToString(): cmb_depart.SelectedValue.ToString()
                    });

                dgvsel.DataSource = dt;
                if (dgvsel.Rows.Count > 0)
                {
                    Utils.Comm.SetSearchBoxState(dgvsel, panel1, dgv);                    
                    // Puts the cursor straight into the editable quantity column of the current
                    // row, so the user can type the return quantity at once.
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
        /// Raised by dgvsel_KeyDown on Enter. Load subscribes sf_dgvxTypeSelectEvent to it, and
        /// that handler forwards to dgvsel_CellDoubleClick with the current cell.
        /// </summary>
        public event dgvxEnterClick dgvxTypeSelectEvent;
        public delegate void dgvxTypeEnterClick();
        private void sf_dgvxTypeSelectEvent()
        {
            if (dgvsel.CurrentCell == null)
            {
                return;
            }
            dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
        }
        /// <summary>
        /// Copies every product row with a positive typed quantity into the detail table, so
        /// several batches can be added in one pass.
        /// </summary>
        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvsel.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // EditedFormattedValue reads the text still being edited. The activating row must
                // have a non-zero quantity, even when other rows have one.
                if (Utils.Comm.TryStrToDecimal( dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].EditedFormattedValue.ToString(),0)==0)
                {
                    MessageBox.Show("请录入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Commits the pending edit so the loop below sees the typed value in Value, not
                // only in the editor.
                dgvsel.CommitEdit(DataGridViewDataErrorContexts.Commit);
                for (var i = 0; i < dgvsel.Rows.Count; i++)
                {
                    if (Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0) > 0)
                    {
                        DateTime dttemp = Convert.ToDateTime(dgvsel.Rows[i].Cells["sel_indate"].Value.ToString());
                        // A batch that expires within 180 days from now, or has already expired,
                        // only triggers a warning. The row is still added.
                        DateTime dttemp1 = DateTime.Now.AddDays(180);
                        if (dttemp <= dttemp1)
                        {
                            MessageBox.Show(dgvsel.Rows[i].Cells["sel_batch"].Value.ToString() + "该批号有效期临近或已过期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);                            
                        }
                        DataRow dr = (dgv.DataSource as DataTable).NewRow();
                        dr.SetField("id", dgvsel.Rows[i].Cells["sel_id"].Value.ToString());
                        // The line number comes from Utils.Comm.GetMaxRecno over the current dgv
                        // rows.
                        dr.SetField("recno", Utils.Comm.GetMaxRecno(dgv, "recno"));
                        dr.SetField("code", dgvsel.Rows[i].Cells["sel_code"].Value.ToString());
                        dr.SetField("tradename", dgvsel.Rows[i].Cells["sel_tradename"].Value.ToString());
                        dr.SetField("unit", dgvsel.Rows[i].Cells["sel_unit"].Value.ToString());
                        dr.SetField("enterprise", dgvsel.Rows[i].Cells["sel_enterprise"].Value.ToString());
                        dr.SetField("specs", dgvsel.Rows[i].Cells["sel_specs"].Value.ToString());
                        dr.SetField("drugnumber", dgvsel.Rows[i].Cells["sel_drugnumber"].Value.ToString());
                        dr.SetField("holder", dgvsel.Rows[i].Cells["sel_holder"].Value.ToString());
                        dr.SetField("scalar", Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString(),0));
                        dr.SetField("batch", dgvsel.Rows[i].Cells["sel_batch"].Value.ToString());//产品批次ID  这里以产品批号为准 库里可能会出现相同批号 但是单独生成的批次ID
                        dr.SetField("batchid", dgvsel.Rows[i].Cells["sel_batchid"].Value.ToString());//产品批次序号
                        dr.SetField("indate", dgvsel.Rows[i].Cells["sel_indate"].Value.ToString());
                        dr.SetField("prodate", dgvsel.Rows[i].Cells["sel_prodate"].Value.ToString());
                        // The last sale price becomes the default return price. The user can
                        // change it afterwards in the openprice column.
                        dr.SetField("openprice", Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString(), 0));//退货单价
                        dr.SetField("costprice", dgvsel.Rows[i].Cells["sel_costprice"].Value.ToString());//成本价
                        dr.SetField("storeid", dgvsel.Rows[i].Cells["sel_storeid"].Value.ToString());//仓库ID
                        dr.SetField("piece", dgvsel.Rows[i].Cells["sel_piece"].Value.ToString());//件装数
                        // packages = quantity / pieces per package, rounded to 2 places. For
                        // example, 25 / 10 = 2.5. The value 999 is passed as the default for an
                        // unparsable piece count.
                        dr.SetField("packages", Math.Round(Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString(), 0) / Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_piece"].Value.ToString(), 999),2));//件数
                        // amount = last price × quantity. For example, 12.5 × 4 = 50.
                        dr.SetField("amount", Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString(), 0) * Utils.Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString(), 0));//金额
                        // profit = quantity × (price − cost), read back from the new row. For
                        // example, 4 × (12.5 − 10) = 10.
                        dr.SetField("profit", Utils.Comm.TryStrToDecimal(dr["scalar"].ToString(), 0) * (Utils.Comm.TryStrToDecimal(dr["openprice"].ToString(), 0) - Utils.Comm.TryStrToDecimal(dr["costprice"].ToString(), 0)));//毛利
                        (dgv.DataSource as DataTable).Rows.Add(dr);
                    }
                }
                (dgv.DataSource as DataTable).AcceptChanges();
                // Hides the search grid and starts editing the price of the last row, so the user
                // can adjust the return price immediately.
                dgvsel.Visible = false;
                dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["openprice"];
                dgv.BeginEdit(true);
                // Locks the department once lines exist. The save re-enables it after the table is
                // reset.
                cmb_depart.Enabled = false;
            }
        }

        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvxTypeSelectEvent != null)
                {
                    dgvxTypeSelectEvent();
                }
                // Runs after the selection handler and clears the highlighted rows in the detail
                // grid.
                dgv.ClearSelection();
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // Removes the row under the cursor. AcceptChanges then drops the deleted row from
                // the table.
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                (dgv.DataSource as DataTable).AcceptChanges();                
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control
        /// does.
        /// </summary>
        private void SaleReturnType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape. It hides whichever search grid is open, and when the product grid
            // is closed, focus returns to the product search box.
            if (e.KeyChar == 27)
            {
                if (dgvsel.Visible)
                {
                    dgvsel.Visible = false;
                    txtAbc.Focus();
                    txtAbc.SelectAll();
                }
                if (dgven.Visible)
                {
                    dgven.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs after any dgv cell changes, including the price edit. It recalculates the row's
        /// amount, packages and profit from scalar, openprice, piece and costprice. For example,
        /// scalar 4, openprice 11 and costprice 10 give amount 44 and profit 4.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                dgv.Rows[e.RowIndex].Cells["amount"].Value = Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0) * Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0);
                // Here piece is parsed with TryStrToIntDef, again with 999 as the default.
                dgv.Rows[e.RowIndex].Cells["packages"].Value = Math.Round(Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0) / Utils.Comm.TryStrToIntDef(dgv.Rows[e.RowIndex].Cells["piece"].Value.ToString(), 999), 2);//件数
                dgv.Rows[e.RowIndex].Cells["profit"].Value = Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["scalar"].Value.ToString(), 0) * (Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["openprice"].Value.ToString(), 0) - Utils.Comm.TryStrToDecimal(dgv.Rows[e.RowIndex].Cells["costprice"].Value.ToString(), 0));//毛利
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // Commits any open cell edit so the quantity check and the sums read the final
                // values.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);

                int iNum = 0;
                for(var i=0;i< dgv.Rows.Count;i++)
                {
                    // Counts the lines with a positive quantity. Lines with zero or negative
                    // quantities are skipped again when the details are built.
                    if (Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].EditedFormattedValue.ToString(), 0) > 0)
                    {
                        iNum++;
                    }
                }
                if (iNum == 0)
                {
                    MessageBox.Show("没有输入退货数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                var db = SqlSugarConfig.Instance;
                try
                {
                    int re = 0;
                    // Everything up to CommitTran runs in one transaction: reading and bumping the
                    // counter, inserting the head, and inserting the details.
                    db.BeginTran();
                    var options = new IdGeneratorOptions(1);
                    long newId = new DefaultIdGenerator(options).NewLong();

                    // Locks the type 4 counter row for the transaction and reads Order_Number + 1
                    // as the new order id. For example, a stored value of 1000 gives order 1001,
                    // and the update further down stores 1001. If the counter row is missing,
                    // Rows[0] throws and the transaction is rolled back.
                    DataTable aa = db.Queryable<Entity.TB_Order_Number>().TranLock(DbLockType.Wait).Where(it => it.Order_Type == 4)
                               .Select(it => new { order_number = it.Order_Number+1 })
                               .ToDataTable();
                    re = Utils.Comm.TryStrToIntDef(aa.Rows[0]["order_number"].ToString(), 0);

                    // Amount, Profit and Cost are stored negated so the return offsets the original
                    // sale. For example, line amounts summing to 100 with profit 20 give Amount
                    // -100, Profit -20 and Cost -80. The head is only
                    // prepared here and is inserted further down.
                    var result = db.Storageable(new Entity.SellManage.TB_Invoice_Head
                    {
                        OrderId = re,
                        OrgID = long.Parse(orgname.Tag.ToString()),
                        BusiID = long.Parse(txtEn.Tag.ToString()),
                        User_ID = long.Parse(Dto.ShareUser.Operator["user_id"].ToString()),
                        SaleMan = SaleMan.Text,
                        Remarks = remarks.Text,
                        DepartNo = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
                        Amount = -1 * Utils.Comm.SumDataGridViewDecimal(dgv, "amount"),
                        Order_Type = 9,
                        Profit = -1 * Utils.Comm.SumDataGridViewDecimal(dgv, "profit"),
                        States = 1,
                        CreateDate = DateTime.Now,
                        Related_ID = 0,
                        PayWay = PayWay.Text,
                        Fetch_Way = Fetch_Way.Text,
                        Reson = Reson.Text,
                        Cost = Utils.Comm.SumDataGridViewDecimal(dgv, "profit") - Utils.Comm.SumDataGridViewDecimal(dgv, "amount")
                    }).ToStorage();
                   
                    // The detail list is built in memory and inserted after the head.
                    List<Entity.SellManage.TB_Invoice_Detailed> tb_d = new List<Entity.SellManage.TB_Invoice_Detailed>();
                    for (var i = 0; i < dgv.Rows.Count; i++)
                    {
                        // RecNo is the grid position plus one, not the recno column. A skipped
                        // zero-quantity line leaves a gap in the numbering.
                        if (Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].EditedFormattedValue.ToString(), 0) > 0)
                        {
                            // Scalar, Return_Scalar, Amount, Differ_Amount and Profit are negated,
                            // like the head totals. OpenPrice, CostPrice and Packages are stored
                            // as positive values.
                            tb_d.Add(new Entity.SellManage.TB_Invoice_Detailed
                            {
                                OrderId = re,
                                RecNo = i + 1,
                                ID = Int64.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
                                Scalar = -1 * Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                                Return_Scalar = -1 * Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                                OpenPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0),
                                Amount = -1 * Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0),
                                Differ_Amount = -1 * Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0),
                                Packages = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0),
                                Piece = Utils.Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
                                StoreID = Int64.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),
                                BatchID= int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
                                Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
                                Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),
                                ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
                                Related_ID = re,
                                CostPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),//成本价
                                Profit = -1 * Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0),//毛利
                                DepartNO = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString()
                            });
                        }
                    }
                    // The head is inserted before the details, which share its OrderId.
                    result.AsInsertable.ExecuteCommand();

                    var result1 = db.Storageable(tb_d).ToStorage();
                    result1.AsInsertable.ExecuteCommand();

                    // Advances the stored counter to match the order id used above, while the row
                    // lock from the read is still held.
                    int i1 = db.Updateable<Entity.TB_Order_Number>().Where(it => it.Order_Type == 4).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();


                    db.CommitTran();
                    tb_d.Clear();
                    // Unbinds the grid before replacing the table, then binds a fresh empty one,
                    // so the next return starts with no lines.
                    dgv.DataSource = null;                   
                    InitDetailsStruct();
                    dgv.DataSource = TB_Order_Details;
                    cmb_depart.Enabled = true;
                }
                catch (Exception r)
                {
                    // On any failure, the transaction is rolled back and the exception is thrown
                    // again, so the grid keeps its lines and the counter is left unchanged.
                    db.RollbackTran();
                    throw r;
                }
            }
        }
    }
}
