/*
 * Runs an outbound supervision-code check for one sales invoice. Typing an invoice number and
 * pressing Enter fills the header fields and loads the invoice's lines into the upper grid.
 * Double-clicking a line either opens the ScanCode dialog, for lines whose isscan is set, or moves
 * the line straight into the lower grid, which is bound to the in-memory TB_Order_Details table
 * built at load. Saving works only once the upper grid is empty and the lower grid has rows: it
 * inserts one head row and one detail row per checked line, then marks the invoice head. Closing
 * removes the selected page of the TabControl kept in the form's Tag, so Tag must hold that
 * control.
 */
using Dto;
using Entity;
using Entity.SellManage;
using Entity.WareHouse;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace WareHouse
{
    public partial class SaleMscOut : Form
    {
        /// <summary>
        /// Shared by dgv_fh, which uses it as its DataSource, by the direct-move branch of the
        /// double-click, by the invoice lookup, which clears it, and by Save, which clears it after
        /// writing.
        /// </summary>
        DataTable TB_Order_Details;
        /// <summary>
        /// Builds the schema only. Column names must match the DataPropertyName of the fh_ columns
        /// for the bound grid to show them. Fields such as openprice, amount, holder and the three
        /// *_scalar columns exist here, but the direct-move path never fills them, so they stay
        /// DBNull.
        /// </summary>
        private void InitDetailsStruct()
        {
            DataColumn col = null;

            TB_Order_Details = new DataTable("TB_Order_Details");
            col = TB_Order_Details.Columns.Add("orderid", Type.GetType("System.Int64"));

            col = TB_Order_Details.Columns.Add("id", Type.GetType("System.Int64"));
            col = TB_Order_Details.Columns.Add("recno", Type.GetType("System.Int32"));
            col = TB_Order_Details.Columns.Add("batch", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("indate", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("prodate", Type.GetType("System.String"));

            col = TB_Order_Details.Columns.Add("scalar", Type.GetType("System.Decimal"));
            col = TB_Order_Details.Columns.Add("packages", Type.GetType("System.Decimal"));

            col = TB_Order_Details.Columns.Add("piece", Type.GetType("System.Int32"));
            col = TB_Order_Details.Columns.Add("openprice", Type.GetType("System.Decimal"));
            col = TB_Order_Details.Columns.Add("amount", Type.GetType("System.Decimal"));

            col = TB_Order_Details.Columns.Add("code", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("tradename", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("specs", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("enterprise", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("holder", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("unit", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("drugnumber", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("catagory", Type.GetType("System.String"));
            col = TB_Order_Details.Columns.Add("received_scalar", Type.GetType("System.Decimal"));
            col = TB_Order_Details.Columns.Add("accept_scalar", Type.GetType("System.Decimal"));
            col = TB_Order_Details.Columns.Add("reject_scalar", Type.GetType("System.Decimal"));
        }
        public SaleMscOut()
        {
            InitializeComponent();
        }

        private void SaleMscOut_Load(object sender, EventArgs e)
        {

            // Operator is cast to a dictionary whose user_name and user_id keys must exist, or the
            // indexer throws. The user_id kept in Tag is parsed as a long later in Save.
            txt_Op.Text = ((Dictionary<string, object>)ShareUser.Operator)["user_name"].ToString();
            txt_Op.Tag = ((Dictionary<string, object>)ShareUser.Operator)["user_id"];
            // Only departments with IsActive == 1 are offered. Setting Text to an empty string
            // afterwards clears the first item that binding would otherwise show.
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            cmb_depart.DataSource = dt;
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            cmb_depart.Text = "";

            // The table must exist before dgv_fh is bound, because the double-click adds rows
            // through that grid's DataSource cast back to DataTable.
            InitDetailsStruct();
            dgv_fh.DataSource = TB_Order_Details;
        }

        

        private void txt_Orderid_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
                if(txt_Orderid.Text.Length > 0)
                {
                    SqlSugarClient db = SqlSugarConfig.Instance;
                    // A head is found only when Order_Type is 5, States is 2 and IsScan is 1. The
                    // enterprise table is left-joined, so a head without a matching customer still
                    // comes back.
                    var dt = db.Queryable<TB_Invoice_Refer_Head, TB_Enterprise>((R, C) =>
                     new object[] { JoinType.Left, R.BusiID == C.BusiId })
                     .Where((R, C) => R.OrderId == Comm.TryStrToIntDef(txt_Orderid.Text, 0) && R.Order_Type == 5 && R.States == 2 &&R.IsScan == 1)
                     .Select((R, C) => new { busiid = R.BusiID, ename = C.eName, saleman = R.SaleMan, departno = R.DepartNo, payway = R.PayWay, fetch_way=R.Fetch_Way, related_return = R.Related_Return, related_typeid = R.Related_TypeID, receivdate = R.ReceivDate, rovaldate = R.RovalDate })
                     .ToDataTable();
                    // No match or several matches leave the form as it was, including the grids of
                    // any previously loaded invoice.
                    if(dt.Rows.Count == 1)
                    {
                        txt_Enterprise.Tag = dt.Rows[0]["busiid"].ToString();
                        txt_Enterprise.Text = dt.Rows[0]["ename"].ToString();
                        txt_ReviewDate.Text = dt.Rows[0]["rovaldate"].ToString();
                        txt_BidDate.Text = dt.Rows[0]["receivdate"].ToString();
                        Fetch_Way.Text = dt.Rows[0]["fetch_way"].ToString();

                        // departno is the combo's ValueMember, so this selects the matching
                        // department name in the disabled combo.
                        cmb_depart.SelectedValue = dt.Rows[0]["departno"].ToString();
                        // Loading an invoice starts from an empty checked list.
                        TB_Order_Details.Clear();
                        // Joins wares to the invoice's detail lines by ID, in RecNo order. The
                        // ware's isscan value decides which branch a double-click takes. These
                        // lines are loaded only after the head check above has found exactly one
                        // row.
                        var dt2 = db.Queryable<TB_Wares, TB_Invoice_Refer_Detailed>((w, o) =>
                        o.OrderId == Comm.TryStrToIntDef(txt_Orderid.Text, 0) && w.Id == o.ID)
                        .OrderBy((w, o) => o.RecNo)
                        .Select((w, o) => new { orderid = o.OrderId, id = o.ID, recno = o.RecNo, code = w.Code, tradename = w.TradeName, specs = w.Specs, 
                            unit = w.Unit, enterprise = w.EnterPrise, holder = w.Holder, drugnumber = w.DrugNumber, isscan=w.IsScan,
                            scalar = o.Scalar, roval_scalar = o.Scalar, openprice = o.OpenPrice, amount = o.Amount,
                            batch = o.Batch, indate = o.Indate, prodate = o.ProDate, packages = o.Packages, piece = o.Piece, related_id = o.Related_ID, batchid = o.BatchID,
                            storeid = o.StoreID, costprice = o.CostPrice, profit = o.Profit
                        })
                        .ToDataTable();

                        dgv.DataSource = dt2;
                    }
                }
            }
        }

        private void SaleMscOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows still pending or checked mean the check is unsaved. Cancel keeps the form open.
            if(dgv.Rows.Count > 0 || dgv_fh.Rows.Count > 0)
            {
                // The default button is Cancel (Button2), so pressing Enter keeps the form open.
                // OK removes the tab page and lets the close go ahead.
                DialogResult isToDo = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (isToDo == DialogResult.Cancel)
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

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-rows prompt applies to this button too.
            this.Close();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, and that case is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Lines flagged for supervision codes go through the ScanCode dialog, which gets both
            // grids. Other lines are moved to the checked list directly.
            // Convert.ToBoolean: Mono gives the check box cell's raw value (1), .NET gives True.
            if(dgv.Rows.Count > 0 && Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["isscan"].EditedFormattedValue))
            {

                ScanCode scanCode = new ScanCode();
                scanCode.GetDgv = dgv;
                scanCode.GetDgvfh = dgv_fh;
                scanCode.ShowDialog();
            }
            else
            {
                // The clicked row is the current row, because the click selects it. Exactly twelve
                // fields are copied into the checked table, and these are the ones Save reads back
                // through the fh_ columns.
                DataRow row = ((DataTable)dgv_fh.DataSource).NewRow();
                row.SetField<object>("orderid", dgv.CurrentRow.Cells["orderid"].Value);
                row.SetField<object>("id", dgv.CurrentRow.Cells["id"].Value);
                row.SetField<object>("code", dgv.CurrentRow.Cells["code"].Value);
                row.SetField<object>("tradename", dgv.CurrentRow.Cells["tradename"].Value);
                row.SetField<object>("enterprise", dgv.CurrentRow.Cells["enterprise"].Value);
                row.SetField<object>("batch", dgv.CurrentRow.Cells["batch"].Value);
                row.SetField<object>("unit", dgv.CurrentRow.Cells["unit"].Value);
                row.SetField<object>("specs", dgv.CurrentRow.Cells["specs"].Value);
                row.SetField<object>("scalar", dgv.CurrentRow.Cells["scalar"].Value);
                row.SetField<object>("packages", dgv.CurrentRow.Cells["packages"].Value);
                row.SetField<object>("piece", dgv.CurrentRow.Cells["piece"].Value);
                row.SetField<object>("recno", dgv.CurrentRow.Cells["recno"].Value);
                ((DataTable)dgv_fh.DataSource).Rows.Add(row);
                // Once every line has been removed from the upper grid, Save's precondition can
                // hold.
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // When lines are still pending or nothing has been checked, Save does nothing and
            // shows no message.
            if(dgv.Rows.Count == 0 && dgv_fh.Rows.Count > 0)
            {
                List<TB_Msc_Head_SaleOut> head = new List<TB_Msc_Head_SaleOut>();
                List<TB_Gsp_SaleOut> detail = new List<TB_Gsp_SaleOut>();

                // The head takes OrderID from the lower grid's current row. The lower grid holds
                // only one invoice's lines, because each lookup clears it. BusiID comes from the
                // Tag set at lookup, and UserID from the Tag set at Load.
                head.Add(new TB_Msc_Head_SaleOut
                {
                    OrderID = int.Parse(dgv_fh.CurrentRow.Cells["fh_orderid"].Value.ToString()),
                    BusiID = long.Parse(txt_Enterprise.Tag.ToString()),
                    UserID = long.Parse(txt_Op.Tag.ToString()),
                    CreateDate = DateTime.Now,
                    States = 1,
                });

                // One detail row per checked line. ID and RecNo use int.Parse or long.Parse, so an
                // empty cell in those columns throws FormatException.
                for (int i = 0; i < dgv_fh.Rows.Count; i++)
                {
                    detail.Add(new TB_Gsp_SaleOut
                    {
                        OrderID = int.Parse(dgv_fh.Rows[i].Cells["fh_orderid"].Value.ToString()),
                        BusiID = long.Parse(txt_Enterprise.Tag.ToString()),
                        ID = long.Parse(dgv_fh.Rows[i].Cells["fh_id"].Value.ToString()),
                        UserID = long.Parse(txt_Op.Tag.ToString()),
                        RecNo = int.Parse(dgv_fh.Rows[i].Cells["fh_recno"].Value.ToString()),
                        Scalar = Comm.TryStrToDecimal(dgv_fh.Rows[i].Cells["fh_scalar"].Value.ToString(),0),
                        Packages = Comm.TryStrToDecimal(dgv_fh.Rows[i].Cells["fh_packages"].Value.ToString(),0),
                        Batch=dgv_fh.Rows[i].Cells["fh_batch"].Value.ToString(),
                        CreateDate=DateTime.Now,
                    });
                }

                SqlSugarClient db = SqlSugarConfig.Instance;
                // Storageable splits the list into rows to insert and rows that already exist.
                // Only the AsInsertable part is executed, so existing rows are not rewritten.
                // Details are written before the head, and each write runs as a separate command.
                var storage = db.Storageable<TB_Gsp_SaleOut>(detail).ToStorage();
                var storage2 = db.Storageable<TB_Msc_Head_SaleOut>(head).ToStorage();

                storage.AsInsertable.ExecuteCommand();
                storage2.AsInsertable.ExecuteCommand();

                // Setting IsScan to 2 means the Enter lookup, which requires IsScan == 1, no
                // longer finds this invoice.
                db.Updateable<TB_Invoice_Refer_Head>().SetColumns(it => it.IsScan == 2).Where(it => it.OrderId == int.Parse(dgv_fh.CurrentRow.Cells["fh_orderid"].Value.ToString())).ExecuteCommand();

                // With the lower grid empty and the upper grid already empty, closing the form
                // afterwards no longer prompts.
                TB_Order_Details.Clear();
                
            }
            
        }

    }
}
