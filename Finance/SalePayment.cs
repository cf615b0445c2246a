/*
 * Records advance receipts from a chosen enterprise and shows that enterprise's earlier receipts.
 * Load fills the department list, picks the first pay way, fills in the operator and wires the
 * grid-select event. Pressing Enter in the code box runs a wildcard search into the overlay grid
 * dgven. Picking a row there by double-click or Enter stores the enterprise id in txt_eCode.Tag,
 * loads its salesmen and lists its Direction 1 receipts in dgv. Save reads that Tag, with an empty
 * string meaning no enterprise is chosen, and inserts one TB_PayMent row inside a transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Yitter.IdGenerator;
using Dto;
using SqlSugar;
using SqlSugarORM;
using Utils;
using Entity.Finance;
using Entity;

namespace Finance
{
    public partial class SalePayMent : Form
    {
        /// <summary>
        /// Takes no arguments; dgvxSelectEvent uses it to signal that the highlighted search row
        /// should be picked.
        /// </summary>
        public delegate void dgvxEnterClick();

        public SalePayMent()
        {
            InitializeComponent();
        }
        private void txt_eCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search, and empty text is skipped; for input "ab " the pattern
            // passed is "%AB%".
            if (e.KeyCode == Keys.Return)
            {
                if (txt_eCode.Text.Length > 0)
                {
                    DataTable Salelist = SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable(
                                          "sp_type_validate_enterprise_sale", new SugarParameter[]
                                           {
                                        new SugarParameter("@input","%"+txt_eCode.Text.ToUpper().Trim()+"%",System.Data.DbType.String )
                                           });
                    // Binding before checking Rows.Count lets the count reflect the procedure's
                    // result rows.
                    dgven.DataSource = Salelist;
                    if (dgven.Rows.Count > 0)
                    {
                        dgven.Visible = true;
                        dgven.Width = splitContainer1.Width;
                        // Reparenting to the form lets the grid lie over the input panel at its
                        // position, with the full split width.
                        dgven.Parent = splitContainer1.Parent;
                        dgven.Height = panel1.Height;
                        dgven.Location = new Point(panel1.Left, panel1.Top);
                        dgven.BringToFront();
                        dgven.Focus();

                    }
                    else if (dgven.Rows.Count == 0)
                    {
                        // No match leaves the overlay hidden and shows a warning.
                        MessageBox.Show("未找到您需要信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else { }
                }
            }
        }
        /// <summary>
        /// Raised by Enter in dgven; Load attaches sf_dgvxSelectEvent as its handler.
        /// </summary>
        public event dgvxEnterClick dgvxSelectEvent;
        //触发事件
        private void sf_dgvxSelectEvent()
        {
            if (dgven.CurrentCell == null)
            {
                return;
            }
            // Passes the current cell's column and row, so Enter reuses the double-click selection
            // path.
            dgven_CellDoubleClick(dgven, new DataGridViewCellEventArgs(dgven.CurrentCell.ColumnIndex, dgven.CurrentCell.RowIndex));
        }
        private void dgven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1, a header click, is ignored.
            if (dgven.Rows.Count > 0 && e.RowIndex >= 0)
            {
                txt_eName.Text = dgven.CurrentRow.Cells["sel_ename"].Value.ToString();
                // Save reads this Tag as the enterprise id, so it must hold busiid.
                txt_eCode.Tag = dgven.CurrentRow.Cells["sel_busiid"].Value.ToString();
                txt_eCode.Text = dgven.Rows[e.RowIndex].Cells["sel_ecode"].Value.ToString();

                //业务员
                DataTable result = SqlSugarConfig.Instance.Queryable<TB_SaleMan, TB_SaleMan_EnterPrise>((S, M) => S.ManID == M.ManID && M.BusiID == Convert.ToInt64(dgven.Rows[e.RowIndex].Cells["sel_busiid"].Value.ToString())).Select((S, M) => new
                {
                    manid = S.ManID,
                    saleman = S.SaleMan
                }).Distinct().ToDataTable();
                // The salesman list is the distinct salesmen linked to this busiid through
                // TB_SaleMan_EnterPrise.
                cmb_SaleMan.DataSource = result;
                cmb_SaleMan.DisplayMember = "saleman";
                cmb_SaleMan.ValueMember = "manid";

                dgven.Visible = false;

                //收款信息
                dgv.DataSource = SqlSugarConfig.Instance.Queryable<TB_PayMent, Client_Users, TB_Enterprise>(
                    (P, U, C) => P.User_ID == U.User_Id && P.BusiID == C.BusiId && P.BusiID == Convert.ToInt64(dgven.Rows[e.RowIndex].Cells["sel_busiid"].Value.ToString()) && P.Direction == 1).LeftJoin<TB_DepartMent>(
                    (P, U, C, M) => P.DepartNO == M.DepartNo).Select(
                    (P, U, C, M) => new
                    {
                        frontid = P.FrontID,
                        createdate = P.CreateDate,
                        receivdate = P.ReceivDate,
                        busiid = P.BusiID,
                        ecode = C.eCode,
                        ename = C.eName,
                        amount = P.Amount,
                        user_name = U.User_Name,
                        user_id = U.User_Id,
                        rovalby = P.RovalBy,
                        departno = P.DepartNO,
                        depart_name = M.Depart_Name,
                        saleman = P.SaleMan,
                        bankcode = P.BankCode,
                        remarks = P.Remarks,
                        payway = P.PayWay
                    }).ToDataTable();

            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // An empty Tag means no enterprise has been picked since Load or the last successful
            // save.
            if (txt_eCode.Tag.ToString()== "")
            {
                MessageBox.Show("请选择预收款往来企业", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Text that TryStrToDecimal turns into 0, with 0 as the fallback argument, is treated
            // as no amount.
            if (Comm.TryStrToDecimal(PayAmount.Text,0)==0) 
            {
                MessageBox.Show("请输入预收款金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            SqlSugarClient db = SqlSugarConfig.Instance;

            //唯一ID
            var options = new IdGeneratorOptions { WorkerId = 1 };
            // The generator is built with worker id 1 on each save and gives the id used as
            // FrontID.
            IIdGenerator id = new DefaultIdGenerator(options);
            var newid = id.NewLong();

            try
            {
                // The insert runs inside this transaction, which is committed only after
                // ExecuteCommand returns.
                db.BeginTran();

                // With no department text, DepartNO falls back to the operator's orgcode.
                StorageableResult<TB_PayMent> result = db.Storageable(
                      new TB_PayMent()
                      {
                          FrontID = newid,
                          CreateDate = DateTime.Now,
                          ReceivDate = DateTime.Now,
                          BusiID =Convert.ToInt64(txt_eCode.Tag.ToString()),
                          Amount = Comm.TryStrToDecimal(PayAmount.Text, 0),
                          User_ID = Convert.ToInt64(ShareUser.Operator["user_id"].ToString()),
                          RovalBy = txt_RovalBy.Text,
                          DepartNO = cmb_Depart.Text == "" ? ShareUser.Operator["orgcode"].ToString() : cmb_Depart.SelectedValue.ToString(),
                          Remarks = txt_Remarks.Text,
                          SaleMan = cmb_SaleMan.Text,
                          PayWay = cmb_PayWay.Text,
                          BankCode = txt_BankCode.Text,
                          Direction=1  //收款方向:1收入
                      }).ToStorage();
                // AsInsertable inserts the record and does not go through an update path.
                result.AsInsertable.ExecuteCommand();

                db.CommitTran();

                // Resetting the Tag forces a new enterprise pick before the next save; dgv is not
                // reloaded here.
                txt_eCode.Tag = "";
                txt_eCode.Clear();
                PayAmount.Clear();
                txt_eName.Clear();
            }
            catch (Exception ex)
            {
                // The rollback runs before the exception is rethrown to the caller.
                db.RollbackTran();
                throw ex;
            }

        }

        private void SalePayMent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 27 is Esc; KeyPreview lets the form see it while the grid has focus, and it
            // closes the overlay and returns to the code box.
            if (e.KeyChar == 27)
            {
                if (dgven.Visible == true)
                {
                    dgven.Visible = false;
                    txt_eCode.Focus();
                    txt_eCode.SelectAll();
                }
            }
        }

        private void dgven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Does nothing when no handler is attached.
                dgvxSelectEvent?.Invoke();
            }

        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SalePayMent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The second button, Cancel, is the default, so pressing Enter keeps the form open.
            DialogResult result = MessageBox.Show(string.Format("确定要关闭预收款操作吗"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            // On confirmation, the form's Tag must hold a TabControl, and its selected page is
            // removed.
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
                e.Cancel = false;
            }
        }

        private void SalePayMent_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = SqlSugarConfig.Instance;

            //部门
            DataTable departtable = db.Queryable<TB_DepartMent>().Where(it =>it.IsActive==1).ToDataTable();
            cmb_Depart.DataSource = departtable;
            cmb_Depart.DisplayMember = "depart_name";
            cmb_Depart.ValueMember = "departno";
            // Clearing the text after binding leaves no department shown, so Save uses the orgcode
            // fallback unless the user picks one.
            cmb_Depart.Text = "";

            // Selects the first of the pay ways set in the designer.
            cmb_PayWay.SelectedIndex = 0;

            txt_eCode.Tag = "";
            txt_UserName.Text= ShareUser.Operator["user_name"].ToString();
            // The applicant field starts with the operator's name but can be edited.
            txt_RovalBy.Text = ShareUser.Operator["user_name"].ToString();

            // Attaching here makes Enter in dgven run the same selection as a double-click.
            dgvxSelectEvent += sf_dgvxSelectEvent;
        }
    }

   
}
