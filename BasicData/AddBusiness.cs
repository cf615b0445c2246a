/*
 * Adds or edits one partner-company record and keeps an open DataGridView in step with the
 * database. The caller supplies the grid through dgv and puts "0" or "1" in btnSave.Tag before the
 * form loads. On load, the grade and category lists are read from their tables. In edit mode ("1")
 * the fields are filled from the grid's current row; otherwise a new company code is computed.
 * Saving either inserts a TB_Enterprise row and appends a matching DataRow to the grid's
 * DataTable, or updates the row and rewrites the current grid row's cells. The region field is
 * picked from a tree that appears when the region box is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Yitter.IdGenerator;
using Utils;
using Dto;
using Entity;
using SqlSugarORM;
using SqlSugar;
using SqlSugar.Extensions;
namespace BasicData
{
    public partial class AddBusiness : Form
    {
        /// <summary>
        /// Grid owned by the caller. New records are appended to its DataTable, and edits are read
        /// from and written back to its CurrentRow.
        /// </summary>
        DataGridView _dgv;
        public AddBusiness()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form is shown, because AddBusiness_Load reads _dgv.Rows without a
        /// null check.
        /// </summary>
        public DataGridView dgv
        {
            get
            {
                return _dgv;
            }
            set
            {
                _dgv = value;
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validates the fields, then branches on btnSave.Tag. "0" inserts a new enterprise. Any
        /// other value updates the one whose id sits in Ecode.Tag. On success the grid is updated
        /// and the form closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The code and the name are the only fields that are always required. Ecode is
            // disabled, so its text comes only from label1_Click or from the grid row.
            if (Ecode.Text.Length == 0 || ename.Text.Length == 0)
            {
                MessageBox.Show("企业代码和名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            // A chain code is needed only when islock is checked.
            if (islock.Checked && chaincode.Text.Length == 0)
            {
                MessageBox.Show("门店代码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            SqlSugarDao dao = new SqlSugarDao();
            // btnSave.Tag must be non-null here, because ToString is called on it directly.
            if (btnSave.Tag.ToString().Equals("0"))
            {
                // A new Yitter generator with WorkerId 1 is created on every save and supplies the
                // long primary key. The same newId is reused below for the side tables and the
                // firstcheck update.
                IdGeneratorOptions options = new IdGeneratorOptions() { WorkerId = 1 };
                long newId = new DefaultIdGenerator(options).NewLong();
                // Category stores the list position while TypeId stores the selected typeid, so
                // both come from the same combo. States, Nature and the check boxes are stored as
                // bytes 0 or 1. CreateBy reads "user_id" from ShareUser.Operator, which must be a
                // Dictionary<string, object> holding that key.
                var model = dao.InsertModel_ReturnEntity<TB_Enterprise>(new TB_Enterprise()
                {
                    BusiId = newId,
                    eCode = Ecode.Text,
                    eName = ename.Text,
                    LinkMan = linkman.Text,
                    Phone = phone.Text,
                    HeadByName = headbyname.Text,
                    Head_Phone = head_phone.Text,
                    Bank = bank.Text,
                    BankCode = bankcode.Text,
                    Spell = Comm.GetFirst(ename.Text).ToUpper(),
                    Category = Byte.Parse(category.SelectedIndex.ToString()),
                    QualityByName = qualitybyname.Text,
                    Quality_Phone = quality_phone.Text,
                    Address = address.Text,
                    States = Byte.Parse(states.SelectedIndex.ToString()),
                    ShipAddress = shipaddress.Text,
                    Receiver = receiver.Text,
                    RecPhone = recphone.Text,
                    GradeId = long.Parse(grade.SelectedValue.ToString()),
                    DocuNo = docuno.Text,
                    IsFor = Byte.Parse(isfor.Checked ? "1" : "0"),
                    IsSale = Byte.Parse(issale.Checked ? "1" : "0"),
                    Region_Name = region.Text,
                    CreateBy = long.Parse(((Dictionary<string, object>)ShareUser.Operator)["user_id"].ToString()),
                    TypeId = long.Parse(category.SelectedValue.ToString()),
                    Nature = Byte.Parse(nature.SelectedIndex.ToString()),
                    IsLock = Byte.Parse(islock.Checked ? "1" : "0"),
                    ChainCode = chaincode.Text,
                    RegionCode = regioncode.Text,
                    MedCode = MedCode.Text

                });
                // A null result means nothing is added to the grid, no side rows are created and
                // the form stays open.
                if (model != null)
                {

                    // The grid's DataSource must be a DataTable that has every column named below.
                    // A missing column makes SetField throw after the database insert has already
                    // happened.
                    DataRow dr = ((DataTable)_dgv.DataSource).NewRow();
                    dr.SetField<long>("busiid", model.BusiId);
                    dr.SetField<string>("ecode", model.eCode);
                    dr.SetField<string>("ename", model.eName);
                    dr.SetField<string>("linkman", model.LinkMan);
                    dr.SetField<string>("phone", model.Phone);
                    dr.SetField<string>("headbyname", model.HeadByName);
                    dr.SetField<string>("head_phone", model.Head_Phone);
                    dr.SetField<string>("qualitybyname", model.QualityByName);
                    dr.SetField<string>("quality_phone", model.Quality_Phone);
                    dr.SetField<string>("docuno", model.DocuNo);
                    // These permit and date fields have no control on this form, so they are
                    // copied from whatever the insert returned.
                    dr.SetField<string>("gmppermit", model.GmpPermit);
                    dr.SetField<DateTime?>("gmpdate", model.GmpDate);
                    dr.SetField<string>("bank", model.Bank);
                    dr.SetField<string>("bankcode", model.BankCode);
                    dr.SetField<byte?>("category", model.Category);
                    dr.SetField<string>("drugspermit", model.DrugsPermit);
                    dr.SetField<DateTime?>("drugsdate", model.DrugsDate);
                    dr.SetField<string>("address", model.Address);
                    dr.SetField<byte>("states", model.States);
                    dr.SetField<string>("shipaddress", model.ShipAddress);
                    dr.SetField<string>("receiver", model.Receiver);
                    dr.SetField<string>("recphone", model.RecPhone);
                    dr.SetField<byte>("isfor", model.IsFor);
                    dr.SetField<byte>("issale", model.IsSale);
                    dr.SetField<string>("busipermit", model.BusiPermit);
                    dr.SetField<string>("region_name", model.Region_Name);
                    dr.SetField<long>("gradeid", model.GradeId);
                    dr.SetField<long>("typeid", model.TypeId);
                    dr.SetField<byte>("islock", model.IsLock);
                    dr.SetField<byte>("nature", model.Nature);
                    dr.SetField<string>("chaincode", model.ChainCode);
                    dr.SetField<string>("regioncode", model.RegionCode); 
                    dr.SetField<string>("medcode", model.MedCode);

                    ((DataTable)this._dgv.DataSource).Rows.Add(dr);
                    //初始化
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    // Creates one row in tb_account and one in tb_receipt_head for the new
                    // company, each carrying only busiid.
                    dic.Add("busiid", newId);
                    SqlSugarConfig.Instance.Insertable<Dictionary<string, object>>(dic).AS("tb_account").ExecuteCommand();
                    SqlSugarConfig.Instance.Insertable<Dictionary<string, object>>(dic).AS("tb_receipt_head").ExecuteCommand();
                    // The form is closed before the success message appears, so the message shows
                    // with no owner form behind it.
                    this.Close();
                    MessageBox.Show("新增成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // When the app setting firstcheck is "N", the new record is written with IsRoval 3
                // straight away. This check runs whenever the insert branch is taken.
                if (Comm.GetAppSettingsKeyValue("firstcheck").Equals("N"))
                {
                    SqlSugarConfig.Instance.Updateable<TB_Enterprise>().SetColumns(it => it.IsRoval == 3).Where(it => it.BusiId == newId).ExecuteCommand();
                }
            }
            else
            {


                // BusiId is parsed from Ecode.Tag, which AddBusiness_Load set from the grid's
                // busiid cell. ToStorage sorts the entity into insert or update groups, and only
                // the updatable group is executed below. CreateBy is not set here.
                var iExist = SqlSugarConfig.Instance.Storageable<TB_Enterprise>(new TB_Enterprise()
                {
                    BusiId = long.Parse(Ecode.Tag.ToString()),
                    eCode = Ecode.Text,
                    eName = ename.Text,
                    LinkMan = linkman.Text,
                    Phone = phone.Text,
                    HeadByName = headbyname.Text,
                    Head_Phone = head_phone.Text,
                    Bank = bank.Text,
                    BankCode = bankcode.Text,
                    Spell = Comm.GetFirst(ename.Text).ToUpper(),
                    Category = Byte.Parse(category.SelectedIndex.ToString()),
                    QualityByName = qualitybyname.Text,
                    Quality_Phone = quality_phone.Text,
                    Address = address.Text,
                    States = Byte.Parse(states.SelectedIndex.ToString()),
                    ShipAddress = shipaddress.Text,
                    Receiver = receiver.Text,
                    RecPhone = recphone.Text,
                    GradeId = long.Parse(grade.SelectedValue.ToString()),
                    DocuNo = docuno.Text,
                    IsFor = Byte.Parse(isfor.Checked ? "1" : "0"),
                    IsSale = Byte.Parse(issale.Checked ? "1" : "0"),
                    Region_Name = region.Text,
                    TypeId = long.Parse(category.SelectedValue.ToString()),
                    Nature = Byte.Parse(nature.SelectedIndex.ToString()),
                    IsLock = Byte.Parse(islock.Checked ? "1" : "0"),
                    ChainCode = chaincode.Text,
                    RegionCode = regioncode.Text,
                    MedCode = MedCode.Text

                }).ToStorage();
                // The listed columns have no control on this form, so they are left out of the
                // UPDATE and keep their stored values. rd is the number of rows affected.
                int rd = iExist.AsUpdateable.IgnoreColumns(it => new
                {
                    it.IsRoval,
                    it.SaleCard,
                    it.SalePhone,
                    it.LegalBy,
                    it.LegalByName,
                    it.LegalDate,
                    it.Legal_Person,
                    it.QualityBy,
                    it.QualityDate,
                    it.Busi_Check,
                    it.Busi_Year,
                    it.BusiCope,
                    it.DrugsDate,
                    it.DrugsPermit,
                    it.BusiPermit,
                    it.GmpDate,
                    it.GmpPermit,
                    it.ZipCode,
                    it.TaxNo,
                    it.CreateBy,
                    it.CreateDate,
                    it.Province_Name,
                    it.City_Name
                }).ExecuteCommand();
                // Only a nonzero count refreshes the grid. With zero rows the form stays open and
                // shows no message.
                if (rd > 0)
                {

                    // Writes to the grid's CurrentRow, so the selection must not have moved since
                    // the form loaded.
                    _dgv.CurrentRow.Cells["ecode"].Value = Ecode.Text;
                    _dgv.CurrentRow.Cells["ename"].Value = ename.Text;
                    _dgv.CurrentRow.Cells["linkman"].Value = linkman.Text;
                    _dgv.CurrentRow.Cells["phone"].Value = phone.Text;
                    _dgv.CurrentRow.Cells["bank"].Value = bank.Text;
                    _dgv.CurrentRow.Cells["address"].Value = address.Text;
                    _dgv.CurrentRow.Cells["bankcode"].Value = bankcode.Text;
                    _dgv.CurrentRow.Cells["category"].Value = category.SelectedIndex;
                    _dgv.CurrentRow.Cells["states"].Value = states.SelectedIndex;
                    _dgv.CurrentRow.Cells["isfor"].Value = isfor.Checked ? 1 : 0;
                    _dgv.CurrentRow.Cells["issale"].Value = issale.Checked ? 1 : 0;
                    _dgv.CurrentRow.Cells["qualitybyname"].Value = qualitybyname.Text;
                    _dgv.CurrentRow.Cells["quality_phone"].Value = quality_phone.Text;
                    _dgv.CurrentRow.Cells["headbyname"].Value = headbyname.Text;
                    _dgv.CurrentRow.Cells["head_phone"].Value = head_phone.Text;
                    _dgv.CurrentRow.Cells["gradeid"].Value = long.Parse(grade.SelectedValue.ToString());
                    _dgv.CurrentRow.Cells["shipaddress"].Value = shipaddress.Text;
                    _dgv.CurrentRow.Cells["receiver"].Value = receiver.Text;
                    _dgv.CurrentRow.Cells["recphone"].Value = recphone.Text;
                    _dgv.CurrentRow.Cells["docuno"].Value = docuno.Text;
                    // The grid holds the region and type under sel_region_name and sel_typeid,
                    // which are also the columns AddBusiness_Load reads back.
                    _dgv.CurrentRow.Cells["sel_region_name"].Value = region.Text;
                    _dgv.CurrentRow.Cells["sel_typeid"].Value = long.Parse(category.SelectedValue.ToString());
                    _dgv.CurrentRow.Cells["islock"].Value = islock.Checked ? 1 : 0;
                    _dgv.CurrentRow.Cells["nature"].Value = nature.SelectedIndex;
                    _dgv.CurrentRow.Cells["chaincode"].Value = chaincode.Text;
                    _dgv.CurrentRow.Cells["regioncode"].Value = regioncode.Text;
                    _dgv.CurrentRow.Cells["medcode"].Value = MedCode.Text; 
                    MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Fills the lookup combos first, so that SelectedValue can match ids when an existing row
        /// is loaded below.
        /// </summary>
        private void AddBusiness_Load(object sender, EventArgs e)
        {
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Grade>().ToDataTable();
            this.grade.DataSource = dt;
            this.grade.DisplayMember = "grade_name";
            this.grade.ValueMember = "gradeid";
            // Setting SelectedIndex to 0 requires at least one row in TB_Enterprise_Grade, and
            // likewise in TB_EnterPrise_Type for category.
            this.grade.SelectedIndex = 0;

            DataTable dt2 = SqlSugarConfig.Instance.Queryable<TB_EnterPrise_Type>().ToDataTable();
            this.category.DataSource = dt2;
            this.category.DisplayMember = "type_name";
            this.category.ValueMember = "typeid";
            this.category.SelectedIndex = 0; ;

            // These defaults keep every SelectedIndex non-negative, which the Byte.Parse calls in
            // btnSave_Click depend on.
            this.states.SelectedIndex = 0;
            this.nature.SelectedIndex = 0;

            // Edit mode fills the form from the current grid row, but only when the grid has rows
            // and the tag is exactly "1". Each cell is read with Value.ToString(), so a null Value
            // throws.
            if (_dgv.Rows.Count > 0 && btnSave.Tag.ToString().Equals("1"))
            {
                // The primary key is kept in Ecode.Tag, and the update branch of btnSave_Click
                // parses it from there.
                Ecode.Tag = _dgv.CurrentRow.Cells["busiid"].Value.ToString();
                Ecode.Text = _dgv.CurrentRow.Cells["ecode"].Value.ToString();
                ename.Text = _dgv.CurrentRow.Cells["ename"].Value.ToString();
                linkman.Text = _dgv.CurrentRow.Cells["linkman"].Value.ToString();
                phone.Text = _dgv.CurrentRow.Cells["phone"].Value.ToString();
                bank.Text = _dgv.CurrentRow.Cells["bank"].Value.ToString();
                address.Text = _dgv.CurrentRow.Cells["address"].Value.ToString();
                bankcode.Text = _dgv.CurrentRow.Cells["bankcode"].Value.ToString();
                qualitybyname.Text = _dgv.CurrentRow.Cells["qualitybyname"].Value.ToString();
                quality_phone.Text = _dgv.CurrentRow.Cells["quality_phone"].Value.ToString();
                states.SelectedIndex = Comm.TryStrToIntDef(_dgv.CurrentRow.Cells["states"].Value.ToString(), 0);
                headbyname.Text = _dgv.CurrentRow.Cells["headbyname"].Value.ToString();
                head_phone.Text = _dgv.CurrentRow.Cells["head_phone"].Value.ToString();
                shipaddress.Text = _dgv.CurrentRow.Cells["shipaddress"].Value.ToString();
                receiver.Text = _dgv.CurrentRow.Cells["receiver"].Value.ToString();
                recphone.Text = _dgv.CurrentRow.Cells["recphone"].Value.ToString();
                docuno.Text = _dgv.CurrentRow.Cells["docuno"].Value.ToString();
                isfor.Checked = _dgv.CurrentRow.Cells["isfor"].Value.ToString() == "1" ? true : false;
                issale.Checked = _dgv.CurrentRow.Cells["issale"].Value.ToString() == "1" ? true : false;
                region.Text = _dgv.CurrentRow.Cells["sel_region_name"].Value.ToString();
                // An empty cell becomes 0. An id not in the list leaves the combo on its first entry.
                grade.SelectedValue = long.Parse(_dgv.CurrentRow.Cells["gradeid"].Value.ToString() == "" ? "0" : _dgv.CurrentRow.Cells["gradeid"].Value.ToString());
                category.SelectedValue = long.Parse(_dgv.CurrentRow.Cells["sel_typeid"].Value.ToString() == "" ? "0" : _dgv.CurrentRow.Cells["sel_typeid"].Value.ToString());
                if (grade.SelectedIndex < 0) grade.SelectedIndex = 0;
                if (category.SelectedIndex < 0) category.SelectedIndex = 0;
                islock.Checked = _dgv.CurrentRow.Cells["islock"].Value.ToString() == "1" ? true : false;
                nature.SelectedIndex = Comm.TryStrToIntDef(_dgv.CurrentRow.Cells["nature"].Value.ToString(), 0);
                chaincode.Text = _dgv.CurrentRow.Cells["chaincode"].Value.ToString();
                regioncode.Text = _dgv.CurrentRow.Cells["regioncode"].Value.ToString();
                MedCode.Text= _dgv.CurrentRow.Cells["medcode"].Value.ToString();
                // Disabling label1 acts as the edit-mode flag. It stops the code-generation step
                // below from overwriting the loaded code.
                label1.Enabled=false;
            }
            // In add mode the next code is generated as soon as the form opens. Clicking the label
            // runs the same step again.
            if (label1.Enabled)
            {
                label1_Click(sender, e);
            }

        }
        /// <summary>
        /// Suggests the next company code: the highest numeric eCode plus one, six digits wide. For
        /// example, a highest code of "000123" gives "000124", and "123456" gives "123457". Codes
        /// with letters are passed over; with no numeric code the result is "000001".
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            //自动生成企业代码

            int saleOID = SqlSugarConfig.Instance.Queryable<TB_Enterprise>().Select(it => it.eCode).ToList().Select(c => c.ObjToInt()).DefaultIfEmpty().Max();
            int NewOID = 0;
            string SaleCode = string.Empty;
            NewOID = saleOID + 1;
            // When the current maximum already has six digits, no padding is applied. For example,
            // 999999 gives "1000000".
            if (saleOID.ToString().Length == 6)
            {
                SaleCode = NewOID.ToString();
            }
            else
            {
                SaleCode = NewOID.ToString().PadLeft(6, '0');
            }
            this.Ecode.Text = SaleCode;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void region_Click(object sender, EventArgs e)
        {
            // Rebuilds the region tree from TB_Region on every click, so changes to the table show
            // up the next time the box is clicked.
            DataTable dtproduct = SqlSugarConfig.Instance.Queryable<TB_Region>().ToDataTable();
            treeView.Nodes.Clear();
            TreeNode blankTreenode = new TreeNode();
            //添加一个新的treenode
            blankTreenode.Text = "区域分类";
            // The root node carries Tag -1, and the same "-1" is passed as the string argument to
            // Comm.CreateTreeRegion.
            blankTreenode.Tag = -1;
            treeView.Nodes.Add(blankTreenode);
            Comm.CreateTreeRegion(treeView, null, "-1", dtproduct);
            // The tree sits over the left column of fields at the same position and stays hidden
            // until this click.
            treeView.Visible = true;
        }

        private void treeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                // Only region.Text is saved, as Region_Name. The node's Tag is kept in region.Tag.
                region.Text = treeView.SelectedNode.Text;
                region.Tag = treeView.SelectedNode.Tag.ToString();
                treeView.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is true, so Esc reaches this handler even while a child control has focus. It
        /// hides an open region tree but does not close the form.
        /// </summary>
        private void AddBusiness_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27) //esc
            {
                if (treeView.Visible)
                {
                    treeView.Visible = false;
                }


            }
        }
    }
}
