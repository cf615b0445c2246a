/*
 * Runs the company maintenance form. Its six tabs list companies and maintain the lookup tables
 * for business scopes, document types, grades, regions and company types, reading and writing them
 * through SqlSugar. The company grid dgv is shared state: the scope and document tabs read the
 * busiid of its current row to show and change what that company holds, so a company has to be
 * picked on the first tab before those tabs are used. The other five tabs reload their tables
 * whenever they are selected. Four add buttons create rows with ids from a Yitter generator and
 * append them to the bound DataTable, and edits typed into grids are written back in RowValidated
 * handlers that skip rows still Unchanged. Each delete runs the database delete first and then
 * removes the grid row.
 */
using Dto;
using Entity;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace BasicData
{
    public partial class BusinessManage : Form
    {
        public BusinessManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the company dialog in add mode: Tag 0 and the save caption on its save button,
        /// with the company grid handed to it. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            AddBusiness addBusiness = new AddBusiness();
            addBusiness.btnSave.Tag = 0;
            addBusiness.btnSave.Text = "保存[&S]";
            addBusiness.dgv = dgv;
            addBusiness.ShowDialog();
        }

        /// <summary>
        /// Edit mode differs from add mode only by Tag 1 and the edit caption on the dialog's save
        /// button.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With an empty company grid nothing opens.
            if (dgv.Rows.Count > 0)
            {
                AddBusiness addBusiness = new AddBusiness();
                addBusiness.btnSave.Tag = 1;
                addBusiness.btnSave.Text = "修改[&U]";
                addBusiness.dgv = dgv;
                addBusiness.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the company grid with every TB_Enterprise row and builds the region tree used to
        /// filter it.
        /// </summary>
        private void BusinessManage_Load(object sender, EventArgs e)
        {
            DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Enterprise>().ToDataTable();
            dgv.DataSource = dt;

            var regtab = SqlSugarConfig.Instance.Queryable<TB_Region>().ToDataTable();

            // The designer already adds a top node to treeView_Show, so the tree is cleared first
            // to keep that node from appearing twice.
            treeView_Show.Nodes.Clear();

            TreeNode topNode = new TreeNode();
            topNode.Text = "区域分类";
            // Tag -1 marks the top node. The same value, as the string "-1", is passed to
            // CreateTreeRegion along with the top node and the region table.
            topNode.Tag = -1;
            treeView_Show.Nodes.Add(topNode);

            Comm.CreateTreeRegion(treeView_Show, topNode, "-1", regtab);

            // Only the context menu of a new ShareUser instance is used, and it is attached to the
            // company grid.
            ShareUser shareUser = new ShareUser();

            dgv.ContextMenuStrip = shareUser.contextMenuStrip1;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// Only Enter starts a search. An empty box leaves the grid as it is rather than reloading
        /// all companies.
        /// </summary>
        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtAbc.Text.Length > 0)
                {
                    // A row matches when its code equals the text exactly, its name contains the
                    // text, or its Spell column contains the upper-cased text. Typing "ab"
                    // therefore also matches a Spell value containing "AB".
                    var exp = Expressionable.Create<TB_Enterprise>()
                            .And(it => it.eCode == txtAbc.Text)
                            .Or(it => it.eName.Contains(txtAbc.Text))
                            .Or(it => it.Spell.Contains(txtAbc.Text.ToUpper()))
                            .ToExpression();//注意 这行要ToExpression
                    DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Enterprise>().Where(exp).ToDataTable();
                    // Binding a new table replaces the table whose DefaultView the region tree
                    // filters, so a region filter chosen earlier no longer applies to the results.
                    dgv.DataSource = dt;
                }

            }
        }

        /// <summary>
        /// Adds a document type to the list table and to the left grid of the 档案类别 tab.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Both the code box and the name box must be non-empty. The code is normally filled in
            // by picking a name, see tmp_docuname_SelectedIndexChanged.
            if (tmp_docuno.Text.Length == 0 || tmp_docuname.Text.Length == 0)
            {
                MessageBox.Show("档案代码和名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();
                // A new generator with worker id 1 is built on every click. The long id it returns
                // is the key written to both the database row and the grid row.
                IdGeneratorOptions idGeneratorOptions = new IdGeneratorOptions() { WorkerId = 1 };
                long Id = new DefaultIdGenerator(idGeneratorOptions).NewLong();//分布式long类型Id自动生成
                TB_Enterprise_Doc_List tB_Doc_List = dao.InsertModel_ReturnEntity<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                {
                    DocId = Id,
                    DocNO = tmp_docuno.Text,
                    DocName = tmp_docuname.Text,
                    Remarks = tmp_remarks.Text
                });
                // The returned entity serves as the success check: when it is null, no grid row is
                // added and no message appears.
                if (tB_Doc_List != null)
                {
                    // DataSource is the table bound when this tab was selected. The new row's flag
                    // columns stay unset, and its state is Added rather than Unchanged, so the
                    // next RowValidated for it goes through the update path.
                    DataRow dr = ((DataTable)dgv_List.DataSource).NewRow();
                    dr.SetField<long>("docid", tB_Doc_List.DocId);
                    dr.SetField<string>("docno", tB_Doc_List.DocNO);
                    dr.SetField<string>("docname", tB_Doc_List.DocName);
                    dr.SetField<string>("remarks", tB_Doc_List.Remarks);
                    ((DataTable)dgv_List.DataSource).Rows.Add(dr);
                    MessageBox.Show("新增成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }

        /// <summary>
        /// Tabs are told apart by their caption text, so renaming a tab page in the designer stops
        /// its data from loading. Every visit reloads the tables from the database.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Text.Equals("档案类别"))
            {
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Doc_List>().ToDataTable();
                dgv_List.DataSource = dt;

                // The company used is the current row of dgv on the first tab. Its name goes into
                // the link label and its busiid selects the documents it already holds. With an
                // empty company grid, the right-hand grid keeps whatever it showed before.
                if (dgv.Rows.Count > 0)
                {
                    fetchdoc.Text = "已选择：" + dgv.CurrentRow.Cells["ename"].Value.ToString();
                    var exp = Expressionable.Create<TB_Enterprise_Doc>()
                        .And(it => it.BusiId == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()))
                        .ToExpression();//注意 这行要ToExpression
                    DataTable busidata = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Doc>().Where(exp).ToDataTable();
                    dgv_own.DataSource = busidata;
                }
            }
            if (tabControl1.SelectedTab.Text.Equals("经营范围"))
            {
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Cope>().ToDataTable();
                dgv_cope.DataSource = dt;

                // Same pattern as the document tab: the current company's busiid selects the
                // scopes already assigned to it.
                if (dgv.Rows.Count > 0)
                {
                    fetctAbc.Text = "已选择：" + dgv.CurrentRow.Cells["ename"].Value.ToString();
                    var exp = Expressionable.Create<TB_Enterprise_Cope_Used>()
                        .And(it => it.BusiId == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()))
                        .ToExpression();//注意 这行要ToExpression
                    DataTable busidata = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Cope_Used>().Where(exp).ToDataTable();
                    dgv_used.DataSource = busidata;
                }

            }

            if (tabControl1.SelectedTab.Text.Equals("企业等级"))
            {
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Grade>().ToDataTable();
                dgv_grade.DataSource = dt;
            }

            // The region tab rebuilds its own tree from the same table that feeds its grid, the
            // same way the Load handler builds treeView_Show.
            if (tabControl1.SelectedTab.Text.Equals("区域分类维护"))
            {
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Region>().ToDataTable();
                dgv_region.DataSource = dt;

                treeView.Nodes.Clear();

                TreeNode topNode = new TreeNode();
                topNode.Text = "区域分类";
                topNode.Tag = -1;
                treeView.Nodes.Add(topNode);

                Comm.CreateTreeRegion(treeView, topNode, "-1", dt);
            }

            if (tabControl1.SelectedTab.Text.Equals("企业类别"))
            {
                DataTable dt = SqlSugarConfig.Instance.Queryable<TB_EnterPrise_Type>().ToDataTable();
                dgv_type.DataSource = dt;
            }
        }

        /// <summary>
        /// Picking a name sets the code to the item's 1-based position in the list: the first entry
        /// gives "1" and the fifth gives "5". An index of -1 would give "0".
        /// </summary>
        private void tmp_docuname_SelectedIndexChanged(object sender, EventArgs e)
        {
            tmp_docuno.Text = (tmp_docuname.SelectedIndex + 1).ToString();
        }

        /// <summary>
        /// Adds a grade. The limit box text goes through Comm.TryStrToDecimal with 0 as the second
        /// argument, and the stored result is also written into the new grid row.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Both the grade name and the limit must be non-empty before anything is inserted.
            if (grade.Text.Length == 0 || grade_scalar.Text.Length == 0)
            {
                MessageBox.Show("企业等级和含麻限制数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();
                IdGeneratorOptions idGeneratorOptions = new IdGeneratorOptions() { WorkerId = 1 };
                long Id = new DefaultIdGenerator(idGeneratorOptions).NewLong();//分布式long类型Id自动生成
                TB_Enterprise_Grade tB_Enterprise_Grade = dao.InsertModel_ReturnEntity<TB_Enterprise_Grade>(new TB_Enterprise_Grade
                {
                    GradeId = Id,
                    Grade_Name = grade.Text,
                    Limit_Scalar = Comm.TryStrToDecimal(grade_scalar.Text, 0)
                });
                if (tB_Enterprise_Grade != null)
                {
                    // The grade grid is bound when its tab is selected, so the new row is appended
                    // to that table.
                    DataRow dr = ((DataTable)dgv_grade.DataSource).NewRow();
                    dr.SetField<long>("gradeid", tB_Enterprise_Grade.GradeId);
                    dr.SetField<string>("grade_name", tB_Enterprise_Grade.Grade_Name);
                    dr.SetField<decimal>("limit_scalar", tB_Enterprise_Grade.Limit_Scalar);
                    ((DataTable)dgv_grade.DataSource).Rows.Add(dr);
                    MessageBox.Show("新增成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }


        }

        /// <summary>
        /// Double-clicking a grade row loads its name and limit into the edit boxes and stores its
        /// id, as a string, in grade.Tag. toolStripButton4_Click reads that id, so an update
        /// depends on this step happening first.
        /// </summary>
        private void dgv_grade_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_grade.Rows.Count > 0 && e.RowIndex >= 0)
            {
                grade.Text = dgv_grade.Rows[e.RowIndex].Cells["sel_grade_name"].Value.ToString();
                grade_scalar.Text = dgv_grade.Rows[e.RowIndex].Cells["sel_limit_scalar"].Value.ToString();
                grade.Tag = dgv_grade.Rows[e.RowIndex].Cells["sel_gradeid"].Value.ToString();
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Tag stays null until a row has been double-clicked, and in that case the button does
            // nothing. A Tag of "0" is treated the same way.
            if (grade.Tag != null && !grade.Tag.ToString().Equals("0"))
            {
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();
                // The update is keyed by the id held in Tag, using the current text of the two
                // edit boxes.
                var result = dao.UpdateModelByKey<TB_Enterprise_Grade>(new TB_Enterprise_Grade
                {
                    GradeId = long.Parse(grade.Tag.ToString()),
                    Grade_Name = grade.Text,
                    Limit_Scalar = Comm.TryStrToDecimal(grade_scalar.Text, 0)
                }, "tb_enterprise_grade");
                MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the three required-document flags of an edited list row back to the database when
        /// the user leaves the row. Afterwards the row is accepted, so it is skipped again until it
        /// is next edited.
        /// </summary>
        private void dgv_List_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_List.Rows.Count > 0)
            {
                // Rows still Unchanged since loading or the last save return early. Only rows
                // edited in the grid, or just added by toolStripButton1_Click, reach the database.
                if ((dgv_List.Rows[e.RowIndex].DataBoundItem as DataRowView).Row.RowState == DataRowState.Unchanged)
                    return;
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();
                // EditedFormattedValue reads the checkbox as shown, including a click not yet
                // committed, and a ticked box formats as "True". Each flag goes out in its own
                // update that carries the row's id, code, name and remarks and sets only that one
                // flag property.
                if (dgv_List.Rows[e.RowIndex].Cells["for_need"].EditedFormattedValue.ToString().Equals("True"))
                {
                    var resultFor = dao.UpdateModelByKey<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                    {
                        DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                        DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                        DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                        Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString(),
                        For_Need = 1
                    }, "tb_enterprise_doc_list");
                }
                else
                {
                    var resultFor = dao.UpdateModelByKey<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                    {
                        DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                        DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                        DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                        Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString(),
                        For_Need = 0
                    }, "tb_enterprise_doc_list");
                }
                // Second of the three updates, for the customer flag.
                if (dgv_List.Rows[e.RowIndex].Cells["sale_need"].EditedFormattedValue.ToString().Equals("True"))
                {
                    var resultSale = dao.UpdateModelByKey<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                    {
                        DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                        DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                        DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                        Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString(),
                        Sale_Need = 1
                    }, "tb_enterprise_doc_list");
                }
                else
                {
                    var resultSale = dao.UpdateModelByKey<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                    {
                        DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                        DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                        DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                        Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString(),
                        Sale_Need = 0
                    }, "tb_enterprise_doc_list");
                }
                // Third of the three updates, for the manufacturer flag.
                if (dgv_List.Rows[e.RowIndex].Cells["pro_need"].EditedFormattedValue.ToString().Equals("True"))
                {
                    var resultPro = dao.UpdateModelByKey<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                    {
                        DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                        DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                        DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                        Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString(),
                        Pro_Need = 1
                    }, "tb_enterprise_doc_list");
                }
                else
                {
                    var resultPro = dao.UpdateModelByKey<TB_Enterprise_Doc_List>(new TB_Enterprise_Doc_List
                    {
                        DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                        DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                        DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                        Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString(),
                        Pro_Need = 0
                    }, "tb_enterprise_doc_list");
                }
                ((DataRowView)(dgv_List.Rows[e.RowIndex].DataBoundItem)).Row.AcceptChanges();
            }
        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void dgv_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Links the double-clicked document type to the current company of dgv. Both grids
            // need rows, and the click must land on a data row, not a header (RowIndex -1).
            if (dgv_List.Rows.Count > 0 && dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Storageable checks the key against the database and splits the entity into an
                // insert part and an update part, so only one of the two commands below does any
                // work. Only a flag cell holding "1" counts as required; "0" and an empty cell
                // give 0.
                var storageable = SqlSugarConfig.Instance.Storageable(new TB_Enterprise_Doc
                {
                    DocId = long.Parse(dgv_List.Rows[e.RowIndex].Cells["sel_docid"].Value.ToString()),
                    BusiId = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                    DocName = dgv_List.Rows[e.RowIndex].Cells["sel_docname"].Value.ToString(),
                    DocNO = dgv_List.Rows[e.RowIndex].Cells["sel_docno"].Value.ToString(),
                    For_Need = byte.Parse(dgv_List.Rows[e.RowIndex].Cells["for_need"].Value.ToString() == "1" ? "1" : "0"),
                    Sale_Need = byte.Parse(dgv_List.Rows[e.RowIndex].Cells["sale_need"].Value.ToString() == "1" ? "1" : "0"),
                    Pro_Need = byte.Parse(dgv_List.Rows[e.RowIndex].Cells["pro_need"].Value.ToString() == "1" ? "1" : "0"),
                    Remarks = dgv_List.Rows[e.RowIndex].Cells["sel_remarks"].Value.ToString()
                }).ToStorage();
                storageable.AsInsertable.ExecuteCommand();//不存在插入
                // The update leaves permit number, start date and end date out. Values the user
                // entered in dgv_own for this company therefore survive linking the same document
                // again.
                storageable.AsUpdateable
                    .IgnoreColumns(it => new { it.PermitNo, it.StartDate, it.EndDate })
                    .ExecuteCommand();//存在更新

                // The company's held documents are re-queried so the right-hand grid shows the
                // stored state.
                var exp = Expressionable.Create<TB_Enterprise_Doc>()
                    .And(it => it.BusiId == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()))
                    .ToExpression();//注意 这行要ToExpression
                DataTable busidata = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Doc>().Where(exp).ToDataTable();
                dgv_own.DataSource = busidata;
            }
        }

        /// <summary>
        /// A double-click removes a held document from the current company without asking. The
        /// delete matches both busiid and document id, so other companies holding the same document
        /// type keep it.
        /// </summary>
        private void dgv_own_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_own.Rows.Count > 0 && e.RowIndex >= 0)
            {
                var exp = Expressionable.Create<TB_Enterprise_Doc>()
                    .And(it => it.BusiId == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()))
                    .And(it => it.DocId == long.Parse(dgv_own.Rows[e.RowIndex].Cells["own_docid"].Value.ToString()))
                    .ToExpression();//注意 这行要ToExpression
                var result = SqlSugarConfig.Instance.Deleteable<TB_Enterprise_Doc>().Where(exp).ExecuteCommand();
                // The grid's current row is removed locally instead of re-querying the database.
                dgv_own.Rows.RemoveAt(dgv_own.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Saves the permit number, dates and remarks of an edited held-document row, then accepts
        /// the row so it is skipped until edited again.
        /// </summary>
        private void dgv_own_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_own.Rows.Count > 0)
            {
                if ((dgv_own.Rows[e.RowIndex].DataBoundItem as DataRowView).Row.RowState == DataRowState.Unchanged)
                    return;

                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();

                // busiid comes from the row's own hidden own_busiid column, not from dgv. A DBNull
                // cell turns into an empty string through ToString.
                var result = dao.UpdateModelByKey<TB_Enterprise_Doc>(new TB_Enterprise_Doc
                {
                    DocId = long.Parse(dgv_own.Rows[e.RowIndex].Cells["own_docid"].Value.ToString()),
                    BusiId = long.Parse(dgv_own.Rows[e.RowIndex].Cells["own_busiid"].Value.ToString()),
                    PermitNo = dgv_own.Rows[e.RowIndex].Cells["permitno"].Value.ToString(),
                    StartDate = dgv_own.Rows[e.RowIndex].Cells["startdate"].Value.ToString(),
                    EndDate = dgv_own.Rows[e.RowIndex].Cells["enddate"].Value.ToString(),
                    Remarks = dgv_own.Rows[e.RowIndex].Cells["own_remarks"].Value.ToString()
                }, "tb_enterprise_doc");
                ((DataRowView)(dgv_own.Rows[e.RowIndex].DataBoundItem)).Row.AcceptChanges();
            }
        }

        /// <summary>
        /// Same numbering as for document names: picking the third scope name sets the code to "3".
        /// </summary>
        private void copename_SelectedIndexChanged(object sender, EventArgs e)
        {
            copeno.Text = (copename.SelectedIndex + 1).ToString();
        }

        /// <summary>
        /// Adds a business scope to the scope list table and appends it to the left grid, following
        /// the same steps as the document type add.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // Both the code and the scope name must be non-empty.
            if (copeno.Text.Length == 0 || copename.Text.Length == 0)
            {
                MessageBox.Show("代码和经营范围名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();
                IdGeneratorOptions idGeneratorOptions = new IdGeneratorOptions() { WorkerId = 1 };
                long Id = new DefaultIdGenerator(idGeneratorOptions).NewLong();//分布式long类型Id自动生成
                TB_Enterprise_Cope tB_Cope = dao.InsertModel_ReturnEntity<TB_Enterprise_Cope>(new TB_Enterprise_Cope
                {
                    CopeId = Id,
                    CopeNo = copeno.Text,
                    BusiCope = copename.Text,
                    Remarks = cope_remarks.Text
                });
                if (tB_Cope != null)
                {
                    // Only the four bound columns are set. The 选择 checkbox column is unbound and
                    // starts unticked.
                    DataRow dr = ((DataTable)dgv_cope.DataSource).NewRow();
                    dr.SetField<long>("copeid", tB_Cope.CopeId);
                    dr.SetField<string>("copeno", tB_Cope.CopeNo);
                    dr.SetField<string>("busicope", tB_Cope.BusiCope);
                    dr.SetField<string>("remarks", tB_Cope.Remarks);
                    ((DataTable)dgv_cope.DataSource).Rows.Add(dr);
                    MessageBox.Show("新增成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }

        /// <summary>
        /// Deletes the grid's current scope from the list table after OK. The ticks in the 选择
        /// column play no part here.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (dgv_cope.Rows.Count > 0)
            {
                if (DialogResult.OK == MessageBox.Show("删除该经营范围吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    var exp = Expressionable.Create<TB_Enterprise_Cope>()
                      .And(it => it.CopeId == long.Parse(dgv_cope.CurrentRow.Cells["sel_copeid"].Value.ToString()))
                      .ToExpression();//注意 这行要ToExpression
                    var result = SqlSugarConfig.Instance.Deleteable<TB_Enterprise_Cope>().Where(exp).ExecuteCommand();
                    dgv_cope.Rows.RemoveAt(dgv_cope.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Writes back the code, name and remarks of an edited scope row, matched by its hidden
        /// copeid.
        /// </summary>
        private void dgv_cope_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_cope.Rows.Count > 0)
            {
                // Rows still Unchanged return early, as in the other RowValidated handlers.
                if ((dgv_cope.Rows[e.RowIndex].DataBoundItem as DataRowView).Row.RowState == DataRowState.Unchanged)
                    return;
                SqlSugarConfig.Init(SqlSugar.DbType.MySql);
                var dao = new SqlSugarDao();
                var result = dao.UpdateModelByKey<TB_Enterprise_Cope>(new TB_Enterprise_Cope
                {
                    CopeId = long.Parse(dgv_cope.Rows[e.RowIndex].Cells["sel_copeid"].Value.ToString()),
                    CopeNo = dgv_cope.Rows[e.RowIndex].Cells["sel_copeno"].Value.ToString(),
                    BusiCope = dgv_cope.Rows[e.RowIndex].Cells["sel_busicope"].Value.ToString(),
                    Remarks = dgv_cope.Rows[e.RowIndex].Cells["sel_cope_remarks"].Value.ToString()
                }, "tb_enterprise_cope");
            }
        }

        /// <summary>
        /// Assigns every ticked scope in the left grid to the current company of dgv, then shows
        /// the company's scopes on the right.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            int i = 0;
            // The first pass only counts ticked rows, so a click with nothing ticked shows a
            // message and writes nothing.
            for (int r = 0; r < dgv_cope.Rows.Count; r++)
            {
                if (dgv_cope.Rows[r].Cells["sel_cope"].EditedFormattedValue.ToString().Equals("True"))
                {
                    i++;
                }
            }
            if (i == 0)
            {
                MessageBox.Show("请选择经营范围！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                for (int r = 0; r < dgv_cope.Rows.Count; r++)
                {
                    if (dgv_cope.Rows[r].Cells["sel_cope"].EditedFormattedValue.ToString().Equals("True"))
                    {
                        // Storageable decides between insert and update from the entity's key, as
                        // in dgv_List_CellDoubleClick. Here a single ExecuteCommand runs both
                        // parts. Code, name and remarks are copied from the list row into the
                        // company's row.
                        var storageable = SqlSugarConfig.Instance.Storageable(new TB_Enterprise_Cope_Used
                        {
                            CopeId = long.Parse(dgv_cope.Rows[r].Cells["sel_copeid"].Value.ToString()),
                            BusiId = long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()),
                            BusiCope = dgv_cope.Rows[r].Cells["sel_busicope"].Value.ToString(),
                            CopeNo = dgv_cope.Rows[r].Cells["sel_copeno"].Value.ToString(),
                            Remarks = dgv_cope.Rows[r].Cells["sel_cope_remarks"].Value.ToString()
                        }).ExecuteCommand();
                    }
                }
                // The company's scopes are re-queried after all the writes so the right-hand grid
                // matches the database.
                var exp = Expressionable.Create<TB_Enterprise_Cope_Used>()
                     .And(it => it.BusiId == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()))
                     .ToExpression();//注意 这行要ToExpression
                DataTable busidata = SqlSugarConfig.Instance.Queryable<TB_Enterprise_Cope_Used>().Where(exp).ToDataTable();
                dgv_used.DataSource = busidata;

            }
        }

        private void dgv_used_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_used_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A double-click removes a scope from the current company without asking. The delete
        /// matches both busiid and copeid, so the scope list itself and other companies'
        /// assignments stay.
        /// </summary>
        private void dgv_used_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_used.Rows.Count > 0 && e.RowIndex >= 0)
            {
                var exp = Expressionable.Create<TB_Enterprise_Cope_Used>()
                    .And(it => it.BusiId == long.Parse(dgv.CurrentRow.Cells["busiid"].Value.ToString()))
                    .And(it => it.CopeId == long.Parse(dgv_used.Rows[e.RowIndex].Cells["used_copeid"].Value.ToString()))
                    .ToExpression();//注意 这行要ToExpression
                var result = SqlSugarConfig.Instance.Deleteable<TB_Enterprise_Cope_Used>().Where(exp).ExecuteCommand();
                dgv_used.Rows.RemoveAt(dgv_used.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Double-clicking a company row opens the same edit-mode dialog as btnEdit_Click.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                AddBusiness addBusiness = new AddBusiness();
                addBusiness.btnSave.Tag = 1;
                addBusiness.btnSave.Text = "修改[&U]";
                addBusiness.dgv = dgv;
                addBusiness.ShowDialog();
            }
        }

        /// <summary>
        /// Adding a region requires a selected node. That node's Tag (-1 for the top node) and its
        /// text go to the dialog together with the tree and the region grid. Tag 0 on the save
        /// button marks add mode.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                MessageBox.Show("请选择分类树", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                AddRegion addnode = new AddRegion();
                addnode.GetRegionID = treeView.SelectedNode.Tag.ToString();
                addnode.GetRegionName = treeView.SelectedNode.Text;
                addnode.GetTreeView = treeView;
                addnode.GetDgvRegion = dgv_region;

                addnode.btnSave.Tag = 0;
                addnode.btnSave.Text = "保存[&S]";
                addnode.ShowDialog();
            }
        }

        /// <summary>
        /// Editing is limited to nodes below the top level. Selecting the top node (Level 0) makes
        /// the button do nothing.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                MessageBox.Show("请选择分类树", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (treeView.SelectedNode.Level > 0)
            {
                AddRegion addnode = new AddRegion();
                addnode.GetRegionID = treeView.SelectedNode.Tag.ToString();
                addnode.GetRegionName = treeView.SelectedNode.Text;
                addnode.GetTreeView = treeView;
                addnode.GetDgvRegion = dgv_region;

                addnode.btnSave.Tag = 1;
                addnode.btnSave.Text = "修改[&E]";
                addnode.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the region whose id is in the selected node's Tag, after OK, from the database,
        /// the grid and the tree, in that order.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                MessageBox.Show("请选择分类树", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (DialogResult.OK == MessageBox.Show("确定要删除节点：" + treeView.SelectedNode.Text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    var exp = Expressionable.Create<TB_Region>().And(it => it.Region_Id == long.Parse(treeView.SelectedNode.Tag.ToString())).ToExpression();//注意 这行要ToExpression
                    var result = SqlSugarConfig.Instance.Deleteable<TB_Region>().Where(exp).ExecuteCommand();
                    // The grid row is removed only when the grid has rows, since it may still be
                    // empty.
                    if (dgv_region.Rows.Count > 0)
                    {
                        // The grid row is found by its region id.
                        int Index = dgv_region.Rows.Cast<DataGridViewRow>().First(r => r.Cells["regionid"].Value.ToString() == treeView.SelectedNode.Tag.ToString()).Index;
                        dgv_region.Rows.RemoveAt(Index);
                    }
                    // Remove takes the node and all of its child nodes out of the tree.
                    treeView.SelectedNode.Remove();

                }
            }
        }

        /// <summary>
        /// The company list is filtered by the selected node's text; the top node shows every company.
        /// </summary>
        private void treeView_Show_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The filter goes on the DefaultView of the table already bound to dgv.
            if (treeView_Show.SelectedNode != null)
            {
                DataView dv = ((DataTable)dgv.DataSource).DefaultView;
                // Quotes in the node text are doubled for the RowFilter literal, so a name a'b
                // becomes [region_name]='a''b'. An empty filter string clears filtering.
                dv.RowFilter = e.Node.Parent == null ? "" : "[region_name]='" + e.Node.Text.Replace("'", "''") + "'";
                dgv.DataSource = dv.Table;
            }
        }

        private void txtAbc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current grade row after confirmation. Cancel is the default button, so
        /// pressing Enter does not delete. A current row must exist.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定要删除这条记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (DialogResult.OK == dr)
            {
                var db = SqlSugarConfig.Instance;
                db.Deleteable<TB_Enterprise_Grade>().Where(it => it.GradeId == long.Parse(dgv_grade.CurrentRow.Cells["sel_gradeid"].Value.ToString())).ExecuteCommand();
                dgv_grade.Rows.RemoveAt(dgv_grade.CurrentRow.Index);
            }
        }

        /// <summary>
        /// this.Tag must hold the TabControl hosting this form. The currently selected page of that
        /// control is removed, and then the form closes.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }

        /// <summary>
        /// Adds a company type the same way grades are added, with the type's limit stored under
        /// limit_scalar.
        /// </summary>
        private void Btn_Save_type_Click(object sender, EventArgs e)
        {
            // Both the type name and the limit must be non-empty.
            if (Cmb_Type.Text.Length == 0 || Type_Scalar.Text.Length == 0)
            {
                MessageBox.Show("企业类别和含麻限制数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                var dao = new SqlSugarDao();
                IdGeneratorOptions idGeneratorOptions = new IdGeneratorOptions() { WorkerId = 1 };
                long Id = new DefaultIdGenerator(idGeneratorOptions).NewLong();//分布式long类型Id自动生成
                TB_EnterPrise_Type tB_type = dao.InsertModel_ReturnEntity<TB_EnterPrise_Type>(new TB_EnterPrise_Type
                {
                    TypeId = Id,
                    Type_Name = Cmb_Type.Text,
                    Limit_Scalar = Comm.TryStrToDecimal(Type_Scalar.Text, 0)
                });
                if (tB_type != null)
                {
                    // The type grid is bound when its tab is selected, so the new row is appended
                    // to that table.
                    DataRow dr = ((DataTable)dgv_type.DataSource).NewRow();
                    dr.SetField<long>("typeid", tB_type.TypeId);
                    dr.SetField<string>("type_name", tB_type.Type_Name);
                    dr.SetField<decimal>("limit_scalar", tB_type.Limit_Scalar);
                    ((DataTable)dgv_type.DataSource).Rows.Add(dr);
                    MessageBox.Show("新增企业类别成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Updates the type whose id dgv_type_CellDoubleClick stored in Cmb_Type.Tag. With Tag null
        /// or "0", nothing happens.
        /// </summary>
        private void Btn_Update_type_Click(object sender, EventArgs e)
        {
            if (Cmb_Type.Tag != null && !Cmb_Type.Tag.ToString().Equals("0"))
            {
                var dao = new SqlSugarDao();
                var result = dao.UpdateModelByKey<TB_EnterPrise_Type>(new TB_EnterPrise_Type
                {
                    TypeId = long.Parse(Cmb_Type.Tag.ToString()),
                    Type_Name = Cmb_Type.Text,
                    Limit_Scalar = Comm.TryStrToDecimal(Type_Scalar.Text, 0)
                }, "tb_enterprise_type");
                MessageBox.Show("修改企业类别成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Deletes the current type row after confirmation. Cancel is the default button.
        /// </summary>
        private void Btn_Del_type_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定要删除这条记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (DialogResult.OK == dr)
            {
                var db = SqlSugarConfig.Instance;
                db.Deleteable<TB_EnterPrise_Type>().Where(it => it.TypeId == long.Parse(dgv_type.CurrentRow.Cells["typeid"].Value.ToString())).ExecuteCommand();
                dgv_type.Rows.RemoveAt(dgv_type.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Loads the double-clicked type into the edit boxes and keeps its id as a string in
        /// Cmb_Type.Tag for Btn_Update_type_Click.
        /// </summary>
        private void dgv_type_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_type.Rows.Count > 0 && e.RowIndex >= 0)
            {
                Cmb_Type.Text = dgv_type.Rows[e.RowIndex].Cells["type_name"].Value.ToString();
                Type_Scalar.Text = dgv_type.Rows[e.RowIndex].Cells["limit_type"].Value.ToString();
                Cmb_Type.Tag = dgv_type.Rows[e.RowIndex].Cells["typeid"].Value.ToString();
            }
        }

        /// <summary>
        /// Deletes the current document type from the list table after OK. Rows in
        /// TB_Enterprise_Doc that link companies to this document id are not touched here.
        /// </summary>
        private void Btn_Del_doc_Click(object sender, EventArgs e)
        {
            if (dgv_List.Rows.Count>0)
            {
                if (DialogResult.OK==MessageBox.Show("删除企业档案吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    var exp = Expressionable.Create<TB_Enterprise_Doc_List>()
                     .And(it => it.DocId == long.Parse(dgv_List.CurrentRow.Cells["sel_docid"].Value.ToString()))
                     .ToExpression();//注意 这行要ToExpression
                    var result = SqlSugarConfig.Instance.Deleteable<TB_Enterprise_Doc_List>().Where(exp).ExecuteCommand();
                    dgv_List.Rows.RemoveAt(dgv_List.CurrentRow.Index);
                }
            }
        }
    }
}
