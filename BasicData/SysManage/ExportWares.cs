/*
 * Loads an Excel sheet into the grid, then turns the grid rows into product, batch and staging
 * records and writes them in one database transaction, followed by a stored procedure run for the
 * warehouse chosen in the dropdown. Load fills the warehouse list, Open fills the grid, and Save
 * disables the buttons and runs exchange_Goods on a background thread under a static lock.
 * exchange_Goods reads every cell by the grid column names set in the designer, so those names are
 * the contract between the sheet and the import. Closing asks for confirmation while the grid has
 * rows and removes the hosting tab from the TabControl stored in Tag.
 */
using Entity;
using Entity.WareHouse;
using SqlSugarORM;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace BasicData.SysManage
{
    public partial class ExportWares : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form: a second import started from
        /// another open form waits until the first one leaves the lock.
        /// </summary>
        private static object obj = new object();

        public ExportWares()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Open_Click(object sender, EventArgs e)
        {
            // The filter offers .xlsx first and .xls second, and the dialog only accepts an
            // existing file in an existing folder.
            OpenFileDialog opendialog = new OpenFileDialog();
            opendialog.Title = "打开(Open)";
            opendialog.FileName = "";
            opendialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            opendialog.Filter = @"Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls";
            opendialog.ValidateNames = true;
            opendialog.CheckFileExists = true;
            opendialog.CheckPathExists = true;
            try
            {
                if (opendialog.ShowDialog() == DialogResult.OK)
                {
                    path.Text = opendialog.FileName;
                    // Any failure while reading the sheet is caught below and shown as a message,
                    // leaving the grid as it was.
                    DataTable dt = Utils.Comm.ImportExcelByDB(path.Text);
                    this.dgv.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 导入商品
        /// </summary>
        public void exchange_Goods()
        {
            // Holds the id of the product for the current row, either newly generated or found by
            // code among the products already built.
            long WareId = 0;
            var db = SqlSugarConfig.Instance;
            List<TB_Wares> wareModels = new List<TB_Wares>();
            List<TB_Batch_Info> batchModels = new List<TB_Batch_Info>();
            List<TB_ExpData> expdata = new List<TB_ExpData>();
            lock (obj)
            {
                // With an empty grid nothing is deleted, written or shown.
                if (dgv.Rows.Count > 0)
                {
                    try
                    {
                        //先清空临时表
                        db.Deleteable<TB_ExpData>().Where(it => it.RecNO > 0).ExecuteCommand();
                        // Every grid row yields one staging record, while a product is added only
                        // for the first row of each code and a batch record only for the first row
                        // of each product and batch pair.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            // A row whose code was already seen adds no product and takes the id
                            // of the product added for that code.
                            bool flag = wareModels.Any(p => p.Code == dgv.Rows[i].Cells["code"].Value.ToString());
                            if (!flag)
                            {
                                // A new generator with worker id 1 is created for each new
                                // product, and its long result becomes both the product key and
                                // the id written into the grid.
                                var options = new IdGeneratorOptions { WorkerId = 1 };
                                long newId = new DefaultIdGenerator(options).NewLong();
                                WareId = newId;
                                // Piece falls back to 999 and the days value to 1 when the cell
                                // text is not an integer; the days value must fit in a byte, so
                                // for example 365 makes Convert.ToByte throw and the whole import
                                // goes to the catch. An empty validity cell takes the current
                                // time.
                                wareModels.Add(new TB_Wares
                                {
                                    Id = WareId,
                                    Code = dgv.Rows[i].Cells["code"].Value.ToString(),
                                    TradeName = dgv.Rows[i].Cells["tradename"].Value.ToString(),
                                    Specs = dgv.Rows[i].Cells["specs"].Value.ToString(),
                                    EnterPrise = dgv.Rows[i].Cells["enterprise"].Value.ToString(),
                                    Unit = dgv.Rows[i].Cells["unit"].Value.ToString(),
                                    DrugNumber = dgv.Rows[i].Cells["drugnumber"].Value.ToString(),
                                    Holder = dgv.Rows[i].Cells["holder"].Value.ToString(),
                                    DocuNo = dgv.Rows[i].Cells["docuno"].Value.ToString(),
                                    Dosage = dgv.Rows[i].Cells["dosage"].Value.ToString(),
                                    Category = dgv.Rows[i].Cells["category"].Value.ToString(),
                                    Address = dgv.Rows[i].Cells["address"].Value.ToString(),
                                    Quality_Standard = dgv.Rows[i].Cells["quality_standard"].Value.ToString(),
                                    Piece = Utils.Comm.TryStrToIntDef(dgv.Rows[i].Cells["piece"].EditedFormattedValue.ToString(), 999),
                                    Indate = Convert.ToByte(Utils.Comm.TryStrToIntDef(dgv.Rows[i].Cells["days"].EditedFormattedValue.ToString(), 1)),
                                    BarCode = dgv.Rows[i].Cells["barcode"].Value.ToString(),
                                    Spell = Comm.GetFirst(dgv.Rows[i].Cells["tradename"].Value.ToString()),
                                    Storage_Conditions = dgv.Rows[i].Cells["storage_conditions"].Value.ToString(),
                                    Entrust = dgv.Rows[i].Cells["entrust"].Value.ToString(),
                                    Entrust_Address = dgv.Rows[i].Cells["entrust_address"].Value.ToString(),
                                    FilingNo = dgv.Rows[i].Cells["filingno"].Value.ToString(),
                                    Temperature = dgv.Rows[i].Cells["temperature"].Value.ToString(),
                                    Humidity = dgv.Rows[i].Cells["humidity"].Value.ToString(),
                                    Validity = Convert.ToDateTime(dgv.Rows[i].Cells["validity"].Value.ToString().Equals("") ? DateTime.Now.ToString() : dgv.Rows[i].Cells["validity"].Value.ToString()),//--这里可能为空
                                    States = 1,
                                    IsRoval = 3
                                });
                            }
                            else
                            {
                                // First is safe here because the Any check above already found a
                                // product with this code.
                                WareId = wareModels.First(p => p.Code == dgv.Rows[i].Cells["code"].Value.ToString()).Id;
                            }
                            // The id is written back into the grid because the batch check and the
                            // staging record both read it from the cell rather than from WareId. The
                            // grid is written on the form's own thread.
                            this.Invoke(new Action(() => dgv.Rows[i].Cells["id"].Value = WareId));
                            // Example: two rows with code A and batch B1 give one product, one
                            // batch record and two staging records, both carrying the same id.
                            bool bFlag = batchModels.Any(p => p.ID == long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()) && p.Batch == dgv.Rows[i].Cells["batch"].Value.ToString());
                            if (!bFlag)
                            {
                                batchModels.Add(new TB_Batch_Info
                                {
                                    ID = WareId,
                                    Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
                                    ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
                                    InDate = dgv.Rows[i].Cells["indate"].Value.ToString(),
                                    CreateDate = DateTime.Now,

                                });
                            }

                            // RecNO is the 1-based grid row position; each price and the quantity
                            // become 0 when their text does not parse as a decimal.
                            expdata.Add(new TB_ExpData
                            {
                                ID = long.Parse(dgv.Rows[i].Cells["id"].Value.ToString()),
                                RecNO = i + 1,
                                Scalar = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["scalar"].Value.ToString(), 0),
                                BidPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["bidprice"].Value.ToString(), 0),
                                CostPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["costprice"].Value.ToString(), 0),
                                RetailPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["retailprice"].Value.ToString(), 0),
                                MinPrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["minprice"].Value.ToString(), 0),
                                SalePrice = Utils.Comm.TryStrToDecimal(dgv.Rows[i].Cells["saleprice"].Value.ToString(), 0),
                                Batch = dgv.Rows[i].Cells["batch"].Value.ToString(),
                                ProDate = dgv.Rows[i].Cells["prodate"].Value.ToString(),
                                InDate = dgv.Rows[i].Cells["indate"].Value.ToString(),
                            });
                        }

                        //开启事务
                        db.BeginTran();
                        // The three bulk copies and the stored procedure share one transaction, so
                        // a failure in any of them rolls back all four; the staging delete above
                        // ran before BeginTran and is not part of it.
                        db.Fastest<TB_Wares>().BulkCopy(wareModels);
                        db.Fastest<TB_Batch_Info>().BulkCopy(batchModels);
                        db.Fastest<TB_ExpData>().BulkCopy(expdata);
                        //调用存储过程
                        db.Ado.UseStoredProcedure().ExecuteCommand("sp_expdata", new { store_id = store_name.SelectedValue, goods_hxtype = "999" });
                        db.CommitTran();
                    }
                    catch (Exception ex)
                    {
                        //回滚事务
                        db.RollbackTran();
                        // This message box is shown from the worker thread, before the error is
                        // logged and rethrown.
                        MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Utils.WriteData.WriteLine("导入商品数据:|" + ex.Message);
                        throw ex;
                    }
                    // Reached only when the transaction committed; the grid keeps its rows, so
                    // closing the form afterwards still asks for confirmation.
                    MessageBox.Show("导入成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        /// <summary>
        /// 开启线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exchange_Thread(object sender, EventArgs e)
        {
            try
            {
                // The import runs off the UI thread. Its failures are shown and logged inside
                // exchange_Goods; the rethrown exception is caught here so it does not end the
                // program.
                System.Threading.Thread thrOut = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Runs the whole import, including its message boxes, on this worker
                        // thread; the click handler does not wait for it to finish.
                        exchange_Goods();
                    }
                    catch (Exception)
                    {
                    }
                });
                //开启线程
                thrOut.Start();
                // Blocks the UI thread for 100 ms after starting the worker and then returns to
                // the click handler.
                System.Threading.Thread.Sleep(100);
            }
            catch (System.Threading.ThreadInterruptedException error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the worker starts so the grid cannot be reloaded or
            // a second import started while the worker reads it.
            Btn_Save.Enabled = false;
            Open.Enabled = false;
            exchange_Thread(sender, e);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportWares_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag must hold the TabControl that hosts this form; the tab removed is the one
            // currently selected there.
            if (dgv.Rows.Count > 0)
            {
                // The second button, Cancel, is the default, so pressing Enter keeps the form
                // open.
                DialogResult result = MessageBox.Show("请先保存数据再关闭,要关闭吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // Cancel keeps the form and its tab; OK removes the selected tab and lets the
                // close go ahead.
                if (result == DialogResult.Cancel)
                    e.Cancel = true;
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
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing goes through ExportWares_FormClosing, so the confirmation and tab removal
            // apply to this button as well.
            this.Close();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportWares_Load(object sender, EventArgs e)
        {
            // Only warehouses whose InUse is 0 are listed; the dropdown shows store_name and
            // returns storeid as SelectedValue, which the import passes to the stored procedure as
            // store_id.
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_StoreHouse>()
                .Where(it => it.InUse == 0).ToDataTable();
            store_name.DataSource = dt;
            store_name.DisplayMember = "store_name";
            store_name.ValueMember = "storeid";
        }
    }
}
