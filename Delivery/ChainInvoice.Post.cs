/*
 * Posts a chain-store delivery invoice from the grid in one database transaction. The click
 * handler checks the store and every row, refuses an order already linked to a refer number,
 * clears any unsubmitted type-4 draft, and takes the next type-5 number as Refer_ID. It then
 * writes three head records and three matching sets of detail lines that cross-reference Order_ID
 * and Refer_ID, records a last price per batch, and stamps Refer_ID on the order's TB_Invoice
 * rows. A temporary chain order also marks its cargo order and stamps its number on the heads.
 * Both counters are advanced before commit, Order_ID moves to the next type-4 number, and the form
 * is reset for the next invoice.
 */
using SqlSugarORM;
using Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Dto;
using Entity;
using SqlSugar;
using Entity.Chain;
using Entity.SellManage;
using System.Linq.Expressions;



namespace Delivery
{
	public partial class ChainInvoice : Form, IMessageFilter
	{

		/// <summary>
		/// Does nothing when the grid is empty. A failed check shows a message and returns before
		/// any database access. From the duplicate check on, any exception is rolled back and
		/// raised again.
		/// </summary>
		private void btn_Post_Click(object sender, EventArgs e)
		{
			if (dgv.Rows.Count > 0)
			{
				// Ends any cell edit still in progress, so the values read below include what is
				// being typed.
				dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
				// An empty customer Tag means no store was chosen, and the message asks the user
				// to pick one. The Tag is later parsed with long.Parse as BusiID, so it must hold
				// a number.
				if (customer.Tag.ToString().Length == 0)
				{
					MessageBox.Show("请选择门店", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				for (int i = 0; i < dgv.Rows.Count; i++)
				{
					// A price that does not parse falls back to 0 and is rejected like a zero
					// price, so every row needs a nonzero open price.
					if (Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].EditedFormattedValue.ToString(), 0m) == 0m)
					{
						MessageBox.Show("价格不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// A batch id that is missing or not a number also counts as 0 and is rejected.
					if (Comm.TryStrToIntDef(dgv.Rows[i].Cells["batchid"].EditedFormattedValue.ToString(), 0) == 0)
					{
						MessageBox.Show("批号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				SqlSugarClient instance = SqlSugarConfig.Instance;
				try
				{
					// A head for this order with a positive Related_ID has already been posted
					// with a refer number, so a second post is refused.
					if (instance.Queryable<TB_Invoice_Head>().Where((TB_Invoice_Head it) => it.OrderId == Order_ID && it.Related_ID > 0).Count() > 0)
					{
						MessageBox.Show("您已经提交了,无需再保存提交！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// Any earlier unsubmitted type-4 draft of this order is cleared first, so the
					// inserts below do not add a second copy of its head, lines or reserve rows.
					// These deletes are issued inside the transaction.
					instance.BeginTran();
					instance.Deleteable<TB_Invoice_Head>().Where((TB_Invoice_Head it) => it.OrderId == Order_ID && it.Order_Type == 4).ExecuteCommand();
					instance.Deleteable<TB_Invoice_Detailed>().Where((TB_Invoice_Detailed it) => it.OrderId == Order_ID).ExecuteCommand();
					instance.Deleteable<TB_Reserve>().Where((TB_Reserve it) => it.OrderID == Order_ID && it.Order_Type == 4).ExecuteCommand();
					Expression<Func<TB_Order_Number, bool>> expression = (TB_Order_Number it) => it.Order_Type == 5;
					// Refer_ID is the type-5 counter plus one. TranLock holds the counter row
					// inside this transaction until commit or rollback. For example, a counter of
					// 500 gives Refer_ID 501, and the increment further down stores 501. If no
					// counter row exists, Rows[0] throws and the post rolls back. A value that
					// does not parse gives 0.
					Refer_ID = Comm.TryStrToIntDef(instance.Queryable<TB_Order_Number>().TranLock().Where(expression).Select((TB_Order_Number it) => new
					{
						order_number = it.Order_Number + 1
					}).ToDataTable()
						.Rows[0]["order_number"]
						.ToString(), 0);
					// The sale head keeps Order_ID as its own number and points to Refer_ID. Cost
					// is the grid's amount total less its profit total, so an amount of 1,000 with
					// profit 150 gives cost 850. Rate falls back to 100 when its text does not
					// parse. DepartNo uses the operator's orgcode when the department box is
					// empty.
					StorageableResult<TB_Invoice_Head> storageableResult = instance.Storageable<TB_Invoice_Head>(new TB_Invoice_Head
					{
						OrderId = Order_ID,
						OrgID = long.Parse(orgname.Tag.ToString()),
						BusiID = long.Parse(customer.Tag.ToString()),
						User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
						SaleMan = sale_man.Text,
						Remarks = remarks.Text,
						DepartNo = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
						Amount = Comm.SumDataGridViewDecimal(dgv, "amount"),
						RateAmount = Comm.SumDataGridViewDecimal(dgv, "rateamount"),
						Order_Type = 4,
						States = 1,
						CreateDate = DateTime.Now,
						ReceivDate = DateTime.Now,
						PayWay = pay_way.Text,
						Fetch_Way = fetch_way.Text,
						LegalByName = legalbyname.Text,
						Profit = Comm.SumDataGridViewDecimal(dgv, "profit"),
						Cost = Comm.SumDataGridViewDecimal(dgv, "amount") - Comm.SumDataGridViewDecimal(dgv, "profit"),
						Related_ID = Refer_ID,
						PlatForm = 3,
						Rate = Comm.TryStrToDecimal(Rate.Text, 100m)
					}).ToStorage();
					// The chain head is keyed by Refer_ID and points back to Order_ID, the reverse
					// of the sale head. It carries no RateAmount or Rate.
					StorageableResult<Chain_Invoice_Head> storageableResult2 = instance.Storageable<Chain_Invoice_Head>(new Chain_Invoice_Head
					{
						OrderId = Refer_ID,
						OrgID = long.Parse(orgname.Tag.ToString()),
						BusiID = long.Parse(customer.Tag.ToString()),
						User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
						SaleMan = sale_man.Text,
						Remarks = remarks.Text,
						DepartNo = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
						Amount = Comm.SumDataGridViewDecimal(dgv, "amount"),
						Order_Type = 5,
						States = 1,
						CreateDate = DateTime.Now,
						ReceivDate = DateTime.Now,
						PayWay = pay_way.Text,
						Fetch_Way = fetch_way.Text,
						LegalByName = legalbyname.Text,
						Profit = Comm.SumDataGridViewDecimal(dgv, "profit"),
						Cost = Comm.SumDataGridViewDecimal(dgv, "amount") - Comm.SumDataGridViewDecimal(dgv, "profit"),
						Related_ID = Order_ID,
						PlatForm = 3
					}).ToStorage();
					// The refer head has the same keys as the chain head, and also carries
					// RateAmount, Rate and the IsScan and IsDrug flags.
					StorageableResult<TB_Invoice_Refer_Head> storageableResult3 = instance.Storageable<TB_Invoice_Refer_Head>(new TB_Invoice_Refer_Head
					{
						OrderId = Refer_ID,
						OrgID = long.Parse(orgname.Tag.ToString()),
						BusiID = long.Parse(customer.Tag.ToString()),
						User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
						SaleMan = sale_man.Text,
						Remarks = remarks.Text,
						DepartNo = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
						Amount = Comm.SumDataGridViewDecimal(dgv, "amount"),
						RateAmount = Comm.SumDataGridViewDecimal(dgv, "rateamount"),
						Order_Type = 5,
						States = 1,
						CreateDate = DateTime.Now,
						ReceivDate = DateTime.Now,
						PayWay = pay_way.Text,
						Fetch_Way = fetch_way.Text,
						LegalByName = legalbyname.Text,
						Profit = Comm.SumDataGridViewDecimal(dgv, "profit"),
						Cost = Comm.SumDataGridViewDecimal(dgv, "amount") - Comm.SumDataGridViewDecimal(dgv, "profit"),
						Related_ID = Order_ID,
						PlatForm = 3,
						Rate = Comm.TryStrToDecimal(Rate.Text, 100m),
						IsScan = 1,
						IsDrug = 1
					}).ToStorage();
					List<TB_Invoice_Detailed> list = new List<TB_Invoice_Detailed>();
					List<TB_Invoice_Refer_Detailed> list2 = new List<TB_Invoice_Refer_Detailed>();
					List<Chain_Invoice_Detailed> list3 = new List<Chain_Invoice_Detailed>();
					List<TB_Invoice_LastPrice> list4 = new List<TB_Invoice_LastPrice>();
					// Each grid row becomes one line in each of the three detail lists, with the
					// same RecNo, product, batch and money values. Only OrderId and Related_ID
					// swap between the sale side and the refer side. Cells are read with int.Parse
					// and long.Parse, so an empty or non-numeric recno, id, storeid or batchid
					// throws and rolls back the whole post.
					for (int i = 0; i < dgv.Rows.Count; i++)
					{
						list.Add(new TB_Invoice_Detailed
						{
							OrderId = Order_ID,
							RecNo = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),
							ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
							Scalar = Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0m),
							RatePrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0m),
							OpenPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0m),
							Amount = Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0m),
							Packages = Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0m),
							Piece = Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
							StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),
							BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
							Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
							Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),
							ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
							CostPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0m),
							Profit = Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0m),
							DepartNO = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
							Related_ID = Refer_ID
						});
						list2.Add(new TB_Invoice_Refer_Detailed
						{
							OrderId = Refer_ID,
							RecNo = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),
							ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
							Scalar = Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0m),
							RatePrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0m),
							OpenPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0m),
							Amount = Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0m),
							Packages = Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0m),
							Piece = Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
							StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),
							BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
							Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
							Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),
							ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
							CostPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0m),
							Profit = Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0m),
							DepartNO = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
							Related_ID = Order_ID
						});
						// Chain lines carry no RatePrice, unlike the other two detail sets.
						list3.Add(new Chain_Invoice_Detailed
						{
							OrderId = Refer_ID,
							RecNo = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),
							ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
							Scalar = Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0m),
							OpenPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0m),
							Amount = Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0m),
							Packages = Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0m),
							Piece = Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0),
							StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),
							BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
							Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
							Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),
							ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
							CostPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0m),
							Profit = Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0m),
							DepartNO = cmb_depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
							Related_ID = Order_ID
						});
						// Only the first row of each batch adds a last-price record, so two rows
						// for batch 12 give a single record priced from the first row. That
						// record's OpenPrice comes from the rateprice cell.
						if (!list4.Any((TB_Invoice_LastPrice p) => p.BatchID == int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString())))
						{
							list4.Add(new TB_Invoice_LastPrice
							{
								OrderID = Refer_ID,
								ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
								BusiID = long.Parse(customer.Tag.ToString()),
								BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
								OpenPrice = Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0m),
								CreateDate = DateTime.Now
							});
						}
					}
					// Each head is inserted before its own lines. AsInsertable writes only the
					// records that ToStorage classed as new by key, so a row already stored under
					// the same key is left unchanged.
					storageableResult.AsInsertable.ExecuteCommand();
					StorageableResult<TB_Invoice_Detailed> storageableResult4 = instance.Storageable<TB_Invoice_Detailed>(list).ToStorage();
					storageableResult4.AsInsertable.ExecuteCommand();
					storageableResult3.AsInsertable.ExecuteCommand();
					StorageableResult<TB_Invoice_Refer_Detailed> storageableResult5 = instance.Storageable<TB_Invoice_Refer_Detailed>(list2).ToStorage();
					storageableResult5.AsInsertable.ExecuteCommand();
					storageableResult2.AsInsertable.ExecuteCommand();
					StorageableResult<Chain_Invoice_Detailed> storageableResult6 = instance.Storageable<Chain_Invoice_Detailed>(list3).ToStorage();
					storageableResult6.AsInsertable.ExecuteCommand();
					// Last prices are the only set that is both inserted and updated, so a batch
					// already on file by key is overwritten with this post's price.
					StorageableResult<TB_Invoice_LastPrice> storageableResult7 = instance.Storageable<TB_Invoice_LastPrice>(list4).ToStorage();
					storageableResult7.AsInsertable.ExecuteCommand();
					storageableResult7.AsUpdateable.ExecuteCommand();
					// Every TB_Invoice row of this order also gets Refer_ID as its Related_ID.
					instance.Updateable<TB_Invoice>().SetColumns((TB_Invoice it) => it.Related_ID == Refer_ID).Where((TB_Invoice it) => it.OrderId == Order_ID)
						.ExecuteCommand();
					// Only a temporary order whose platform reads as chain delivery and that has
					// an order_no is linked back. The cargo order with that number moves to state
					// 2, and both heads receive the order number and PlatForm 3.
					if (Is_Temp && ShareUser.OrderHead["platform"].ToString().Equals("连锁配送") && !string.IsNullOrEmpty(ShareUser.OrderHead["order_no"].ToString()))
					{
						instance.Updateable<Chain_Cargo>().SetColumns((Chain_Cargo it) => new Chain_Cargo
						{
							States = 2
						}).Where((Chain_Cargo it) => it.OrderID == long.Parse(ShareUser.OrderHead["order_no"].ToString()))
							.ExecuteCommand();
						instance.Updateable<TB_Invoice_Head>().SetColumns((TB_Invoice_Head it) => new TB_Invoice_Head
						{
							YSB_Order_NO = ShareUser.OrderHead["order_no"].ToString(),
							PlatForm = 3
						}).Where((TB_Invoice_Head it) => it.OrderId == Order_ID)
							.ExecuteCommand();
						instance.Updateable<TB_Invoice_Refer_Head>().SetColumns((TB_Invoice_Refer_Head it) => new TB_Invoice_Refer_Head
						{
							YSB_Order_NO = ShareUser.OrderHead["order_no"].ToString(),
							PlatForm = 3
						}).Where((TB_Invoice_Refer_Head it) => it.OrderId == Refer_ID)
							.ExecuteCommand();
					}
					// Both counters are advanced only here, inside the transaction. After this
					// step the type-5 counter equals Refer_ID. A rollback leaves both counters
					// unchanged, so the next post reads the same numbers again.
					instance.Updateable<TB_Order_Number>().Where((TB_Order_Number it) => it.Order_Type == 5).SetColumns((TB_Order_Number it) => it.Order_Number == it.Order_Number + 1)
						.ExecuteCommand();
					instance.Updateable<TB_Order_Number>().Where((TB_Order_Number it) => it.Order_Type == 4).SetColumns((TB_Order_Number it) => it.Order_Number == it.Order_Number + 1)
						.ExecuteCommand();
					// The next sale number is the one the type-4 increment just reserved. For
					// example, a counter of 880 moves to 881 and Order_ID becomes 881, ready for
					// the following invoice on this screen.
					Order_ID = Comm.TryStrToIntDef(instance.Queryable<TB_Order_Number>().TranLock().Where((TB_Order_Number it) => it.Order_Type == 4)
						.Select((TB_Order_Number it) => new
						{
							order_number = it.Order_Number
						})
						.ToDataTable()
						.Rows[0]["order_number"]
						.ToString(), 0);
					instance.CommitTran();
					// Runs only after commit. The serial label shows the new Refer_ID, the order
					// detail data is cleared, the department box can be changed again and the rate
					// returns to 100.
					list.Clear();
					list2.Clear();
					list4.Clear();
					TB_Order_Details.Clear();
					cmb_depart.Enabled = true;
					linkLabel1.Text = "流水号：" + Refer_ID.ToString();
					Rate.Text = "100";
				}
				catch (Exception ex)
				{
					// Any error undoes every write made since BeginTran, including the
					// counter increments, and is then raised to the caller.
					instance.RollbackTran();
					throw ex;
				}
			}
		}
	}
}
