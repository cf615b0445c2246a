using Dto;
using Entity;
using Entity.Quality;
using Entity.SellManage;
using Entity.WareHouse;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace Quality
{
    /// <summary>
    /// 报损单质检审核
    /// </summary>
    public partial class OverFlowLossCheck : Form
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public OverFlowLossCheck()
        {
            InitializeComponent();
            Comm.ShowSummary(dgv, new string[] { "amount" });
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            var db = SqlSugarConfig.Instance;
            DataTable data = db.Ado.UseStoredProcedure().GetDataTable("sp_overflowloss_check", new
            {
                startDate = Convert.ToDateTime(startDate.Text),
                endDate = Convert.ToDateTime(endDate.Text)
            });
            dgv.DataSource = data;
        }

        /// <summary>
        /// The history is an inner join on users, so check records whose User_ID has no matching
        /// user are not listed.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Without rows CurrentRow is null.
            if (dgv.Rows.Count > 0)
            {
                var db = SqlSugarConfig.Instance;
                //查询检验结果
                DataTable data = db.Queryable<TB_OverFlowLoss_Check, Client_Users>((c, u) => c.OrderID == Convert.ToInt32(dgv.CurrentRow.Cells["orderid"].Value) && c.User_ID == u.User_Id)
                    .Select((c, u) => new { orderid = c.OrderID, order_type = c.Order_Type, user_name = u.User_Name, content = c.Content, remarks = c.Remarks, createdate = c.CreateDate, states = c.States }).ToDataTable();
                dgv_Check.DataSource = data;
            }

        }

        private void Btn_Check_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderid", dgv.CurrentRow.Cells["orderid"].Value.ToString().Trim());
                // The grid is reloaded before the state is checked, so the decision uses the
                // current database state and not what was on screen. The order id is captured
                // first because the reload replaces the data source and the current row.
                Btn_Ref.PerformClick();
                // This finds the order's row again in the reloaded table and makes it current. When the
                // order is no longer returned for the chosen date range, the handler returns.
                DataRow[] drow = (dgv.DataSource as DataTable).Select("orderid=" + dic["orderid"].ToString());
                if (drow.Length == 0)
                {
                    return;
                }
                int rowIndex = (dgv.DataSource as DataTable).Rows.IndexOf(drow[0]);
                dgv.CurrentCell = dgv.Rows[rowIndex].Cells["orderid"];
                if (dgv.CurrentRow.Cells["states"].Value.Equals("已报损"))
                {
                    MessageBox.Show("已报损，无需再审", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The state cell holds the text label from the stored procedure, while the
                    // tables store numbers. A label that matches no case does nothing.
                    switch (dgv.CurrentRow.Cells["states"].Value.ToString())
                    {
                        //质检审核
                        case "等待质检审核":
                            if (DialogResult.OK == MessageBox.Show("确定要质检审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号报损单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                var db = SqlSugarConfig.Instance;
                                try
                                {
                                    var yitIdHelper = new Yitter.IdGenerator.DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 });
                                    var id = yitIdHelper.NewLong();
                                    // Order_Type 14 must match the value used for TB_Reserve rows
                                    // and by the finance stored procedure.
                                    TB_OverFlowLoss_Check tob = new TB_OverFlowLoss_Check()
                                    {
                                        CheckID = id,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = 14,
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Content = "质检同意报损",
                                        Remarks = "质检审核通过",
                                        States = 2,
                                        CreateDate = DateTime.Now
                                    };
                                    // The head state and the new check record are written in one
                                    // transaction, so the head state and the history always change
                                    // together. The head state is set to the same number as the
                                    // check record: 2 after quality control, 3 after the general
                                    // manager, 4 after finance.
                                    db.BeginTran();
                                    // A fresh CheckID is generated each time, so the record lands
                                    // in the insert set. Only that set is executed; the update set
                                    // is never used.
                                    StorageableResult<TB_OverFlowLoss_Check> result = db.Storageable(tob).ToStorage(); //存在则更新，不存在则插入
                                    db.Updateable<TB_OverFlowLoss_Head>().SetColumns(it => new TB_OverFlowLoss_Head() { States = 2 }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    result.AsInsertable.ExecuteCommand();
                                    db.CommitTran();
                                    // The row is removed because its state has moved on. The
                                    // history grid is not refreshed.
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    // After rollback the exception is rethrown to the caller, and
                                    // the grid row stays in place.
                                    db.RollbackTran();
                                    throw ex;
                                }
                            }
                            break;
                        //总经理审核            
                        case "等待总经理审核":
                            if (DialogResult.OK == MessageBox.Show("确定要总经理审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号报损单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                var db = SqlSugarConfig.Instance;
                                try
                                {
                                    var yitIdHelper = new Yitter.IdGenerator.DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 });
                                    var id = yitIdHelper.NewLong();
                                    TB_OverFlowLoss_Check tob = new TB_OverFlowLoss_Check()
                                    {
                                        CheckID = id,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = 14,
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Content = "总经理同意报损",
                                        Remarks = "总经理审核通过",
                                        States = 3,  //等待财务审核
                                        CreateDate = DateTime.Now
                                    };
                                    db.BeginTran();
                                    StorageableResult<TB_OverFlowLoss_Check> result = db.Storageable(tob).ToStorage(); //存在则更新，不存在则插入
                                    db.Updateable<TB_OverFlowLoss_Head>().SetColumns(it => new TB_OverFlowLoss_Head() { States = 3 }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();//等待财务审核  
                                    result.AsInsertable.ExecuteCommand();
                                    db.CommitTran();
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    db.RollbackTran();
                                    throw ex;
                                }
                            }
                            break;
                        //财务审核            
                        case "等待财务审核":
                            if (DialogResult.OK == MessageBox.Show("确定要财务审核" + dgv.CurrentRow.Cells["orderid"].Value.ToString() + "号报损单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                var db = SqlSugarConfig.Instance;
                                try
                                {
                                    var yitIdHelper = new Yitter.IdGenerator.DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 });
                                    var id = yitIdHelper.NewLong();
                                    TB_OverFlowLoss_Check tob = new TB_OverFlowLoss_Check()
                                    {
                                        CheckID = id,
                                        OrderID = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()),
                                        Order_Type = 14,
                                        User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                                        Content = "财务同意报损",
                                        Remarks = "财务审核通过",
                                        States = 4,
                                        CreateDate = DateTime.Now
                                    };
                                    db.BeginTran();
                                    StorageableResult<TB_OverFlowLoss_Check> result = db.Storageable(tob).ToStorage(); //存在则更新，不存在则插入
                                    db.Updateable<TB_OverFlowLoss_Head>().SetColumns(it => new TB_OverFlowLoss_Head() { States = 4 }).Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                                    // Unlike the earlier steps, finance approval also runs the
                                    // stock release procedure and deletes this order's TB_Reserve
                                    // rows inside the same transaction. A failure therefore leaves
                                    // the reservation, the state and the history unchanged. The
                                    // check id is passed as inoroutid, which ties the stock
                                    // movement to this check record. departno comes from a hidden
                                    // grid column.
                                    result.AsInsertable.ExecuteCommand();
                                    //释放锁定库存量           
                                    db.Ado.UseStoredProcedure().ExecuteCommand("sp_roval_overflowloss_type_14", new { inoroutid = id, orderid = int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()), edittype = 0, departno = dgv.CurrentRow.Cells["departno"].Value.ToString() });
                                    //删除库存预备表
                                    db.Deleteable<TB_Reserve>().Where(it => it.OrderID == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type == 14).ExecuteCommand();
                                    db.CommitTran();
                                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                                }
                                catch (Exception ex)
                                {
                                    db.RollbackTran();
                                    throw ex;
                                }
                            }
                            break;
                    }
                }
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header double-click and is ignored.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                TabPage Tp = new TabPage();
                Tp.Text = "报损单明细";
                Tp.Padding = new Padding(10);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderid", dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                ShareUser su = new ShareUser();
                // The order id reaches the detail form through ShareUser.GetOrderHead.
                su.GetOrderHead = dic;

                Comm.CreateForm("Query.QueryOverFlowLossShow", "Query", this, this.Tag as TabControl, Tp);
            }

        }

        private void Btn_Can_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                DialogResult drSure = MessageBox.Show("确定要撤销报损单：" + dgv.CurrentRow.Cells["orderid"].Value.ToString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DialogResult.Yes == drSure)
                {
                    var db = SqlSugarConfig.Instance;
                    // The head is deleted only while its state is 1. A count of 1 means the order
                    // was still unreviewed, and only then are its details and its TB_Reserve rows
                    // deleted, in the same transaction, and the row removed. Otherwise nothing
                    // changes and no message is shown.
                    int result;
                    try
                    {
                        db.BeginTran();
                        result = db.Deleteable<TB_OverFlowLoss_Head>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.States == 1).ExecuteCommand();
                        if (result == 1)
                        {
                            db.Deleteable<TB_OverFlowLoss_Detailed>().Where(it => it.OrderId == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString())).ExecuteCommand();
                            db.Deleteable<TB_Reserve>().Where(it => it.OrderID == int.Parse(dgv.CurrentRow.Cells["orderid"].Value.ToString()) && it.Order_Type == 14).ExecuteCommand();
                        }
                        db.CommitTran();
                    }
                    catch (Exception ex)
                    {
                        db.RollbackTran();
                        throw ex;
                    }
                    if (result == 1)
                    {
                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                    }
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            (Tag as TabControl).TabPages.RemoveAt((Tag as TabControl).SelectedIndex);
            Close();
        }
    }
}
