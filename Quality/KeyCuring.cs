/*
 * Lists stock batches due for key curing and saves a curing order for the rows the user ticks. On
 * load it fills the store picker, adds a header checkbox that ticks every row, and checks the host
 * TabControl held in Tag; if it switches to record mode, it shows an existing order from
 * ShareUser.OrderHead read-only. Refresh fills the grid from the stored procedure sp_curing_key.
 * Editing a row's quality condition fills its verdict and opinion. Save writes the order head, its
 * detail rows, each batch's curing date and the order counter in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using SqlSugar;
using SqlSugarORM;
using Dto;
using Entity;
using Entity.Quality;
using Entity.WareHouse;
using Yitter.IdGenerator;
using Utils;

namespace Quality
{
    public partial class KeyCuring : Form
    {
        /// <summary>
        /// True when the form shows a saved order instead of building a new one; set once in
        /// KeyCuring_Load.
        /// </summary>
        private bool Is_Temp = false;
        /// <summary>
        /// KeyCuring
        /// </summary>
        public KeyCuring()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the header box's state into every row's sel_op cell, so Save, which counts ticked
        /// cells, picks up all rows or none.
        /// </summary>
        private void ch_OnCheckBoxClicked(object sender, DataGridViewEx.DatagridviewCheckboxHeaderEventArgs e)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells["sel_op"].Value = e.CheckedState;
            }
        }

        private void KeyCuring_Load(object sender, EventArgs e)
        {
            // Only stores with InUse == 0 are offered; Btn_Query parses the selected storeid as a
            // long, so a store must be selected before refreshing.
            DataTable _dt = SqlSugarConfig.Instance.Queryable<TB_StoreHouse>().Where(it => it.InUse == 0).ToDataTable();
            Txt_Store.DataSource = _dt;
            Txt_Store.DisplayMember = "store_name";
            Txt_Store.ValueMember = "storeid";


            Txt_Cycle.Minimum = 1;
            Txt_Cycle.Maximum = 31;
            // Minimum and Maximum are set before Value because NumericUpDown throws when Value
            // falls outside 1..31.
            Txt_Cycle.Value = 30;

            UserName.Text = ShareUser.Operator["user_name"].ToString();

            // The custom header cell replaces the plain sel_op header so clicking it raises
            // ch_OnCheckBoxClicked.
            DataGridViewEx.DatagridviewCheckboxHeaderCell ch = new DataGridViewEx.DatagridviewCheckboxHeaderCell();
            ch.OnCheckBoxClicked += new DataGridViewEx.DatagridviewcheckboxHeaderEventHander(ch_OnCheckBoxClicked);
            DataGridViewCheckBoxColumn _col = dgv.Columns["sel_op"] as DataGridViewCheckBoxColumn;
            _col.HeaderCell = ch;
            _col.HeaderCell.Value = string.Empty;

            // Tag must hold the host TabControl, or the cast yields null and this loop throws. The
            // last tab whose title matches either text decides the mode.
            foreach (TabPage item in (Tag as TabControl).TabPages)
            {
                if (item.Text.Equals("重点养护--记录"))
                {
                    Is_Temp = true;
                }
                if (item.Text.Equals("重点养护"))
                {
                    Is_Temp = false;
                }
            }

            if (Is_Temp)
            {
                // Joins the detail rows of the order in OrderHead["orderid"] (0 if that can't be
                // parsed) with wares, store house and batch. Age is days from the detail's
                // CreateDate to now, and sel_op is fixed at 1 so every row shows ticked.
                var datatable = SqlSugarConfig.Instance.Queryable<TB_Wares, TB_Curing_Detailed, TB_StoreHouse, TB_Batch>
                   ((w, o, h, b) => o.OrderID == Utils.Comm.TryStrToIntDef(ShareUser.OrderHead["orderid"].ToString(), 0) && w.Id == o.ID && o.StoreID == h.StoreId && o.BatchID == b.BatchID)
                   .Select((w, o, h, b) => new
                   {
                       orderid = o.OrderID,
                       id = o.ID,
                       recno = o.RecNo,
                       code = w.Code,
                       tradename = w.TradeName,
                       specs = w.Specs,
                       unit = w.Unit,
                       enterprise = w.EnterPrise,
                       holder = w.Holder,
                       drugnumber = w.DrugNumber,
                       piece = w.Piece,
                       scalar = o.Scalar,
                       batch = o.Batch,
                       indate = o.InDate,
                       prodate = o.ProDate,
                       quality_condition = o.Quality_Condition,
                       verdict = o.Verdict,
                       opinion = o.Opinion,
                       store_name = h.Store_Name,
                       age = SqlFunc.DateDiff(DateType.Day, o.CreateDate, DateTime.Now),
                       curdate = b.CurDate,
                       sel_op = 1
                   }).ToDataTable();
                dgv.DataSource = datatable;



                // The cycle stored on the order must lie in 1..31, since Txt_Cycle rejects other
                // values.
                Txt_CurDate.Value = Convert.ToDateTime(ShareUser.OrderHead["createdate"].ToString());
                Txt_Cycle.Value = Utils.Comm.TryStrToDecimal(ShareUser.OrderHead["cycle"].ToString(), 0);
                UserName.Text = ShareUser.OrderHead["user_name"].ToString();

                // Refresh and Save are disabled and the grid locked, so a saved order can only be
                // viewed.
                Btn_Save.Enabled = false;
                Btn_Query.Enabled = false;

                dgv.ReadOnly = true;
            }
        }

        private void Btn_Query_Click(object sender, EventArgs e)
        {
            var db = SqlSugarConfig.Instance;
            // The procedure gets the cycle as d and the store id as s. Its result must supply
            // every column Save reads by name, including id, storeid, batchid and createdate.
            var _dt = db.Ado.UseStoredProcedure().GetDataTable("sp_curing_key", new
            {
                d = Txt_Cycle.Value,
                s = long.Parse(Txt_Store.SelectedValue.ToString())
            });
            dgv.DataSource = _dt;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeyCuring_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when rows are shown. Either way the host's selected tab
            // is removed, which assumes this form's own tab is the one selected.
            if (dgv.Rows.Count > 0)
            {
                DialogResult result = MessageBox.Show("要关闭重点养护吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    (Tag as TabControl).TabPages.RemoveAt((Tag as TabControl).SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
            {
                (Tag as TabControl).TabPages.RemoveAt((Tag as TabControl).SelectedIndex);
            }
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in quality_condition trigger the update. Changes the handler makes to
            // verdict and opinion raise this event again but fall outside this branch.
            if (dgv.Columns[e.ColumnIndex].Name == "quality_condition")
            {
                DataGridViewComboBoxCell _state = dgv.Rows[e.RowIndex].Cells["quality_condition"] as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell _opinion = dgv.Rows[e.RowIndex].Cells["opinion"] as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell _verdict = dgv.Rows[e.RowIndex].Cells["verdict"] as DataGridViewComboBoxCell;
                // The verdict is copied from the quality condition and the opinion starts at
                // "继续销售". Only "不合格" then forces the opinion to "停止销售".
                _verdict.Value = _state.Value.ToString().Trim();
                _opinion.Value = "继续销售";
                if (_state.Value.ToString().Equals("不合格"))
                {
                    _opinion.Value = "停止销售";
                }
                // Repaints the grid so the new verdict and opinion show at once.
                dgv.Invalidate();
            }
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // Commits any pending cell edit so the values read below are current.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                int i = 0;
                for (int _row = 0; _row < dgv.Rows.Count; _row++)
                {
                    // EditedFormattedValue of a checkbox cell formats as "True" or "False"; only
                    // "True" counts as selected.
                    if (dgv.Rows[_row].Cells["sel_op"].EditedFormattedValue.ToString().Equals("True"))
                    {
                        i++;
                    }
                }
                if (i == 0)
                {
                    MessageBox.Show("没有选择的数据要保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    var db = SqlSugarConfig.Instance;
                    try
                    {
                        int orderid = 0;
                        db.BeginTran();

                        IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                        long nextId = new DefaultIdGenerator(options).NewLong();

                        // Reads the order-type 6 counter plus one, with a lock hint, and uses it
                        // as the new OrderID. For example, a stored 41 gives order 42, and the
                        // update near the end raises the stored counter to 42. With no counter
                        // row, Rows[0] throws and the catch rolls back.
                        DataTable _dttop = db.Queryable<TB_Order_Number>().TranLock(DbLockType.Wait).Where(it => it.Order_Type == 6).Select(it => new { order_number = it.Order_Number + 1 }).ToDataTable();
                        orderid = Utils.Comm.TryStrToIntDef(_dttop.Rows[0]["order_number"].ToString(), 0);

                        // Prepares the head with Curing_Type 0 and States 1; it is inserted only
                        // after the loop has run.
                        var head = db.Storageable(new TB_Curing
                        {
                            OrderID = orderid,
                            Curing_Type = Convert.ToByte(0),
                            User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                            States = Convert.ToByte(1),
                            CreateDate = Convert.ToDateTime(Txt_CurDate.Text),
                            Cycle = int.Parse(Txt_Cycle.Value.ToString())
                        }).ToStorage();

                        List<TB_Curing_Detailed> items = new List<TB_Curing_Detailed>();
                        for (int _row = 0; _row < dgv.Rows.Count; _row++)
                        {
                            if (dgv.Rows[_row].Cells["sel_op"].EditedFormattedValue.ToString().Equals("True"))
                            {
                                // RecNo is the grid row index plus one, so unticked rows leave
                                // gaps; ticking rows 0 and 2 gives RecNo 1 and 3.
                                items.Add(new TB_Curing_Detailed
                                {
                                    OrderID = orderid,
                                    RecNo = _row + 1,
                                    ID = long.Parse(dgv.Rows[_row].Cells["sel_id"].Value.ToString()),
                                    Scalar = Utils.Comm.TryStrToDecimal(dgv.Rows[_row].Cells["scalar"].Value.ToString(), 0),
                                    StoreID = long.Parse(dgv.Rows[_row].Cells["storeid"].Value.ToString()),
                                    BatchID = int.Parse(dgv.Rows[_row].Cells["batchid"].Value.ToString()),
                                    Batch = dgv.Rows[_row].Cells["batch"].Value.ToString(),
                                    InDate = dgv.Rows[_row].Cells["indate"].Value.ToString(),
                                    Quality_Condition = dgv.Rows[_row].Cells["quality_condition"].Value.ToString(),
                                    Verdict = dgv.Rows[_row].Cells["verdict"].Value.ToString(),
                                    Opinion = dgv.Rows[_row].Cells["opinion"].Value.ToString(),
                                    CreateDate = Convert.ToDateTime(dgv.Rows[_row].Cells["createdate"].Value.ToString())
                                });
                                // Sets each ticked row's batch to the curing date (the time is
                                // dropped by the yyyy-MM-dd round trip) and the chosen cycle.
                                db.Updateable<TB_Batch>().SetColumns(it => new TB_Batch { CurDate = Convert.ToDateTime(Txt_CurDate.Value.ToString("yyyy-MM-dd")), Cycle = int.Parse(Txt_Cycle.Value.ToString()) }).Where(it => it.BatchID == int.Parse(dgv.Rows[_row].Cells["batchid"].Value.ToString())).ExecuteCommand();
                            }
                        }
                        head.AsInsertable.ExecuteCommand();
                        var its = db.Storageable(items).ToStorage();
                        its.AsInsertable.ExecuteCommand();
                        // The counter is raised inside the same transaction, so head, details,
                        // batch dates and counter are committed together.
                        db.Updateable<TB_Order_Number>().Where(it => it.Order_Type == 6).SetColumns(it => it.Order_Number == it.Order_Number + 1).ExecuteCommand();
                        db.CommitTran();

                        // Clearing the grid means closing no longer asks for confirmation, and the
                        // same rows can't be saved twice without another refresh.
                        dgv.DataSource = null;
                    }
                    catch (Exception ex)
                    {
                        // Undoes every write of this save before the exception is rethrown to the
                        // caller.
                        db.RollbackTran();
                        throw ex;
                    }
                }
            }
        }
    }
}
