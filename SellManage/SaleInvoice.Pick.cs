/*
 * Lets the user pick stock batches in the selection grid dgvsel and turns every row with a
 * positive quantity into an invoice line. Each line is added both to the main grid dgv and as a
 * TB_Invoice record inserted through SqlSugar. Pressing Enter invokes the dgvxSelectEvent
 * delegate, and sf_dgvxSelectEvent replays the current cell as a double-click, so keyboard and
 * mouse picks share one path. The double-click handler validates all picked rows first, then
 * builds and stores them in a second pass, hides dgvsel and starts editing the newest line's rate
 * price.
 */
using Dto;
using Entity.SellManage;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace SellManage
{
    public partial class SaleInvoice : Form, IMessageFilter
	{
        /// <summary>
        /// Does nothing when no cell is current; otherwise it passes that cell's column and row to
        /// the double-click handler.
        /// </summary>
        private void sf_dgvxSelectEvent()
		{
			if (dgvsel.CurrentCell == null)
			{
				return;
			}
			dgvsel_CellDoubleClick(dgvsel, new DataGridViewCellEventArgs(dgvsel.CurrentCell.ColumnIndex, dgvsel.CurrentCell.RowIndex));
		}
		private void dgvsel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row index -1 comes from a header double-click and is ignored, as is an empty grid.
			if (dgvsel.Rows.Count <= 0 || e.RowIndex < 0)
			{
				return;
			}
			SqlSugarClient db = SqlSugarConfig.Instance;
			List<TB_Invoice> tB_Invoices = new List<TB_Invoice>();
			// Only the clicked row must have a nonzero quantity; the loops below still take every
			// row whose quantity is positive, clicked or not.
			if (Comm.TryStrToDecimal(dgvsel.Rows[e.RowIndex].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) == 0m)
			{
				MessageBox.Show("请录入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
            // Validation pass: every check runs before anything is added, so a failure in any
            // picked row returns with dgv and the database untouched.
            for (int k = 0; k < dgvsel.RowCount; k++)
			{
				if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) <= 0m)
				{
					continue;
				}
				// A batch whose expiry date is 31 days from now or earlier blocks the whole pick;
				// e.g. an expiry 30 days out is rejected, 32 days out is accepted.
				if (Convert.ToDateTime(dgvsel.Rows[k].Cells["sel_indate"].Value.ToString()) <= DateTime.Now.AddDays(31.0))
				{
					MessageBox.Show(dgvsel.Rows[k].Cells["sel_batch"].Value.ToString() + "该批号有效期临近或已过期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// Only warns and carries on; a history price of 0 skips the minimum-price check
				// entirely.
				if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_history_price"].Value.ToString(), 0m) > 0m && Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_minprice"].Value.ToString(), 0m) > Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_history_price"].Value.ToString(), 0m))
				{
					MessageBox.Show("开票价低于最低限价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				// The picked quantity may not exceed the row's sel_scalar, and below, its
				// sel_total_scalar.
				if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) > Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_scalar"].EditedFormattedValue.ToString(), 0m))
				{
					MessageBox.Show("开票数量大于可开数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) > Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_total_scalar"].EditedFormattedValue.ToString(), 0m))
				{
					MessageBox.Show("开票数量大于总库存数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// Hemp limits apply only when the flag's shown value is "True" and a positive
				// maximum is set; a maximum of 0 turns the limits off for that row.
				if (dgvsel.Rows[k].Cells["sel_ishemp"].EditedFormattedValue.ToString().Equals("True") && Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_hemp_max"].EditedFormattedValue.ToString(), 0m) > 0m)
				{
					if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) > Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_hemp_max"].EditedFormattedValue.ToString(), 0m))
					{
						MessageBox.Show("开票数量大于含麻限制最大数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_hemp_scalar"].EditedFormattedValue.ToString(), 0m) > Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_hemp_max"].EditedFormattedValue.ToString(), 0m))
					{
						MessageBox.Show("开票月度数量大于含麻限制最大数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// The quantity already invoiced plus this pick must stay within the maximum;
					// e.g. max 100, already 70, picking 40 gives 110 and is rejected.
					if (Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) + Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_hemp_scalar"].EditedFormattedValue.ToString(), 0m) > Comm.TryStrToDecimal(dgvsel.Rows[k].Cells["sel_hemp_max"].EditedFormattedValue.ToString(), 0m))
					{
						MessageBox.Show("开票月度数量不能大于含麻限制最大数量：" + dgvsel.Rows[k].Cells["sel_hemp_max"].EditedFormattedValue.ToString() + " 已开：" + dgvsel.Rows[k].Cells["sel_hemp_scalar"].EditedFormattedValue.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
			}
			// Validation read EditedFormattedValue, which includes an uncommitted edit, while the
			// build loop reads sel_type_scalar's Value; committing first makes the two agree.
			dgvsel.CommitEdit(DataGridViewDataErrorContexts.Commit);
			for (int j = 0; j < dgvsel.RowCount; j++)
			{
				if (Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_type_scalar"].EditedFormattedValue.ToString(), 0m) > 0m)
				{
					// The new row comes from dgv's DataTable, so dgv must be bound to a DataTable
					// here.
					DataRow dataRow = ((DataTable)dgv.DataSource).NewRow();
					dataRow.SetField("orderid", Order_ID);
					// The same recno is parsed back into the entity's RecNo, linking the grid row
					// to its database record.
					dataRow.SetField("recno", Comm.GetMaxRecno(dgv, "recno"));
					dataRow.SetField("id", dgvsel.Rows[j].Cells["sel_id"].Value.ToString());
					dataRow.SetField("code", dgvsel.Rows[j].Cells["sel_code"].Value.ToString());
					dataRow.SetField("tradename", dgvsel.Rows[j].Cells["sel_tradename"].Value.ToString());
					dataRow.SetField("unit", dgvsel.Rows[j].Cells["sel_unit"].Value.ToString());
					dataRow.SetField("enterprise", dgvsel.Rows[j].Cells["sel_enterprise"].Value.ToString());
					dataRow.SetField("specs", dgvsel.Rows[j].Cells["sel_specs"].Value.ToString());
					dataRow.SetField("drugnumber", dgvsel.Rows[j].Cells["sel_drugnumber"].Value.ToString());
					dataRow.SetField("holder", dgvsel.Rows[j].Cells["sel_holder"].Value.ToString());
					dataRow.SetField("scalar", dgvsel.Rows[j].Cells["sel_type_scalar"].Value.ToString());
					dataRow.SetField("rateprice", Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_history_price"].Value.ToString(), 0m));
					// Open price is the history price scaled by the Rate box as a percentage; e.g.
					// price 10 with Rate "95" gives 9.5.
					dataRow.SetField("openprice", Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_history_price"].Value.ToString(), 0m) * Comm.TryStrToDecimal(Rate.Text, 100m) / 100m);
					dataRow.SetField("costprice", Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_costprice"].Value.ToString(), 0m));
					dataRow.SetField("piece", Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_piece"].Value.ToString(), 999));
					dataRow.SetField("batch", dgvsel.Rows[j].Cells["sel_batch"].Value.ToString());
					dataRow.SetField("indate", dgvsel.Rows[j].Cells["sel_indate"].Value.ToString());
					dataRow.SetField("prodate", dgvsel.Rows[j].Cells["sel_prodate"].Value.ToString());
					dataRow.SetField("batchid", dgvsel.Rows[j].Cells["sel_batchid"].Value.ToString());
					dataRow.SetField("storeid", dgvsel.Rows[j].Cells["sel_storeid"].Value.ToString());
					// The row's amount uses the rate-adjusted open price, as does the TB_Invoice
					// Amount further down.
					dataRow.SetField("amount", Comm.TryStrToDecimal(dataRow["scalar"].ToString(), 0m) * Comm.TryStrToDecimal(dataRow["openprice"].ToString(), 0m));
					// rateamount uses the unscaled price, while profit is quantity times open
					// price minus cost; e.g. 10 units at open 9.5 and cost 8 give amount 95,
					// rateamount 100 and profit 15.
					dataRow.SetField("rateamount", Comm.TryStrToDecimal(dataRow["scalar"].ToString(), 0m) * Comm.TryStrToDecimal(dataRow["rateprice"].ToString(), 0m));
					dataRow.SetField("profit", Comm.TryStrToDecimal(dataRow["scalar"].ToString(), 0m) * (Comm.TryStrToDecimal(dataRow["openprice"].ToString(), 0m) - Comm.TryStrToDecimal(dataRow["costprice"].ToString(), 0m)));
					// Packages is quantity divided by units per piece, rounded to 2 places; e.g.
					// 25 with piece 12 gives 2.08.
					dataRow.SetField("packages", Math.Round(Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_type_scalar"].Value.ToString(), 0m) / (decimal)Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_piece"].Value.ToString(), 999), 2));
					((DataTable)dgv.DataSource).Rows.Add(dataRow);
					((DataTable)dgv.DataSource).AcceptChanges();
					// The entity mirrors the grid row; BusiID, ID, StoreID and User_ID go through
					// long.Parse, which throws if the customer tag or the other values are not
					// numeric.
					tB_Invoices.Add(new TB_Invoice
					{
						OrderId = Order_ID,
						RecNo = int.Parse(dataRow["recno"].ToString()),
						ID = long.Parse(dgvsel.Rows[j].Cells["sel_id"].Value.ToString()),
						BusiID = long.Parse(customer.Tag.ToString()),
						Scalar = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_type_scalar"].Value.ToString(), 0m),
						RatePrice = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_history_price"].Value.ToString(), 0m),
						OpenPrice = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_history_price"].Value.ToString(), 0m) * Comm.TryStrToDecimal(Rate.Text, 100m) / 100m,
						Amount = Comm.TryStrToDecimal(dataRow["amount"].ToString(), 0m),
						Batch = dgvsel.Rows[j].Cells["sel_batch"].Value.ToString(),
						Indate = dgvsel.Rows[j].Cells["sel_indate"].Value.ToString(),
						ProDate = dgvsel.Rows[j].Cells["sel_prodate"].Value.ToString(),
						BatchID = Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_batchid"].Value.ToString(), 0),
						User_ID = long.Parse(((IDictionary<string, object>)ShareUser.Operator)["user_id"].ToString()),
						StoreID = long.Parse(dgvsel.Rows[j].Cells["sel_storeid"].Value.ToString()),
						Piece = Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_piece"].Value.ToString(), 999),
						CostPrice = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_costprice"].Value.ToString(), 0m),
						Profit = Comm.TryStrToDecimal(dataRow["profit"].ToString(), 0m),
						SalePrice = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_saleprice"].EditedFormattedValue.ToString(), 0m),
						MinPrice = Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_minprice"].EditedFormattedValue.ToString(), 0m),
						IsHemp = (byte)((dgvsel.Rows[j].Cells["sel_ishemp"].EditedFormattedValue.ToString() == "True") ? 1 : 0),
						States = 0,
						DepartNo = ((!(cmb_depart.Text == "")) ? cmb_depart.SelectedValue.ToString() : ((IDictionary<string, object>)ShareUser.Operator)["orgcode"].ToString()),
						Packages = Math.Round(Comm.TryStrToDecimal(dgvsel.Rows[j].Cells["sel_type_scalar"].Value.ToString(), 0m) / (decimal)Comm.TryStrToIntDef(dgvsel.Rows[j].Cells["sel_piece"].Value.ToString(), 999), 2)
					});
				}
			}
			// Storageable with ToStorage splits the list into records to insert and records to
			// update; only the insertable part is executed.
			StorageableResult<TB_Invoice> storageableResult = db.Storageable(tB_Invoices).ToStorage();
			storageableResult.AsInsertable.ExecuteCommand();
			tB_Invoices.Clear();
			dgvsel.Visible = false;
			// Moves focus to the last row of dgv and opens its rateprice cell for editing, so the
			// price of the newly added line can be adjusted at once.
			dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["rateprice"];
			dgv.BeginEdit(true);
			// After the first pick the department can no longer be changed in the combo, so later
			// picks take the same DepartNo.
			cmb_depart.Enabled = false;
		}
		private void dgvsel_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The delegate is invoked only if it is set; the main grid's selection is cleared
				// either way.
				dgvxSelectEvent?.Invoke();
				dgv.ClearSelection();
			}
		}
	}

}
