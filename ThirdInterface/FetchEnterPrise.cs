/*
 * Pulls customer rows from the stored procedure sp_ysb_enterprise into a grid, then imports them
 * as enterprise records. The save button disables both toolbar buttons and starts a worker thread
 * that hands exchange_EnterPrise to Comm.RunImport. The import builds one TB_Enterprise per grid
 * row, with a fresh id and a sequential six-digit code, and writes each new id and code back to
 * the grid. It then bulk-inserts the enterprises and one document row per template entry per
 * enterprise in a single transaction. After a commit it clears the grid, so closing the form no
 * longer asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Entity;
using SqlSugar;
using SqlSugar.Extensions;
using SqlSugarORM;
using Utils;
using Yitter.IdGenerator;

namespace ThirdInterface
{
    /// <summary>
    /// 获取第三方客户
    /// </summary>
    public class FetchEnterPrise : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Open;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Close;
        /// <summary>
        /// The grid's column names are the keys that exchange_EnterPrise uses to read cells, so
        /// renaming a column breaks the import.
        /// </summary>
        private DataGridViewEx dgv;
        private DataGridViewTextBoxColumn busiid;
        private DataGridViewTextBoxColumn ecode;
        private DataGridViewTextBoxColumn merchant_name;
        private DataGridViewTextBoxColumn pick_address;
        private DataGridViewTextBoxColumn pick_name;
        private DataGridViewTextBoxColumn pick_phone;
        private DataGridViewTextBoxColumn province_name;
        private DataGridViewTextBoxColumn city_name;
        private DataGridViewTextBoxColumn area_name;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 线程锁对象
        /// </summary>
        private static object obj = new object();
        public FetchEnterPrise()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The designer columns bind by DataPropertyName, so the procedure must return columns with
        /// exactly those names to fill the grid.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = SqlSugarConfig.Instance;
            DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_ysb_enterprise");
            this.dgv.DataSource = dt;
        }

        /// <summary>
        /// 客户数据导入
        /// </summary>
        public void exchange_EnterPrise()
        {
            // This runs on a worker thread, so the grid is written on the form's own thread. When
            // the grid has no rows, nothing is written.
            if (dgv.Rows.Count > 0)
            {
                List<TB_Enterprise> list = new List<TB_Enterprise>();
                List<TB_Enterprise_Doc> list_doc = new List<TB_Enterprise_Doc>();
                SqlSugarClient db = SqlSugarConfig.Instance;
                lock (obj)
                {
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        // A new generator with worker id 1 is built for every row, and each one
                        // yields the row's BusiId.
                        IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                        var busiid = new DefaultIdGenerator(options).NewLong();
                        // The greatest numeric code is read again on every pass (codes with letters
                        // count as 0). Nothing is inserted until after the loop, so the value stays
                        // the same and adding j keeps the codes sequential. For example, a max of
                        // 123 gives 000124 for row 0 and 000125 for row 1.
                        int eCode = db.Queryable<TB_Enterprise>().Select(it => it.eCode).ToList().Select(c => c.ObjToInt()).DefaultIfEmpty().Max();
                        int eCode1 = 0;
                        string ecode = string.Empty;
                        eCode1 = eCode + 1 + j;
                        // The length test uses the old maximum, not the new code. For example, a
                        // maximum of 99999 gives 100000, which PadLeft leaves as it is, and a
                        // maximum of 999999 gives 1000000 unpadded.
                        if (eCode.ToString().Length == 6)
                        {
                            ecode = eCode1.ToString();
                        }
                        else
                        {
                            ecode = eCode1.ToString().PadLeft(6, '0');
                        }
                        // One source column fills several fields: pick_name goes to LinkMan,
                        // LegalByName and Receiver, pick_phone to both phones, and pick_address to
                        // both addresses. A DBNull cell from the bound table becomes an empty
                        // string, while a null Value throws NullReferenceException.
                        list.Add(new TB_Enterprise()
                        {
                            BusiId = busiid,
                            eCode = ecode,
                            eName = dgv.Rows[j].Cells["merchant_name"].Value.ToString(),
                            Address = dgv.Rows[j].Cells["pick_address"].Value.ToString(),
                            Province_Name = dgv.Rows[j].Cells["province_name"].Value.ToString(),
                            City_Name = dgv.Rows[j].Cells["city_name"].Value.ToString(),
                            Region_Name = dgv.Rows[j].Cells["area_name"].Value.ToString(),
                            LinkMan = dgv.Rows[j].Cells["pick_name"].Value.ToString(),
                            LegalByName = dgv.Rows[j].Cells["pick_name"].Value.ToString(),
                            SalePhone = dgv.Rows[j].Cells["pick_phone"].Value.ToString(),
                            Phone = dgv.Rows[j].Cells["pick_phone"].Value.ToString(),
                            ShipAddress = dgv.Rows[j].Cells["pick_address"].Value.ToString(),
                            Receiver = dgv.Rows[j].Cells["pick_name"].Value.ToString(),
                            RecPhone = dgv.Rows[j].Cells["pick_phone"].Value.ToString(),
                            Spell = Comm.GetFirst(dgv.Rows[j].Cells["merchant_name"].Value.ToString()),
                            States = 0,
                            IsFor = 0,// 制剂委托
                            IsSale = 1// 销售管理
                        });
                        // The write-back shows each new id and code in the grid.
                        this.Invoke(new Action(() =>
                        {
                            // Invoke waits for the UI thread, so the loop variable j still holds
                            // this row's index when the lambda runs.
                            dgv.Rows[j].Cells["busiid"].Value = busiid;
                            dgv.Rows[j].Cells["ecode"].Value = ecode;
                        }));
                    }
                    //写入种类信息
                    try
                    {
                        // Both bulk copies share this transaction, so enterprises and their
                        // documents are committed together or not at all.
                        db.BeginTran();
                        db.Fastest<TB_Enterprise>().BulkCopy(list);
                        // Every row of the document template is copied to every new enterprise.
                        // For example, 3 enterprises and 4 template rows give 12 TB_Enterprise_Doc
                        // rows. A docid that does not parse as a long throws FormatException,
                        // which rolls back the transaction.
                        DataTable dt = db.Queryable<TB_Enterprise_Doc_List>().ToDataTable();
                        if (dt.Rows.Count > 0)
                        {
                            for (int j = 0; j < list.Count; j++)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    list_doc.Add(new TB_Enterprise_Doc()
                                    {
                                        DocId = long.Parse(dr["docid"].ToString()),
                                        DocName = dr["docname"].ToString(),
                                        DocNO = dr["docno"].ToString(),
                                        BusiId = list[j].BusiId
                                    });
                                }
                            }
                        }
                        // When the template table is empty, list_doc is empty here as well.
                        db.Fastest<TB_Enterprise_Doc>().BulkCopy(list_doc);
                        db.CommitTran();
                        // These steps run only after a commit. Emptying the grid means a second
                        // save inserts nothing, and FormClosing skips its prompt.
                        list.Clear();
                        list_doc.Clear();
                        this.Invoke(new Action(() => this.dgv.DataSource = null));
                    }
                    catch (Exception t)
                    {
                        // The rollback undoes both inserts, and the exception is rethrown out of
                        // the worker.
                        db.RollbackTran();
                        throw t;
                    }
                }
            }
        }

        /// <summary>
        /// 开启线程数据导入
        /// </summary>
        private void exchange_Thread(object sender, EventArgs e)
        {
            try
            {
                // The form, the import method and both buttons are passed together to
                // Comm.RunImport. The Sleep blocks the UI thread for 100 ms after the start.
                Thread t_open = new Thread(new ThreadStart(() => Comm.RunImport(this, exchange_EnterPrise, Btn_Save, Open)));
                t_open.Start();
                Thread.Sleep(100);
            }
            catch (ThreadInterruptedException t)
            {
                throw t;
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the thread starts, so no second fetch or import can
            // begin from them while the import runs.
            this.Btn_Save.Enabled = false;
            this.Open.Enabled = false;
            this.exchange_Thread(sender, e);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tag must hold a TabControl, or the cast throws InvalidCastException. The page removed is
        /// the selected one, so this form's tab is assumed to be the selected tab. With rows still
        /// present, Cancel is the default button and keeps the form open.
        /// </summary>
        private void FetchEnterPrise_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                DialogResult dr = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
                    e.Cancel = false;
                }
            }
            else
            {
                ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All columns are read-only and users cannot add or delete rows, so the grid only ever
        /// holds what Open_Click loaded.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.dgv = new Utils.DataGridViewEx();
            this.busiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.merchant_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pick_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pick_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pick_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.province_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.city_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open,
            this.Btn_Save,
            this.Btn_Close});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 24);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Open
            // 
            this.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(76, 21);
            this.Open.Text = "获取客户[&R]";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(51, 21);
            this.Btn_Save.Text = "导入[&S]";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(52, 21);
            this.Btn_Close.Text = "关闭[&C]";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.busiid,
            this.ecode,
            this.merchant_name,
            this.pick_address,
            this.pick_name,
            this.pick_phone,
            this.province_name,
            this.city_name,
            this.area_name});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 24);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 426);
            this.dgv.TabIndex = 20;
            // 
            // busiid
            // 
            this.busiid.DataPropertyName = "busiid";
            this.busiid.HeaderText = "企业ID";
            this.busiid.Name = "busiid";
            this.busiid.ReadOnly = true;
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "ecode";
            this.ecode.HeaderText = "企业代码";
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            // 
            // merchant_name
            // 
            this.merchant_name.DataPropertyName = "merchant_name";
            this.merchant_name.HeaderText = "企业名称";
            this.merchant_name.Name = "merchant_name";
            this.merchant_name.ReadOnly = true;
            // 
            // pick_address
            // 
            this.pick_address.DataPropertyName = "pick_address";
            this.pick_address.HeaderText = "企业地址";
            this.pick_address.Name = "pick_address";
            this.pick_address.ReadOnly = true;
            // 
            // pick_name
            // 
            this.pick_name.DataPropertyName = "pick_name";
            this.pick_name.HeaderText = "联系人";
            this.pick_name.Name = "pick_name";
            this.pick_name.ReadOnly = true;
            // 
            // pick_phone
            // 
            this.pick_phone.DataPropertyName = "pick_phone";
            this.pick_phone.HeaderText = "电话";
            this.pick_phone.Name = "pick_phone";
            this.pick_phone.ReadOnly = true;
            // 
            // province_name
            // 
            this.province_name.DataPropertyName = "province_name";
            this.province_name.HeaderText = "省份";
            this.province_name.Name = "province_name";
            this.province_name.ReadOnly = true;
            // 
            // city_name
            // 
            this.city_name.DataPropertyName = "city_name";
            this.city_name.HeaderText = "城市";
            this.city_name.Name = "city_name";
            this.city_name.ReadOnly = true;
            // 
            // area_name
            // 
            this.area_name.DataPropertyName = "area_name";
            this.area_name.HeaderText = "区域";
            this.area_name.Name = "area_name";
            this.area_name.ReadOnly = true;
            // 
            // FetchEnterPrise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FetchEnterPrise";
            this.Text = "药帮忙客户接口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FetchEnterPrise_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
