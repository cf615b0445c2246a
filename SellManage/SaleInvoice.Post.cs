/*
 * Posts the sales invoice shown in the grid as two linked records inside one database transaction:
 * the invoice (type 4, numbered Order_ID) and a related order (type 5, numbered Refer_ID). First
 * it checks the customer and every row's price and batch, and refuses an invoice that already has
 * a related order. Then it deletes any earlier draft rows for Order_ID, takes the next type 5
 * number and writes both heads and their details. It also stores per-batch last prices and, for
 * platform orders, write-back and status rows. Last it advances both order counters and loads the
 * next Order_ID, then resets the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SellManage
{
    public partial class SaleInvoice : Form, IMessageFilter
    {
        /// <summary>
        /// Handles the post button; every database step runs in the one transaction below, so a
        /// failure at any point undoes the deletes and inserts made before it.
        /// </summary>
        private void btn_Post_Click(object sender, EventArgs e)
        {
            // An empty grid makes the click do nothing, with no message shown.
            if (dgv.Rows.Count > 0)
            {
                // Commits the cell being edited so the checks and the later Value reads see what
                // the user last typed.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // An empty customer Tag means no customer was picked; the code below parses this
                // Tag as a long for BusiID.
                if (customer.Tag.ToString().Length == 0)
                {
                    MessageBox.Show("请选择销售客户及业务员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    //判断单价是否为0
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // Reads EditedFormattedValue so a value still in edit is checked too; text
                        // that does not parse counts as 0 and is rejected like a real zero price.
                        if (Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].EditedFormattedValue.ToString(), 0) == 0)
                        {
                            MessageBox.Show("价格不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // A batch id that is blank or unparsable becomes 0 and stops the post,
                        // because the loop below calls int.Parse on this cell and groups last
                        // prices by it.
                        if (Utils.Comm.TryStrToIntDef(dgv.Rows[i].Cells["batchid"].EditedFormattedValue.ToString(), 0) == 0)
                        {
                            MessageBox.Show("批号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Shared SqlSugar client; the same instance opens, commits or rolls back the
                    // transaction.
                    var db = SqlSugarORM.SqlSugarConfig.Instance;
                    try
                    {
                        // A head for this Order_ID with a positive Related_ID means a related
                        // order was already created, so posting again is refused. This check runs
                        // before the transaction starts.
                        var count = db.Queryable<Entity.SellManage.TB_Invoice_Head>().Where(it => it.OrderId == Order_ID && it.Related_ID > 0).Count();
                        // Any non-zero count ends the post before anything is deleted or written.
                        if (count > 0)
                        {
                            MessageBox.Show("您已经提交了,无需再保存提交！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        //开启事务
                        db.BeginTran();
                        //删除主表明细表
                        db.Deleteable<Entity.SellManage.TB_Invoice_Head>().Where(it => it.OrderId == Order_ID && it.Order_Type == 4).ExecuteCommand();
                        // Draft details for this Order_ID are cleared whatever their type, while
                        // the head and reserve deletes only match Order_Type 4.
                        db.Deleteable<Entity.SellManage.TB_Invoice_Detailed>().Where(it => it.OrderId == Order_ID).ExecuteCommand();
                        // The head insert below runs after these deletes, so it meets no existing
                        // row for this Order_ID.
                        db.Deleteable<Entity.SellManage.TB_Reserve>().Where(it => it.OrderID == Order_ID && it.Order_Type == 4).ExecuteCommand();
                        //获取订单序列表
                        var dataTable = db.Queryable<Entity.TB_Order_Number>().TranLock().Where(it => it.Order_Type == 5).Select(it => new
                        {
                            order_number = it.Order_Number + 1
                        }).ToDataTable();
                        // The type 5 counter row is read under a transaction lock and plus one, so
                        // the number matches the counter after its increment near the end: a
                        // stored 1000 gives Refer_ID 1001 and later becomes 1001. If no type 5 row
                        // exists, Rows[0] throws and the catch rolls back.
                        Refer_ID = Utils.Comm.TryStrToIntDef(dataTable.Rows[0]["order_number"].ToString(), 0);
                        // Invoice head; Cost is total amount minus total profit, so amounts of 500
                        // and profit of 120 give 380. Rate falls back to 100 when its text does
                        // not parse.
                        var head = db.Storageable(new Entity.SellManage.TB_Invoice_Head()
                        {
                            OrderId = Order_ID,//单据编号
                            OrgID = long.Parse(orgname.Tag.ToString()),//机构ID,
                            BusiID = long.Parse(customer.Tag.ToString()),//客户ID
                            User_ID = long.Parse(Dto.ShareUser.Operator["user_id"].ToString()),//用户ID
                            SaleMan = sale_man.Text,//业务员
                            Remarks = remarks.Text,//备注
                            DepartNo = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),//经营范围
                            Amount = Utils.Comm.SumDataGridViewDecimal(dgv, "amount"),//金额
                            RateAmount = Utils.Comm.SumDataGridViewDecimal(dgv, "rateamount"),//含税金额
                            Rate = Utils.Comm.TryStrToDecimal(Rate.Text, 100),//税率
                            Order_Type = 4,//单据类型
                            States = 1,//状态,0作废，1待审，2已审，3关闭
                            CreateDate = DateTime.Now,//下单日期
                            ReceivDate = DateTime.Now,//收货日期
                            PayWay = pay_way.Text,//付款方式,0现结,1月结
                            Fetch_Way = fetch_way.Text,//提货方式,0自提，1送货
                            LegalByName = legalbyname.Text,//法定代表人
                            Profit = Utils.Comm.SumDataGridViewDecimal(dgv, "profit"),//利润
                            Cost = Utils.Comm.SumDataGridViewDecimal(dgv, "amount") - Utils.Comm.SumDataGridViewDecimal(dgv, "profit"),//成本
                            Related_ID = Refer_ID//关联订单

                        }).ToStorage();
                        // Mirror head for the related order: same totals and customer, but keyed
                        // by Refer_ID with Order_Type 5, and Related_ID pointing back to Order_ID.
                        // The two heads reference each other.
                        var refer = db.Storageable(new Entity.SellManage.TB_Invoice_Refer_Head()
                        {
                            OrderId = Refer_ID,//单据编号
                            OrgID = long.Parse(orgname.Tag.ToString()),//机构ID,
                            BusiID = long.Parse(customer.Tag.ToString()),//客户ID
                            User_ID = long.Parse(Dto.ShareUser.Operator["user_id"].ToString()),//用户ID
                            SaleMan = sale_man.Text,//业务员
                            Remarks = remarks.Text,//备注
                            DepartNo = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),//经营范围
                            Amount = Utils.Comm.SumDataGridViewDecimal(dgv, "amount"),//金额
                            RateAmount = Utils.Comm.SumDataGridViewDecimal(dgv, "rateamount"),//含税金额
                            Rate = Utils.Comm.TryStrToDecimal(Rate.Text, 100),//税率
                            Order_Type = 5,//单据类型
                            States = 1,//状态,0作废，1待审，2已审，3关闭
                            CreateDate = DateTime.Now,//下单日期
                            ReceivDate = DateTime.Now,//收货日期
                            PayWay = pay_way.Text,//付款方式,0现结,1月结
                            Fetch_Way = fetch_way.Text,//提货方式,0自提，1送货
                            LegalByName = legalbyname.Text,//法定代表人
                            Profit = Utils.Comm.SumDataGridViewDecimal(dgv, "profit"),//利润
                            Cost = Utils.Comm.SumDataGridViewDecimal(dgv, "amount") - Utils.Comm.SumDataGridViewDecimal(dgv, "profit"),//成本
                            Related_ID = Order_ID,//关联订单
                            IsDrug = 1,//生成药品订单,0否,1是'
                            IsScan = 1//是否扫码,0否，1是,默认0，PC端建议为1
                        }).ToStorage();
                        // Detail rows for both orders are collected in memory first and written in
                        // bulk after the loop.
                        List<Entity.SellManage.TB_Invoice_Detailed> DetailedList = new List<Entity.SellManage.TB_Invoice_Detailed>();
                        List<Entity.SellManage.TB_Invoice_Refer_Detailed> ReferList = new List<Entity.SellManage.TB_Invoice_Refer_Detailed>();
                        //创建集合存储临时批次
                        List<Entity.SellManage.TB_Invoice_LastPrice> TEMP_LastList = new List<Entity.SellManage.TB_Invoice_LastPrice>();
                        //创建发药集合
                        List<Entity.SellManage.YSB_DDMX_WRITEBACK> List_WRITEBACK = new List<Entity.SellManage.YSB_DDMX_WRITEBACK>();
                        // One pass per grid row builds both detail records, the last-price entry
                        // and the optional write-back record. Values come from the committed cell
                        // values, and int.Parse or long.Parse throw on a blank recno, id, storeid
                        // or batchid, which rolls everything back.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            DetailedList.Add(new Entity.SellManage.TB_Invoice_Detailed()
                            {
                                OrderId = Order_ID,//单据编号
                                RecNo = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),//行号
                                ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),//货物ID
                                Scalar = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),//重量
                                RatePrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0),//含税单价
                                OpenPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0),//单价
                                Amount = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0),//金额
                                Packages = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0),//大单位
                                Piece = Utils.Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0),//小单位
                                StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),//仓库ID
                                BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),//批号ID
                                Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),//批号
                                Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),//入库日期
                                ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),//生产日期
                                CostPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),//成本
                                Profit = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0),//利润
                                DepartNO = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
                                Related_ID = Refer_ID
                            });

                            // Same fields as the invoice detail, with OrderId and Related_ID
                            // swapped so each detail points at the other order.
                            ReferList.Add(new Entity.SellManage.TB_Invoice_Refer_Detailed()
                            {
                                OrderId = Refer_ID,//单据编号
                                RecNo = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),//行号
                                ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),//货物ID
                                Scalar = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),//重量
                                RatePrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0),//含税单价
                                OpenPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0),//单价
                                Amount = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0),//金额
                                Packages = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["packages"].Value.ToString(), 0),//大单位
                                Piece = Utils.Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].Value.ToString(), 0),//小单位
                                StoreID = long.Parse(dgv.Rows[i].Cells["storeid"].Value.ToString()),//仓库ID
                                BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),//批号ID
                                Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),//批号
                                Indate = dgv.Rows[i].Cells["indate"].Value.ToString(),//入库日期
                                ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),//生产日期
                                CostPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),//成本
                                Profit = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["profit"].Value.ToString(), 0),//利润
                                DepartNO = cmb_depart.Text == "" ? Dto.ShareUser.Operator["orgcode"].ToString() : cmb_depart.SelectedValue.ToString(),
                                Related_ID = Order_ID
                            });
                            //判断TEMP_LastList是否存在没有存在
                            if (!TEMP_LastList.Any(p => p.BatchID == int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString())))
                            {
                                // Only the first row of each batch id is kept. Rows with batches
                                // 7, 7 and 9 give two entries, and the price stored is that first
                                // row's tax-inclusive price from the rateprice column.
                                TEMP_LastList.Add(new Entity.SellManage.TB_Invoice_LastPrice()
                                {
                                    OrderID = Refer_ID,
                                    ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
                                    BusiID = long.Parse(customer.Tag.ToString()),
                                    BatchID = int.Parse(dgv.Rows[i].Cells["batchid"].Value.ToString()),
                                    OpenPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["rateprice"].Value.ToString(), 0),
                                    CreateDate = DateTime.Now
                                });
                            }
                            //发药出库状态待出库
                            if (Is_Temp)
                            {
                                // Write-back rows are built for every row when Is_Temp is set, but
                                // only the second platform branch below saves them. Status is the
                                // fixed string "3" and OrderCode is Refer_ID as text.
                                List_WRITEBACK.Add(new Entity.SellManage.YSB_DDMX_WRITEBACK()
                                {
                                    OrderID = Dto.ShareUser.OrderHead["order_no"].ToString(),//平台订单号
                                    OrderCode = Refer_ID.ToString(),//分配受理号
                                    dj_sn = int.Parse(dgv.Rows[i].Cells["recno"].Value.ToString()),//行号
                                    DrugCode = dgv.Rows[i].Cells["id"].Value.ToString(),
                                    Amount = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                                    Price = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["openprice"].Value.ToString(), 0),
                                    je = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["amount"].Value.ToString(), 0),
                                    BatchNum = dgv.Rows[i].Cells["batch"].Value.ToString(),
                                    Validity = dgv.Rows[i].Cells["indate"].Value.ToString(),
                                    ProdDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
                                    Status = "3"
                                });
                            }
                        }
                        //批量插入主表
                        head.AsInsertable.ExecuteCommand();
                        //批量插入明细
                        var Temp_Detailed = db.Storageable(DetailedList).ToStorage();
                        // Storageable sorts records into ones to insert and ones that already
                        // exist; AsInsertable writes only the new ones.
                        Temp_Detailed.AsInsertable.ExecuteCommand();
                        //批量插入关联订单主表
                        refer.AsInsertable.ExecuteCommand();
                        //批量插入关联订单明细
                        var Temp_Refer_Detailed = db.Storageable(ReferList).ToStorage();
                        Temp_Refer_Detailed.AsInsertable.ExecuteCommand();
                        //批量插入临时批次
                        var Temp_TB_Invoice_LastPrice = db.Storageable(TEMP_LastList).ToStorage();
                        // Batches with no existing last-price row are inserted here.
                        Temp_TB_Invoice_LastPrice.AsInsertable.ExecuteCommand();
                        // Batches that already have a row are updated instead, so each customer
                        // and batch keeps its latest price.
                        Temp_TB_Invoice_LastPrice.AsUpdateable.ExecuteCommand();
                        //更新药品单据关联订单ID
                        db.Updateable<Entity.SellManage.TB_Invoice>().SetColumns(it => it.Related_ID == Refer_ID).Where(it => it.OrderId == Order_ID).ExecuteCommand();
                        //打印发药也添加到发药明细
                        if (Is_Temp)
                        {
                            //平台为小药药
                            if (Dto.ShareUser.OrderHead["platform"].ToString().Equals("小药药"))
                            {
                                // Without a platform order number the platform table and the
                                // heads' platform fields stay unchanged.
                                if (!string.IsNullOrEmpty(Dto.ShareUser.OrderHead["order_no"].ToString()))
                                {
                                    //更新小药药状态。
                                    Dictionary<string, object> YSB_Data = new Dictionary<string, object>();
                                    YSB_Data.Add("ORDER_NO", Dto.ShareUser.OrderHead["order_no"].ToString());
                                    YSB_Data.Add("ORDER_STATE", 0);
                                    // Writes a dictionary as a row of the platform order table,
                                    // matching on ORDER_NO, under an UPDLOCK hint. It sets
                                    // ORDER_STATE to 0, then tags both heads with the order number
                                    // and PlatForm 1.
                                    db.Updateable(YSB_Data).AS("xyy_seller_order_info").With("WITH(UPDLOCK)").WhereColumns("ORDER_NO").ExecuteCommand();
                                    //更新分配单据的平台类型为小药药
                                    db.Updateable<Entity.SellManage.TB_Invoice_Head>()
                                      .SetColumns(it => new Entity.SellManage.TB_Invoice_Head() { YSB_Order_NO = Dto.ShareUser.OrderHead["order_no"].ToString(), PlatForm = 1 })
                                      .Where(it => it.OrderId == Order_ID)
                                      .ExecuteCommand();
                                    db.Updateable<Entity.SellManage.TB_Invoice_Refer_Head>()
                                      .SetColumns(it => new Entity.SellManage.TB_Invoice_Refer_Head() { YSB_Order_NO = Dto.ShareUser.OrderHead["order_no"].ToString(), PlatForm = 1 })
                                      .Where(it => it.OrderId == Refer_ID)
                                      .ExecuteCommand();
                                }
                            }
                            //平台为药士帮
                            if (Dto.ShareUser.OrderHead["platform"].ToString().Equals("药士帮"))
                            {
                                // The two platform checks are separate ifs, but a name can equal
                                // only one of them, so at most one branch runs.
                                if (!string.IsNullOrEmpty(Dto.ShareUser.OrderHead["order_no"].ToString()))
                                {
                                    //批量插入药士帮发货通知
                                    var sd_storage = db.Storageable(List_WRITEBACK).WhereColumns(it => new { it.OrderID, it.dj_sn }).ToStorage();
                                    // Existence is judged on OrderID and dj_sn rather than the
                                    // key, so lines already written for this platform order and
                                    // line number are not inserted again.
                                    sd_storage.AsInsertable.ExecuteCommand();
                                    //更新药士帮状态为已出库
                                    Dictionary<string, object> YSB_Data = new Dictionary<string, object>();
                                    YSB_Data.Add("djbh", Dto.ShareUser.OrderHead["order_no"].ToString());
                                    YSB_Data.Add("status", "已开票");
                                    YSB_Data.Add("xgdjbh", Refer_ID);
                                    // Marks the platform order by djbh with a status string and
                                    // stores Refer_ID in xgdjbh, then tags both heads with
                                    // PlatForm 2.
                                    db.Updateable(YSB_Data).AS("ysb_ddhz").With("WITH(UPDLOCK)").WhereColumns("djbh").ExecuteCommand();
                                    //更新分配单据为药士帮的订单号
                                    //更新分配单据的平台类型为药士帮
                                    db.Updateable<Entity.SellManage.TB_Invoice_Head>()
                                      .SetColumns(it => new Entity.SellManage.TB_Invoice_Head() { YSB_Order_NO = Dto.ShareUser.OrderHead["order_no"].ToString(), PlatForm = 2 })
                                      .Where(it => it.OrderId == Order_ID)
                                      .ExecuteCommand();
                                    db.Updateable<Entity.SellManage.TB_Invoice_Refer_Head>()
                                      .SetColumns(it => new Entity.SellManage.TB_Invoice_Refer_Head() { YSB_Order_NO = Dto.ShareUser.OrderHead["order_no"].ToString(), PlatForm = 2 })
                                      .Where(it => it.OrderId == Refer_ID)
                                      .ExecuteCommand();
                                }
                            }
                        }
                        //订单账本添加1[药品订单账本]
                        db.Updateable<Entity.TB_Order_Number>().Where(it => it.Order_Type == 5).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();
                        //订单账本添加1
                        db.Updateable<Entity.TB_Order_Number>().Where(it => it.Order_Type == 4).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();//此处是订单账本
                        //再次获取新的订单号
                        var dataTable_new = db.Queryable<Entity.TB_Order_Number>().TranLock().Where(it => it.Order_Type == 4).Select(it => new
                        {
                            order_number = it.Order_Number
                        }).ToDataTable();
                        // The type 4 counter was just advanced, so its stored value becomes the
                        // next invoice number: a counter of 2000 becomes 2001 and Order_ID becomes
                        // 2001. A missing row throws here, before the commit, and rolls everything
                        // back.
                        Order_ID = Utils.Comm.TryStrToIntDef(dataTable_new.Rows[0]["order_number"].ToString(), 0);
                        // Nothing written above is kept until this commit, counters included.
                        db.CommitTran();
                        //清空临时集合
                        DetailedList.Clear();
                        ReferList.Clear();
                        TEMP_LastList.Clear();
                        List_WRITEBACK.Clear();
                        // The form-level steps below run only after a successful commit, so the
                        // form is ready for the next invoice under the new Order_ID.
                        TB_Order_Details.Clear();
                        cmb_depart.Enabled = true;
                        // Shows the related order number to the user as the serial number of the
                        // posted document.
                        linkLabel1.Text = "流水号：" + Refer_ID.ToString();
                        Rate.Text = "100";
                    }
                    catch (Exception ex)
                    {
                        // Rolls back every delete, insert, update and counter change, then
                        // rethrows so the error still reaches the caller.
                        db.RollbackTran();//事物回滚
                        throw ex;
                    }
                }
            }
        }
    }
}
