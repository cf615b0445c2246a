/*
 * Drives a sales-invoice form. Typing part of a customer name and pressing Enter fills a pop-up
 * grid from a stored procedure. Picking a row by double-click or Enter fills the customer fields,
 * but only if that record's expiry date has not passed. Cells in columns 6 and 7 of the two item
 * grids are checked key by key so that they only accept signed decimal text. A message filter
 * sends Enter on the customer grid into the same pick handler, and Esc on the form hides whichever
 * pop-up grids are open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SqlSugarORM;
using Utils;
using Yitter.IdGenerator;
using FastReport;
namespace Delivery
{
    public partial class ChainInvoice : Form, IMessageFilter
    {
        DataTable TB_Order_Details;//保存到订单详情表中
        /// <summary>
        /// Holds the text editor of the grid cell that most recently started editing. The
        /// EditingControlShowing handlers of both grids overwrite it, so it only ever refers to one
        /// editor.
        /// </summary>
        DataGridViewTextBoxEditingControl EditingControl;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private ToolStripButton btn_Post;
        private ToolStripButton btn_Del;
        private ToolStripButton btn_Close;
        private Panel panel1;
        private LinkLabel linkLabel1;
        private ComboBox pay_way;
        private Label label12;
        private ComboBox fetch_way;
        private Label label7;
        private ComboBox cmb_depart;
        private Label label10;
        private TextBox remarks;
        private Label label9;
        private TextBox shipAddress;
        private Label label8;
        private TextBox legalbyname;
        private Label label6;
        private Label label5;
        private TextBox customer;
        private Label label4;
        private DateTimePicker bdate;
        private Label label3;
        private TextBox username;
        private Label label2;
        private TextBox orgname;
        private Label label1;
        private Utils.DataGridViewSel dgv;
        private Utils.DataGridViewSel dgven;
        private DataGridViewTextBoxColumn busiid;
        private DataGridViewTextBoxColumn ecode;
        private DataGridViewTextBoxColumn ename;
        private DataGridViewTextBoxColumn sel_legalbyname;
        private DataGridViewTextBoxColumn sel_salephone;
        private DataGridViewCheckBoxColumn isfor;
        private DataGridViewCheckBoxColumn issale;
        private DataGridViewTextBoxColumn docname;
        private DataGridViewTextBoxColumn en_indate;
        private DataGridViewTextBoxColumn sel_shipaddress;
        private DataGridViewTextBoxColumn en_limit_scalar;
        private Utils.DataGridViewSel dgvsel;
        private Panel panel2;
        private LinkLabel Gross_profit;
        private TextBox txtAbc;
        private Label label11;
        private DataGridViewTextBoxColumn sel_code;
        private DataGridViewTextBoxColumn sel_tradename;
        private DataGridViewTextBoxColumn sel_specs;
        private DataGridViewTextBoxColumn sel_enterprise;
        private DataGridViewTextBoxColumn sel_piece;
        private DataGridViewTextBoxColumn sel_batch;
        private DataGridViewTextBoxColumn sel_unit;
        private DataGridViewTextBoxColumn sel_type_scalar;
        private DataGridViewTextBoxColumn sel_scalar;
        private DataGridViewTextBoxColumn sel_indate;
        private DataGridViewTextBoxColumn sel_history_price;
        private DataGridViewTextBoxColumn sel_lockprice;
        private DataGridViewTextBoxColumn sel_minprice;
        private DataGridViewTextBoxColumn sel_saleprice;
        private DataGridViewTextBoxColumn sel_bidprice;
        private DataGridViewTextBoxColumn sel_retailprice;
        private DataGridViewTextBoxColumn sel_total_scalar;
        private DataGridViewTextBoxColumn sel_validity;
        private DataGridViewTextBoxColumn store_name;
        private DataGridViewTextBoxColumn sel_lastprice;
        private DataGridViewTextBoxColumn sel_costprice;
        private DataGridViewTextBoxColumn sel_holder;
        private DataGridViewTextBoxColumn sel_drugnumber;
        private DataGridViewTextBoxColumn sel_id;
        private DataGridViewTextBoxColumn sel_prodate;
        private DataGridViewTextBoxColumn sel_storeid;
        private DataGridViewTextBoxColumn sel_batchid;
        private DataGridViewCheckBoxColumn sel_ishemp;
        private DataGridViewTextBoxColumn sel_hemp_max;
        private DataGridViewTextBoxColumn sel_hemp_scalar;
        private TextBox Rate;
        private Label label13;
        private ToolStripButton Btn_Print;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn tradename;
        private DataGridViewTextBoxColumn specs;
        private DataGridViewTextBoxColumn enterprise;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn scalar;
        private DataGridViewTextBoxColumn rateprice;
        private DataGridViewTextBoxColumn openprice;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn batch;
        private DataGridViewTextBoxColumn indate;
        private DataGridViewTextBoxColumn packages;
        private DataGridViewTextBoxColumn drugnumber;
        private DataGridViewTextBoxColumn holder;
        private DataGridViewTextBoxColumn piece;
        private DataGridViewTextBoxColumn prodate;
        private DataGridViewTextBoxColumn batchid;
        private DataGridViewTextBoxColumn recno;
        private DataGridViewTextBoxColumn orderid;
        private DataGridViewTextBoxColumn costprice;
        private DataGridViewTextBoxColumn storeid;
        private DataGridViewTextBoxColumn profit;
        private DataGridViewTextBoxColumn rateamount;
        private TextBox sale_man;
        private Utils.DataGridViewSel dgv_man;
        private DataGridViewTextBoxColumn saleman;
        private DataGridViewTextBoxColumn phone;
        private Utils.DataGridViewSel dgv_Lastprice;
        private DataGridViewTextBoxColumn his_createdate;
        private DataGridViewTextBoxColumn his_batch;
        private DataGridViewTextBoxColumn his_openprice;
        private bool Is_Temp = false;
        private int Order_ID = 0;
        private int Refer_ID = 0;
        private IContainer components = null;

        public ChainInvoice()
        {
            InitializeComponent();
            // Comes after InitializeComponent because dgv must exist before it is passed to the
            // helper, along with the caption and the amount column name.
            Utils.Comm.ShowSummary(dgv, new string[] { "合计", "amount" });
        }
        //生成订单详情表结构
        private void InitDetailsStruct()
        {
            DataColumn col = null;
            // Each call builds a new table and drops any rows held by the previous one.
            // TB_Order_Details stays null until this has run, so it must run before any code reads
            // the table.
            TB_Order_Details = new DataTable("TB_Order_Details");
            // Full type names resolve to core types: orderid, id and storeid hold long values,
            // recno, piece and batchid hold int, and the price and amount columns hold decimal.
            // The date columns are plain strings.
            col = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int64"));
            col = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));//当前库存商品ID            
            col = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32"));//排序号           
            col = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));//批号            
            col = TB_Order_Details.Columns.Add("indate", Type.GetType("System.String"));//有效期            
            col = TB_Order_Details.Columns.Add("prodate", Type.GetType("System.String"));//生产日期            
            col = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal"));//数量            
            col = TB_Order_Details.Columns.Add("packages", Type.GetType("System.Decimal"));//药品件数
            col = TB_Order_Details.Columns.Add("piece", Type.GetType("System.Int32"));//药品配比数
            col = TB_Order_Details.Columns.Add("rateprice", Type.GetType("System.Decimal"));//公价
            col = TB_Order_Details.Columns.Add("openprice", Type.GetType("System.Decimal"));//售价
            col = TB_Order_Details.Columns.Add("amount", Type.GetType("System.Decimal"));//含税金额
            col = TB_Order_Details.Columns.Add("rateamount", Type.GetType("System.Decimal"));//不含税金额
            col = TB_Order_Details.Columns.Add("code", Type.GetType("System.String"));//药品编码                
            col = TB_Order_Details.Columns.Add("tradename", Type.GetType("System.String"));//药品名            
            col = TB_Order_Details.Columns.Add("specs", Type.GetType("System.String"));//规格            
            col = TB_Order_Details.Columns.Add("enterprise", Type.GetType("System.String"));//厂家   
            col = TB_Order_Details.Columns.Add("holder", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("unit", Type.GetType("System.String"));//单位            
            col = TB_Order_Details.Columns.Add("drugnumber", Type.GetType("System.String"));//批准文号
            col = TB_Order_Details.Columns.Add("batchid", Type.GetType("System.Int32"));
            col = TB_Order_Details.Columns.Add("storeid", Type.GetType("System.Int64"));
            col = TB_Order_Details.Columns.Add("costprice", Type.GetType("System.Decimal"));
            col = TB_Order_Details.Columns.Add("profit", Type.GetType("System.Decimal"));
            // The flag is stored as a short integer rather than a bool.
            col = TB_Order_Details.Columns.Add("ishemp", Type.GetType("System.Int16"));//禁销药品
        }
        //设置dgv编辑模式
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editor derives from TextBox, so only text cells get the filter.
            // Check-box cells do not produce a TextBox editor.
            if ((e.Control is TextBox))
            {
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                // Attaching the handler here covers every cell of dgv. The handler itself uses the
                // column index to decide whether to filter a key.
                EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_dgv_onKeyPress);
            }
        }
        //设置dgvsel编辑模式
        private void dgvsel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if ((e.Control is TextBox))
            {
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_dgvsel_onKeyPress);
            }
        }
        //重新定义dgv的输入框KeyPress事件
        private void EditingControl_dgv_onKeyPress(object sender, KeyPressEventArgs e)
        {
            // CurrentCellAddress.X is the column index. Only columns 6 and 7 are filtered, so
            // moving columns in the designer changes which fields are restricted.
            if (dgv.CurrentCellAddress.X == 6 || dgv.CurrentCellAddress.X == 7)
            {
                // Letters, spaces and symbols such as '+' are swallowed. Digits, control keys such
                // as Backspace, and punctuation go on to the checks below.
                if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (char.IsPunctuation(e.KeyChar))//是小数点
                {
                    if (e.KeyChar == '.')
                    {
                        // A point is refused if the text already holds one anywhere. For example,
                        // 12.5 blocks a further '.', so there is at most one decimal separator.
                        if (!(((TextBox)sender).Text.LastIndexOf(".") == -1))//已经输入过小数点
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.KeyChar == '-')
                    {
                        // A minus is accepted only when the caret is at position 0 and the text
                        // has no minus yet. So -3 can be typed, but 3- and --3 cannot.
                        if (e.KeyChar == '-' && (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Any other punctuation, such as ',' or '/', is rejected.
                        e.Handled = true;
                    }
                }
            }
        }
        //重新定义dgvsel的输入框KeyPress事件
        private void EditingControl_dgvsel_onKeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same rules as the dgv filter to columns 6 and 7 of dgvsel. A change to
            // one filter must be copied to the other, or the two grids will accept different
            // input.
            if (dgvsel.CurrentCellAddress.X == 6 || dgvsel.CurrentCellAddress.X == 7)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (char.IsPunctuation(e.KeyChar))//是小数点
                {
                    if (e.KeyChar == '.')
                    {
                        if (!(((TextBox)sender).Text.LastIndexOf(".") == -1))//已经输入过小数点
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.KeyChar == '-')
                    {
                        if (e.KeyChar == '-' && (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        private void customer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on an empty box does nothing, so no search runs and no grid opens.
                if (customer.Text.Length > 0)
                {
                    //绑定数据

                    var pstruct = new { p_validate = "%" + customer.Text.ToUpper().Trim() + "%" };
                    // The text is upper-cased, trimmed and wrapped in % wildcards for a contains
                    // match. For example, ' ab ' becomes '%AB%'. The anonymous object's property
                    // supplies the p_validate parameter of the stored procedure.
                    DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_chain", pstruct);

                    // Binding the new table replaces whatever the previous search showed.
                    dgven.DataSource = dt;
                    // With rows, the helper is handed the result grid, panel1 and dgv. With no
                    // rows, the grid stays bound to the empty table and a warning appears instead.
                    if (dgven.Rows.Count > 0)
                    {
                        //显示查询条件框
                        Utils.Comm.SetSearchBoxState(dgven, panel1, dgv);
                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("未找到您需要信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Returning true swallows the key, so the grid does not also act on Enter by moving its
        /// current row. Every other message returns false and is dispatched as usual. This only
        /// runs while the form is registered as an application message filter.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            //客户档案
            if (m.Msg == 0x100)
            {
                // 0x100 is WM_KEYDOWN. Masking WParam with Keys.KeyCode keeps only the key-code
                // bits before the comparison with Enter.
                Keys kc = (Keys)(int)m.WParam & Keys.KeyCode;
                if (kc == Keys.Enter)
                {
                    // Focus and a current cell are both required so the built event gets valid
                    // indices. On an empty grid CurrentCell is null, so Enter falls through and is
                    // dispatched normally.
                    if (dgven.Focused && dgven.CurrentCell != null)//如果焦点为dgven
                    {
                        // The event arguments come from the current cell, so picking by keyboard
                        // takes exactly the same path as a double-click.
                        dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex, dgven.CurrentCell.RowIndex));
                        return true;
                    }
                }
                return false;
            }
            else
                return false;
        }
        //双击公司
        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give RowIndex -1 and are ignored.
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The expiry text is parsed with the current culture and compared with today's
                // date, so a licence ending today still passes on its last day.
                var validdate = Convert.ToDateTime(dgven.CurrentRow.Cells["en_indate"].Value.ToString());
                var curdate = DateTime.Today;
                if (validdate < curdate)
                {
                    // On an expired record the customer fields are left as they were and the grid
                    // stays open, so another row can be picked.
                    System.Windows.Forms.MessageBox.Show(dgven.Rows[e.RowIndex].Cells["docname"].Value.ToString() + "档案最近有效期已过期", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    // The visible name goes into Text, and busiid goes into Tag as a string, so
                    // the customer key travels with the box.
                    customer.Text = dgven.CurrentRow.Cells["ename"].Value.ToString();
                    customer.Tag = dgven.CurrentRow.Cells["busiid"].Value.ToString();
                    legalbyname.Text = dgven.Rows[e.RowIndex].Cells["sel_legalbyname"].Value.ToString();
                    shipAddress.Text = dgven.Rows[e.RowIndex].Cells["sel_shipaddress"].Value.ToString();
                    // Hiding the grid ends the pick. Selecting all text in sale_man means the next
                    // typing replaces its contents.
                    dgven.Visible = false;
                    sale_man.Focus();
                    sale_man.SelectAll();
                }
            }
        }
        private void ChainInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Esc. Each pop-up grid that is visible is hidden in turn, so one press closes
            // all of them.
            if (e.KeyChar == 27)
            {
                if (dgvsel.Visible == true)
                {
                    dgvsel.Visible = false;
                    // Only closing dgvsel moves focus: it returns to txtAbc with the text
                    // selected, so new typing replaces it.
                    txtAbc.Focus();
                    txtAbc.SelectAll();
                }
                if (dgven.Visible == true)
                {
                    dgven.Visible = false;
                }
                if (dgv_Lastprice.Visible == true)
                {
                    dgv_Lastprice.Visible = false;
                }
            }
        }
    }
}
