/*
 * Double-clicking a row in the pick grid checks every row with a positive entered quantity, then
 * appends each such row to the invoice grid's DataTable and saves matching TB_Invoice records to
 * the database. Checking runs over all rows first and returns on the first failure, so nothing is
 * added or saved unless every picked row passes; the minimum-price check only warns. The second
 * pass copies fields, derives amounts, profit and packages, and collects entities that are written
 * in one call at the end. Pressing Enter in the pick grid raises dgvxSelectEvent instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Dto;
using Entity.SellManage;
using SqlSugar;
using SqlSugarORM;
using Utils;
namespace Delivery
{
    public partial class ChainInvoice : Form, IMessageFilter
    {
        private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when the grid has rows and the double-click is on a data row; header
            // clicks give a RowIndex of -1.
            if (dgvsel.Rows.Count > 0 && e.RowIndex >= 0)
            {
                var db = SqlSugarORM.SqlSugarConfig.Instance;//获取当前连接的数据库

                List<TB_Invoice> list = new List<TB_Invoice>();
                // Only the clicked row must have a quantity: if it reads as 0, nothing happens,
                // even when other rows have quantities.
                if (Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) == 0)
                {
                    MessageBox.Show("请录入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // First pass only validates; it changes nothing, so an early return leaves the
                // grid and database untouched.
                for (int i = 0; i < dgvsel.RowCount; i++)
                {
                    if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) > 0)
                    {
                        // An expiry date up to 31 days from now, or already past, rejects the row:
                        // one 20 days ahead fails, one 40 days ahead passes. Convert.ToDateTime
                        // throws if the cell text is not a date.
                        DateTime xxrq = Convert.ToDateTime(dgvsel.Rows[i].Cells["sel_indate"].Value.ToString());
                        DateTime dtdateMax = DateTime.Now.AddDays(31);
                        if (xxrq <= dtdateMax)
                        {
                            MessageBox.Show( dgvsel.Rows[i].Cells["sel_batch"].Value.ToString() +"该批号有效期临近或已过期","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        // The price warning is skipped when the history price is not positive, and
                        // it does not return, so the row is still added.
                        if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString()) > 0)
                        {
                            if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_minprice"].Value.ToString()) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString()))
                            {
								MessageBox.Show("开票价低于最低限价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_scalar"].EditedFormattedValue.ToString()))
                        {
							MessageBox.Show("开票数量大于可开数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_total_scalar"].EditedFormattedValue.ToString()))
                        {
                            MessageBox.Show("开票数量大于总库存数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Hemp limits apply only when the checkbox shows "True" and the limit is
                        // above 0; a limit of 0 turns these checks off.
                        if (dgvsel.Rows[i].Cells["sel_ishemp"].EditedFormattedValue.ToString().Equals("True") && Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_hemp_max"].EditedFormattedValue.ToString()) > 0)
                        {
                            if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_hemp_max"].EditedFormattedValue.ToString()))
                            {
                                MessageBox.Show("开票数量大于含麻限制最大数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_hemp_scalar"].EditedFormattedValue.ToString()) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_hemp_max"].EditedFormattedValue.ToString()))
                            {
                                MessageBox.Show("开票月度数量大于含麻限制最大数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // Adds this quantity to the amount already issued this month: with a
                            // limit of 100 and 70 issued, entering 40 gives 110 and is rejected,
                            // while 30 passes.
                            if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) + Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_hemp_scalar"].EditedFormattedValue.ToString()) > Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_hemp_max"].EditedFormattedValue.ToString()))
                            {
                                MessageBox.Show("开票月度数量不能大于含麻限制最大数量：" + dgvsel.Rows[i].Cells["sel_hemp_max"].EditedFormattedValue.ToString() + " 已开："+ dgvsel.Rows[i].Cells["sel_hemp_scalar"].EditedFormattedValue.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                }
                // Commits the pending cell edit so the second pass, which reads Value for the
                // quantity, sees what the first pass saw through EditedFormattedValue.
                dgvsel.CommitEdit(DataGridViewDataErrorContexts.Commit);
                for (int i = 0; i < dgvsel.RowCount; i++)
                {
                    if (Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].EditedFormattedValue.ToString()) > 0)
                    {
                        // dgv.DataSource must be a DataTable; the new row takes its columns from
                        // it.
                        DataRow dr = ((DataTable)dgv.DataSource).NewRow();
                        dr.SetField<int>("orderid", Order_ID);
                        // Each row is added to the table before the next loop pass, so the next
                        // GetMaxRecno call sees the rows added before it.
                        dr.SetField<int>("recno", Comm.GetMaxRecno(dgv, "recno"));
                        dr.SetField<string>("id", dgvsel.Rows[i].Cells["sel_id"].Value.ToString());
						dr.SetField<string>("code", dgvsel.Rows[i].Cells["sel_code"].Value.ToString());
						dr.SetField<string>("tradename", dgvsel.Rows[i].Cells["sel_tradename"].Value.ToString());
						dr.SetField<string>("unit", dgvsel.Rows[i].Cells["sel_unit"].Value.ToString());
						dr.SetField<string>("enterprise", dgvsel.Rows[i].Cells["sel_enterprise"].Value.ToString());
						dr.SetField<string>("specs", dgvsel.Rows[i].Cells["sel_specs"].Value.ToString());
						dr.SetField<string>("drugnumber", dgvsel.Rows[i].Cells["sel_drugnumber"].Value.ToString());
						dr.SetField<string>("holder", dgvsel.Rows[i].Cells["sel_holder"].Value.ToString());
						dr.SetField<string>("scalar", dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString());
						dr.SetField<decimal>("rateprice", Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString()));
                        // Open price is the history price scaled by the Rate percentage, with 100
                        // passed as the second argument: price 10 at rate 95 gives 9.5.
                        dr.SetField<decimal>("openprice", Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString()) * Comm.TryStrToDecimal(Rate.Text, 100) / 100);
                        dr.SetField<decimal>("costprice", Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_costprice"].Value.ToString()));
                        // 999 is passed as the second argument when the piece count is read; the
                        // same value is used for packages and the entity.
                        dr.SetField<int>("piece", Comm.TryStrToIntDef(dgvsel.Rows[i].Cells["sel_piece"].Value.ToString(), 999));
						dr.SetField<string>("batch", dgvsel.Rows[i].Cells["sel_batch"].Value.ToString());
						dr.SetField<string>("indate", dgvsel.Rows[i].Cells["sel_indate"].Value.ToString());
						dr.SetField<string>("prodate", dgvsel.Rows[i].Cells["sel_prodate"].Value.ToString());
						dr.SetField<string>("batchid", dgvsel.Rows[i].Cells["sel_batchid"].Value.ToString());
						dr.SetField<string>("storeid", dgvsel.Rows[i].Cells["sel_storeid"].Value.ToString());
						
                        // Amount uses the open price, rateamount the unscaled history price, and
                        // profit the gap to cost: 5 units at 9.5 open, 10 history and 8 cost give
                        // 47.5, 50 and 7.5.
                        dr.SetField<decimal>("amount", Comm.TryStrToDecimal(dr["scalar"].ToString()) * Comm.TryStrToDecimal(dr["openprice"].ToString()));
                        dr.SetField<decimal>("rateamount", Comm.TryStrToDecimal(dr["scalar"].ToString()) * Comm.TryStrToDecimal(dr["rateprice"].ToString()));
                        dr.SetField<decimal>("profit", Comm.TryStrToDecimal(dr["scalar"].ToString()) * (Comm.TryStrToDecimal(dr["openprice"].ToString()) - Comm.TryStrToDecimal(dr["costprice"].ToString())));
                        // Packages is quantity over piece count, rounded to two places: 5 units
                        // with 12 per piece gives 0.42.
                        dr.SetField<decimal>("packages", Math.Round(Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString()) / Comm.TryStrToIntDef(dgvsel.Rows[i].Cells["sel_piece"].Value.ToString(), 999), 2));

                        ((DataTable)(dgv.DataSource)).Rows.Add(dr);
                        ((DataTable)dgv.DataSource).AcceptChanges();
                        // The entity copies the grid row, and RecNo, Amount and Profit are read
                        // back from it so the database record matches the grid line. BusiID, ID,
                        // StoreID and User_ID come from long.Parse, which throws on non-numeric
                        // text, after earlier rows are already in the grid.
                        list.Add(new TB_Invoice
                        {
                            OrderId = Order_ID,
                            RecNo = int.Parse(dr["recno"].ToString()),
                            ID = long.Parse(dgvsel.Rows[i].Cells["sel_id"].Value.ToString()),
                            BusiID = long.Parse(customer.Tag.ToString()),
                            Scalar = Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString()),
                            OpenPrice = Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_history_price"].Value.ToString()) * Comm.TryStrToDecimal(Rate.Text, 100) / 100,
                            Amount = Comm.TryStrToDecimal(dr["amount"].ToString()),
                            Batch = dgvsel.Rows[i].Cells["sel_batch"].Value.ToString(),
                            Indate = dgvsel.Rows[i].Cells["sel_indate"].Value.ToString(),
                            ProDate = dgvsel.Rows[i].Cells["sel_prodate"].Value.ToString(),
                            BatchID = Comm.TryStrToIntDef(dgvsel.Rows[i].Cells["sel_batchid"].Value.ToString(), 0),
                            User_ID = long.Parse(((Dictionary<string, object>)ShareUser.Operator)["user_id"].ToString()),
                            StoreID = long.Parse(dgvsel.Rows[i].Cells["sel_storeid"].Value.ToString()),
                            Piece = Comm.TryStrToIntDef(dgvsel.Rows[i].Cells["sel_piece"].Value.ToString(),999),
                            CostPrice = Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_costprice"].Value.ToString()),
                            Profit = Comm.TryStrToDecimal(dr["profit"].ToString()),
                            SalePrice = Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_saleprice"].EditedFormattedValue.ToString()),
                            MinPrice = Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_minprice"].EditedFormattedValue.ToString()),
                            IsHemp = (byte)(dgvsel.Rows[i].Cells["sel_ishemp"].EditedFormattedValue.ToString()=="True" ? 1 : 0),
                            States = 0 ,
                            DepartNo = cmb_depart.Text == "" ? ((Dictionary<string, object>)ShareUser.Operator)["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(), 
                            Packages = Math.Round(Comm.TryStrToDecimal(dgvsel.Rows[i].Cells["sel_type_scalar"].Value.ToString()) / Comm.TryStrToIntDef(dgvsel.Rows[i].Cells["sel_piece"].Value.ToString(),999),2)
                        });
                    }
                }

                // The whole list is written in one call after all grid rows are added; SqlSugar's
                // Storageable splits the list, and only the part it marks insertable is inserted.
                // If this throws, the rows already added and accepted in the grid stay.
                var result = db.Storageable(list).ToStorage();
                result.AsInsertable.ExecuteCommand();

                list.Clear();
                // Hides the pick grid, puts the cursor on the rateprice cell of the invoice grid's
                // last row and starts editing it.
                dgvsel.Visible = false;
                dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["rateprice"];
                dgv.BeginEdit(true);
                // Locks the department so later lines on this invoice get the same DepartNo.
                cmb_depart.Enabled = false;
            }
            
        }
        /// <summary>
        /// Enter raises dgvxSelectEvent only when a handler is attached, then clears the invoice
        /// grid's selection either way.
        /// </summary>
        private void dgvsel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvxSelectEvent != null)
                    dgvxSelectEvent();
                dgv.ClearSelection();
            }
        }
    }
}
