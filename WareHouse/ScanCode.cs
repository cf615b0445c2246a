/*
 * Collects scanned trace codes for one pending sale-out line and saves them. The caller must set
 * GetDgv and GetDgvfh before showing the form, because Load already reads GetDgv's current row.
 * Enter in the code box builds up the list. Saving needs at least one code: it replaces the line's
 * stored codes, copies the line into GetDgvfh's table, removes it from GetDgv and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dto;
using Entity.WareHouse;
using SqlSugarORM;
using Yitter.IdGenerator;

namespace WareHouse
{
    /// <summary>
    /// Collects the trace codes of the current line of GetDgv (SaleMscOut's pending lines). Saving
    /// writes one TB_Msc_Code_SaleOut row per code and moves the line into GetDgvfh, as a line
    /// without codes is moved by SaleMscOut itself.
    /// </summary>
    public partial class ScanCode : Form
    {
        /// <summary>
        /// Its current row is the line being scanned; the row must carry the tradename, specs,
        /// batch, scalar, orderid, recno and id cells used here.
        /// </summary>
        public DataGridView GetDgv { get; set; }
        /// <summary>
        /// Its DataSource must be a DataTable with the twelve columns filled in Btn_Save_Click.
        /// </summary>
        public DataGridView GetDgvfh { get; set; }

        public ScanCode()
        {
            InitializeComponent();
        }

        private void ScanCode_Load(object sender, EventArgs e)
        {
            // Shows the line as name/specs/batch/scalar, for example "Aspirin/100mg/B01/2".
            txt_Ware.Text = GetDgv.CurrentRow.Cells["tradename"].Value.ToString() + "/" + GetDgv.CurrentRow.Cells["specs"].Value.ToString() + "/" + GetDgv.CurrentRow.Cells["batch"].Value.ToString() + "/" + GetDgv.CurrentRow.Cells["scalar"].Value.ToString();
        }

        /// <summary>
        /// Enter adds the scanned code to the list; a code already in the list is refused.
        /// </summary>
        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or spaces-only input is ignored and left in the box.
            if (e.KeyCode == Keys.Return && txt_Code.Text.Trim().Length > 0)
            {
                // Codes are compared after trimming, so " A1 " and "A1" count as the same code.
                if (lst_Code.Items.Contains(txt_Code.Text.Trim()))
                {
                    MessageBox.Show("该追溯码已扫描", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    lst_Code.Items.Add(txt_Code.Text.Trim());
                }
                // Clearing and refocusing in both branches readies the box for the next scan.
                txt_Code.Clear();
                txt_Code.Focus();
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (lst_Code.Items.Count == 0)
            {
                MessageBox.Show("请扫描追溯码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataGridViewRow cur = GetDgv.CurrentRow;
            // Parsed once, these two values are the key of the delete and are also copied into
            // every new row.
            int orderId = int.Parse(cur.Cells["orderid"].Value.ToString()), recNo = int.Parse(cur.Cells["recno"].Value.ToString());
            // A new generator with WorkerId 1 is created on each save, and it supplies every row's
            // SerialID.
            var idGen = new DefaultIdGenerator(new IdGeneratorOptions() { WorkerId = 1 });
            List<TB_Msc_Code_SaleOut> codes = new List<TB_Msc_Code_SaleOut>();
            // One row per listed code, all sharing the line's order, recno, id, batch, operator
            // and time; three codes give three rows.
            foreach (object code in lst_Code.Items)
            {
                codes.Add(new TB_Msc_Code_SaleOut
                {
                    SerialID = idGen.NewLong(),
                    RecNo = recNo,
                    OrderID = orderId,
                    ID = long.Parse(cur.Cells["id"].Value.ToString()),
                    DrugCode = code.ToString(),
                    Batch = cur.Cells["batch"].Value.ToString(),
                    UserID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                    CreateDate = DateTime.Now
                });
            }
            // A line scanned again replaces the codes stored for it.
            SqlSugarConfig.Instance.Deleteable<TB_Msc_Code_SaleOut>().Where(it => it.OrderID == orderId && it.RecNo == recNo).ExecuteCommand();
            // Coming after the delete, this leaves the line's stored codes equal to the listed
            // ones.
            SqlSugarConfig.Instance.Storageable(codes).ToStorage().AsInsertable.ExecuteCommand();

            // The same columns as the line moved without codes in SaleMscOut.dgv_CellDoubleClick.
            DataRow row = ((DataTable)GetDgvfh.DataSource).NewRow();
            row.SetField<object>("orderid", cur.Cells["orderid"].Value);
            row.SetField<object>("id", cur.Cells["id"].Value);
            row.SetField<object>("code", cur.Cells["code"].Value);
            row.SetField<object>("tradename", cur.Cells["tradename"].Value);
            row.SetField<object>("enterprise", cur.Cells["enterprise"].Value);
            row.SetField<object>("batch", cur.Cells["batch"].Value);
            row.SetField<object>("unit", cur.Cells["unit"].Value);
            row.SetField<object>("specs", cur.Cells["specs"].Value);
            row.SetField<object>("scalar", cur.Cells["scalar"].Value);
            row.SetField<object>("packages", cur.Cells["packages"].Value);
            row.SetField<object>("piece", cur.Cells["piece"].Value);
            row.SetField<object>("recno", cur.Cells["recno"].Value);
            ((DataTable)GetDgvfh.DataSource).Rows.Add(row);
            // Comes after every read of cur's cells, since removing the row takes it out of
            // GetDgv.
            GetDgv.Rows.RemoveAt(cur.Index);
            // Tells a caller using ShowDialog that the line has moved; Btn_Close_Click leaves both
            // grids unchanged.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
