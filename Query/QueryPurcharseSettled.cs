/*
 * Lists purchase settlements and the documents each one settles. Btn_Query reads the date pickers,
 * a fixed direction of 0 and an optional enterprise id held in txt_En.Tag, then binds joined
 * settlement rows to dgv. Typing in txt_En and pressing Enter fills the hidden dgven grid through
 * a stored procedure. Picking a row there, by double-click or by Enter through dgvxSelectEvent,
 * stores the enterprise in txt_En.Text and Tag and reloads dgv. Clicking a settlement loads its
 * documents into dgv_mx, and double-clicking a document opens a form in a new page of the
 * TabControl that this.Tag must hold.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using SqlSugarORM;
using SqlSugar;
using Utils;
using Entity;
using Entity.Finance;

namespace Query
{
    public partial class QueryPurcharseSettled : Form
    {
        /// <summary>
        /// dgv shows settlement rows, dgv_mx shows the documents of one settlement, and dgven is
        /// the enterprise search list that sits over dgv in the same split panel.
        /// </summary>
        private DataGridViewSel dgv;
        private DataGridViewSel dgv_mx;
        /// <summary>
        /// Cell lookups use these column Names, not their DataPropertyName; mx_createdate, for
        /// example, binds the "createdate" field produced by dgv_CellClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleman;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn mx_settled_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_En;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Query;
        private System.Windows.Forms.DataGridViewTextBoxColumn docname;
        private DataGridViewSel dgven;
        /// <summary>
        /// dgven_CellDoubleClick reads sel_ename and sel_busiid by name to record the picked
        /// enterprise.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_busiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_legalbyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_salephone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn issale;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// The hidden settled_id column feeds dgv_CellClick, while busiid, ename and remarks are
        /// read from dgv.CurrentRow when a document is opened.
        /// </summary>
        private DataGridViewTextBoxColumn busiid;
        private DataGridViewTextBoxColumn createdate;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn ecode;
        private DataGridViewTextBoxColumn ename;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn payway;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn user_id;
        private DataGridViewTextBoxColumn settled_id;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
   
    
        public QueryPurcharseSettled()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the named columns must already exist; each
            // call passes a column Name, "amount" on dgv and "mx_amount" on dgv_mx.
            Comm.ShowSummary(this.dgv, "amount");  
            Comm.ShowSummary(this.dgv_mx, "mx_amount");
        }

        /// <summary>
        /// Every call builds a fresh condition list and replaces the settlement grid. dgv_mx is
        /// left as it was until a settlement row is clicked. txt_En.Tag keeps the last picked
        /// busiid, so editing the search text alone does not change the filter.
        /// </summary>
        private void Btn_Query_Click(object sender, EventArgs e)
        {
            // The same SqlSugarConfig.Instance is shared by every query in this form.
            var _db = SqlSugarConfig.Instance;
            List<IConditionalModel> _lst = new List<IConditionalModel>();
            // The bounds are sent as text, the end day up to its last second, so the picked days
            // count whole, whatever the picker's time of day. "s." refers to the settlement table
            // through the alias taken from the lambda parameter S.
            _lst.Add(new ConditionalModel() { FieldName = "s.receivdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue = Convert.ToDateTime(this.startDate.Text).ToString("yyyy-MM-dd") });
            _lst.Add(new ConditionalModel() { FieldName = "s.receivdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = Convert.ToDateTime(this.endDate.Text).ToString("yyyy-MM-dd 23:59:59") });
            // Only settlements with direction "0" are listed. dgven_CellDoubleClick rebuilds these
            // three conditions by hand, so a change here must be repeated there.
            _lst.Add(new ConditionalModel() { FieldName = "s.direction", ConditionalType = ConditionalType.Equal, FieldValue = "0" });
            // A picked enterprise (its busiid in txt_En.Tag) narrows the list to its settlements.
            if (this.txt_En.Tag.ToString().Length > 0)
                _lst.Add(new ConditionalModel() { FieldName = "s.busiid", ConditionalType = ConditionalType.Equal, FieldValue = this.txt_En.Tag.ToString() });
            // The inner join to TB_Enterprise drops any settlement without a matching enterprise.
            // The left join keeps settlements that have no user, with user_name left empty.
            DataTable dt = _db.Queryable<TB_Settled, TB_Enterprise>((S,C) =>S.BusiID==C.BusiId)
                .LeftJoin<Client_Users>((S, C, U) => S.User_ID == U.User_Id)
                .Where(_lst).Select(
                    (S, C, U) => new {busiid=S.BusiID, ecode=C.eCode,ename=C.eName,user_name=U.User_Name,createdate=S.CreateDate, amount=S.Amount,remarks=S.Remarks,payway=S.PayWay,settled_id=S.Settled_ID }
                    ).ToDataTable();
            // Binding replaces the previous DataTable, and an empty result simply shows no rows.
            this.dgv.DataSource = dt;
        }

        /// <summary>
        /// This is a parameterless hook. Load subscribes sf_dgvxSelectEvent to it, and
        /// dgven_KeyDown raises it on Enter.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;
        public delegate void dgvxEnterClick();

        /// <summary>
        /// Sends an Enter in dgven down the same path as a double-click, building the event args
        /// from the current cell's column and row.
        /// </summary>
        private void sf_dgvxSelectEvent()
        {
            // With nothing selected in dgven there is no row to pick, so the key is ignored.
            if (this.dgven.CurrentCell == null)
            {
                return;
            }
            dgven_CellDoubleClick(this.dgven, new DataGridViewCellEventArgs(this.dgven.CurrentCell.ColumnIndex,this.dgven.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Only Enter with non-empty text searches. The text is upper-cased and trimmed before it
        /// is wrapped in wildcards, so " abc " becomes "%ABC%". The length is checked before
        /// trimming, so spaces alone still send "%%".
        /// </summary>
        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { 
                if (txt_En.Text.Length > 0)
                {
                    DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable(
                        "sp_type_validate_enterprise", new { _SearchCriteria = "%" + this.txt_En.Text.ToUpper().Trim() + "%" });
                    this.dgven.DataSource = dt;
                    // SetSearchBoxState is called only when the procedure returned rows; an empty
                    // result leaves the grid bound to the empty table and shows the warning
                    // instead.
                    if (this.dgven.Rows.Count > 0)
                    {
                        Comm.SetSearchBoxState(this.dgven, panel1, this.dgv); 
                    }
                    else if (this.dgven.Rows.Count ==0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape pressed anywhere on the form reaches this
        /// handler. It closes the search list and selects the search text so the user can retype
        /// it.
        /// </summary>
        private void QueryPurcharseSettled_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (this.dgven.Visible)
                {
                    this.dgven.Visible = false; 
                    txt_En.Focus();
                    txt_En.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter in the search list raises dgvxSelectEvent; if nothing has subscribed yet, the
        /// null-conditional call does nothing.
        /// </summary>
        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvxSelectEvent?.Invoke();
            }
        }

        private void QueryPurcharseSettled_Load(object sender, EventArgs e)
        {
            // Btn_Query and the Enter path call txt_En.Tag.ToString(), so Tag must be set here to
            // "" (no enterprise) before either can run.
            this.txt_En.Tag = "";
            Dto.ShareUser su = new Dto.ShareUser();
            this.dgv.ContextMenuStrip = su.contextMenuStrip1;
            // Subscribing in Load, not in the constructor, ties the Enter pick to the form
            // actually being loaded; each Load adds one more handler.
            this.dgvxSelectEvent += sf_dgvxSelectEvent;
        }

        /// <summary>
        /// The row index in e is checked only to skip header double-clicks (index -1), and values
        /// are read through dgven.CurrentRow. The enterprise filter goes into the join predicate as
        /// long.Parse of the stored busiid, so a non-numeric id throws. The date and direction
        /// conditions match Btn_Query.
        /// </summary>
        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                this.txt_En.Text = this.dgven.CurrentRow.Cells["sel_ename"].Value.ToString();
                this.txt_En.Tag = this.dgven.CurrentRow.Cells["sel_busiid"].Value.ToString();
                var _db = SqlSugarConfig.Instance;
                List<IConditionalModel> _lst = new List<IConditionalModel>();
                _lst.Add(new ConditionalModel() { FieldName = "s.receivdate", ConditionalType = ConditionalType.GreaterThanOrEqual, FieldValue = Convert.ToDateTime(this.startDate.Text).ToString("yyyy-MM-dd") });
                _lst.Add(new ConditionalModel() { FieldName = "s.receivdate", ConditionalType = ConditionalType.LessThanOrEqual, FieldValue = Convert.ToDateTime(this.endDate.Text).ToString("yyyy-MM-dd 23:59:59") });
                _lst.Add(new ConditionalModel() { FieldName = "s.direction", ConditionalType = ConditionalType.Equal, FieldValue = "0" });
                DataTable dt = _db.Queryable<TB_Settled, TB_Enterprise>((S, C) => S.BusiID == C.BusiId && S.BusiID ==long.Parse(this.txt_En.Tag.ToString()))
                .LeftJoin<Client_Users>((S, C, U) => S.User_ID == U.User_Id)
                .Where(_lst).Select(
                    (S, C, U) => new { busiid = S.BusiID, ecode = C.eCode, ename = C.eName, user_name = U.User_Name, createdate = S.CreateDate, amount = S.Amount, remarks = S.Remarks, payway = S.PayWay, settled_id = S.Settled_ID }
                    ).ToDataTable();
                this.dgv.DataSource = dt;
                // The search list is hidden only after the settlements have been reloaded.
                this.dgven.Visible = false;
            }
        }

        /// <summary>
        /// Loads the documents of the clicked settlement into dgv_mx.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // settled_id comes from the hidden column of the clicked row and is parsed as a
                // long. The left join to TB_Roval_Head keeps detail rows with no matching head,
                // which leaves createdate, saleman and remarks empty.
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Settled_Detailed>()
                    .LeftJoin<Entity.Quality.TB_Roval_Head>((D, H) => D.OrderID == H.OrderId)
                    .Where((D, H) => D.Settled_ID == long.Parse(this.dgv.Rows[e.RowIndex].Cells["settled_id"].Value.ToString()))
                    .Select((D, H) => new { orderid = D.OrderID, createdate = H.ReceivDate, saleman = H.Buyer, amount = D.Amount, remarks = H.Remarks, order_type = D.Order_Type, settled_id = D.Settled_ID }
                    ).ToDataTable();
                this.dgv_mx.DataSource = dt;
            }
        }


        /// <summary>
        /// Only order types 3, 6 and 7 open a form, and any other value does nothing. Each case
        /// builds the same head dictionary and differs only in the page title and the form it
        /// creates.
        /// </summary>
        private void dgv_mx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_mx.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The hidden order_type cell must hold an integer; a null cell or an empty string
                // throws before the switch.
                switch (int.Parse(this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value.ToString()))
                {
                    case 3: //采购入库单
                        {
                            TabPage tp = new TabPage();
                            tp.Text = "验收入库单";
                            tp.Padding = new Padding(10);

                            Dictionary<string, object> dicOrderHead = new Dictionary<string, object>();
                            dicOrderHead.Add("orderid", this.dgv_mx.Rows[e.RowIndex].Cells["orderid"].Value);
                            // busiid, ename and remarks come from dgv.CurrentRow, on the
                            // assumption that it is the settlement row whose documents dgv_mx
                            // currently lists.
                            dicOrderHead.Add("busiid", this.dgv.CurrentRow.Cells["busiid"].Value);
                            dicOrderHead.Add("ename", this.dgv.CurrentRow.Cells["ename"].Value);
                            dicOrderHead.Add("createdate", this.dgv_mx.Rows[e.RowIndex].Cells["mx_createdate"].Value);
                            dicOrderHead.Add("buyer", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                            dicOrderHead.Add("remarks", this.dgv.CurrentRow.Cells["remarks"].Value);
                            // states and the empty carrier and departno values are fixed here, not
                            // read from the row; saleman fills both buyer and user_name.
                            dicOrderHead.Add("states", "已入库");
                            dicOrderHead.Add("carrier", "");
                            dicOrderHead.Add("user_name", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                            dicOrderHead.Add("departno", "");
                            dicOrderHead.Add("order_type", this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value);

                            Dto.ShareUser su = new Dto.ShareUser();
                            su.GetOrderHead = dicOrderHead;
                            // this.Tag is cast to TabControl, so the form must be hosted with its
                            // Tag set to one or the cast throws.
                            Utils.Comm.CreateForm("Quality.ReceivedByQA", "Quality", this, (TabControl)this.Tag,tp);
                            break;
                        }
                    case 6://采购退货
                        {
                            TabPage tp = new TabPage();
                            tp.Text = "采购退货--审核";
                            tp.Padding = new Padding(10);
                            Dictionary<string, object> dicOrderHead = new Dictionary<string, object>();
                            dicOrderHead.Add("orderid", this.dgv_mx.Rows[e.RowIndex].Cells["orderid"].Value);
                            dicOrderHead.Add("busiid", this.dgv.CurrentRow.Cells["busiid"].Value);
                            dicOrderHead.Add("ename", this.dgv.CurrentRow.Cells["ename"].Value);
                            dicOrderHead.Add("createdate", this.dgv_mx.Rows[e.RowIndex].Cells["mx_createdate"].Value);
                            dicOrderHead.Add("buyer", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                            dicOrderHead.Add("remarks", this.dgv.CurrentRow.Cells["remarks"].Value);
                            dicOrderHead.Add("states", "已入库");
                            dicOrderHead.Add("carrier", "");
                            dicOrderHead.Add("user_name", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                            dicOrderHead.Add("departno", "");
                            dicOrderHead.Add("order_type", this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value);

                            Dto.ShareUser su = new Dto.ShareUser();
                            su.GetOrderHead = dicOrderHead;
                            Utils.Comm.CreateForm("PurCharse.PurcharseReturn", "PurCharse", this, (TabControl)this.Tag, tp);
                            break;
                        }
                    case 7://采购调价
                        {
                            TabPage tp = new TabPage();
                            tp.Text = "采购调价--审核";
                            tp.Padding = new Padding(10);
                            Dictionary<string, object> dicOrderHead = new Dictionary<string, object>();
                            dicOrderHead.Add("orderid", this.dgv_mx.Rows[e.RowIndex].Cells["orderid"].Value);
                            dicOrderHead.Add("busiid", this.dgv.CurrentRow.Cells["busiid"].Value);
                            dicOrderHead.Add("ename", this.dgv.CurrentRow.Cells["ename"].Value);
                            dicOrderHead.Add("createdate", this.dgv_mx.Rows[e.RowIndex].Cells["mx_createdate"].Value);
                            dicOrderHead.Add("buyer", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                            dicOrderHead.Add("remarks", this.dgv.CurrentRow.Cells["remarks"].Value);
                            dicOrderHead.Add("states", "已入库");
                            dicOrderHead.Add("carrier", "");
                            dicOrderHead.Add("user_name", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                            dicOrderHead.Add("departno", "");
                            dicOrderHead.Add("order_type", this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value);

                            Dto.ShareUser su = new Dto.ShareUser();
                            su.GetOrderHead = dicOrderHead;
                            Utils.Comm.CreateForm("PurCharse.PurcharseDifferPrice", "PurCharse", this, (TabControl)this.Tag, tp);
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Removes whichever tab of the host TabControl is selected, assumed to be the page holding
        /// this form, and then closes the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }

    }
}
