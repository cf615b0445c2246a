/*
 * Lists care records between two dates and opens a detail form for the one double-clicked. A query
 * runs a stored procedure with the two picker dates and binds the returned table to the grid,
 * whose columns pick their fields by DataPropertyName. A double-click packs the row into a
 * dictionary, gives it to a new ShareUser, and asks Comm.CreateForm to open KeyCuring or
 * SameCuring in a new tab. Closing and opening records both cast Tag to the hosting TabControl, so
 * the caller must set Tag before the user acts.
 */
namespace Quality
{
    using Quality.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    public partial class CuringList : Form
    {
        /// <summary>
        /// Column Names double as the keys read in dgv_CellDoubleClick, so they must stay in step
        /// with those lookups.
        /// </summary>
        private DataGridViewEx dgv;
        private IContainer components = null;
        private DataGridViewTextBoxColumn createdate;
        private DataGridViewTextBoxColumn cycle;
        private DataGridViewTextBoxColumn curing_type;
        private DateTimePicker endDate;
        private Label label1;
        private Label label2;
        private DataGridViewTextBoxColumn orderid;
        private Panel panel1;
        private DateTimePicker startDate;
        private ToolStrip toolStrip2;
        private DataGridViewTextBoxColumn user_name;
        private ToolStripButton Btn_Query;
        private ToolStripButton Btn_Close;

        /// <summary>
        /// The constructor only builds controls; nothing here sets Tag.
        /// </summary>
        public CuringList()
        {
            this.InitializeComponent();
        }

        private void CuringList_Load(object sender, EventArgs e)
        {
            // The grid's context menu comes from a ShareUser instance made here on load.
            Dto.ShareUser share = new Dto.ShareUser();
            this.dgv.ContextMenuStrip = share.contextMenuStrip1;
        }

        /// <summary>
        /// The dates are parsed from the pickers' displayed Text with Convert.ToDateTime, not read
        /// from their Value.
        /// </summary>
        private void Btn_Query_Click(object sender, EventArgs e)
        {
            // curing_type comes back as the text 重点养护/普通养护 that the double-click switches on.
            System.Data.DataTable data = SqlSugarORM.SqlSugarConfig.Instance.Ado.UseStoredProcedure().GetDataTable("sp_curing_list", new
            {
                startDate = Convert.ToDateTime(this.startDate.Text),
                endDate = Convert.ToDateTime(this.endDate.Text)
            });
            // Each query replaces the previous rows. Result fields whose names match a column's
            // DataPropertyName fill that column.
            this.dgv.DataSource = data;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the header row, whose RowIndex is -1, and does nothing when the grid is empty.
            if (this.dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Only the two care-type labels below open a record; any other value does nothing.
                switch (this.dgv.Rows[e.RowIndex].Cells["curing_type"].Value.ToString())
                {
                    case "重点养护":
                        {
                            // The page starts empty; CreateForm receives it to host the record
                            // form.
                            TabPage page = new TabPage();
                            page.Text = "重点养护--记录";
                            page.Padding = new Padding(10);
                            Dictionary<string, object> dictionary = new Dictionary<string, object>();
                            // These keys match the grid column names, so renaming a column means
                            // changing both the Cells lookup and the key.
                            dictionary.Add("orderid", this.dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                            dictionary.Add("createdate", this.dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                            dictionary.Add("cycle", this.dgv.Rows[e.RowIndex].Cells["cycle"].Value);
                            dictionary.Add("user_name", this.dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                            Dto.ShareUser share = new Dto.ShareUser();
                            // The row's values are passed through ShareUser and are set before
                            // CreateForm builds the record form.
                            share.GetOrderHead = dictionary;
                            // this.Tag must hold the TabControl that hosts this list; the cast
                            // throws for anything else.
                            Comm.CreateForm("Quality.KeyCuring", "Quality", this, (TabControl)this.Tag, page);
                            break;
                        }

                    case "普通养护":
                        {
                            // The tab title follows the same pattern as the key-care branch, so
                            // the tabs differ only by the care type.
                            TabPage page2 = new TabPage();
                            page2.Text = "普通养护--记录";
                            page2.Padding = new Padding(10);
                            Dictionary<string, object> dictionary2 = new Dictionary<string, object>();
                            dictionary2.Add("orderid", this.dgv.Rows[e.RowIndex].Cells["orderid"].Value);
                            dictionary2.Add("createdate", this.dgv.Rows[e.RowIndex].Cells["createdate"].Value);
                            dictionary2.Add("cycle", this.dgv.Rows[e.RowIndex].Cells["cycle"].Value);
                            dictionary2.Add("user_name", this.dgv.Rows[e.RowIndex].Cells["user_name"].Value);
                            Dto.ShareUser user2 = new Dto.ShareUser();
                            user2.GetOrderHead = dictionary2;
                            // This is the same hand-over as above, but it opens SameCuring instead
                            // of KeyCuring.
                            Comm.CreateForm("Quality.SameCuring", "Quality", this, (TabControl)this.Tag, page2);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Removes whichever tab is selected, which is taken to be this list's own page, then
        /// closes the form.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            // The tab is removed before the form closes, so the host is left without this page.
            this.Close();
        }

        /// <summary>
        /// Runs when the form is disposed. It frees designer components, then the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer-managed components were added.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is 0x18 (24) high, and the panel starts at y 24 with height 0x27 (39). The
        /// grid's design location is therefore 24 + 39 = 63 (0x3f). Controls are added grid, panel,
        /// toolbar, so docking handles the toolbar first, then the panel below it, and the Fill
        /// grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.endDate = new DateTimePicker();
            this.label2 = new Label();
            this.startDate = new DateTimePicker();
            this.label1 = new Label();
            this.toolStrip2 = new ToolStrip();
            this.Btn_Query = new ToolStripButton();
            this.Btn_Close = new ToolStripButton();
            this.dgv = new DataGridViewEx();
            this.orderid = new DataGridViewTextBoxColumn();
            this.createdate = new DataGridViewTextBoxColumn();
            this.user_name = new DataGridViewTextBoxColumn();
            this.cycle = new DataGridViewTextBoxColumn();
            this.curing_type = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(0xc5, 0xde, 0xff);
            this.panel1.Controls.Add(this.endDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.startDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0x18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3ab, 0x27);
            this.panel1.TabIndex = 5;
            this.endDate.Location = new Point(270, 9);
            this.endDate.Name = "endDate";
            this.endDate.Size = new Size(0x7e, 0x15);
            this.endDate.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xd4, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            this.startDate.Location = new Point(70, 9);
            this.startDate.Name = "startDate";
            this.startDate.Size = new Size(0x7e, 0x15);
            this.startDate.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.toolStrip2.BackColor = Color.FromArgb(0xc5, 0xde, 0xff);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.Btn_Query, this.Btn_Close });
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x3ab, 0x18);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            this.Btn_Query.Image = Resources.打开;
            this.Btn_Query.ImageTransparentColor = Color.Magenta;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new Size(0x42, 0x15);
            this.Btn_Query.Text = "查询[&F]";
            this.Btn_Query.Click += this.Btn_Query_Click;
            this.Btn_Close.Image = Resources.close;
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(0x44, 0x15);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += this.Btn_Close_Click;
            this.dgv.AllowUserToAddRows = false;
            style.BackColor = Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = style;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = style2;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.orderid, this.createdate, this.user_name, this.cycle, this.curing_type });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(0, 0x3f);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 0x17;
            this.dgv.Size = new Size(0x3ab, 0x183);
            this.dgv.TabIndex = 8;
            this.dgv.CellDoubleClick += this.dgv_CellDoubleClick;
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "单号";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.createdate.DataPropertyName = "createdate";
            this.createdate.HeaderText = "养护日期";
            this.createdate.Name = "createdate";
            this.createdate.ReadOnly = true;
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "养护人";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            this.cycle.DataPropertyName = "cycle";
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cycle.DefaultCellStyle = style3;
            this.cycle.HeaderText = "养护周期";
            this.cycle.Name = "cycle";
            this.cycle.ReadOnly = true;
            this.curing_type.DataPropertyName = "curing_type";
            this.curing_type.HeaderText = "养护类型";
            this.curing_type.Name = "curing_type";
            this.curing_type.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3ab, 450);
            base.Controls.Add(this.dgv);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.toolStrip2);
            base.Name = "CuringList";
            this.Text = "养护目录";
            base.Load += this.CuringList_Load;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
