/*
 * Lists cash-sale documents for a date range in a grid and lets the user approve, withdraw, open
 * or print them. Btn_Ref_Click fills the grid from a stored procedure, and the approve, withdraw
 * and double-click handlers all call it through PerformClick, find their remembered orderid again
 * in the fresh DataTable, and read every other value from the re-selected row. Approval branches
 * on order_type and runs, in one transaction, a procedure, status updates, an account record and a
 * settlement head and line that share one generated id. Withdrawal deletes refer records and
 * resets linked invoice records in one transaction. The handlers share the grid's DataSource, the
 * SqlSugarConfig.Instance client and the form's Tag, which must hold the hosting TabControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Yitter.IdGenerator;
using Utils;
using SqlSugar;
using SqlSugarORM;
using System.Linq;
using Entity.Finance;
using Dto;
using Entity.SellManage;

namespace Finance
{
    public partial class SaleCashCheck : Form
    {
        /// <summary>
        /// Grid cells are looked up by column Name everywhere in this form. Each column's
        /// DataPropertyName must match a column returned by sp_finance_cash_check_invoice, or the
        /// cell is empty. The hidden columns related_typeid, busiid, departno, order_type and
        /// storeid carry the ids that approval and withdrawal depend on.
        /// </summary>
        private DataGridViewSel dgv;
        /// <summary>
        /// Top strip docked above the grid that holds the two date pickers and their labels.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// The two pickers are read only through their Text in Btn_Ref_Click. InitializeComponent
        /// sets no value on either, so both start at the picker default, today's date, until the
        /// user changes them.
        /// </summary>
        private DateTimePicker endDate;
        private Label label1;
        private DateTimePicker startDate;
        private Label label3;
        /// <summary>
        /// Holds the five toolbar buttons in the order refresh, approve, withdraw, print, close,
        /// laid out in flow style.
        /// </summary>
        private ToolStrip toolStrip1;
        /// <summary>
        /// Besides the user's click, this button is fired through PerformClick by approve, withdraw
        /// and double-click, which makes Btn_Ref_Click the one place where the grid receives fresh
        /// data.
        /// </summary>
        private ToolStripButton Btn_Ref;
        private ToolStripButton Btn_Check;
        private ToolStripButton Btn_Return;
        private ToolStripButton Btn_Print;
        /// <summary>
        /// The grid shows the columns in the order they are declared here; the last five,
        /// related_typeid through storeid, are set invisible and exist only to carry ids.
        /// </summary>
        private DataGridViewTextBoxColumn orgname;
        private DataGridViewTextBoxColumn orderid;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn receivdate;
        private DataGridViewTextBoxColumn saleman;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn payway;
        private DataGridViewTextBoxColumn tag;
        /// <summary>
        /// Approve and withdraw compare this cell's value with the exact string 已审核, so the check
        /// matches only when the procedure returns the status as that text.
        /// </summary>
        private DataGridViewTextBoxColumn states;
        /// <summary>
        /// Id of the source invoice. Approval of order type 5 and every withdrawal parse it with
        /// int.Parse and use it as the OrderId of the invoice and refer records they change.
        /// </summary>
        private DataGridViewTextBoxColumn related_id;
        private DataGridViewTextBoxColumn ename;
        private DataGridViewTextBoxColumn depart_name;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn related_typeid;
        private DataGridViewTextBoxColumn busiid;
        private DataGridViewTextBoxColumn departno;
        /// <summary>
        /// Read three ways: int.Parse in approve and withdraw, a text comparison with "10" in
        /// double-click, and Convert.ToByte for the settlement line, so a value outside 0 to 255
        /// fails only at that last step.
        /// </summary>
        private DataGridViewTextBoxColumn order_type;
        /// <summary>
        /// Warehouse id, parsed as long and passed as StoreID to each approval procedure.
        /// </summary>
        private DataGridViewTextBoxColumn storeid;
        /// <summary>
        /// Removes this form's tab and closes the form.
        /// </summary>
        private ToolStripButton Btn_Close;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the grid stays empty until refresh is clicked, and Tag is not
        /// set here, so whoever opens the form must assign the TabControl.
        /// </summary>
        public SaleCashCheck()
        {
            // Creates the controls and wires the toolbar Click events and the grid's
            // CellDoubleClick to the handlers in this class; no data is loaded.
            InitializeComponent();
        }

        /// <summary>
        /// Reload the list for the chosen date range from the stored procedure.
        /// </summary>
        private void Btn_Ref_Click(object sender, EventArgs e)
        {

            // The shared client from SqlSugarConfig, the same instance the approve and withdraw
            // handlers use for their transactions.
            SqlSugarClient Db = SqlSugarConfig.Instance;
            // This empty table is discarded; the next statement replaces it with the procedure's
            // result.
            DataTable Dadte = new DataTable();
            // Both dates are parsed back from the pickers' display text in the current culture, so
            // they reach the procedure with a midnight time. Whether the end day is included
            // depends on the procedure.
            Dadte = Db.Ado.UseStoredProcedure().GetDataTable("sp_finance_cash_check_invoice", new { StartDate = Convert.ToDateTime(startDate.Text), EndDate = Convert.ToDateTime(endDate.Text) });
            // Replacing DataSource rebinds the grid and resets the current row. The approve,
            // withdraw and double-click handlers rely on this and re-select the row they need
            // afterwards.
            dgv.DataSource = Dadte;
        }

        /// <summary>
        /// Withdraw a document that is not yet approved. This removes its refer records and undoes
        /// the links it set on related documents, according to its order type.
        /// </summary>
        private void Btn_Return_Click(object sender, EventArgs e)
        {
            // Nothing is done on an empty grid. Because AllowUserToAddRows is false, a count of
            // zero means no document is listed.
            if (dgv.Rows.Count > 0)
            {
                // Only the orderid is kept here; it is the key used to find the same document
                // again after the grid is rebuilt.
                Dictionary<string, object> GetHead = new Dictionary<string, object>();
                // The order id is read before refreshing because Btn_Ref rebinds the grid, which
                // moves CurrentRow back to the first row.
                GetHead.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                // Runs Btn_Ref_Click synchronously, so DataSource is already the new table when
                // the next line executes.
                Btn_Ref.PerformClick();
                // For a stored orderid of "1005" the filter becomes orderid=1005, an unquoted
                // numeric comparison against the orderid column of the refreshed table.
                DataRow[] row = ((DataTable)dgv.DataSource).Select($"orderid={GetHead["orderid"].ToString()}");
                // The DataTable row position is used as the grid row index. The two match only
                // while the grid shows rows in table order, with no column sort. If the document
                // is no longer in the refreshed date range, row is empty and the handler returns.
                if (row.Length == 0) return;
                // Position of the matched DataRow inside the table, used next as the grid row
                // index.
                int rowIndex = ((DataTable)dgv.DataSource).Rows.IndexOf(row[0]);
                // Setting CurrentCell makes this row CurrentRow, and every cell read below goes
                // through CurrentRow.
                dgv.CurrentCell = dgv.Rows[rowIndex].Cells["orderid"];
                // The status is checked after the refresh, so it reflects the database rather than
                // what was on screen. A DBNull status fails this comparison and counts as
                // unapproved.
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    // The message is shown and the handler returns with no database change.
                    MessageBox.Show("已审核，无法撤回", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }
                else
                {
                    // The prompt names the document number; choosing Cancel leaves the database
                    // and the grid unchanged.
                    if (DialogResult.OK == MessageBox.Show("确定要撤回" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号单吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        // Same shared client as Btn_Ref_Click, so the transaction below runs on
                        // it.
                        SqlSugarClient Db = SqlSugarConfig.Instance;
                        try
                        {
                            // The withdraw statements run in one transaction, so a failure partway
                            // undoes the earlier ones.
                            Db.BeginTran();
                            // Deletes every refer head whose OrderId equals the document's
                            // orderid; the lambda reads the cell again, so it uses the re-selected
                            // row.
                            Db.Deleteable<TB_Invoice_Refer_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                            // Removes the refer detail lines of the same document, keyed the same
                            // way as the head.
                            Db.Deleteable<TB_Invoice_Refer_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                            // This unlinks the source invoice named by related_id: Related_ID and
                            // States go back to 0. An empty related_id becomes "" and makes int.Parse
                            // throw here, which undoes the two deletes above.
                            Db.Updateable<TB_Invoice_Head>().SetColumns(it => new TB_Invoice_Head()
                            {
                                Related_ID = 0,
                                States = 0

                            }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                            // Order types other than 8, 9 and 10 get only the common deletes and the
                            // reset above.
                            switch (int.Parse(dgv.CurrentRow.Cells["order_type"].Value.ToString()))
                            {
                                // A reversal clears Related_TypeID on the refer head whose OrderId
                                // is related_id.
                                case 8: //撤回销售冲票单
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        Related_TypeID = 0
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                    break;
                                // A return removes the source invoice and clears the return link.
                                case 9: //撤回销售退货单
                                    // For a return, the invoice head and detail at related_id are
                                    // deleted outright, even though the update above has just reset
                                    // that head.
                                    Db.Deleteable<TB_Invoice_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                    // Deletes the detail lines of the same related_id invoice, so
                                    // the head and its lines go together.
                                    Db.Deleteable<TB_Invoice_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                    // The return link is cleared on the refer head keyed by
                                    // related_typeid, not by related_id as in cases 8 and 10.
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        Related_Return = 0
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_typeid"].Value.ToString())).ExecuteCommand();
                                    break;
                                // A price adjustment clears Related_Price on the refer head whose
                                // OrderId is related_id.
                                case 10: //撤回销售调价单
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        Related_Price = 0
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                    break;
                            }
                            // Only reached when every statement above ran without throwing; the
                            // deletes and resets become permanent together.
                            Db.CommitTran();
                        }
                        catch (Exception ex)
                        {
                            // Undoes the deletes and updates done so far, then rethrows, so the
                            // RemoveAt below is never reached and the row stays in the grid.
                            Db.RollbackTran();
                            throw ex;
                        }
                        // The grid is bound to a DataTable, so removing the row also drops it from
                        // the bound view. The list updates without another query.
                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                    }
                }
            }

        }

        /// <summary>
        /// Header-row and empty-grid double clicks are ignored. Otherwise the header fields are
        /// packed into a dictionary, handed over through ShareUser, and the matching form is opened
        /// in a new tab.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, and rows are only read for an index of zero or
            // more.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The type is compared as text, so only the exact value "10" opens the
                // price-adjustment form. An empty type opens the read-only sale view.
                if (!dgv.Rows[e.RowIndex].Cells["order_type"].Value.ToString().Equals("10"))
                {
                    // The page is handed to Comm.CreateForm, which hosts the opened form; its text
                    // is the tab caption.
                    TabPage page = new TabPage();
                    page.Text = "销售单据--再现";
                    page.Padding = new Padding(10);
                    // Header values for the opened form, keyed by lower-case column names.
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    // The orderid comes from the clicked row, e.RowIndex, before the refresh;
                    // after the refresh the row is found again by this id.
                    dic.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                    // The grid is refreshed before the tab opens, so the values passed on reflect
                    // the database.
                    Btn_Ref.PerformClick();
                    // Same lookup as in the approve and withdraw handlers; the orderid is used as
                    // an unquoted numeric filter.
                    DataRow[] row = ((DataTable)dgv.DataSource).Select("orderid=" + dic["orderid"].ToString());
                    // When the document is no longer in the date range, the handler returns and
                    // the new tab page is never shown.
                    if (row.Length == 0) return;
                    // Position of the match in the refreshed table, used as the grid row index.
                    int rowIndex = ((DataTable)dgv.DataSource).Rows.IndexOf(row[0]);
                    // Moves the selection to the refreshed row so it stays highlighted after the
                    // tab opens.
                    dgv.CurrentCell = dgv.Rows[rowIndex].Cells["orderid"];
                    // From here on, every value is read by rowIndex in the refreshed grid, not by
                    // e.RowIndex.
                    dic.Add("busiid", dgv.Rows[rowIndex].Cells["busiid"].Value);
                    dic.Add("ename", dgv.Rows[rowIndex].Cells["ename"].Value);
                    dic.Add("departno", dgv.Rows[rowIndex].Cells["departno"].Value);
                    // The receiving form reads this as "createdate", but it comes from the
                    // receivdate column.
                    dic.Add("createdate", dgv.Rows[rowIndex].Cells["receivdate"].Value);
                    dic.Add("saleman", dgv.Rows[rowIndex].Cells["saleman"].Value);
                    dic.Add("user_name", dgv.Rows[rowIndex].Cells["user_name"].Value);
                    dic.Add("remarks", dgv.Rows[rowIndex].Cells["remarks"].Value);
                    dic.Add("states", dgv.Rows[rowIndex].Cells["states"].Value);
                    dic.Add("order_type", dgv.Rows[rowIndex].Cells["order_type"].Value);
                    dic.Add("payway", dgv.Rows[rowIndex].Cells["payway"].Value);
                    // The dictionary is assigned to GetOrderHead on a ShareUser instance for the
                    // opened form to pick up.
                    ShareUser su = new ShareUser();
                    su.GetOrderHead = dic;
                    // The form is created from its type name as a string, so a rename of
                    // Query.QuerySaleShow fails only at run time. Tag must hold the hosting
                    // TabControl or the cast throws.
                    Comm.CreateForm("Query.QuerySaleShow", "Query", this, (TabControl)this.Tag, page);
                }
                else
                {
                    // Mirrors the branch above; only the tab caption and the form that gets opened
                    // differ.
                    TabPage page = new TabPage();
                    page.Text = "销售调价--审核";
                    page.Padding = new Padding(10);
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    dic.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                    // Refresh before reading, as in the other branch, so the values passed on come
                    // from the database.
                    Btn_Ref.PerformClick();
                    // Finds the clicked document again by its orderid in the rebuilt table.
                    DataRow[] row = ((DataTable)dgv.DataSource).Select("orderid=" + dic["orderid"].ToString());
                    // A document that has left the date range opens nothing.
                    if (row.Length == 0) return;
                    int rowIndex = ((DataTable)dgv.DataSource).Rows.IndexOf(row[0]);
                    dgv.CurrentCell = dgv.Rows[rowIndex].Cells["orderid"];
                    dic.Add("busiid", dgv.Rows[rowIndex].Cells["busiid"].Value);
                    dic.Add("ename", dgv.Rows[rowIndex].Cells["ename"].Value);
                    dic.Add("departno", dgv.Rows[rowIndex].Cells["departno"].Value);
                    dic.Add("createdate", dgv.Rows[rowIndex].Cells["receivdate"].Value);
                    dic.Add("saleman", dgv.Rows[rowIndex].Cells["saleman"].Value);
                    dic.Add("user_name", dgv.Rows[rowIndex].Cells["user_name"].Value);
                    dic.Add("remarks", dgv.Rows[rowIndex].Cells["remarks"].Value);
                    dic.Add("states", dgv.Rows[rowIndex].Cells["states"].Value);
                    dic.Add("order_type", dgv.Rows[rowIndex].Cells["order_type"].Value);
                    dic.Add("payway", dgv.Rows[rowIndex].Cells["payway"].Value);
                    ShareUser su = new ShareUser();
                    su.GetOrderHead = dic;
                    // Price-adjustment documents open their own review form instead of the
                    // read-only sale view.
                    Comm.CreateForm("SellManage.SaleDifferPrice", "SellManage", this, (TabControl)this.Tag, page);
                }
            }
        }

        /// <summary>
        /// Approve the selected document. Order types 5, 8, 9 and 10 each post an account record
        /// and a settlement in a single transaction.
        /// </summary>
        private void Btn_Check_Click(object sender, EventArgs e)
        {
            // An empty grid does nothing.
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> GetHead = new Dictionary<string, object>();
                // Captured before the refresh, which would otherwise move CurrentRow to the first
                // row.
                GetHead.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                // Rebuilds the grid synchronously so the status and ids read below are current.
                Btn_Ref.PerformClick();
                // Numeric filter on orderid, as in the withdraw handler.
                DataRow[] row = ((DataTable)dgv.DataSource).Select($"orderid={GetHead["orderid"].ToString()}");
                // The document has left the date range; nothing is approved.
                if (row.Length == 0) return;
                int rowIndex = ((DataTable)dgv.DataSource).Rows.IndexOf(row[0]);
                // CurrentRow now points at the refreshed row, and every approval statement below
                // reads from it.
                dgv.CurrentCell = dgv.Rows[rowIndex].Cells["orderid"];
                // An already approved document is rejected before any prompt. A DBNull status does
                // not match and goes on to the order type switch.
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已审核"))
                {
                    MessageBox.Show("已审核，无需再审", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }
                else
                {
                    // Each case below has its own confirmation prompt. Choosing Cancel leaves the
                    // database and the grid untouched.
                    switch (int.Parse(dgv.CurrentRow.Cells["order_type"].Value.ToString()))
                    {
                        // A cash sale: besides the common records, it also updates the source
                        // invoice, the finance head and the TB_Invoice rows.
                        case 5: //销售单
                            if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                #region
                                // Every record this approval writes uses this one id: the
                                // procedure's BillID, the account detail, and the settlement head
                                // and line. That is what ties them to each other.
                                IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                                // A new generator with WorkerId 1 is built for each approval and
                                // yields one long id.
                                long billID = new DefaultIdGenerator(options).NewLong();
                                // The shared client; the transaction below is opened on it.
                                SqlSugarClient Db = SqlSugarConfig.Instance;
                                try
                                {
                                    // From here to CommitTran, the stored procedure, updates,
                                    // deletes and inserts commit or roll back together. If an
                                    // int.Parse or long.Parse on a cell or on ShareUser.Operator
                                    // throws inside the try, everything already done is undone.
                                    Db.BeginTran();
                                    // The procedure takes the warehouse, customer and department
                                    // from hidden grid columns, so those columns must be in the
                                    // procedure's result set.
                                    Db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_cash_type_5", new
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        StoreID = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        DepartNo = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                    });
                                    // The source invoice named by related_id gets the same status
                                    // 2 as the approved document.
                                    Db.Updateable<TB_Invoice_Head>().SetColumns(it => new TB_Invoice_Head()
                                    {
                                        States = 2

                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();
                                    // IsSettled is set together with the approval because the full
                                    // cash amount is posted as settled below.
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        IsSettled = 1,
                                        States = 2,
                                        RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        RovalDate = DateTime.Now
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    // Only the approver and approval time are set on the finance
                                    // head of this orderid; its status is not changed here.
                                    Db.Updateable<TB_Finance_Head>().SetColumns(it => new TB_Finance_Head()
                                    {
                                        RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        RovalDate = DateTime.Now
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    // The TB_Invoice rows of the source invoice are removed inside
                                    // the transaction, so a rollback restores them.
                                    Db.Deleteable<TB_Invoice>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["related_id"].Value.ToString())).ExecuteCommand();

                                    // Storageable splits the item by primary key: AsInsertable
                                    // inserts it only when no row with that key exists, and skips
                                    // an existing key without error.
                                    var result1 = Db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed()
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                        DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        UnAmount = 0,
                                        This_Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Order_Type = 5,
                                        IsSettled = 1,
                                        ReceivDate = DateTime.Now,
                                        CreateDate = DateTime.Now,
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Runs the insert for the account detail; with an existing key
                                    // the insertable part is empty and nothing is written.
                                    result1.AsInsertable.ExecuteCommand();
                                    // One settlement head per approval. Its Settled_ID is the same
                                    // billID, and the remark text is the same for all four order
                                    // types.
                                    var result2 = Db.Storageable<TB_Settled>(new TB_Settled()
                                    {
                                        Settled_ID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Remarks = "现金销售结算",
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        CreateDate = DateTime.Now,
                                        ReceivDate = DateTime.Now,
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // The settlement line: RecNO is always 1 and both BillID and
                                    // Settled_ID are billID. Order_Type comes from the cell
                                    // through Convert.ToByte, so "5" gives 5, while a value above
                                    // 255 throws and the transaction rolls back.
                                    var result3 = Db.Storageable<TB_Settled_Detailed>(new TB_Settled_Detailed()
                                    {
                                        Settled_ID = billID,
                                        RecNO = 1,
                                        BillID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = Convert.ToByte(dgv.CurrentRow.Cells["order_type"].Value.ToString()),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // The settlement head is written before its line.
                                    result2.AsInsertable.ExecuteCommand();
                                    result3.AsInsertable.ExecuteCommand();
                                    // After this, every change of the approval is committed.
                                    Db.CommitTran();
                                    // The row leaves the grid only after the commit succeeds. On
                                    // any failure the catch rolls back and rethrows, and the row
                                    // stays listed.
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    // Undoes the procedure and every write made so far in this
                                    // approval.
                                    Db.RollbackTran();
                                    // The exception leaves the click handler. No message is shown
                                    // here and the grid is not refreshed.
                                    throw ex;
                                }
                                #endregion
                            }
                            // Leaves the switch whether or not the user confirmed.
                            break;
                        // A reversal document.
                        case 8: //销售冲票单
                            if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售冲票单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                #region
                                // Fresh id for this approval, used the same way as in the sale
                                // case.
                                IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                                // Fresh id for this approval; the procedure, the account detail
                                // and the settlement rows below all use it.
                                long billID = new DefaultIdGenerator(options).NewLong();
                                SqlSugarClient Db = SqlSugarConfig.Instance;
                                try
                                {
                                    // Everything up to CommitTran below commits or rolls back
                                    // together.
                                    Db.BeginTran();
                                    // The reversal calls sp_roval_sale_type_5 with the same five
                                    // arguments as the sale case, not the cash procedure used
                                    // there.
                                    Db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_5", new
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        StoreID = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        DepartNo = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                    });
                                    // Unlike a sale, only the document's own refer head is marked
                                    // approved here. No invoice head, finance head or TB_Invoice
                                    // rows are touched, and IsSettled is not set on the refer
                                    // head.
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        States = 2,
                                        RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        RovalDate = DateTime.Now
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    // Account detail as in the sale case, but with Order_Type 8.
                                    var result1 = Db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed()
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                        DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        UnAmount = 0,
                                        This_Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Order_Type = 8,
                                        IsSettled = 1,
                                        ReceivDate = DateTime.Now,
                                        CreateDate = DateTime.Now,
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Inserts the account detail only when its key is new.
                                    result1.AsInsertable.ExecuteCommand();
                                    // Settlement head with the same remark and direction as every
                                    // other case.
                                    var result2 = Db.Storageable<TB_Settled>(new TB_Settled()
                                    {
                                        Settled_ID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Remarks = "现金销售结算",
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        CreateDate = DateTime.Now,
                                        ReceivDate = DateTime.Now,
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    var result3 = Db.Storageable<TB_Settled_Detailed>(new TB_Settled_Detailed()
                                    {
                                        Settled_ID = billID,
                                        RecNO = 1,
                                        BillID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = Convert.ToByte(dgv.CurrentRow.Cells["order_type"].Value.ToString()),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Head first, then the single settlement line.
                                    result2.AsInsertable.ExecuteCommand();
                                    result3.AsInsertable.ExecuteCommand();
                                    // Commit; the row is removed from the grid only after it
                                    // succeeds.
                                    Db.CommitTran();
                                    // The bound row is removed locally; no new query runs.
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    // Rolls back this approval and rethrows; the row stays listed.
                                    Db.RollbackTran();
                                    throw ex;
                                }
                                #endregion
                            }
                            break;
                        // A return document.
                        case 9: //销售退货单
                            if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售退货单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                #region
                                // Fresh id for this approval.
                                IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                                // Same id pattern as the other cases: one value shared by the
                                // procedure, the account and settlement records.
                                long billID = new DefaultIdGenerator(options).NewLong();
                                SqlSugarClient Db = SqlSugarConfig.Instance;
                                try
                                {
                                    Db.BeginTran();
                                    // Returns run the same procedure as reversals, with the same
                                    // arguments.
                                    Db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_5", new
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        StoreID = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        DepartNo = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                    });
                                    // Marks only this document's refer head approved, with the
                                    // current operator and time.
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        States = 2,
                                        RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        RovalDate = DateTime.Now
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    // Account detail with Order_Type 9; Direction is 1 here as
                                    // well, the same as for the sale case.
                                    var result1 = Db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed()
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                        DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        UnAmount = 0,
                                        This_Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Order_Type = 9,
                                        IsSettled = 1,
                                        ReceivDate = DateTime.Now,
                                        CreateDate = DateTime.Now,
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Insert runs only for a new key.
                                    result1.AsInsertable.ExecuteCommand();
                                    var result2 = Db.Storageable<TB_Settled>(new TB_Settled()
                                    {
                                        Settled_ID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Remarks = "现金销售结算",
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        CreateDate = DateTime.Now,
                                        ReceivDate = DateTime.Now,
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    var result3 = Db.Storageable<TB_Settled_Detailed>(new TB_Settled_Detailed()
                                    {
                                        Settled_ID = billID,
                                        RecNO = 1,
                                        BillID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = Convert.ToByte(dgv.CurrentRow.Cells["order_type"].Value.ToString()),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Settlement head, then its single line.
                                    result2.AsInsertable.ExecuteCommand();
                                    result3.AsInsertable.ExecuteCommand();
                                    // Commit.
                                    Db.CommitTran();
                                    // Drops the approved row from the bound table.
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    // Rollback and rethrow, as in the other cases.
                                    Db.RollbackTran();
                                    throw ex;
                                }
                                #endregion
                            }
                            break;
                        // A price adjustment document.
                        case 10: //销售调价单
                            if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号销售调价单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                #region
                                // Fresh id for this approval.
                                IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                                long billID = new DefaultIdGenerator(options).NewLong();
                                SqlSugarClient Db = SqlSugarConfig.Instance;
                                try
                                {
                                    Db.BeginTran();
                                    // Price adjustments use their own procedure. The rest of this
                                    // case follows the return and reversal cases.
                                    Db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_sale_type_10", new
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        StoreID = long.Parse(dgv.CurrentRow.Cells["storeid"].Value.ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        DepartNo = dgv.CurrentRow.Cells["departno"].Value.ToString()
                                    });
                                    // Marks this document's refer head approved; no invoice or
                                    // finance head is changed.
                                    Db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => new TB_Invoice_Refer_Head()
                                    {
                                        States = 2,
                                        RovalBy = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        RovalDate = DateTime.Now
                                    }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    // Account detail with Order_Type 10, the amount taken from the
                                    // grid cell.
                                    var result1 = Db.Storageable<TB_Account_Detailed>(new TB_Account_Detailed()
                                    {
                                        BillID = billID,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        OrgID = long.Parse(ShareUser.Operator["orgid"].ToString()),
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        SaleMan = dgv.CurrentRow.Cells["saleman"].Value.ToString(),
                                        DepartNO = dgv.CurrentRow.Cells["departno"].Value.ToString(),
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        UnAmount = 0,
                                        This_Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Order_Type = 10,
                                        IsSettled = 1,
                                        ReceivDate = DateTime.Now,
                                        CreateDate = DateTime.Now,
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Insert runs only for a new key.
                                    result1.AsInsertable.ExecuteCommand();
                                    var result2 = Db.Storageable<TB_Settled>(new TB_Settled()
                                    {
                                        Settled_ID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Remarks = "现金销售结算",
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        CreateDate = DateTime.Now,
                                        ReceivDate = DateTime.Now,
                                        PayWay = dgv.CurrentRow.Cells["payway"].Value.ToString(),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    var result3 = Db.Storageable<TB_Settled_Detailed>(new TB_Settled_Detailed()
                                    {
                                        Settled_ID = billID,
                                        RecNO = 1,
                                        BillID = billID,
                                        BusiID = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = Convert.ToByte(dgv.CurrentRow.Cells["order_type"].Value.ToString()),
                                        Amount = Comm.TryStrToDecimal(dgv.CurrentRow.Cells["amount"].Value.ToString(), 0),
                                        Direction = 1//1收入,2支出
                                    }).ToStorage();
                                    // Settlement head, then line.
                                    result2.AsInsertable.ExecuteCommand();
                                    result3.AsInsertable.ExecuteCommand();
                                    // Commit.
                                    Db.CommitTran();
                                    // Drops the approved row from the grid.
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    // Rollback and rethrow; the row stays in the grid.
                                    Db.RollbackTran();
                                    throw ex;
                                }
                                #endregion
                            }
                            break;
                        // Any other order type is ignored without a prompt, so it cannot be
                        // approved from this screen.
                        default:
                            // No prompt, no database work, and the grid stays as it was after the
                            // refresh.
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Previews the documents currently in the grid through a template stored in the database.
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the grid is empty.
            if (this.dgv.Rows.Count > 0)
            {
                // The listed documents go to the template as they are shown.
                DataTable dataTable1 = (DataTable)this.dgv.DataSource;
                // Only the first row of this result is used. When no TB_Report row has Report_Type
                // 52, Rows[0] throws.
                DataTable dataTable2 = SqlSugarConfig.Instance.Queryable<Entity.TB_Report>().Where(it => it.Report_Type == 52).ToDataTable();
                // The template bytes; the cast throws if report_file is DBNull.
                byte[] buffert = (byte[])dataTable2.Rows[0]["report_file"];
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    // Offset in the buffer where the template starts; it stays 0 when no match is
                    // found, and the whole buffer is then used.
                    int num1 = 0;
                    // The loop stops one byte early so that index + 1 stays inside the buffer. It
                    // finds the first position where a byte equal to 60 is followed by one equal
                    // to 63.
                    for (int index = 0; index < buffert.Length - 1; ++index)
                    {
                        if (buffert[index] == 60 && buffert[index + 1] == 63)
                        {
                            num1 = index;
                            break;
                        }
                    }
                    // Copies from the found offset to the end, dropping the leading bytes: a match
                    // at index 3 of a 100-byte buffer writes 97 bytes.
                    memoryStream.Write(buffert, num1, buffert.Length - num1);
                    // Rewinds so that Load reads the stream from the start of the copied bytes.
                    memoryStream.Position = 0L;
                    FastReport.Report report = new FastReport.Report();
                    // The grid's table is registered under the name t_fileds, which is the data
                    // source name the template has to refer to.
                    report.RegisterData(dataTable1, "t_fileds");
                    // The template is loaded after the data is registered.
                    report.Load(memoryStream);
                    // Config.PreviewSettings is static, so this button set also applies to every
                    // later preview in the process.
                    FastReport.Utils.Config.PreviewSettings.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Navigator;
                    // Shows the report preview.
                    report.Show();
                    // Releases the report once Show returns.
                    report.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes the selected tab, which is this form's own tab when its Close button is clicked,
        /// then closes the form. Tag must hold the TabControl.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            // The form is closed after its tab is removed, so it does not outlive its page.
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls, the grid and toolbar included.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new Utils.DataGridViewSel();
            this.orgname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receivdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.states = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depart_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.related_typeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Ref = new System.Windows.Forms.ToolStripButton();
            this.Btn_Check = new System.Windows.Forms.ToolStripButton();
            this.Btn_Return = new System.Windows.Forms.ToolStripButton();
            this.Btn_Print = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orgname,
            this.orderid,
            this.user_name,
            this.receivdate,
            this.saleman,
            this.amount,
            this.payway,
            this.tag,
            this.states,
            this.related_id,
            this.ename,
            this.depart_name,
            this.remarks,
            this.related_typeid,
            this.busiid,
            this.departno,
            this.order_type,
            this.storeid});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 390);
            this.dgv.TabIndex = 30;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // orgname
            // 
            this.orgname.DataPropertyName = "orgname";
            this.orgname.HeaderText = "机构";
            this.orgname.Name = "orgname";
            this.orgname.ReadOnly = true;
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单据号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "制单员";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            // 
            // receivdate
            // 
            this.receivdate.DataPropertyName = "receivdate";
            this.receivdate.HeaderText = "制单日期";
            this.receivdate.Name = "receivdate";
            this.receivdate.ReadOnly = true;
            // 
            // saleman
            // 
            this.saleman.DataPropertyName = "saleman";
            this.saleman.HeaderText = "业务员";
            this.saleman.Name = "saleman";
            this.saleman.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle1;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // payway
            // 
            this.payway.DataPropertyName = "payway";
            this.payway.HeaderText = "付款方式";
            this.payway.Name = "payway";
            this.payway.ReadOnly = true;
            // 
            // tag
            // 
            this.tag.DataPropertyName = "tag";
            this.tag.HeaderText = "单据类型";
            this.tag.Name = "tag";
            this.tag.ReadOnly = true;
            // 
            // states
            // 
            this.states.DataPropertyName = "states";
            this.states.HeaderText = "状态";
            this.states.Name = "states";
            this.states.ReadOnly = true;
            // 
            // related_id
            // 
            this.related_id.DataPropertyName = "related_id";
            this.related_id.HeaderText = "关联单号";
            this.related_id.Name = "related_id";
            this.related_id.ReadOnly = true;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "销售客户";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 300;
            // 
            // depart_name
            // 
            this.depart_name.DataPropertyName = "depart_name";
            this.depart_name.HeaderText = "部门";
            this.depart_name.Name = "depart_name";
            this.depart_name.ReadOnly = true;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // 
            // related_typeid
            // 
            this.related_typeid.DataPropertyName = "related_typeid";
            this.related_typeid.HeaderText = "related_typeid";
            this.related_typeid.Name = "related_typeid";
            this.related_typeid.ReadOnly = true;
            this.related_typeid.Visible = false;
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "busiid";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // 
            // departno
            // 
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "departno";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            this.departno.Visible = false;
            // 
            // order_type
            // 
            this.order_type.DataPropertyName = "order_type";
            this.order_type.HeaderText = "order_type";
            this.order_type.Name = "order_type";
            this.order_type.ReadOnly = true;
            this.order_type.Visible = false;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "仓库ID";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 36);
            this.panel1.TabIndex = 29;
            // 
            // endDate
            // 
            this.endDate.Location = new System.Drawing.Point(264, 5);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(109, 21);
            this.endDate.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(205, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "终止日期";
            // 
            // startDate
            // 
            this.startDate.Location = new System.Drawing.Point(84, 5);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(109, 21);
            this.startDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "起始日期";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Ref,
            this.Btn_Check,
            this.Btn_Return,
            this.Btn_Print,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Ref
            // 
            this.Btn_Ref.Image = global::Finance.Properties.Resources.打开;
            this.Btn_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Ref.Name = "Btn_Ref";
            this.Btn_Ref.Size = new System.Drawing.Size(70, 21);
            this.Btn_Ref.Text = "刷新[&N]";
            this.Btn_Ref.Click += new System.EventHandler(this.Btn_Ref_Click);
            // 
            // Btn_Check
            // 
            this.Btn_Check.Image = global::Finance.Properties.Resources.审核;
            this.Btn_Check.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Check.Name = "Btn_Check";
            this.Btn_Check.Size = new System.Drawing.Size(68, 21);
            this.Btn_Check.Text = "审核[&A]";
            this.Btn_Check.Click += new System.EventHandler(this.Btn_Check_Click);
            // 
            // Btn_Return
            // 
            this.Btn_Return.Image = global::Finance.Properties.Resources.重做;
            this.Btn_Return.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Return.Name = "Btn_Return";
            this.Btn_Return.Size = new System.Drawing.Size(68, 21);
            this.Btn_Return.Text = "撤回[&R]";
            this.Btn_Return.Click += new System.EventHandler(this.Btn_Return_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Image = global::Finance.Properties.Resources.打印机;
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new System.Drawing.Size(67, 21);
            this.Btn_Print.Text = "打印[&P]";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::Finance.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // SaleCashCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SaleCashCheck";
            this.Text = "销售现金审核";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
