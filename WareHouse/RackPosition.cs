/*
 * Lays out the rack-position window: a search panel, a toolbar and a grid whose columns bind
 * through DataPropertyName to the lowercase fields of the query results. Every column is read-only
 * except the two rack-number columns, and hidden key columns carry the identifiers the row save
 * needs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WareHouse
{
    partial class RackPosition
    {
        private Utils.DataGridViewEx dgv;
        private Panel panel1;
        private TextBox txtAbc;
        private Label label3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private IContainer components = null;
        /// <summary>
        /// Bound to "id" but named sel_id; the row-validation save reads Cells["sel_id"], so
        /// renaming this column breaks the update.
        /// </summary>
        private DataGridViewTextBoxColumn sel_id;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn tradename;
        private DataGridViewTextBoxColumn specs;
        private DataGridViewTextBoxColumn enterprise;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn scalar;
        /// <summary>
        /// Whole and shelfno are the only editable columns; the save handler reads their
        /// EditedFormattedValue.
        /// </summary>
        private DataGridViewTextBoxColumn whole;
        private DataGridViewTextBoxColumn shelfno;
        private DataGridViewTextBoxColumn drugnumber;
        private DataGridViewTextBoxColumn holder;
        private DataGridViewTextBoxColumn piece;
        private DataGridViewTextBoxColumn store_name;
        /// <summary>
        /// Hidden, yet the save uses it with sel_id to match the tb_stocks row.
        /// </summary>
        private DataGridViewTextBoxColumn storeid;
        private ToolStripButton Btn_Close;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dgv = new Utils.DataGridViewEx();
            this.sel_id = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.tradename = new DataGridViewTextBoxColumn();
            this.specs = new DataGridViewTextBoxColumn();
            this.enterprise = new DataGridViewTextBoxColumn();
            this.unit = new DataGridViewTextBoxColumn();
            this.scalar = new DataGridViewTextBoxColumn();
            this.whole = new DataGridViewTextBoxColumn();
            this.shelfno = new DataGridViewTextBoxColumn();
            this.drugnumber = new DataGridViewTextBoxColumn();
            this.holder = new DataGridViewTextBoxColumn();
            this.piece = new DataGridViewTextBoxColumn();
            this.store_name = new DataGridViewTextBoxColumn();
            this.storeid = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.txtAbc = new TextBox();
            this.label3 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.Btn_Close = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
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
            this.sel_id,
            this.code,
            this.tradename,
            this.specs,
            this.enterprise,
            this.unit,
            this.scalar,
            this.whole,
            this.shelfno,
            this.drugnumber,
            this.holder,
            this.piece,
            this.store_name,
            this.storeid});
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 63);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(973, 387);
            this.dgv.TabIndex = 11;
            this.dgv.RowValidated += new DataGridViewCellEventHandler(this.dgv_RowValidated);
            // 
            // sel_id
            // 
            this.sel_id.DataPropertyName = "id";
            this.sel_id.HeaderText = "产品码";
            this.sel_id.Name = "sel_id";
            this.sel_id.ReadOnly = true;
            this.sel_id.Visible = false;
            this.sel_id.Width = 80;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "代码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 80;
            // 
            // tradename
            // 
            this.tradename.DataPropertyName = "tradename";
            this.tradename.HeaderText = "产品名称";
            this.tradename.Name = "tradename";
            this.tradename.ReadOnly = true;
            this.tradename.Width = 150;
            // 
            // specs
            // 
            this.specs.DataPropertyName = "specs";
            this.specs.HeaderText = "规格";
            this.specs.Name = "specs";
            this.specs.ReadOnly = true;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "生产企业";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            this.enterprise.Width = 150;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 60;
            // 
            // scalar
            // 
            this.scalar.DataPropertyName = "scalar";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Blue;
            this.scalar.DefaultCellStyle = dataGridViewCellStyle3;
            this.scalar.HeaderText = "库存数量";
            this.scalar.Name = "scalar";
            this.scalar.ReadOnly = true;
            // 
            // whole
            // 
            this.whole.DataPropertyName = "whole";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.whole.DefaultCellStyle = dataGridViewCellStyle4;
            this.whole.HeaderText = "整件架位号";
            this.whole.Name = "whole";
            // 
            // shelfno
            // 
            this.shelfno.DataPropertyName = "shelfno";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.Blue;
            this.shelfno.DefaultCellStyle = dataGridViewCellStyle5;
            this.shelfno.HeaderText = "零货架位号";
            this.shelfno.Name = "shelfno";
            // 
            // drugnumber
            // 
            this.drugnumber.DataPropertyName = "drugnumber";
            this.drugnumber.HeaderText = "批准文号";
            this.drugnumber.Name = "drugnumber";
            this.drugnumber.ReadOnly = true;
            // 
            // holder
            // 
            this.holder.DataPropertyName = "holder";
            this.holder.HeaderText = "上市许可持有人";
            this.holder.Name = "holder";
            this.holder.ReadOnly = true;
            this.holder.Width = 200;
            // 
            // piece
            // 
            this.piece.DataPropertyName = "piece";
            this.piece.HeaderText = "件装数";
            this.piece.Name = "piece";
            this.piece.ReadOnly = true;
            // 
            // store_name
            // 
            this.store_name.DataPropertyName = "store_name";
            this.store_name.HeaderText = "仓库";
            this.store_name.Name = "store_name";
            this.store_name.ReadOnly = true;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(197, 222, 255);
            this.panel1.Controls.Add(this.txtAbc);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 39);
            this.panel1.TabIndex = 10;
            // 
            // txtAbc
            // 
            this.txtAbc.Location = new System.Drawing.Point(65, 7);
            this.txtAbc.Name = "txtAbc";
            this.txtAbc.Size = new System.Drawing.Size(187, 21);
            this.txtAbc.TabIndex = 5;
            this.txtAbc.KeyDown += new KeyEventHandler(this.txtAbc_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "搜索产品";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(197, 222, 255);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(973, 24);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::WareHouse.Properties.Resources.打开;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 21);
            this.toolStripButton1.Text = "查询[&F]";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::WareHouse.Properties.Resources.close;
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(68, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // RackPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "RackPosition";
            this.Text = "架位号管理";
            this.Load += new System.EventHandler(this.RackPosition_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
