/*
 * Lists the role-check records whose rovaldate falls in a date range chosen on the form. The query
 * button reads Sqlbill_role_check rows through the database named by
 * CurrentPubVar.gcinfo.LinkName. It then converts them to a table and binds it to the grid's five
 * read-only columns. The close button needs Tag to hold the hosting TabControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
 
using System.Drawing;
using System.Windows.Forms;
using Dto;  

using Entity;
using System.Linq;
 
using SqlSugar;
using System.Data.SqlTypes;
using SqlSugarORM;
using Utils;
using FastReport.Table;

namespace Query
{
    public class QueryRoleCheck : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Query;
        private DataGridViewEx dgv;
        private Panel panel1;
        private DateTimePicker endDate;
        private Label label2;
        private DateTimePicker startDate;
        private Label label1;
        private DataGridViewTextBoxColumn rovaldate;
        private DataGridViewTextBoxColumn post_role_name;
        private DataGridViewTextBoxColumn rovalbyname;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn isroval;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public QueryRoleCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void Btn_Query_Click(object sender, EventArgs e)
        {
            // The link name is read again on every click. For example, a start of 1 Mar and an end
            // of 3 Mar select rows from 1 Mar 00:00 up to, but not including, 4 Mar 00:00. An end
            // before the start matches no rows.
            var db = DBHelper.GetDbByLinkName(CurrentPubVar.gcinfo.LinkName);
            // The pickers' days count whole, whatever time of day they hold.
            IList<Sqlbill_role_check> Lst_modi = db.Queryable<Sqlbill_role_check>().Where(it => it.rovaldate >= startDate.Value.Date && it.rovaldate < endDate.Value.Date.AddDays(1)).Select(it => it).ToList();
            // Must be set before DataSource so only the five designer columns show, bound by
            // DataPropertyName.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = DBHelper.ToDataTable(Lst_modi);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
            // Before this, the tab at the host's selected index is removed, with Tag read as the
            // host TabControl.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding dgv before panel1 and toolStrip1 means the Fill-docked grid takes only the space
        /// left below the two bars docked at the top.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.Btn_Query = new ToolStripButton();
            this.dgv = new DataGridViewEx();
            this.rovaldate = new DataGridViewTextBoxColumn();
            this.post_role_name = new DataGridViewTextBoxColumn();
            this.rovalbyname = new DataGridViewTextBoxColumn();
            this.user_name = new DataGridViewTextBoxColumn();
            this.isroval = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.endDate = new DateTimePicker();
            this.label2 = new Label();
            this.startDate = new DateTimePicker();
            this.label1 = new Label();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Btn_Query,
            this.toolStripButton1});
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(800, 24);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Query
            // 
            this.Btn_Query.Image = Query.Properties.Resources.打开;
            this.Btn_Query.ImageTransparentColor = Color.Magenta;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new Size(66, 21);
            this.Btn_Query.Text = "查询[&F]";
            this.Btn_Query.Click += new EventHandler(this.Btn_Query_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.rovaldate,
            this.post_role_name,
            this.rovalbyname,
            this.user_name,
            this.isroval});
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(0, 63);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new Size(800, 387);
            this.dgv.TabIndex = 11;
            // 
            // rovaldate
            // 
            this.rovaldate.DataPropertyName = "rovaldate";
            this.rovaldate.HeaderText = "审核日期";
            this.rovaldate.Name = "rovaldate";
            this.rovaldate.ReadOnly = true;
            // 
            // post_role_name
            // 
            this.post_role_name.DataPropertyName = "post_role_name";
            this.post_role_name.HeaderText = "角色名";
            this.post_role_name.Name = "post_role_name";
            this.post_role_name.ReadOnly = true;
            this.post_role_name.Width = 200;
            // 
            // rovalbyname
            // 
            this.rovalbyname.DataPropertyName = "rovalbyname";
            this.rovalbyname.HeaderText = "审核人";
            this.rovalbyname.Name = "rovalbyname";
            this.rovalbyname.ReadOnly = true;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "权限拥有人";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            this.user_name.Width = 200;
            // 
            // isroval
            // 
            this.isroval.DataPropertyName = "isroval";
            this.isroval.HeaderText = "状态";
            this.isroval.Name = "isroval";
            this.isroval.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 39);
            this.panel1.TabIndex = 12;
            // 
            // endDate
            // 
            this.endDate.Location = new Point(270, 9);
            this.endDate.Name = "endDate";
            this.endDate.Size = new Size(126, 21);
            this.endDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(212, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            // 
            // startDate
            // 
            this.startDate.Location = new Point(70, 9);
            this.startDate.Name = "startDate";
            this.startDate.Size = new Size(126, 21);
            this.startDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Query.Properties.Resources.close;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(68, 21);
            this.toolStripButton1.Text = "关闭[&C]";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // QueryRoleCheck
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "QueryRoleCheck";
            this.Text = "权限审核记录";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
