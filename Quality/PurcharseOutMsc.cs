/*
 * Reviews the lines of an outbound order one at a time before saving them. Entering an order
 * number and pressing Enter looks up one matching head record and its supplier, then loads that
 * order's lines into the pending grid dgv. Double-clicking a pending row either opens
 * ScanPurcharseOutMsc with both grids, when the row's isscan cell is checked, or moves the row
 * into TB_Order_Details, which backs the reviewed grid dgv_fh. Save runs only once dgv is empty;
 * it writes a head record and one detail record per reviewed row, then sets the source head's
 * States and IsScan to 2. Load builds TB_Order_Details, so the lookup and the double-click rely on
 * Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Dto;
using Entity;
using Entity.Quality;
using SqlSugarORM;
using Utils;

namespace Quality
{
    public partial class PurcharseOutMsc : Form
    {
        // 已复核明细数据表
        private DataTable TB_Order_Details;
         
        public PurcharseOutMsc()
        {
            // Besides laying out controls, this hooks up Load, FormClosing, the Enter-key lookup,
            // the grid double-click and both toolbar buttons.
            InitializeComponent();
        }
        /// <summary>
        /// 构造TB_Order_Details表结构
        /// </summary>
        private void InitDetailsStruct()
        {
            //构造数据应用表
            DataColumn myDataColumn = null;
            // Column names match the DataPropertyName values of the fh_ grid columns, so values
            // copied into a row show under those headers. Columns such as indate, openprice and
            // holder are never filled by the double-click path, which sets twelve fields.
            TB_Order_Details = new DataTable("TB_Order_Details");
            // Save reads orderid, id and recno back as text and parses them with int.Parse or
            // long.Parse, so these columns hold whole numbers.
            myDataColumn = TB_Order_Details.Columns.Add("orderid", System.Type.GetType("System.Int64"));
            myDataColumn = TB_Order_Details.Columns.Add("id", System.Type.GetType("System.Int64"));
            myDataColumn = TB_Order_Details.Columns.Add("recno", System.Type.GetType("System.Int32"));
            myDataColumn = TB_Order_Details.Columns.Add("batch", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("indate", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("prodate", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("scalar", System.Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("packages", System.Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("piece", System.Type.GetType("System.Int32"));
            myDataColumn = TB_Order_Details.Columns.Add("openprice", System.Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("amount", System.Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("code", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("tradename", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("specs", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("enterprise", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("holder", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("unit", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("drugnumber", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("catagory", System.Type.GetType("System.String"));
            myDataColumn = TB_Order_Details.Columns.Add("received_scalar", System.Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("accept_scalar", System.Type.GetType("System.Decimal"));
            myDataColumn = TB_Order_Details.Columns.Add("reject_scalar", System.Type.GetType("System.Decimal"));

        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PurcharseOutMsc_Load(object sender, EventArgs e)
        {
            //初始化操作员
            txt_Op.Text = ShareUser.Operator["user_name"].ToString();
            // The user id stored in Tag is what Save parses as UserID on both the head and the
            // detail records.
            txt_Op.Tag = ShareUser.Operator["user_id"];

            //初始化区域
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            // Only departments with IsActive 1 are bound. ValueMember departno lets the order
            // lookup pick a region through SelectedValue, and clearing Text leaves the box blank
            // until an order is loaded.
            cmb_depart.DataSource = dt;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            cmb_depart.Text = "";

            // The table must exist before it is bound. Load is the only place it is created, so
            // the double-click and Save depend on Load.
            InitDetailsStruct();
            dgv_fh.DataSource = TB_Order_Details;
        }
        /// <summary>
        /// 根据票号自动匹配供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Orderid_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs only on Enter, and only when the box holds some text.
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_Orderid.Text.Length > 0)
                {
                    // Joins the head to the supplier on BusiID and keeps only order type 6 with
                    // States 1 and IsScan 1. Once Save sets States and IsScan to 2, the same order
                    // no longer matches and cannot be loaded again.
                    var lst = SqlSugarConfig.Instance.Queryable<TB_Roval_Head,TB_Enterprise>((R,C) => R.OrderId == Comm.TryStrToIntDef(txt_Orderid.Text, 0) && R.BusiID == C.BusiId
                    && R.Order_Type ==6 && R.States== 1 && R.IsScan==1)
                        .Select((R,C)=>new{busiid=R.BusiID,ename=C.eName,departno= R.DepartNo, related_typeid = R.Related_TypeID, receivdate = R.ReceivDate, rovaldate=R.CreateDate})
                        .ToDataTable();
                    // Exactly one match is required. With zero or several matches nothing changes,
                    // and fields and grids from a previous order stay as they were.
                    if (lst.Rows.Count == 1)
                    {
                        // The supplier's busiid is kept as a string in Tag; Save parses it with
                        // long.Parse as BusiID for every record.
                        txt_Enterprise.Tag = lst.Rows[0]["busiid"].ToString();
                        txt_Enterprise.Text = lst.Rows[0]["ename"].ToString();
                        txt_BidDate.Text = lst.Rows[0]["receivdate"].ToString();
                        // The region is chosen by matching departno against the ValueMember of the
                        // bound department table.
                        cmb_depart.SelectedValue = lst.Rows[0]["departno"].ToString();
                        // Loading a return starts from an empty checked list.
                        TB_Order_Details.Clear();

                        // Lines are joined to the ware table by ID and sorted by RecNo. The
                        // projected names match the DataPropertyName values of dgv's columns,
                        // including isscan, which decides how a double-click is handled.
                        var lst1 = SqlSugarConfig.Instance.Queryable<TB_Wares,TB_Roval_Detailed>((w,o)=>o.OrderId==Comm.TryStrToIntDef(txt_Orderid.Text, 0) && w.Id == o.ID).OrderBy((w,o)=>o.RecNo)
                        .Select((w,o)=> new
                        {
                            orderid = o.OrderId,
                            id = o.ID,
                            recno=o.RecNo,
                            code =w.Code,
                            tradename = w.TradeName,
                            specs=w.Specs,
                            unit=w.Unit,
                            enterprise=w.EnterPrise,
                            holder =w.Holder,
                            drugnumber=w.DrugNumber,
                            isscan=w.IsScan,
                            scalar=o.Scalar,
                            roval_scalar=o.Scalar,
                            openprice = o.OpenPrice,
                            amount=o.Amount,
                            batch= o.Batch,
                            indate=o.Indate,
                            prodate=o.ProDate,
                            packages=o.Packages,
                            piece=o.Piece,
                            related_id= o.Related_ID,
                            batchid=o.BatchID,
                            storeid=o.StoreID
                        }).ToDataTable();

                        // Binding a fresh table replaces any pending lines from an earlier lookup,
                        // just as the Clear above empties the reviewed lines.
                        dgv.DataSource= lst1;
                    }
                }
            }
        }
        /// <summary>
        /// 退出时检测数据是否保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PurcharseOutMsc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any row left pending or checked asks for confirmation. Button2 is Cancel, so
            // pressing Enter keeps the form open.
            if (dgv.Rows.Count > 0 || dgv_fh.Rows.Count > 0)
            {
                // The check counts rows in both grids, so any unsaved work, pending or reviewed,
                // triggers the question.
                DialogResult result = System.Windows.Forms.MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                    e.Cancel = true;
                else
                {
                    //关闭当前选项页
                    TabControl tabView = (TabControl)this.Tag; //取得父级控件tabview
                    // Tag is cast to the hosting TabControl and the selected page is removed. This
                    // assumes the caller stored the TabControl in Tag and that the page being
                    // shown belongs to this form.
                    tabView.TabPages.RemoveAt(tabView.SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
            {
                //关闭当前选项页
                TabControl tabView = (TabControl)this.Tag; //取得父级控件tabview
                // With both grids empty, the page is removed without asking.
                tabView.TabPages.RemoveAt(tabView.SelectedIndex);
            }
        }
        /// <summary>
        /// 采购出库验收心智，将待复核商品双击进入复核列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            // EditedFormattedValue reads the checkbox as it is currently displayed. Checked rows
            // go to the scan dialog, which is handed references to both grids instead of copied
            // data.
            if (dgv.Rows.Count > 0 && Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["isscan"].EditedFormattedValue))
            {
                ScanPurcharseOutMsc ScanForm = new ScanPurcharseOutMsc();
                ScanForm.GetDgv = dgv;
                ScanForm.GetDgvfh = dgv_fh;
                ScanForm.ShowDialog();
            }
            else
            {
                // Unchecked rows are moved directly: a new row of dgv_fh's table takes the twelve
                // displayed fields of dgv's current row, which a double-click normally sets to the
                // clicked row.
                DataRow newRow = ((DataTable)dgv_fh.DataSource).NewRow();
                //赋值
                newRow.SetField("orderid", dgv.CurrentRow.Cells["orderid"].Value);
                newRow.SetField("id", dgv.CurrentRow.Cells["id"].Value);
                newRow.SetField("code", dgv.CurrentRow.Cells["code"].Value);
                newRow.SetField("tradename", dgv.CurrentRow.Cells["tradename"].Value);
                newRow.SetField("enterprise", dgv.CurrentRow.Cells["enterprise"].Value);
                newRow.SetField("batch", dgv.CurrentRow.Cells["batch"].Value);
                newRow.SetField("unit", dgv.CurrentRow.Cells["unit"].Value);
                newRow.SetField("specs", dgv.CurrentRow.Cells["specs"].Value);
                newRow.SetField("scalar", dgv.CurrentRow.Cells["scalar"].Value);
                newRow.SetField("packages", dgv.CurrentRow.Cells["packages"].Value);
                newRow.SetField("piece", dgv.CurrentRow.Cells["piece"].Value);
                newRow.SetField("recno", dgv.CurrentRow.Cells["recno"].Value);
                ((DataTable)dgv_fh.DataSource).Rows.Add(newRow);

                // The row is removed from dgv only after it is added to dgv_fh, so each line is in
                // just one grid. An empty dgv is what Save waits for.
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);

            }
        }
        /// <summary>
        /// 复核保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Saving needs every pending line reviewed and at least one reviewed line. Otherwise
            // the click does nothing and shows no message.
            if (dgv.Rows.Count == 0 && dgv_fh.Rows.Count > 0)
            {


                // A single head record is built. Its OrderID comes from dgv_fh's current row, and
                // all reviewed rows come from the one order loaded by the last lookup, because
                // that lookup cleared TB_Order_Details.
                List<Entity.Quality.TB_Msc_Head_ToOut> lst = new List<Entity.Quality.TB_Msc_Head_ToOut>();
                List<Entity.Quality.TB_Gsp_ToOut> lst_dt = new List<Entity.Quality.TB_Gsp_ToOut>();

                //表头信息
                lst.Add(new Entity.Quality.TB_Msc_Head_ToOut
                {
                    OrderID = int.Parse(dgv_fh.CurrentRow.Cells["fh_orderid"].Value.ToString()),
                    BusiID = long.Parse(txt_Enterprise.Tag.ToString()),
                    UserID = long.Parse(txt_Op.Tag.ToString()),
                    CreateDate = System.DateTime.Now,
                    States = 1
                });

                //表格信息
                for (int i = 0; i < dgv_fh.Rows.Count; i++)
                {
                    // Each reviewed row becomes one detail record with the same BusiID and UserID
                    // as the head. Scalar and Packages go through Comm.TryStrToDecimal with a
                    // fallback of 0.
                    lst_dt.Add(new Entity.Quality.TB_Gsp_ToOut
                    {
                        OrderID = int.Parse(dgv_fh.Rows[i].Cells["fh_orderid"].Value.ToString()),
                        BusiID = long.Parse(txt_Enterprise.Tag.ToString()),
                        ID = long.Parse(dgv_fh.Rows[i].Cells["fh_id"].Value.ToString()),
                        UserID = long.Parse(txt_Op.Tag.ToString()),
                        RecNo = int.Parse(dgv_fh.Rows[i].Cells["fh_recno"].Value.ToString()),
                        Scalar= Comm.TryStrToDecimal(dgv_fh.Rows[i].Cells["fh_scalar"].Value.ToString(), (decimal)0),
                        Packages = Comm.TryStrToDecimal(dgv_fh.Rows[i].Cells["fh_packages"].Value.ToString(), (decimal)0),
                        Batch = dgv_fh.Rows[i].Cells["fh_batch"].Value.ToString(),
                        CreateDate=System.DateTime.Now
                    });
                }

                //批量入库插入
                var db = SqlSugarConfig.Instance;
                // SqlSugar's Storageable splits each list into records to insert and records to
                // update. Only the insert part is executed below, for the details first and then
                // the head.
                var r1 = db.Storageable(lst_dt).ToStorage(); //存储仓储列表
                var r2 = db.Storageable(lst).ToStorage();

                r1.AsInsertable.ExecuteCommand();
                r2.AsInsertable.ExecuteCommand();

                //最后更新原出库记录状态
                db.Updateable<TB_Roval_Head>(it => new TB_Roval_Head()
                {
                    States = 2,
                    IsScan = 2
                }).Where(it => it.OrderId == int.Parse(dgv_fh.CurrentRow.Cells["fh_orderid"].Value.ToString()))
                .ExecuteCommand();

                //清空display中内容
                TB_Order_Details.Clear();

            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks for confirmation when rows remain and removes
            // the hosting tab page.
            this.Close();
        }
    }
}
