/*
 * Lists payments with States 0 and Direction 0 whose receive date falls within the picked range,
 * and lets the user approve the current one (States set to 1) or withdraw it (row deleted). The
 * refresh handler joins each payment to its operator, its enterprise and, where one exists, its
 * department, and binds the result to the grid as a DataTable. The approve and withdraw handlers
 * each save the current row's frontid, rerun that refresh, find the row again in the new table,
 * check its state and ask for confirmation. Only then do they write, and only to a row still at
 * States 0. The close handler removes the selected tab from the TabControl held in Tag.
 */
using SqlSugar;
using SqlSugarORM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;

namespace Finance
{
    public partial class PayMentCheck : Form
    {
        private Panel panel1;
        private DateTimePicker endDate;
        private Label label1;
        private DateTimePicker startDate;
        private Label label3;
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Ref;
        private ToolStripButton Btn_Check;
        private ToolStripButton Btn_Return;
        /// <summary>
        /// Columns bind through DataPropertyName to the names in the query's projection, and the
        /// handlers read cells by column Name. A rename must therefore change the projection,
        /// DataPropertyName and Name together.
        /// </summary>
        private DataGridViewSel dgv;
        private DataGridViewTextBoxColumn busiid;
        private DataGridViewTextBoxColumn createdate;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn ecode;
        private DataGridViewTextBoxColumn ename;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn payway;
        private DataGridViewTextBoxColumn saleman;
        private DataGridViewTextBoxColumn depart_name;
        private DataGridViewTextBoxColumn departno;
        private DataGridViewTextBoxColumn rovalby;
        private DataGridViewTextBoxColumn bankcode;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn states;
        private DataGridViewTextBoxColumn user_id;
        /// <summary>
        /// Hidden column that holds the payment key. The approve and withdraw handlers read it to
        /// find the row again and to target their database write.
        /// </summary>
        private DataGridViewTextBoxColumn frontid;
        private ToolStripButton Btn_Close;
        private IContainer components = null;

        public PayMentCheck()
        {
            InitializeComponent();
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            var db = SqlSugarConfig.Instance;
            // Conditions gathered here are applied by Where(list) after the joins, so each
            // FieldName refers to the payment table through its join alias.
            var list = new List<IConditionalModel>();
            // Both bounds are inclusive and are passed as yyyy-MM-dd strings built from the
            // pickers' text, the end one with the end day's last second.
            list.Add(new ConditionalModel()
            {
                FieldName = "p.receivdate",
                ConditionalType = SqlSugar.ConditionalType.GreaterThanOrEqual,
                FieldValue = Convert.ToDateTime(this.startDate.Text).ToString("yyyy-MM-dd")
            });
            // When both pickers show the same day, the range covers that day from midnight through
            // 23:59:59.
            list.Add(new ConditionalModel()
            {
                FieldName = "p.receivdate",
                ConditionalType = SqlSugar.ConditionalType.LessThanOrEqual,
                FieldValue = Convert.ToDateTime(this.endDate.Text).ToString("yyyy-MM-dd") + " 23:59:59"
            });
            // Inner joins keep only payments with a matching operator and enterprise. The
            // department is a left join, so payments without a department still appear with an
            // empty department name. Only rows with States 0 and Direction 0 are listed.
            var dt=db.Queryable<Entity.Finance.TB_PayMent, Entity.Client_Users, Entity.TB_Enterprise>((P,U,C)=>
                  P.User_ID==U.User_Id && P.BusiID==C.BusiId && P.States == 0 && P.Direction == 0
            ).LeftJoin<Entity.TB_DepartMent>((P, U, C, M) => P.DepartNO == M.DepartNo).Where(list).Select((P,U,C,M) => new
            {
                frontid = P.FrontID,
                createdate = P.CreateDate,//日期
                receivdate = P.ReceivDate,//到帐日期
                busiid = P.BusiID,//单位ID
                ecode = C.eCode,//单位编号
                ename = C.eName,//往来企业
                amount = P.Amount,//金额
                user_name = U.User_Name,//操作员
                user_id=U.User_Id, //操作员ID
                rovalby = P.RovalBy,//申请人
                departno = P.DepartNO,//部门编号
                depart_name = M.Depart_Name,//部门
                saleman = P.SaleMan,//业务员
                bankcode = P.BankCode,//账号
                remarks = P.Remarks,//备注
                payway = P.PayWay,//付款方式
                states = P.States,//状态 0初始，1已审核
            }).ToDataTable();
            // Each refresh replaces the DataSource with a new table. Both write handlers cast it
            // back to DataTable, so it must remain one.
            dgv.DataSource = dt;
        }

        /// <summary>
        /// Withdraws the current payment by deleting its row, but only after the database state has
        /// been read again.
        /// </summary>
        private void Btn_Return_Click(object sender, EventArgs e)
        {
            // Nothing can be withdrawn from an empty grid.
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> Pt = new Dictionary<string, object>();
                // The id is saved before refreshing because the refresh rebinds the grid and loses
                // the current row.
                Pt.Add("frontid", dgv.CurrentRow.Cells["frontid"].Value.ToString().Trim());
                // Refreshing first lets the state check below read the database status rather than
                // what the grid showed earlier.
                Btn_Ref.PerformClick();//刷新
                //定位光标
                DataRow[] dra = (dgv.DataSource as DataTable).Select("frontid=" + Pt["frontid"].ToString());
                // frontid is a numeric key, so it goes into the filter unquoted.
                if (dra.Length == 0) return;
                // The table's row position is used as the grid row index to select the row again.
                int index = (dgv.DataSource as DataTable).Rows.IndexOf(dra[0]);
                // Setting CurrentCell makes the found row current, and the checks and delete below
                // read that row.
                dgv.CurrentCell = dgv.Rows[index].Cells["ename"];
                if (dgv.CurrentRow.Cells["states"].Value.ToString().Equals("1"))
                {
                    MessageBox.Show("已审核，无法撤回", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Nothing is changed unless the user confirms with OK. The prompt names the
                // enterprise from the ename cell.
                if (DialogResult.OK == MessageBox.Show("确定要撤回" + dgv.CurrentRow.Cells["ename"].Value.ToString() + "的预付款重新制单吗?",
                "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    var db = SqlSugarORM.SqlSugarConfig.Instance;
                    // States == 0 is repeated here so that a row approved after the refresh is not
                    // deleted.
                    db.Deleteable<Entity.Finance.TB_PayMent>().Where(it => it.FrontID == long.Parse(this.dgv.CurrentRow.Cells["frontid"].Value.ToString()) && it.States == 0).ExecuteCommand();
                    // The row is dropped from the grid directly, without running the query again.
                    this.dgv.Rows.RemoveAt(this.dgv.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Approves the current payment using the same steps as withdrawal: save frontid, refresh,
        /// find the row, check its state, confirm, then write.
        /// </summary>
        private void Btn_Check_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                Dictionary<string, object> Pt = new Dictionary<string, object>();
                Pt.Add("frontid", dgv.CurrentRow.Cells["frontid"].Value.ToString().Trim());
                // As in withdrawal, the refresh makes the state check use current data.
                Btn_Ref.PerformClick();//刷新
                //定位光标
                DataRow[] dra = (dgv.DataSource as DataTable).Select("frontid=" + Pt["frontid"].ToString());
                // The refresh only lists payments in the date range with States 0. If the payment
                // was approved, deleted or moved out of the range in the meantime, it is not found
                // and the handler returns without a message.
                if (dra.Length == 0) return;
                int index = (dgv.DataSource as DataTable).Rows.IndexOf(dra[0]);
                dgv.CurrentCell = dgv.Rows[index].Cells["ename"];
                if (dgv.CurrentRow.Cells["states"].Value.ToString().Equals("1"))
                {
                    MessageBox.Show("已审核，无需再审", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (DialogResult.OK == MessageBox.Show("确定要审核" + dgv.CurrentRow.Cells["ename"].Value.ToString() + "的预付款吗?",
                "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    var db = SqlSugarORM.SqlSugarConfig.Instance;
                    // Because the update also requires States == 0, a payment that another user
                    // approved meanwhile matches no row and is not changed again.
                    db.Updateable<Entity.Finance.TB_PayMent>().SetColumns(it => new Entity.Finance.TB_PayMent() { States = 1 }).Where(it => it.FrontID == long.Parse(this.dgv.CurrentRow.Cells["frontid"].Value.ToString()) && it.States == 0).ExecuteCommand();
                    // An approved payment no longer meets the refresh filter, so it is removed
                    // from the grid here to match what a new query would show.
                    this.dgv.Rows.RemoveAt(this.dgv.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Tag must hold the TabControl hosting this form. The selected tab is the one removed, so
        /// it is expected to be this form's tab.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            // The tab is removed first, then the form is closed.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is released here, and base.Dispose handles
            // the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar, the date panel and the grid, with layout suspended until setup
        /// ends. The grid is added first with DockStyle.Fill and the panel and toolbar after it
        /// with DockStyle.Top. WinForms docks controls in reverse order of adding, so the toolbar
        /// takes the top, the panel sits below it, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.endDate = new DateTimePicker();
            this.label1 = new Label();
            this.startDate = new DateTimePicker();
            this.label3 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.Btn_Ref = new ToolStripButton();
            this.Btn_Check = new ToolStripButton();
            this.Btn_Return = new ToolStripButton();
            this.dgv = new DataGridViewSel();
            this.busiid = new DataGridViewTextBoxColumn();
            this.createdate = new DataGridViewTextBoxColumn();
            this.user_name = new DataGridViewTextBoxColumn();
            this.ecode = new DataGridViewTextBoxColumn();
            this.ename = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.payway = new DataGridViewTextBoxColumn();
            this.saleman = new DataGridViewTextBoxColumn();
            this.depart_name = new DataGridViewTextBoxColumn();
            this.departno = new DataGridViewTextBoxColumn();
            this.rovalby = new DataGridViewTextBoxColumn();
            this.bankcode = new DataGridViewTextBoxColumn();
            this.remarks = new DataGridViewTextBoxColumn();
            this.states = new DataGridViewTextBoxColumn();
            this.user_id = new DataGridViewTextBoxColumn();
            this.frontid = new DataGridViewTextBoxColumn();
            this.Btn_Close = new ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(987, 36);
            this.panel1.TabIndex = 28;
            // endDate
            this.endDate.Location = new Point(264, 5);
            this.endDate.Name = "endDate";
            this.endDate.Size = new Size(109, 21);
            this.endDate.TabIndex = 21;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(205, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "终止日期";
            // startDate
            this.startDate.Location = new Point(84, 5);
            this.startDate.Name = "startDate";
            this.startDate.Size = new Size(109, 21);
            this.startDate.TabIndex = 5;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(25, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "起始日期";
            // toolStrip1
            this.toolStrip1.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Btn_Ref, this.Btn_Check, this.Btn_Return, this.Btn_Close });
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(987, 24);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // Btn_Ref
            this.Btn_Ref.Image = Finance.Properties.Resources.打开;
            this.Btn_Ref.ImageTransparentColor = Color.Magenta;
            this.Btn_Ref.Name = "Btn_Ref";
            this.Btn_Ref.Size = new Size(70, 21);
            this.Btn_Ref.Text = "刷新[&N]";
            this.Btn_Ref.Click += new EventHandler(this.Btn_Ref_Click);
            // Btn_Check
            this.Btn_Check.Image = Finance.Properties.Resources.审核;
            this.Btn_Check.ImageTransparentColor = Color.Magenta;
            this.Btn_Check.Name = "Btn_Check";
            this.Btn_Check.Size = new Size(68, 21);
            this.Btn_Check.Text = "审核[&A]";
            this.Btn_Check.Click += new EventHandler(this.Btn_Check_Click);
            // Btn_Return
            this.Btn_Return.Image = Finance.Properties.Resources.重做;
            this.Btn_Return.ImageTransparentColor = Color.Magenta;
            this.Btn_Return.Name = "Btn_Return";
            this.Btn_Return.Size = new Size(68, 21);
            this.Btn_Return.Text = "撤回[&R]";
            this.Btn_Return.Click += new EventHandler(this.Btn_Return_Click);
            // dgv
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.busiid,
                this.createdate,
                this.user_name,
                this.ecode,
                this.ename,
                this.amount,
                this.payway,
                this.saleman,
                this.depart_name,
                this.departno,
                this.rovalby,
                this.bankcode,
                this.remarks,
                this.states,
                this.user_id,
                this.frontid });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new Size(987, 390);
            this.dgv.TabIndex = 29;
            // busiid
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "单位ID";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            this.busiid.Visible = false;
            // createdate
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "日期";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            // user_name
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "操作员";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            // ecode
            this.ecode.DataPropertyName = "ecode";
            this.ecode.HeaderText = "单位编号";
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            // ename
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "往来企业";
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 150;
            // amount
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // payway
            this.payway.DataPropertyName = "payway";
            this.payway.HeaderText = "付款方式";
            this.payway.Name = "payway";
            this.payway.ReadOnly = true;
            // saleman
            this.saleman.DataPropertyName = "saleman";
            this.saleman.HeaderText = "业务员";
            this.saleman.Name = "saleman";
            this.saleman.ReadOnly = true;
            // depart_name
            this.depart_name.DataPropertyName = "depart_name";
            this.depart_name.HeaderText = "部门";
            this.depart_name.Name = "depart_name";
            this.depart_name.ReadOnly = true;
            // departno
            this.departno.DataPropertyName = "departno";
            this.departno.HeaderText = "部门编号";
            this.departno.Name = "departno";
            this.departno.ReadOnly = true;
            // rovalby
            this.rovalby.DataPropertyName = "rovalby";
            this.rovalby.HeaderText = "申请人";
            this.rovalby.Name = "rovalby";
            this.rovalby.ReadOnly = true;
            // bankcode
            this.bankcode.DataPropertyName = "bankcode";
            this.bankcode.HeaderText = "账号";
            this.bankcode.Name = "bankcode";
            this.bankcode.ReadOnly = true;
            // remarks
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            // states
            this.states.DataPropertyName = "states";
            this.states.HeaderText = "states";
            this.states.Name = "states";
            this.states.ReadOnly = true;
            this.states.Visible = false;
            // user_id
            this.user_id.DataPropertyName = "user_id";
            this.user_id.HeaderText = "user_id";
            this.user_id.Name = "user_id";
            this.user_id.ReadOnly = true;
            this.user_id.Visible = false;
            // frontid
            this.frontid.DataPropertyName = "frontid";
            this.frontid.HeaderText = "frontid";
            this.frontid.Name = "frontid";
            this.frontid.ReadOnly = true;
            this.frontid.Visible = false;
            // Btn_Close
            this.Btn_Close.Image = Finance.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // PayMentCheck
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(987, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PayMentCheck";
            this.Text = "预付款审核";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
