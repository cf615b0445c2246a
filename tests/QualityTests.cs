/*
 * UI tests for the quality menu: curing records, the device list, loss-order approval and
 * purchase-return code review. Each test seeds fixed rows with ids 6000001–6000009, logs in, opens
 * a form by its menu caption through the UiTest base, drives buttons and grids, then checks both
 * the grid and the database. The seed helpers (Stock, Loss, PurchaseReturn) delete their own rows
 * before inserting, so they must run before Login and can be run again. Modal dialogs are answered
 * by OnDialogLater, which is registered before the click that opens the dialog. Message boxes land
 * in Messages, where the tests read the order and text of every message shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Quality;
using Xunit;

namespace Tests
{
    /// <summary>Quality: curing, devices, loss approval and purchase-return code review, as the menu opens them.</summary>
    public class QualityTests : UiTest
    {
        // Wares 6000001 (cold: key curing) and 6000002 (normal: same curing), each with one batch of 100 in store 1,
        // department '001', received 60 days ago and never cured.
        static void Stock()
        {
            // tb_curing is cleared through its detail lines, so that delete must run before the
            // detail lines themselves are deleted. Received 60 days back and never cured, both
            // batches are already due at a 30-day cycle.
            Db.Query(@"delete from tb_curing where OrderID in (select OrderID from tb_curing_detailed where BatchID between 6000001 and 6000009);
                delete from tb_curing_detailed where BatchID between 6000001 and 6000009;
                delete from tb_wares where Id between 6000001 and 6000009; delete from tb_batch_info where BatchID between 6000001 and 6000009;
                delete from tb_batch where BatchID between 6000001 and 6000009; delete from tb_stocks_depart where BatchID between 6000001 and 6000009;
                delete from tb_stocks where ID between 6000001 and 6000009; delete from tb_water where ID between 6000001 and 6000009;
                insert into tb_wares (Id, TradeName, Code, Specs, Unit, EnterPrise, Storage_Conditions, States, Piece, IsScan) values
                  (6000001, '胰岛素注射液', 'Q6000001', '3ml', '支', '质量药厂', '冷藏', 1, 10, 1),
                  (6000002, '板蓝根颗粒', 'Q6000002', '10g*20袋', '盒', '质量药厂', '常温', 1, 50, 0);
                insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate, CreateDate) values
                  (6000001, 6000001, 'B61', '2028-01-01', '2026-01-01', now() - interval 60 day),
                  (6000002, 6000002, 'B62', '2028-02-01', '2026-02-01', now() - interval 60 day);
                insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice, CreateDate) values
                  (6000001, 6000001, 1, 100, 2, now() - interval 60 day), (6000002, 6000002, 1, 100, 2, now() - interval 60 day);
                insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Amount, Scalar) values
                  (6000001, '001', 6000001, 2, 200, 100), (6000002, '001', 6000002, 2, 200, 100);
                insert into tb_stocks (ID, StoreID, CostPrice, Scalar, Amount) values (6000001, 1, 2, 100, 200), (6000002, 1, 2, 100, 200);");
        }

        /// <summary>
        /// Both sides are compared as strings, so an int id finds a cell holding a long or a
        /// string. It returns null when no row matches, and a cell whose value is null never
        /// matches.
        /// </summary>
        static DataGridViewRow Row(DataGridView dgv, string column, object value) =>
            dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[column].Value?.ToString() == value.ToString());

        // Acts on the dialog from its own message loop, so that the message boxes it shows get answered.
        // The dialog is disposed here, as its opener leaves it to the finalizer (which fails under Mono).
        void OnDialogLater<T>(Action<T> action) where T : Form => OnDialog<T>(d =>
        {
            // Dispose is posted rather than called here, so it runs after the close handlers have
            // returned.
            d.FormClosed += (s, e) => d.BeginInvoke(new Action(d.Dispose));
            // Callers register this before the click that opens the dialog. The click returns only
            // once the action has closed the dialog.
            d.BeginInvoke(new Action(() => action(d)));
        });

        // Clicks the 选择 boxes so that only the given batch stays ticked (none for 0).
        static void TickOnly(DataGridView dgv, int batchId)
        {
            // A row is clicked when its tick state differs from whether it is the wanted batch.
            // For wanted 6000001, a ticked row 6000002 gives true != false and is cleared, and an
            // unticked row 6000001 gets ticked. EditedFormattedValue counts a click not yet
            // committed. An id of 0 matches no row, so every box ends up cleared.
            foreach (DataGridViewRow r in dgv.Rows)
                if (true.Equals(r.Cells["sel_op"].EditedFormattedValue) != (r.Cells["batchid"].Value.ToString() == batchId.ToString())) ClickCell(dgv, r.Index, "sel_op");
        }

        // Chooses the 质量状况 in its drop-down and leaves the cell (Enter).
        static void Condition(DataGridViewRow r, string value)
        {
            // EndEdit commits the typed choice, so later reads of the row and the save see the
            // committed value, not a pending edit.
            Type(r.DataGridView, r.Index, "quality_condition", value);
            r.DataGridView.EndEdit();
        }

        /// <summary>
        /// The first visible cell is clicked because a hidden cell cannot become the current cell.
        /// This makes the row current for buttons that act on the current row.
        /// </summary>
        static void Select(DataGridView dgv, DataGridViewRow row) => ClickCell(dgv, row.Index, row.Cells.Cast<DataGridViewCell>().First(c => c.Visible).ColumnIndex);

        // Queries the candidates, keeps only the given batch ticked (edited by the action) and saves; returns the new record number.
        int SaveCuring(Form form, int batchId, Action<DataGridViewRow> edit = null)
        {
            var dgv = F<DataGridView>(form, "dgv");
            // Asserting that the batch is listed first matters: otherwise TickOnly would clear
            // every box and the save would be refused.
            F<ToolStripButton>(form, "Btn_Query").PerformClick();
            Assert.NotNull(Row(dgv, "batchid", batchId));
            TickOnly(dgv, batchId);
            edit?.Invoke(Row(dgv, "batchid", batchId));
            // The Order_Type 6 counter holds the last record number. The save is expected to take
            // the next one, which is then used as the OrderID of tb_curing. For example, 41 gives
            // 42.
            int next = Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 6")) + 1;
            F<ToolStripButton>(form, "Btn_Save").PerformClick();
            // An equal value proves that exactly one number was used by the save.
            Assert.Equal(next, Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 6")));
            return next;
        }

        // Lists the record in CuringList and double-clicks it: the record form opens read-only with the saved line, returned.
        DataGridViewRow Reopen(int orderId, string type, string caption)
        {
            // The list is opened fresh and queried, so it shows the record just saved.
            var list = Open<CuringList>("养护目录");
            F<ToolStripButton>(list, "Btn_Query").PerformClick();
            var dgv = F<DataGridView>(list, "dgv");
            var row = Row(dgv, "orderid", orderId);
            Assert.Equal(type, row.Cells["curing_type"].Value);
            Assert.Equal("管理员", row.Cells["user_name"].Value);
            // The private double-click handler is invoked directly, and DoEvents lets the new tab
            // page appear before it is read.
            Call(list, "dgv_CellDoubleClick", dgv, new DataGridViewCellEventArgs(0, row.Index));
            Application.DoEvents();
            // The opened record form is expected as the last tab page, and its disabled Btn_Save
            // marks it read-only.
            var page = Tabs.TabPages.Cast<TabPage>().Last();
            Assert.Equal(caption, page.Text);
            var record = page.Controls.OfType<Form>().Single();
            Assert.False(F<ToolStripButton>(record, "Btn_Save").Enabled);
            var lines = F<DataGridView>(record, "dgv");
            // Only one batch was ticked when saving, so the record holds exactly one line.
            Assert.Equal(1, lines.Rows.Count);
            return lines.Rows[0];
        }

        [Fact]
        public void KeyCuringSavesTheDueKeyBatchAndCuringListReopensIt()
        {
            Stock();
            Login();
            var form = Open<KeyCuring>("重点养护");
            // The normal-storage ware is not among the key curing candidates as the form opens.
            Assert.Null(Row(F<DataGridView>(form, "dgv"), "batchid", 6000002));
            int orderId = SaveCuring(form, 6000001);
            // Once saved, the batch is no longer due and the grid empties.
            Assert.Equal(0, F<DataGridView>(form, "dgv").Rows.Count);
            var head = Db.Query("select Curing_Type, Cycle, User_ID from tb_curing where OrderID = @o", ("@o", orderId)).Rows[0];
            // Key curing is stored as Curing_Type 0, with the form's cycle of 30 and the logged-in
            // user 1.
            Assert.Equal("0|30|1", $"{head[0]}|{head[1]}|{head[2]}");
            var line = Db.Query("select ID, Scalar, Verdict, Opinion from tb_curing_detailed where OrderID = @o", ("@o", orderId));
            Assert.Equal(1, line.Rows.Count);
            // An untouched line saves the full quantity of 100 with the default 合格 verdict and
            // 继续销售 opinion.
            Assert.Equal("6000001|100.0000|合格|继续销售", string.Join("|", line.Rows[0].ItemArray));
            // Saving stamps the batch's CurDate with today and stores the cycle, which is what
            // keeps it off the list until it is due again.
            var batch = Db.Query("select date(CurDate) = curdate(), Cycle from tb_batch where BatchID = 6000001").Rows[0];
            Assert.Equal("1|30", $"{batch[0]}|{batch[1]}");
            Reopen(orderId, "重点养护", "重点养护--记录");
        }

        [Fact]
        public void SameCuringSavesTheDueBatchAndCuringListReopensIt()
        {
            Stock();
            Login();
            var form = Open<SameCuring>("普通养护");
            Assert.Null(Row(F<DataGridView>(form, "dgv"), "batchid", 6000001));
            int orderId = SaveCuring(form, 6000002);
            // Normal curing is stored as Curing_Type 1 and lists only the normal-storage ware.
            Assert.Equal("1", Db.Scalar("select Curing_Type from tb_curing where OrderID = @o", ("@o", orderId)).ToString());
            Assert.Equal(6000002L, Convert.ToInt64(Db.Scalar("select ID from tb_curing_detailed where OrderID = @o", ("@o", orderId))));
            // A record line of 35 days ago shows 35 days in store.
            Db.Query("update tb_curing_detailed set CreateDate = now() - interval 35 day where OrderID = @o", ("@o", orderId));
            // The age column of the reopened record counts days from the line's CreateDate.
            Assert.Equal(35, Convert.ToInt32(Reopen(orderId, "普通养护", "普通养护--记录").Cells["age"].Value));
        }

        /// <summary>Two batches of each kind are listed: the 选择 header box ticks and clears every row, also after one row was
        /// ticked by hand.</summary>
        [Fact]
        public void CuringHeaderBoxTicksAndClearsEveryListedBatch()
        {
            Stock();
            // One more batch per ware gives each form at least two rows, so "every row" is tested
            // on more than one.
            Db.Query(@"insert into tb_batch_info (BatchID, ID, Batch, InDate, ProDate, CreateDate) values
                  (6000003, 6000001, 'B63', '2028-01-01', '2026-01-01', now() - interval 60 day), (6000004, 6000002, 'B64', '2028-02-01', '2026-02-01', now() - interval 60 day);
                insert into tb_batch (BatchID, ID, StoreID, Scalar, LastPrice, CreateDate) values
                  (6000003, 6000001, 1, 50, 2, now() - interval 60 day), (6000004, 6000002, 1, 50, 2, now() - interval 60 day);
                insert into tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Amount, Scalar) values (6000003, '001', 6000001, 2, 100, 50), (6000004, '001', 6000002, 2, 100, 50);");
            Login();
            foreach (Form form in new Form[] { Open<KeyCuring>("重点养护"), Open<SameCuring>("普通养护") })
            {
                var dgv = F<DataGridView>(form, "dgv");
                F<ToolStripButton>(form, "Btn_Query").PerformClick();
                Assert.True(dgv.Rows.Count >= 2);
                string Ticks() => string.Concat(dgv.Rows.Cast<DataGridViewRow>().Select(r => true.Equals(r.Cells["sel_op"].EditedFormattedValue) ? "1" : "0"));
                // Step one ticks all from cleared, and step two clears all. Step three ticks row 0
                // by hand and then clicks the header: a mixed state must end fully ticked.
                foreach (var (row, ticks) in new[] { (-1, '1'), (-1, '0'), (0, '1') })
                {
                    if (row >= 0) ClickCell(dgv, row, "sel_op");
                    ClickHeader(dgv, "sel_op");
                    Assert.Equal(new string(ticks, dgv.Rows.Count), Ticks());
                }
            }
        }

        [Fact]
        public void CuringSavesContinueSaleForAConditionSetBackToPassed()
        {
            Stock();
            Login();
            foreach (var (form, batchId) in new (Form, int)[] { (Open<KeyCuring>("重点养护"), 6000001), (Open<SameCuring>("普通养护"), 6000002) })
            {
                // Setting 不合格 switches the opinion to 停止销售. Setting 合格 again must restore 继续销售 in
                // the saved line.
                int orderId = SaveCuring(form, batchId, r => { Condition(r, "不合格"); Condition(r, "合格"); });
                Assert.Equal("合格|继续销售", string.Join("|", Db.Query("select Verdict, Opinion from tb_curing_detailed where OrderID = @o", ("@o", orderId)).Rows[0].ItemArray));
            }
        }

        [Fact]
        public void CuringListsOnlyDueStockedBatchesAndRefusesAnEmptySelection()
        {
            Stock();
            // Batch 6000001 cured 10 days ago; batch 6000002 sold out.
            Db.Query("update tb_batch set CurDate = now() - interval 10 day where BatchID = 6000001; update tb_batch set Scalar = 0 where BatchID = 6000002;");
            // The first argument acts as the cycle in days: a batch cured 10 days ago is not due
            // at 30 but is due at 7.
            Assert.Empty(Db.Query("call sp_curing_key(30, 1)").Select("id = 6000001"));
            Assert.Single(Db.Query("call sp_curing_key(7, 1)").Select("id = 6000001"));
            // The normal batch is listed with stock of 100 and dropped once its stock is 0.
            Db.Query("update tb_batch set Scalar = 100 where BatchID = 6000002");
            Assert.Single(Db.Query("call sp_curing_same(30, 1)").Select("id = 6000002"));
            Db.Query("update tb_batch set Scalar = 0 where BatchID = 6000002");
            Assert.Empty(Db.Query("call sp_curing_same(30, 1)").Select("id = 6000002"));

            Login();
            var form = Open<KeyCuring>("重点养护");
            // The form's cycle is set to 7, so the batch cured 10 days ago is listed.
            F<NumericUpDown>(form, "Txt_Cycle").Value = 7;
            F<ToolStripButton>(form, "Btn_Query").PerformClick();
            var dgv = F<DataGridView>(form, "dgv");
            var row = Row(dgv, "batchid", 6000001);
            // 不合格 carries into the verdict and stops the sale.
            Condition(row, "不合格");
            Assert.Equal("不合格", row.Cells["verdict"].Value);
            Assert.Equal("停止销售", row.Cells["opinion"].Value);
            // Clearing every box makes the save hit the empty-selection check.
            TickOnly(dgv, 0);
            int before = Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 6"));
            F<ToolStripButton>(form, "Btn_Save").PerformClick();
            Assert.Equal(new[] { "没有选择的数据要保存！" }, Messages);
            // The refused save leaves the record counter unchanged.
            Assert.Equal(before, Convert.ToInt32(Db.Scalar("select Order_Number from tb_order_number where Order_Type = 6")));
        }

        [Fact]
        public void DeviceAddsSearchesAndEditsThroughAddDevice()
        {
            // Devices with the QD6 code prefix are removed first, so the insert below finds no
            // duplicate code.
            Db.Query("delete from tb_device where DevCode like 'QD6%'");
            Login();
            var form = Open<Device>("设备列表");
            var dgv = F<DataGridView>(form, "dgv");
            OnDialogLater<AddDevice>(d =>
            {
                d.btnSave.PerformClick(); // code and name empty: refused, the dialog stays
                foreach (var (name, text) in new[] { ("devcode", "QD6001"), ("devno", "N-1"), ("devname", "冷藏柜"), ("scalar", "2"), ("openprice", "3500"), ("keeper", "张明") })
                    d.Controls.Find(name, true)[0].Text = text;
                d.btnSave.PerformClick();
            });
            // The add button opens AddDevice, answered by the dialog action registered above.
            F<ToolStripButton>(form, "btnSave").PerformClick();
            // Only the first, empty save produced a message, so the second save went through
            // silently.
            Assert.Equal(new[] { "设备代码和名称不能为空" }, Messages);
            var saved = Db.Query("select DevID, DevName, Scalar, OpenPrice, Keeper, States from tb_device where DevCode = 'QD6001'");
            // DevID is skipped because it is generated. A new device gets States 0.
            Assert.Equal("冷藏柜|2.0000|3500.0000|张明|0", string.Join("|", saved.Rows[0].ItemArray.Skip(1)));
            Assert.NotNull(Row(dgv, "devcode", "QD6001"));

            var txtAbc = F<TextBox>(form, "txtAbc");
            txtAbc.Text = "冷藏";
            // Enter in the search box filters the list.
            Call(form, "txtAbc_KeyDown", txtAbc, new KeyEventArgs(Keys.Return));
            Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["devcode"].Value.ToString() == "QD6001");
            // Every remaining row must contain the search text in its name, code or number.
            Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.Contains("冷藏", r.Cells["devname"].Value.ToString() + r.Cells["devcode"].Value + r.Cells["devno"].Value));

            // Selecting the row makes it current, so btnEdit opens AddDevice filled with that
            // device.
            Select(dgv, Row(dgv, "devcode", "QD6001"));
            OnDialogLater<AddDevice>(d =>
            {
                Assert.Equal("冷藏柜", d.Controls.Find("devname", true)[0].Text);
                d.Controls.Find("devname", true)[0].Text = "医用冷藏柜";
                ((ComboBox)d.Controls.Find("states", true)[0]).SelectedIndex = 1;
                d.btnSave.PerformClick();
            });
            F<ToolStripButton>(form, "btnEdit").PerformClick();
            Assert.Equal("医用冷藏柜|1", string.Join("|", Db.Query("select DevName, States from tb_device where DevCode = 'QD6001'").Rows[0].ItemArray));
            Assert.Equal("医用冷藏柜", Row(dgv, "devcode", "QD6001").Cells["devname"].Value);
        }

        // Loss 6000001 (or the given id) of 10 from batch 6000001, reserved, in the given state.
        static void Loss(int orderId, int states, decimal scalar = 10)
        {
            // Earlier rows of the same id are deleted first, so an id can be seeded again. The
            // head, one detail line from batch 6000001 and a Order_Type 14 reservation all share
            // the quantity: at price 2, a quantity of 10 gives an amount of 20.
            Db.Query(@"delete from tb_overflowloss_head where OrderId = @o; delete from tb_overflowloss_detailed where OrderId = @o;
                delete from tb_overflowloss_check where OrderID = @o; delete from tb_reserve where OrderID = @o and Order_Type = 14;
                insert into tb_overflowloss_head (OrderId, OrgID, BusiID, User_ID, CreateDate, ReceivDate, DepartNo, Amount, Order_Type, States, Remarks)
                  values (@o, 1, 1, 1, now(), now(), '001', @s * 2, 14, @st, '破损');
                insert into tb_overflowloss_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, CostPrice, BatchID, Batch, StoreID, DepartNO)
                  values (@o, 1, 6000001, @s, 2, @s * 2, 2, 6000001, 'B61', 1, '001');
                insert into tb_reserve (Reserve_ID, OrderID, RecNO, Order_Type, BatchID, Batch, ID, StoreID, Scalar, User_ID, DepartNo)
                  values (@o, @o, 1, 14, 6000001, 'B61', 6000001, 1, @s, 1, '001');", ("@o", orderId), ("@st", states), ("@s", scalar));
        }

        OverFlowLossCheck OpenLossCheck(int orderId)
        {
            var form = Open<OverFlowLossCheck>("报损审核");
            // Btn_Ref reloads the pending orders before the row is selected.
            F<ToolStripButton>(form, "Btn_Ref").PerformClick();
            var dgv = F<DataGridView>(form, "dgv");
            Select(dgv, Row(dgv, "orderid", orderId));
            return form;
        }

        [Fact]
        public void LossPassesQualityManagerAndFinanceAndLeavesStock()
        {
            Stock();
            Loss(6000001, 1);
            Login();
            var form = OpenLossCheck(6000001);
            var dgv = F<DataGridView>(form, "dgv");
            // State 1 is shown as 等待质检审核, with an amount of 10 × 2 = 20.
            Assert.Equal("等待质检审核|报损单|20.0000|1", string.Join("|", new[] { "states", "tag", "amount", "storeid" }.Select(c => Row(dgv, "orderid", 6000001).Cells[c].Value)));
            // Each check advances States by one, 1 → 2 → 3 → 4. The checked order leaves the grid
            // until the next refresh, so it is refreshed and selected again.
            foreach (var state in new[] { 2, 3, 4 })
            {
                F<ToolStripButton>(form, "Btn_Check").PerformClick();
                Assert.Equal(state.ToString(), Db.Scalar("select States from tb_overflowloss_head where OrderId = 6000001").ToString());
                Assert.Null(Row(dgv, "orderid", 6000001));
                F<ToolStripButton>(form, "Btn_Ref").PerformClick();
                Select(dgv, Row(dgv, "orderid", 6000001));
            }
            // Each of the three checks asked for confirmation first.
            Assert.Equal(3, Messages.Count(m => m.StartsWith("确定要")));
            Assert.Equal("已报损", Row(dgv, "orderid", 6000001).Cells["states"].Value);
            F<ToolStripButton>(form, "Btn_Check").PerformClick();
            // A fourth check on state 4 is refused with a message.
            Assert.Equal("已报损，无需再审", Messages.Last());

            // Selecting the row again loads its check log into dgv_Check.
            Select(dgv, dgv.CurrentRow);
            var log = F<DataGridView>(form, "dgv_Check");
            // Both sides are sorted, so the log order does not matter.
            Assert.Equal(new[] { "质检同意报损", "总经理同意报损", "财务同意报损" }.OrderBy(s => s), log.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["content"].Value.ToString()).OrderBy(s => s));

            // The loss of 10 takes batch, department and store stock from 100 to 90, and their
            // amounts to 90 × 2 = 180.
            Assert.Equal("90.0000|90.0000|180.0000|90.0000|180.0000", string.Join("|", Db.Query(
                "select b.Scalar, d.Scalar, d.Amount, s.Scalar, s.Amount from tb_batch b, tb_stocks_depart d, tb_stocks s where b.BatchID = 6000001 and d.BatchID = 6000001 and d.DepartNo = '001' and s.ID = 6000001").Rows[0].ItemArray));
            // A stock movement row records the 10 going out and the remaining 90.
            Assert.Equal("10.0000|90.0000|90.0000|报损", string.Join("|", Db.Query("select OutScalar, Total, Total_Batch, Remarks from tb_water where OrderID = 6000001 and Order_Type = 14").Rows[0].ItemArray));
            // Passing the last check releases the order's reservation.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_reserve where OrderID = 6000001 and Order_Type = 14")));
        }

        [Fact]
        public void LossRevokesOnlyBeforeReviewAndFinanceRollsBackWithoutStock()
        {
            Stock();
            Loss(6000002, 1);
            Loss(6000003, 2);
            Loss(6000004, 3, 500);
            Login();
            var form = OpenLossCheck(6000002);
            // Revoking an order in state 1 deletes its head, its lines and its reservation.
            F<ToolStripButton>(form, "Btn_Can").PerformClick();
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select (select count(*) from tb_overflowloss_head where OrderId = 6000002) + (select count(*) from tb_overflowloss_detailed where OrderId = 6000002)" +
                " + (select count(*) from tb_reserve where OrderID = 6000002)")));
            var dgv = F<DataGridView>(form, "dgv");
            Assert.Null(Row(dgv, "orderid", 6000002));
            Select(dgv, Row(dgv, "orderid", 6000003));
            // The order in state 2 is already reviewed, so revoking it leaves its head in place.
            F<ToolStripButton>(form, "Btn_Can").PerformClick();
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from tb_overflowloss_head where OrderId = 6000003")));

            // 500 out of a batch of 100: the procedure refuses, and state, log and reservation stay as they were.
            Select(dgv, Row(dgv, "orderid", 6000004));
            // The error surfaces as an exception from the button click.
            Assert.ThrowsAny<Exception>(() => F<ToolStripButton>(form, "Btn_Check").PerformClick());
            // Expected: state 3, no check log rows, one reservation, batch still 100.
            Assert.Equal("3|0|1|100.0000", string.Join("|", Db.Query(@"select (select States from tb_overflowloss_head where OrderId = 6000004),
                (select count(*) from tb_overflowloss_check where OrderID = 6000004), (select count(*) from tb_reserve where OrderID = 6000004),
                (select Scalar from tb_batch where BatchID = 6000001 and StoreID = 1)").Rows[0].ItemArray));
        }

        // Purchase return 6000001 of supplier 6000001: line 1 ware 6000001 (trace codes), line 2 ware 6000002 (none);
        // return 6000002 of supplier 6000002: line 1 ware 6000002.
        static void PurchaseReturn()
        {
            Stock();
            // Ware 6000001 was seeded with IsScan 1 and ware 6000002 with 0. Packages is Scalar
            // over Piece: 5/10 = 0.5, 10/50 = 0.2 and 4/50 = 0.08. Heads in States 1 can still be
            // loaded for review.
            Db.Query(@"delete from tb_enterprise where BusiId in (6000001, 6000002); delete from tb_roval_head where OrderId in (6000001, 6000002);
                delete from tb_roval_detailed where OrderId in (6000001, 6000002); delete from tb_msc_head_toout where OrderID in (6000001, 6000002);
                delete from tb_gsp_toout where OrderID in (6000001, 6000002); delete from tb_msc_code_toout where OrderID in (6000001, 6000002);
                insert into tb_enterprise (BusiId, eName, eCode) values (6000001, '质量供应商', 'QS6001'), (6000002, '质量供应商乙', 'QS6002');
                insert into tb_roval_head (OrderId, OrgID, BusiID, User_ID, CreateDate, ReceivDate, DepartNo, Amount, Order_Type, States, IsScan, StoreID)
                  values (6000001, 1, 6000001, 1, now(), now(), '001', 30, 6, 1, 1, 1), (6000002, 1, 6000002, 1, now(), now(), '001', 8, 6, 1, 1, 1);
                insert into tb_roval_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, Packages, Piece, BatchID, Batch, StoreID) values
                  (6000001, 1, 6000001, 5, 2, 10, 0.5, 10, 6000001, 'B61', 1), (6000001, 2, 6000002, 10, 2, 20, 0.2, 50, 6000002, 'B62', 1),
                  (6000002, 1, 6000002, 4, 2, 8, 0.08, 50, 6000002, 'B62', 1);");
        }

        PurcharseOutMsc OpenReturn()
        {
            // Return 6000001 is loaded at once, so each test starts from its two pending lines.
            var form = Open<PurcharseOutMsc>("采购退货复核");
            Load(form, "6000001");
            return form;
        }

        // Types a return's number and presses Enter.
        static void Load(PurcharseOutMsc form, string orderId)
        {
            var txt = F<TextBox>(form, "txt_Orderid");
            txt.Text = orderId;
            // The private Enter handler is called directly to load the typed number.
            Call(form, "txt_Orderid_KeyDown", txt, new KeyEventArgs(Keys.Enter));
        }

        // Answers the next scanning dialog: scans the codes and saves.
        void Scan(params string[] codes) => OnDialogLater<ScanPurcharseOutMsc>(d =>
        {
            // Each code is typed and entered one at a time, as a scanner would, before the
            // dialog's own Btn_Save.
            var code = (TextBox)d.Controls.Find("txt_Code", true)[0];
            foreach (var c in codes)
            {
                code.Text = c;
                Call(d, "txt_Code_KeyDown", code, new KeyEventArgs(Keys.Enter));
            }
            ((ToolStrip)d.Controls.Find("toolStrip1", true)[0]).Items["Btn_Save"].PerformClick();
        });

        void DoubleClick(PurcharseOutMsc form, long wareId)
        {
            var dgv = F<DataGridView>(form, "dgv");
            var row = Row(dgv, "id", wareId);
            Select(dgv, row);
            // A double-click moves the line from dgv to the checked grid dgv_fh. For a ware with
            // trace codes it first opens the scanning dialog.
            Call(form, "dgv_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, row.Index));
        }

        [Fact]
        public void PurchaseReturnReviewScansTheCodedLineAndSaves()
        {
            PurchaseReturn();
            Login();
            var form = OpenReturn();
            Assert.Equal("质量供应商", F<TextBox>(form, "txt_Enterprise").Text);
            Assert.Equal(2, F<DataGridView>(form, "dgv").Rows.Count);
            // 电子监管 shows the ware's IsScan
            Assert.Equal(new object[] { true, false }, new[] { 6000001, 6000002 }.Select(id => Row(F<DataGridView>(form, "dgv"), "id", id).Cells["isscan"].FormattedValue).ToArray());
            // The line without codes moves without a dialog.
            DoubleClick(form, 6000002);
            // Registered before the coded line is double-clicked, which is what opens the scanning
            // dialog.
            Scan("81234567890123456701", "81234567890123456702");
            DoubleClick(form, 6000001);
            Assert.Equal(0, F<DataGridView>(form, "dgv").Rows.Count);
            var checkedLines = F<DataGridView>(form, "dgv_fh");
            Assert.Equal(2, checkedLines.Rows.Count);
            F<ToolStripButton>(form, "Btn_Save").PerformClick();

            // Saving marks the return head States 2 and IsScan 2.
            Assert.Equal("2|2", string.Join("|", Db.Query("select States, IsScan from tb_roval_head where OrderId = 6000001").Rows[0].ItemArray));
            Assert.Equal("6000001|1", string.Join("|", Db.Query("select BusiID, States from tb_msc_head_toout where OrderID = 6000001").Rows[0].ItemArray));
            // Both checked lines are written with their quantity and batch.
            Assert.Equal("1:6000001:5.0000:B61,2:6000002:10.0000:B62", Db.Scalar("select group_concat(concat(RecNo, ':', ID, ':', Scalar, ':', Batch) order by RecNo) from tb_gsp_toout where OrderID = 6000001"));
            Assert.Equal("81234567890123456701:1:6000001:B61:小包装,81234567890123456702:1:6000001:B61:小包装",
                Db.Scalar("select group_concat(concat(DrugCode, ':', RecNo, ':', ID, ':', Batch, ':', BzType) order by DrugCode) from tb_msc_code_toout where OrderID = 6000001"));
            // The checked grid is emptied after the save.
            Assert.Equal(0, F<DataGridView>(form, "dgv_fh").Rows.Count);
        }

        [Fact]
        public void PurchaseReturnReviewRefusesDuplicateOrMissingCodesAndPendingLines()
        {
            PurchaseReturn();
            Login();
            var form = OpenReturn();
            DoubleClick(form, 6000002);
            F<ToolStripButton>(form, "Btn_Save").PerformClick(); // line 1 still pending: nothing saved
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_gsp_toout where OrderID = 6000001")));
            OnDialogLater<ScanPurcharseOutMsc>(d =>
            {
                var save = ((ToolStrip)d.Controls.Find("toolStrip1", true)[0]).Items["Btn_Save"];
                // Saving with no codes is refused with 请扫描追溯码.
                save.PerformClick();
                var code = (TextBox)d.Controls.Find("txt_Code", true)[0];
                // The same code entered twice is kept once, and the second entry gives 该追溯码已扫描.
                for (int i = 0; i < 2; i++)
                {
                    code.Text = "81234567890123456709";
                    Call(d, "txt_Code_KeyDown", code, new KeyEventArgs(Keys.Enter));
                }
                Assert.Equal(1, ((DataGridView)d.Controls.Find("dgv_code", true)[0]).Rows.Count);
                // Closing without saving leaves the coded line pending and writes no codes.
                d.Close();
            });
            DoubleClick(form, 6000001);
            Assert.Equal(new[] { "请扫描追溯码", "该追溯码已扫描" }, Messages);
            Assert.Equal(1, F<DataGridView>(form, "dgv").Rows.Count);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tb_msc_code_toout where OrderID = 6000001")));
            // A saved return (States 2) is not loaded again.
            Db.Query("update tb_roval_head set States = 2, IsScan = 2 where OrderId = 6000001");
            // A return in States 2 is no longer loaded for review.
            var again = OpenReturn();
            Assert.Equal(0, F<DataGridView>(again, "dgv").Rows.Count);
        }

        [Fact]
        public void PurchaseReturnReviewSavesOnlyTheReturnLoadedLast()
        {
            PurchaseReturn();
            Login();
            var form = OpenReturn();
            DoubleClick(form, 6000002);
            // Loading another return empties the checked grid, dropping the line moved for
            // 6000001.
            Load(form, "6000002");
            Assert.Equal(0, F<DataGridView>(form, "dgv_fh").Rows.Count);
            DoubleClick(form, 6000002);
            F<ToolStripButton>(form, "Btn_Save").PerformClick();
            // Only the last-loaded return is saved: 6000001 gets no rows and stays in States 1.
            Assert.Equal("6000002:6000002", Db.Scalar("select group_concat(concat(OrderID, ':', BusiID)) from tb_msc_head_toout where OrderID in (6000001, 6000002)"));
            Assert.Equal("6000002:1:6000002", Db.Scalar("select group_concat(concat(OrderID, ':', RecNo, ':', BusiID)) from tb_gsp_toout where OrderID in (6000001, 6000002)"));
            Assert.Equal("1,2", Db.Scalar("select group_concat(States order by OrderId) from tb_roval_head where OrderId in (6000001, 6000002)"));
        }

        [Fact]
        public void PurchaseReturnLineScannedAgainAfterAReloadKeepsOneSetOfCodes()
        {
            PurchaseReturn();
            Login();
            var form = OpenReturn();
            Scan("81234567890123456701", "81234567890123456702");
            DoubleClick(form, 6000001);
            Load(form, "6000002");
            Load(form, "6000001");
            // The codes are already stored without the form's Btn_Save, so the scanning dialog's
            // save writes them. Scanning the line again after reloads must not store them twice.
            Scan("81234567890123456701", "81234567890123456702");
            DoubleClick(form, 6000001);
            Assert.Equal("81234567890123456701,81234567890123456702", Db.Scalar("select group_concat(DrugCode order by DrugCode) from tb_msc_code_toout where OrderID = 6000001"));
        }
    }
}
