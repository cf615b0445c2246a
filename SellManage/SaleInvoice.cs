/*
 * Holds the sale-invoice form's detail table and the keyboard handling for its grids.
 * InitDetailsStruct builds the empty, typed DataTable that holds one invoice line per row.
 * Whenever a text cell in dgv or dgvsel starts editing, the matching EditingControlShowing handler
 * stores that cell's editor in the shared EditingControl field and hooks a KeyPress filter to it,
 * so columns 6 and 7 only accept a signed decimal. As an IMessageFilter, once it is registered
 * with the application, the form sees key-down messages before any control does and turns Enter on
 * the customer grid into a row pick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dto;
using Entity;
using Utils;


namespace SellManage
{
    public partial class SaleInvoice : Form, IMessageFilter
    {
        /// <summary>
        /// Stays null until InitDetailsStruct runs, so anything that reads the detail rows needs
        /// that call to come first.
        /// </summary>
        DataTable TB_Order_Details = null;

        private bool Is_Temp = false;

        private int Order_ID = 0;

        private int Refer_ID = 0;

        /// <summary>
        /// Shared by dgv and dgvsel: each EditingControlShowing call overwrites it with the editor
        /// that is currently showing, so it only ever holds the latest one.
        /// </summary>
        DataGridViewTextBoxEditingControl EditingControl;

        private ToolStrip toolStrip1;

        private ToolStripButton btnSave;

        private Panel panel1;

        private Panel panel2;

        private DataGridViewTextBoxColumn batchid;

        private DataGridViewTextBoxColumn recno;

        private DataGridViewTextBoxColumn orderid;

        private DataGridViewTextBoxColumn costprice;

        private DataGridViewTextBoxColumn storeid;

        private DataGridViewTextBoxColumn profit;

        private DataGridViewTextBoxColumn rateamount;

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

        private ComboBox fetch_way;
        private Label label7;
        private ComboBox pay_way;
        private Label label12;

        private DataGridViewSel dgv;
        private TextBox txtAbc;
        private Label label11;
        private DataGridViewSel dgven;
        private ToolStripButton btn_Post;
        private DataGridViewSel dgvsel;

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
        private ToolStripButton btn_Close;
        private ToolStripButton btn_Del;
        private LinkLabel Gross_profit;
        private DataGridViewSel dgv_Lastprice;
        private DataGridViewTextBoxColumn his_createdate;
        private DataGridViewTextBoxColumn his_batch;
        private DataGridViewTextBoxColumn his_openprice;
        private LinkLabel linkLabel1;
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
        private TextBox sale_man;
        private DataGridViewSel dgv_man;
        private DataGridViewTextBoxColumn saleman;
        private DataGridViewTextBoxColumn phone;

        private TextBox Rate;
        private Label label13;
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
        private ToolStripButton Btn_Print;

        /// <summary>
        /// Starts null and is the designer's container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components =null;

        public SaleInvoice()
        {
            InitializeComponent();
                // dgv has to exist before it is handed to ShowSummary, so this call must stay
                // after InitializeComponent; the array gives a caption and then the name of the
                // column it works on, "amount".
                Comm.ShowSummary(dgv, new string[] { "合计", "amount" });
        }

        private void InitDetailsStruct()
        {
            DataColumn myDataColumn = null;

            // Each call builds a new, empty table and points the field at it, so rows held by an
            // earlier table are not carried over.
            TB_Order_Details = new DataTable("TB_Order_Details");

            // Types come from full type-name strings. Keys use Int64, the row and batch numbers
            // use Int32, and every quantity, price and money column uses Decimal, which avoids
            // binary rounding in sums.
            myDataColumn = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int64"));
            myDataColumn = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));  //药品ID
            myDataColumn = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32"));
            myDataColumn = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));   //批号
            myDataColumn = TB_Order_Details.Columns.Add("indate", Type.GetType("System.String"));    //有效期
            myDataColumn = TB_Order_Details.Columns.Add("prodate", Type.GetType("System.String"));    //生产日期
            myDataColumn = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal")); //换算系数
            myDataColumn = TB_Order_Details.Columns.Add("packages", Type.GetType("System.Decimal")); //数量
            myDataColumn = TB_Order_Details.Columns.Add("piece", Type.GetType("System.Int32"));   //件数
            myDataColumn = TB_Order_Details.Columns.Add("rateprice", Type.GetType("System.Decimal")); //批发价
            myDataColumn = TB_Order_Details.Columns.Add("openprice", Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("amount", Type.GetType("System.Decimal"));     //金额
            myDataColumn = TB_Order_Details.Columns.Add("rateamount", Type.GetType("System.Decimal"));    //税金
            myDataColumn = TB_Order_Details.Columns.Add("code", Type.GetType("System.String"));    //货号
            myDataColumn = TB_Order_Details.Columns.Add("tradename", Type.GetType("System.String"));   //品名
            myDataColumn = TB_Order_Details.Columns.Add("specs", Type.GetType("System.String"));    //规格
            myDataColumn = TB_Order_Details.Columns.Add("enterprise", Type.GetType("System.String"));      //厂家
            myDataColumn = TB_Order_Details.Columns.Add("holder", Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("unit", Type.GetType("System.String"));      //单位
            myDataColumn = TB_Order_Details.Columns.Add("drugnumber", Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("batchid", Type.GetType("System.Int32"));
            myDataColumn = TB_Order_Details.Columns.Add("storeid", Type.GetType("System.Int64"));  //库存ID
            myDataColumn = TB_Order_Details.Columns.Add("costprice", Type.GetType("System.Decimal"));  //成本
            myDataColumn = TB_Order_Details.Columns.Add("profit", Type.GetType("System.Decimal"));  //利润
            // Held as a small integer rather than a Boolean, so code that reads it compares
            // against a number and not true or false.
            myDataColumn = TB_Order_Details.Columns.Add("ishemp", Type.GetType("System.Int16"));

        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                // The cast succeeds because a DataGridView text column edits with a
                // DataGridViewTextBoxEditingControl, which derives from TextBox.
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_dgv_onKeyPress);
            }
        }

        private void dgvsel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                // Same pattern as the dgv handler, but it attaches the filter that checks dgvsel's
                // current column.
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_dgvsel_onKeyPress);
            }
        }

        #region EditingControl_dgv_onKeyPress
        //EditingControl有KeyPress事件, 捕捉输入的键盘事件
        private void EditingControl_dgv_onKeyPress(object sender, KeyPressEventArgs e)
        {
            //第6、7列只允许输入数字、一个小数点和开头的负号
            if (dgv.CurrentCellAddress.X == 6 || dgv.CurrentCellAddress.X == 7)
            {
                // Setting Handled to true drops the key. Example: '5' and Backspace pass, 'a' is
                // dropped here, and '+' is dropped here too, because it is a math symbol and not
                // punctuation. char.IsNumber is also true for other Unicode digits, such as
                // full-width digits, so those get through.
                if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (char.IsPunctuation(e.KeyChar))
                {
                    // Punctuation that is neither '.' nor '-', such as ',' or '/', ends up in the
                    // last else and is dropped.
                    if (e.KeyChar == '.')
                    {
                        // The test looks at the whole text and ignores the selection. With "3.5"
                        // fully selected, typing '.' is still dropped even though it would replace
                        // the existing point.
                        if (((TextBox)sender).Text.LastIndexOf(".") != -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.KeyChar == '-')
                    {
                        // A minus is kept only with the caret at position 0 and no minus already
                        // in the text. For "12" with the caret at 0 it gives "-12"; with the caret
                        // at 2, or when the text is "-12", it is dropped.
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

        /// <summary>
        /// Applies the same rules as the dgv filter but reads dgvsel's current column, so any
        /// change to the rules has to be made in both handlers.
        /// </summary>
        private void EditingControl_dgvsel_onKeyPress(object sender, KeyPressEventArgs e)
        {
            //第6、7列只允许输入数字、一个小数点和开头的负号
            if (dgvsel.CurrentCellAddress.X == 6 || dgvsel.CurrentCellAddress.X == 7)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (char.IsPunctuation(e.KeyChar))
                {
                    if (e.KeyChar == '.')
                    {
                        if (((TextBox)sender).Text.LastIndexOf(".") != -1)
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
        #endregion 
        #region
        //按回车选择
        public bool PreFilterMessage(ref Message m)
        {
            // 0x0100 is the Windows WM_KEYDOWN message. Other messages, such as key-up or
            // character messages, skip straight to the final return.
            if (m.Msg== 0x0100)
            {
                // WParam holds the virtual-key code. Masking with KeyCode drops any modifier bits
                // before the code is compared with Return.
                Keys k = (Keys)(int)m.WParam & Keys.KeyCode;
                if (k == Keys.Return)
                {
                    // Enter is taken over only while the customer list has focus and has a current
                    // cell. Any other key, or Enter anywhere else, returns false and is handled
                    // normally.
                    if (dgven.Focused == true && dgven.CurrentCell != null)
                    {
                        // This reuses the double-click handler, so Enter and double-click pick a
                        // customer the same way.
                        dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex,dgven.CurrentCell.RowIndex));
                        // Returning true consumes the message, so the grid never gets this Enter
                        // and does not run its own Enter handling, such as moving to the next row.
                        return true;
                    }
                }
                }
            // Returning false lets the message be dispatched as usual to the control that has
            // focus.
            return false;
        }
        #endregion
    }
}
