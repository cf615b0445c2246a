/*
 * Loads an Excel sheet of enterprise records into the grid, then imports the grid rows into the
 * database in one transaction. Open_Click fills dgv from the chosen file. Btn_Save_Click disables
 * the buttons and starts a background thread running exchange_EnterPrise under a static lock. That
 * method first bulk-inserts doc names that are new to both the file and the database, then reads
 * the whole doc list back. From the grid rows it then builds enterprises, documents, accounts and
 * receipt heads, bulk-inserts them and commits. The grid is the only state shared between loading
 * and importing, and the import writes the generated ids back into its busiid column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Entity;
using Entity.Finance;
using SqlSugar;
using SqlSugarORM;   
using Utils;
using Yitter.IdGenerator;

namespace BasicData.SysManage
{
    public partial class ExportEnterPrise : Form
    {
        public ExportEnterPrise()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 打开
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Title = @"打开(Open)";
            op.FileName = "";
            op.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The xlsx entry comes first, so it is the filter the dialog starts with.
            op.Filter = @"Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls";
            op.ValidateNames = true;
            op.CheckFileExists = true;
            op.CheckPathExists = true;


            try
            {
                if (op.ShowDialog() == DialogResult.OK)
                {
                    this.path.Text = op.FileName;
                    // The grid columns bind by DataPropertyName ("ecode", "docname", "busi_year"
                    // and so on), so the sheet's column names must match those names for the
                    // import to find its values.
                    DataTable dt = Comm.ImportExcelByDB(this.path.Text);
                    dgv.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the dialog or in reading the file, only shows its
                // message, and the grid keeps whatever it showed before.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        public void exchange_EnterPrise()
        {
            // Holds the id of the enterprise for the current row; each row sets it before it is
            // used.
            long busiid = 0;
            lock (obj)
            {
                // Every bulk insert and query below uses this one client, so they all share the
                // transaction begun further down.
                SqlSugarClient db = SqlSugarConfig.Instance;
                // With an empty grid nothing is written and no message is shown.
                if (dgv.Rows.Count > 0)
                {
                    List<TB_Enterprise> lists = new List<TB_Enterprise>();
                    List<TB_Enterprise_Doc_List> dl = new List<TB_Enterprise_Doc_List>();
                    List<TB_Enterprise_Doc> ed = new List<TB_Enterprise_Doc>();
                    List<TB_Account> acc = new List<TB_Account>();
                    List<TB_Receipt_Head> rh = new List<TB_Receipt_Head>();
                    try
                    {
                        // First pass: it only collects doc names and runs before the transaction
                        // begins, so the existence checks against the database read committed
                        // data.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            // Doc names are kept once per file, and a name already in the doc
                            // list is not added again. DocNO is the 1-based grid row where a new
                            // name first appears, so names first seen on rows 1 and 4 get "1" and
                            // "4".
                            bool has1 = dl.Any(p => p.DocName == dgv.Rows[i].Cells["docname"].Value.ToString())
                                || db.Queryable<TB_Enterprise_Doc_List>().Where(it => it.DocName == dgv.Rows[i].Cells["docname"].Value.ToString()).Count() > 0;
                            if (!has1)
                            {
                                // A new generator with worker id 1 is built for each id drawn here
                                // and in the second pass.
                                var options = new IdGeneratorOptions { WorkerId = 1 };
                                long docid = new DefaultIdGenerator(options).NewLong();
                                dl.Add(new TB_Enterprise_Doc_List
                                {
                                    DocId = docid,
                                    DocNO = (i + 1).ToString(),
                                    DocName = dgv.Rows[i].Cells["docname"].Value.ToString()
                                });
                            }
                        }
                        // The doc list is inserted here, inside the transaction, so that the
                        // read-back on the next line includes the names from this file.
                        db.BeginTran();
                        db.Fastest<TB_Enterprise_Doc_List>().BulkCopy(dl);
                        // The whole table is read, older entries included, so a grid doc name that
                        // already existed still resolves to its stored DocId and DocNO at the
                        // lookup below.
                        var newdl = db.Queryable<TB_Enterprise_Doc_List>().ToDataTable();
                        // Second pass: builds the rows for all other tables, and it runs inside
                        // the transaction.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            // Enterprises are deduplicated by ecode within this file only; the
                            // database is not checked for an existing ecode.
                            bool has = lists.Any(p => p.eCode == dgv.Rows[i].Cells["ecode"].Value.ToString());
                            if (!has)
                            {
                                var options = new IdGeneratorOptions { WorkerId = 1 };
                                long busino = new DefaultIdGenerator(options).NewLong();
                                busiid = busino;
                                // A null cell makes Value.ToString() throw, and the exception
                                // lands in the catch and rolls everything back; the same happens
                                // when Convert.ToByte gets a value outside 0–255 or when busi_year
                                // holds text that Convert.ToDateTime cannot parse. An empty
                                // busi_year becomes the current time.
                                lists.Add(new TB_Enterprise
                                {
                                    BusiId = busiid,
                                    eCode = dgv.Rows[i].Cells["ecode"].Value.ToString(),
                                    eName = dgv.Rows[i].Cells["ename"].Value.ToString(),
                                    Bank = dgv.Rows[i].Cells["bank"].Value.ToString(),
                                    BankCode = dgv.Rows[i].Cells["bankcode"].Value.ToString(),
                                    LinkMan = dgv.Rows[i].Cells["linkman"].Value.ToString(),
                                    Phone = dgv.Rows[i].Cells["phone"].Value.ToString(),
                                    HeadByName = dgv.Rows[i].Cells["headbyname"].Value.ToString(),
                                    Legal_Person = dgv.Rows[i].Cells["legal_person"].Value.ToString(),
                                    QualityByName = dgv.Rows[i].Cells["qualitybyname"].Value.ToString(),
                                    DocuNo = dgv.Rows[i].Cells["docuno"].Value.ToString(),
                                    TaxNo = dgv.Rows[i].Cells["taxno"].Value.ToString(),
                                    Address = dgv.Rows[i].Cells["address"].Value.ToString(),
                                    ShipAddress = dgv.Rows[i].Cells["shipaddress"].Value.ToString(),
                                    Receiver = dgv.Rows[i].Cells["receiver"].Value.ToString(),
                                    RecPhone = dgv.Rows[i].Cells["recphone"].Value.ToString(),
                                    IsSale = Convert.ToByte(Comm.TryStrToIntDef(dgv.Rows[i].Cells["issale"].EditedFormattedValue.ToString(), 0)),
                                    IsFor = Convert.ToByte(Comm.TryStrToIntDef(dgv.Rows[i].Cells["isfor"].EditedFormattedValue.ToString(), 0)),
                                    Spell = Comm.GetFirst(dgv.Rows[i].Cells["ename"].Value.ToString()),
                                    BusiPermit = dgv.Rows[i].Cells["busipermit"].Value.ToString(),
                                    States = 0,
                                    Busi_Check = dgv.Rows[i].Cells["busi_check"].Value.ToString(),
                                    Busi_Year = Convert.ToDateTime(dgv.Rows[i].Cells["busi_year"].Value.ToString().Equals("") ? DateTime.Now.ToString() : dgv.Rows[i].Cells["busi_year"].Value.ToString()),
                                    MedCode = dgv.Rows[i].Cells["medcode"].Value.ToString(),
                                    IsRoval = 3
                                });
                                // Each new enterprise gets exactly one account row and one receipt
                                // head that carry only its BusiID.
                                acc.Add(new TB_Account
                                {
                                    BusiID = busiid
                                });
                                rh.Add(new TB_Receipt_Head
                                {
                                    BusiID = busiid
                                });
                            }
                            else
                            {
                                // A repeated ecode reuses the id of its first row. Rows 1 and 3
                                // with ecode "A" therefore share one BusiId, one enterprise, one
                                // account and one receipt head, but each row can still add its own
                                // document.
                                busiid = lists.First(p => p.eCode == dgv.Rows[i].Cells["ecode"].Value.ToString()).BusiId;
                            }
                            // The id is written back into the grid so it shows in the busiid
                            // column, and the duplicate check on the next line uses the same id.
                            this.Invoke(new Action(() => dgv.Rows[i].Cells["busiid"].Value = busiid));
                            // At most one document per (enterprise, doc name) pair; a second row
                            // repeating both adds nothing.
                            bool has2 = ed.Any(p => p.BusiId == busiid && p.DocName == dgv.Rows[i].Cells["docname"].Value.ToString());
                            if (!has2)
                            {
                                // Every doc-list entry whose name matches adds a document, and
                                // DocId and DocNO come from the stored entry, not from the grid.
                                foreach (DataRow dr in newdl.Rows)
                                {
                                    if (dr["docname"].ToString().Equals(dgv.Rows[i].Cells["docname"].Value.ToString()))
                                    {
                                        ed.Add(new TB_Enterprise_Doc
                                        {
                                            DocId = long.Parse(dr["docid"].ToString()),
                                            DocNO = dr["docno"].ToString(),
                                            DocName = dgv.Rows[i].Cells["docname"].Value.ToString(),
                                            PermitNo = dgv.Rows[i].Cells["permitno"].Value.ToString(),
                                            EndDate = dgv.Rows[i].Cells["enddate"].Value.ToString(),
                                            BusiId = busiid,
                                        });
                                    }
                                }
                            }
                        }
                        // The doc list and the four inserts below commit together or roll back together.
                        db.Fastest<TB_Enterprise>().BulkCopy(lists);
                        db.Fastest<TB_Enterprise_Doc>().BulkCopy(ed);
                        db.Fastest<TB_Account>().BulkCopy(acc);
                        db.Fastest<TB_Receipt_Head>().BulkCopy(rh);
                        db.CommitTran();
                    }
                    catch (Exception ex)
                    {
                        // Rollback, message, log and rethrow happen in this order, so the error is
                        // shown and logged before the rethrow reaches the thread's empty catch.
                        db.RollbackTran();
                        MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        WriteData.WriteLine("导入企业数据:|" + ex.Message);
                        throw ex;
                    }
                    // Reached only after CommitTran succeeds.
                    MessageBox.Show("导入成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #region 导入企业信息
        /// <summary>
        /// Runs the import off the UI thread so the form keeps responding. Only the busiid write
        /// goes through Invoke; the grid reads run on the worker thread.
        /// </summary>
        private void exchange_Thread(object sender, EventArgs e)
        { 
            try
            {
                Thread tdExchangeResult = new Thread(() =>
                {
                    try
                    {
                        exchange_EnterPrise();
                    }
                    catch (Exception)
                    {
                        // Already shown and logged in exchange_EnterPrise.
                    }
                });
                tdExchangeResult.Start();
                // This blocks the UI thread for 100 ms after the start; Thread.Sleep can throw
                // ThreadInterruptedException, which the catch rethrows.
                Thread.Sleep(100);
            }
            catch (ThreadInterruptedException emg)
            {
                throw emg;
            }
        }
        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks for confirmation and removes the tab page.
            this.Close();
        }

        private void ExportEnterPrise_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears whenever the grid has rows, even after a successful import, and
            // Button2 makes Cancel the default answer.
            if (dgv.Rows.Count > 0)
            {
                // Tag must hold the TabControl hosting this form; its selected page is removed.
                DialogResult result = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    // Cancelling keeps the form and its tab page open.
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
        /// 保存
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the thread starts, so a second click cannot start
            // another import or load a new file during this one.
            Btn_Save.Enabled = false;
            Open.Enabled = false;
            this.exchange_Thread(sender, e);
        }
        /// <summary>
        /// Static, so imports from all open instances of this form run one at a time.
        /// </summary>
        private static object obj = new object();
    }
}
