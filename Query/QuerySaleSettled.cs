/*
 * Lists settled sales receipts (direction 1) for a date range and, optionally, for one company,
 * then shows the documents behind the settlement the user clicks. A company is found by typing in
 * txt_En and pressing Enter, which fills the hidden search grid dgven. Picking a row by
 * double-click or by Enter stores the company's busiid in txt_En.Tag and reloads dgv for that
 * company. Clicking a settlement fills dgv_mx, and double-clicking a document there opens a sale
 * view or a price-adjustment form in a new tab. The form's Tag is expected to be the hosting
 * TabControl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using SqlSugar;
using SqlSugarORM;
using Entity.Finance;
using Dto;

namespace Query
{
    public partial class QuerySaleSettled : Form
    {
        /// <summary>
        /// The names passed to Comm.ShowSummary are grid column Names, not data fields, which is
        /// why the detail grid uses mx_amount while its bound field is amount.
        /// </summary>
        public QuerySaleSettled()
        {
            InitializeComponent();

            //dgv
            Comm.ShowSummary(this.dgv, new string[] { "amount", });
            Comm.ShowSummary(this.dgv_mx, new string[] { "mx_amount", });
        }

        /// <summary>
        /// txt_En.Tag must already be a string, which Load ensures. Once a company is picked, its
        /// busiid stays in Tag even if the text is edited later. Only another pick replaces it, so
        /// later queries stay narrowed to that company.
        /// </summary>
        private void Btn_Query_Click(object sender, EventArgs e)
        {
            SqlSugarClient sc = SqlSugarConfig.Instance;
            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // Both date bounds are inclusive and are sent as text, with the time of day dropped and
            // the end day taken up to its last second. These three conditions are duplicated for
            // the single-company query.
            conModels.Add(new ConditionalModel()
            {
                FieldName = "s.receivdate",
                ConditionalType = ConditionalType.GreaterThanOrEqual,
                FieldValue = Convert.ToDateTime(this.startDate.Text).ToString("yyyy-MM-dd"),//开始日期
            });
            conModels.Add(new ConditionalModel()
            {
                FieldName = "s.receivdate",
                ConditionalType = ConditionalType.LessThanOrEqual,
                FieldValue = Convert.ToDateTime(this.endDate.Text).ToString("yyyy-MM-dd 23:59:59"),//结束日期
            });
            conModels.Add(new ConditionalModel()
            {
                FieldName = "s.direction",
                ConditionalType = ConditionalType.Equal,
                FieldValue = "1",
            });
            // A picked company narrows the list to its settlements.
            if (this.txt_En.Tag.ToString().Length > 0)
                conModels.Add(new ConditionalModel() { FieldName = "s.busiid", ConditionalType = ConditionalType.Equal, FieldValue = this.txt_En.Tag.ToString() });

            // The anonymous property names must equal the DataPropertyName of dgv's columns for
            // binding to fill them. Renaming either side leaves that column blank. The user join
            // is a left join, so a settlement whose User_ID has no match still shows, with an
            // empty operator.
            var Order = sc.Queryable<TB_Settled, Entity.TB_Enterprise>((S,C)=>S.BusiID==C.BusiId)
                .LeftJoin<Entity.Client_Users>((S,C,U)=>S.User_ID==U.User_Id)
                .Where(conModels)
                .Select((S, C, U) => new
                {
                    busiid = S.BusiID,
                    ecode = C.eCode,
                    ename = C.eName,
                    user_name = U.User_Name,
                    createdate = S.CreateDate,
                    amount = S.Amount,
                    remarks = S.Remarks,
                    payway = S.PayWay,
                    settled_id = S.Settled_ID,
                }).ToDataTable();
            this.dgv.DataSource = Order;
        }

        /// <summary>
        /// Raised by dgven_KeyDown when Enter is pressed in the search grid, and handled by
        /// sf_dgvxSelectEvent once Load has subscribed it.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;
        public delegate void dgvxEnterClick();
        /// <summary>
        /// Treats Enter in the search grid as a double-click on its current cell, so both paths run
        /// the same pick logic. With no current cell it does nothing.
        /// </summary>
        void sf_dgvxSelectEvent()
        {
            if (this.dgven.CurrentCell == null)
            {
                return;
            }
            this.dgven_CellDoubleClick(this.dgven, new DataGridViewCellEventArgs(this.dgven.CurrentCell.ColumnIndex, this.dgven.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Enter searches companies through the stored procedure with the uppercased, trimmed text
        /// wrapped in wildcards, for example " abc " becomes "%ABC%". The length check is on the
        /// untrimmed text, so text of only spaces still searches, with "%%".
        /// </summary>
        private void txt_En_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txt_En.Text.Length > 0)
                {
                    DataTable dt = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_type_validate_enterprise_sale", new { wd = "%" + this.txt_En.Text.ToUpper().Trim() + "%" });
                    this.dgven.DataSource = dt;
                    // When any rows come back, the grid is handed to Comm.SetSearchBoxState
                    // together with panel1 and dgv. When none come back, a warning is shown
                    // instead.
                    if (this.dgven.Rows.Count > 0)
                    {
                        Comm.SetSearchBoxState(this.dgven, this.panel1, this.dgv);
                    }
                    else if (this.dgven.Rows.Count == 0)
                    {
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Character 27 is Escape. KeyPreview is on, so this fires whatever control has focus. It
        /// hides an open search grid and returns focus to the text box with its text selected for
        /// retyping.
        /// </summary>
        private void QuerySaleSettled_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (this.dgven.Visible)
                { this.dgven.Visible = false; this.txt_En.Focus(); this.txt_En.SelectAll(); }

            }
        }

        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter does nothing before Load has subscribed a handler.
                if (this.dgvxSelectEvent != null)
                {
                    this.dgvxSelectEvent();
                }
            }
        }

        private void QuerySaleSettled_Load(object sender, EventArgs e)
        {
            // An empty string turns off the company filter in Btn_Query_Click and keeps its
            // Tag.ToString() call from failing on null.
            this.txt_En.Tag = "";
            ShareUser su = new ShareUser();
            this.dgv.ContextMenuStrip = su.contextMenuStrip1;

            this.dgvxSelectEvent += sf_dgvxSelectEvent;
        }

        /// <summary>
        /// e.RowIndex of -1 is a header double-click and is ignored. The values themselves come
        /// from CurrentRow, which is the row that was double-clicked or, on Enter, the selected
        /// row.
        /// </summary>
        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                this.txt_En.Text = this.dgven.CurrentRow.Cells["sel_ename"].Value.ToString();
                this.txt_En.Tag = this.dgven.CurrentRow.Cells["sel_busiid"].Value.ToString();

                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel()
                {
                    FieldName = "s.receivdate",
                    ConditionalType = ConditionalType.GreaterThanOrEqual,
                    FieldValue = Convert.ToDateTime(this.startDate.Text).ToString("yyyy-MM-dd"),//开始日期
                });
                conModels.Add(new ConditionalModel()
                {
                    FieldName = "s.receivdate",
                    ConditionalType = ConditionalType.LessThanOrEqual,
                    FieldValue = Convert.ToDateTime(this.endDate.Text).ToString("yyyy-MM-dd 23:59:59"),//结束日期
                });
                conModels.Add(new ConditionalModel()
                {
                    FieldName = "s.direction",
                    ConditionalType = ConditionalType.Equal,
                    FieldValue = "1",
                });
                // Here the company filter goes into the join condition rather than into conModels.
                // long.Parse throws if the stored busiid is not numeric.
                var Order = SqlSugarConfig.Instance.Queryable<TB_Settled, Entity.TB_Enterprise>((S, C) => S.BusiID == C.BusiId&&S.BusiID== long.Parse(this.txt_En.Tag.ToString()))
                    .LeftJoin<Entity.Client_Users>((S, C, U) => S.User_ID == U.User_Id)
                    .Where(conModels)
                    .Select((S, C, U) => new
                    {
                        busiid = S.BusiID,
                        ecode = C.eCode,
                        ename = C.eName,
                        user_name = U.User_Name,
                        createdate = S.CreateDate,
                        amount = S.Amount,
                        remarks = S.Remarks,
                        payway=S.PayWay,
                        settled_id = S.Settled_ID,
                    }).ToDataTable();

                this.dgv.DataSource = Order;
                // The search grid is hidden only after a pick, so Escape is the other way to
                // dismiss it.
                this.dgven.Visible = false;
            }
        }

        /// <summary>
        /// Loads the documents of the clicked settlement into dgv_mx.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is skipped. The settlement key is read from the
            // hidden settled_id column of the clicked row.
            if (this.dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Details are left-joined to the invoice head, so a detail with no matching head
                // still appears, with empty date, salesman and remarks. The property createdate
                // binds to mx_createdate through its DataPropertyName.
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Settled_Detailed>()
                    .LeftJoin<Entity.SellManage.TB_Invoice_Refer_Head>((D, H) => D.OrderID == H.OrderId)
                    .Where((D, H) => D.Settled_ID == long.Parse(this.dgv.Rows[e.RowIndex].Cells["settled_id"].Value.ToString()))
                    .Select((D, H) => new
                    {
                        orderid = D.OrderID,
                        createdate = H.CreateDate,
                        saleman = H.SaleMan,
                        amount = D.Amount,
                        remarks = H.Remarks,
                        order_type = D.Order_Type,
                        settled_id = D.Settled_ID,
                    }).ToDataTable();
                this.dgv_mx.DataSource = dt;
            }
        }

        private void dgv_mx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //打开销售单据查询预览or调价单据
            if (this.dgv_mx.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // An order_type of "10" opens the price-adjustment form, and every other value
                // opens the sale document view. Both branches build the same header dictionary.
                if (!this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value.ToString().Equals("10"))
                {
                    TabPage tp = new TabPage();
                    tp.Text = "销售单据--再现";
                    tp.Padding = new Padding(10);

                    Dictionary<string, object> orderinfo = new Dictionary<string, object>();
                    orderinfo.Add("orderid", this.dgv_mx.Rows[e.RowIndex].Cells["orderid"].Value);
                    // Company, date, operator, remarks and pay way come from dgv's current row,
                    // the settlement, while orderid, saleman and order_type come from the
                    // double-clicked detail row.
                    orderinfo.Add("busiid", this.dgv.CurrentRow.Cells["busiid"].Value);
                    orderinfo.Add("ename", this.dgv.CurrentRow.Cells["ename"].Value);
                    orderinfo.Add("createdate", this.dgv.CurrentRow.Cells["createdate"].Value);
                    orderinfo.Add("saleman", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                    orderinfo.Add("user_name", this.dgv.CurrentRow.Cells["user_name"].Value);
                    orderinfo.Add("remarks", this.dgv.CurrentRow.Cells["remarks"].Value);
                    orderinfo.Add("states", "已审核");
                    orderinfo.Add("order_type", this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value);
                    orderinfo.Add("payway", this.dgv.CurrentRow.Cells["payway"].Value);
                    orderinfo.Add("departno", "");

                    ShareUser su = new ShareUser();
                    // The header dictionary is assigned to a new ShareUser's GetOrderHead before
                    // Comm.CreateForm is called with the form's type name.
                    su.GetOrderHead = orderinfo;

                    // If this form's Tag is not a TabControl, the as cast passes null as the host.
                    Comm.CreateForm("Query.QuerySaleShow", "Query", this, this.Tag as TabControl, tp);
                }
                else
                {
                    TabPage tp = new TabPage();
                    tp.Text = "销售调价--审核";
                    tp.Padding = new Padding(10);

                    Dictionary<string, object> orderinfo = new Dictionary<string, object>();
                    orderinfo.Add("orderid", this.dgv_mx.Rows[e.RowIndex].Cells["orderid"].Value);
                    orderinfo.Add("busiid", this.dgv.CurrentRow.Cells["busiid"].Value);
                    orderinfo.Add("ename", this.dgv.CurrentRow.Cells["ename"].Value);
                    orderinfo.Add("createdate", this.dgv.CurrentRow.Cells["createdate"].Value);
                    orderinfo.Add("saleman", this.dgv_mx.Rows[e.RowIndex].Cells["saleman"].Value);
                    orderinfo.Add("user_name", this.dgv.CurrentRow.Cells["user_name"].Value);
                    orderinfo.Add("remarks", this.dgv.CurrentRow.Cells["remarks"].Value);
                    orderinfo.Add("states", "已审核");
                    orderinfo.Add("order_type", this.dgv_mx.Rows[e.RowIndex].Cells["order_type"].Value);
                    orderinfo.Add("payway", this.dgv.CurrentRow.Cells["payway"].Value);
                    orderinfo.Add("departno", "");
                    ShareUser su = new ShareUser();
                    su.GetOrderHead = orderinfo;

                    Comm.CreateForm("SellManage.SaleDifferPrice", "SellManage", this, this.Tag as TabControl, tp);
                }
            }


        }

        /// <summary>
        /// Removes whichever tab is selected in the host TabControl before closing. The direct cast
        /// throws if Tag is not a TabControl.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ((TabControl)(Tag)).TabPages.RemoveAt(((TabControl)(this.Tag)).SelectedIndex);
            this.Close();
        }
    }
}
