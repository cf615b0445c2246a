using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WareHouse
{
    public partial class RackPosition : Form
    {
        public RackPosition()
        {
            InitializeComponent();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            var _db = SqlSugarConfig.Instance;
            dgv.DataSource = _db.Queryable<Entity.TB_Wares, Entity.WareHouse.TB_Stocks, Entity.WareHouse.TB_StoreHouse>((w, s, h) => w.Id == s.ID && s.StoreID == h.StoreId).Select((w, s, h) => new { id = w.Id, shelfno = s.ShelfNo, whole = s.Whole, scalar = s.Scalar, costprice = s.CostPrice, lastprice = s.LastPrice, amount = s.Amount, code = w.Code, tradename = w.TradeName, enterprise = w.EnterPrise, unit = w.Unit, specs = w.Specs, holder = w.Holder, drugnumber = w.DrugNumber, piece = w.Piece, store_name = h.Store_Name, storeid = h.StoreId }).ToDataTable();
        }
        
        private void RackPosition_Load(object sender, EventArgs e)
        {
            var share = new Dto.ShareUser();
            //检测权限
            var barInfo = (Dictionary<string, object>)share.GetOperator;
            dgv.ContextMenuStrip = share.contextMenuStrip1;

            Utils.Comm.See_PriceDgv(dgv, (bool)barInfo["issee_price"]);
        }

        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                var exp = SqlSugar.Expressionable.Create<Entity.TB_Wares>()
                  .And(w => w.Code == txtAbc.Text || w.TradeName.Contains(txtAbc.Text) || w.Spell.Contains(txtAbc.Text.ToUpper()))
                  .ToExpression();
                var _db = SqlSugarConfig.Instance;
                dgv.DataSource = _db.Queryable<Entity.TB_Wares, Entity.WareHouse.TB_Stocks, Entity.WareHouse.TB_StoreHouse>((w, s, h) => w.Id == s.ID && s.StoreID == h.StoreId).Where(exp).Select((w, s, h) => new { id = w.Id, shelfno = s.ShelfNo, whole = s.Whole, scalar = s.Scalar, costprice = s.CostPrice, lastprice = s.LastPrice, amount = s.Amount, code = w.Code, tradename = w.TradeName, enterprise = w.EnterPrise, unit = w.Unit, specs = w.Specs, holder = w.Holder, drugnumber = w.DrugNumber, piece = w.Piece, store_name = h.Store_Name, storeid = h.StoreId }).ToDataTable();
            }
        }

        private void dgv_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                var inRow = (DataRowView)dgv.Rows[e.RowIndex].DataBoundItem;
                if (inRow.Row.RowState != DataRowState.Unchanged)
                {
                    var _db = SqlSugarConfig.Instance;
                    var paras = new Dictionary<string, object>();
                    paras.Add("id", dgv.Rows[e.RowIndex].Cells["sel_id"].Value.ToString().Trim());
                    paras.Add("storeid", dgv.Rows[e.RowIndex].Cells["storeid"].Value.ToString().Trim());
                    paras.Add("shelfno", dgv.Rows[e.RowIndex].Cells["shelfno"].EditedFormattedValue.ToString().Trim());
                    paras.Add("whole", dgv.Rows[e.RowIndex].Cells["whole"].EditedFormattedValue.ToString().Trim());

                    var paras1 = new Dictionary<string, object>();
                    paras1.Add("id", dgv.Rows[e.RowIndex].Cells["sel_id"].Value.ToString().Trim());
                    paras1.Add("shelfno", dgv.Rows[e.RowIndex].Cells["shelfno"].EditedFormattedValue.ToString().Trim());
                    paras1.Add("whole", dgv.Rows[e.RowIndex].Cells["whole"].EditedFormattedValue.ToString().Trim());
                    _db.Updateable(paras).AS("tb_stocks").WhereColumns("id", "storeid").ExecuteCommand();
                    _db.Updateable(paras1).AS("tb_batch_info").WhereColumns("id").ExecuteCommand();
                    inRow.Row.AcceptChanges();
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
            Close();
        }
    }
}
