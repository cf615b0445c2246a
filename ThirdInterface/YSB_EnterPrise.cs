/*
 * Loads a customer list from a stored procedure into a read-only grid and imports its rows as new
 * enterprise records. Open_Click fills the grid on the UI thread, and Btn_Save_Click disables both
 * buttons and starts a worker thread that hands exchange_EnterPrise to Comm.RunImport. Under a
 * type-wide lock, the import gives each row a generated id and a sequential code and writes both
 * back to the grid through Invoke. It then bulk-inserts the enterprises and their document rows in
 * one transaction and empties the grid. Closing removes the hosting tab page, asking first while
 * the grid still holds rows.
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
    /// Imports customers returned by sp_ysb_ddhz_enterprise as new enterprises. The
    /// drugstorebranchid column is shown but not saved.
    /// </summary>
    public class YSB_EnterPrise : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Open;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Close;
        private DataGridViewEx dgv;
        private static object obj = new object();
        /// <summary>
        /// The import reads cells by each column's Name string, set in InitializeComponent, not by
        /// these field names. Those strings must stay equal to the keys used there.
        /// </summary>
        private DataGridViewTextBoxColumn busiid;
        private DataGridViewTextBoxColumn ecode;
        private DataGridViewTextBoxColumn drugstorename;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn recvname;
        private DataGridViewTextBoxColumn recvphone;
        private DataGridViewTextBoxColumn provincename;
        private DataGridViewTextBoxColumn cityname;
        private DataGridViewTextBoxColumn districtname;
        private DataGridViewTextBoxColumn drugstorebranchid;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public YSB_EnterPrise()
        {
            // Builds the toolbar, grid and columns and wires the Click and FormClosing handlers.
            // No data is loaded until Open is clicked.
            this.InitializeComponent();
        }

        /// <summary>
        /// Columns bind by DataPropertyName, so the procedure's column names must match those set
        /// in InitializeComponent. The import reads cells by the same names.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = SqlSugarConfig.Instance;
            // This runs on the UI thread, so the form does not respond until the procedure
            // returns. The new table replaces whatever the grid held, including ids and codes
            // written back by an earlier import.
            DataTable dt = db.Ado.UseStoredProcedure().GetDataTable("sp_ysb_ddhz_enterprise");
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
                // Both lists are filled in memory before any write, so an exception while reading
                // cells leaves the database untouched.
                List<TB_Enterprise> list = new List<TB_Enterprise>();
                List<TB_Enterprise_Doc> list_doc = new List<TB_Enterprise_Doc>();
                SqlSugarClient db = SqlSugarConfig.Instance;
                // The static lock serializes imports from every instance of this form, so two
                // imports cannot read the same maximum code. FetchEnterPrise has its own lock
                // object, which this one does not cover.
                lock (obj)
                {
                    // Rows.Count is read from the worker thread on each pass. AllowUserToAddRows
                    // is false, so there is no new-row placeholder to skip.
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                        // A new generator with WorkerId 1 is built for each row. Its NewLong value
                        // becomes the BusiId that later links the enterprise to its document rows.
                        var busiid = new DefaultIdGenerator(options).NewLong();
                        // The greatest numeric code (codes with letters count as 0). Nothing is
                        // inserted until after the loop, so this maximum stays the same on every
                        // pass and adding j makes the codes sequential. For example, a max of 57
                        // gives 000058, 000059 and so on.
                        int eCode = db.Queryable<TB_Enterprise>().Select(it => it.eCode).ToList().Select(c => c.ObjToInt()).DefaultIfEmpty().Max();
                        int eCode1 = 0;
                        string ecode = string.Empty;
                        // On an empty table, DefaultIfEmpty yields 0, so eCode is 0 and row 0 gets
                        // 1, which pads to 000001.
                        eCode1 = eCode + 1 + j;
                        // The test is on the old maximum's length. A six-digit max such as 100000
                        // gives 100001 unpadded, and 999999 gives 1000000. PadLeft never shortens
                        // a string.
                        if (eCode.ToString().Length == 6)
                        {
                            ecode = eCode1.ToString();
                        }
                        else
                        {
                            // A five-digit max such as 99999 gives 100000, which is already six
                            // characters, so the padding adds nothing.
                            ecode = eCode1.ToString().PadLeft(6, '0');
                        }
                        // DBNull cells become empty strings, while a null Value throws here.
                        list.Add(new TB_Enterprise()
                        {
                            BusiId = busiid,
                            eCode = ecode,
                            eName = dgv.Rows[j].Cells["drugstorename"].Value.ToString(),
                            Address = dgv.Rows[j].Cells["address"].Value.ToString(),
                            Province_Name = dgv.Rows[j].Cells["provincename"].Value.ToString(),
                            City_Name = dgv.Rows[j].Cells["cityname"].Value.ToString(),
                            Region_Name = dgv.Rows[j].Cells["districtname"].Value.ToString(),
                            LinkMan = dgv.Rows[j].Cells["recvname"].Value.ToString(),
                            LegalByName = dgv.Rows[j].Cells["recvname"].Value.ToString(),
                            SalePhone = dgv.Rows[j].Cells["recvphone"].Value.ToString(),
                            Phone = dgv.Rows[j].Cells["recvphone"].Value.ToString(),
                            ShipAddress = dgv.Rows[j].Cells["address"].Value.ToString(),
                            Receiver = dgv.Rows[j].Cells["recvname"].Value.ToString(),
                            RecPhone = dgv.Rows[j].Cells["recvphone"].Value.ToString(),
                            Spell = Comm.GetFirst(dgv.Rows[j].Cells["drugstorename"].Value.ToString()),
                            States = 0,
                            IsFor = 0,// 制剂委托
                            IsSale = 1// 销售管理
                        });
                        // The write-back shows each new id and code in the grid.
                        this.Invoke(new Action(() =>
                        {
                            // The lambda captures the loop variable j, which all passes share.
                            // Invoke blocks until the UI thread has run it, so j still holds this
                            // pass's value.
                            dgv.Rows[j].Cells["busiid"].Value = busiid;
                            dgv.Rows[j].Cells["ecode"].Value = ecode;
                        }));
                    }
                    //写入种类信息
                    try
                    {
                        // Enterprise rows and document rows share one transaction, and any failure
                        // rolls back both.
                        db.BeginTran();
                        db.Fastest<TB_Enterprise>().BulkCopy(list);
                        // Templates are read inside the same transaction, after the enterprises
                        // are inserted. Their docid, docname and docno columns are copied into
                        // every enterprise's document rows.
                        DataTable dt = db.Queryable<TB_Enterprise_Doc_List>().ToDataTable();
                        if (dt.Rows.Count > 0)
                        {
                            // Each enterprise gets one document row per template row. For example,
                            // 2 customers and 5 templates give 10 document rows.
                            for (int j = 0; j < list.Count; j++)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // docid goes through long.Parse, so a null cell (whose text is
                                    // empty) or a non-numeric docid throws FormatException, and
                                    // the catch rolls back.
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
                        db.Fastest<TB_Enterprise_Doc>().BulkCopy(list_doc);
                        db.CommitTran();
                        list.Clear();
                        list_doc.Clear();
                        // Emptying the grid after commit keeps the same rows from being imported
                        // twice and skips the unsaved-data prompt on close.
                        this.Invoke(new Action(() => this.dgv.DataSource = null));
                    }
                    catch (Exception t)
                    {
                        // The rollback covers only the database. Ids and codes already written to
                        // the grid stay, so the grid shows values that were not saved.
                        db.RollbackTran();
                        // throw t rethrows to Comm.RunImport on the worker thread, with the stack
                        // trace starting at this line.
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
                // The worker gets this form, the import method and both buttons, which
                // Btn_Save_Click disabled before this call.
                Thread t_open = new Thread(new ThreadStart(() => Comm.RunImport(this, exchange_EnterPrise, Btn_Save, Open)));
                t_open.Start();
                // The Sleep holds the UI thread for 100 ms after Start. The import itself is not
                // waited for.
                Thread.Sleep(100);
            }
            catch (ThreadInterruptedException t)
            {
                // Only a ThreadInterruptedException from the Sleep is caught here. Exceptions
                // thrown inside the worker never reach this handler.
                throw t;
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the worker starts, so another click cannot begin a
            // second import or reload the grid during one.
            this.Btn_Save.Enabled = false;
            this.Open.Enabled = false;
            this.exchange_Thread(sender, e);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which may cancel it.
            this.Close();
        }

        /// <summary>
        /// Tag must be the hosting TabControl. Its selected page is removed, so this form's page
        /// must be the selected one.
        /// </summary>
        private void YSB_EnterPrise_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                // A non-empty grid counts as unsaved data. Cancel is the default button, so
                // pressing Enter keeps the form open.
                DialogResult dr = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                {
                    // Cancelling leaves both the form and its tab page in place.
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column is ReadOnly, and each column's Name and DataPropertyName are the same
        /// string. Both the binding in Open_Click and the cell lookups in the import depend on
        /// that.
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
            this.drugstorename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recvname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recvphone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provincename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cityname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.districtname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugstorebranchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStrip1.TabIndex = 19;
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
            this.drugstorename,
            this.address,
            this.recvname,
            this.recvphone,
            this.provincename,
            this.cityname,
            this.districtname,
            this.drugstorebranchid});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 24);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(800, 426);
            this.dgv.TabIndex = 21;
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
            // drugstorename
            // 
            this.drugstorename.DataPropertyName = "drugstorename";
            this.drugstorename.HeaderText = "企业名称";
            this.drugstorename.Name = "drugstorename";
            this.drugstorename.ReadOnly = true;
            this.drugstorename.Width = 200;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "企业地址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            this.address.Width = 200;
            // 
            // recvname
            // 
            this.recvname.DataPropertyName = "recvname";
            this.recvname.HeaderText = "联系人";
            this.recvname.Name = "recvname";
            this.recvname.ReadOnly = true;
            // 
            // recvphone
            // 
            this.recvphone.DataPropertyName = "recvphone";
            this.recvphone.HeaderText = "电话";
            this.recvphone.Name = "recvphone";
            this.recvphone.ReadOnly = true;
            // 
            // provincename
            // 
            this.provincename.DataPropertyName = "provincename";
            this.provincename.HeaderText = "省份";
            this.provincename.Name = "provincename";
            this.provincename.ReadOnly = true;
            // 
            // cityname
            // 
            this.cityname.DataPropertyName = "cityname";
            this.cityname.HeaderText = "城市";
            this.cityname.Name = "cityname";
            this.cityname.ReadOnly = true;
            // 
            // districtname
            // 
            this.districtname.DataPropertyName = "districtname";
            this.districtname.HeaderText = "区域";
            this.districtname.Name = "districtname";
            this.districtname.ReadOnly = true;
            // 
            // drugstorebranchid
            // 
            this.drugstorebranchid.DataPropertyName = "drugstorebranchid";
            this.drugstorebranchid.HeaderText = "drugstorebranchid";
            this.drugstorebranchid.Name = "drugstorebranchid";
            this.drugstorebranchid.ReadOnly = true;
            // 
            // YSB_EnterPrise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.toolStrip1);
            this.Name = "YSB_EnterPrise";
            this.Text = "药士帮客户";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.YSB_EnterPrise_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
