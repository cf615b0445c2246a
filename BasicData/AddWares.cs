/*
 * Edits one product record in a form bound to a caller's DataGridView, with btnSave.Tag choosing
 * the mode: "1" edits the grid's current row and "0" creates a new row. In edit mode, Load fills
 * every control from named cells of the current row and keeps the row id in Code.Tag. In new mode,
 * Load sets the status and medicine-type lists to their first items and label1_Click proposes the
 * next six-digit code. Saving builds a TB_Wares from the controls, then either inserts it with a
 * new id from the Yitter generator or updates a fixed column list through SqlSugar. On success the
 * saved values are copied back into the grid, so it shows the change without reloading. The
 * category box opens a tree built from TB_Category; double-clicking a node copies it back, and
 * Escape hides the tree.
 */
using Dto;
using Entity;
using SqlSugarORM;
using SqlSugar.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Yitter.IdGenerator;

namespace BasicData
{
    /// <summary>
    /// 产品录入窗体类
    /// </summary>
    public partial class AddWares : Form
    {
        /// <summary>
        /// Backing field for dgv. It must be set before the form loads: Load reads its rows, and
        /// Save writes either into its current row or into its DataTable source.
        /// </summary>
        private DataGridView _dgv;
        public DataGridView dgv
        {
            get { return _dgv; }
            set { _dgv = value; }
        }

        public AddWares()
        {
            InitializeComponent();           
        }       
        
        /// <summary>
        /// Fills the form for editing only when the grid has rows and Tag is "1". Because
        /// &amp;&amp; short-circuits, Tag is not read when the grid is empty, and that case takes
        /// the new-record defaults.
        /// </summary>
        private void AddWares_Load(object sender, EventArgs e)
        {
            if (_dgv.Rows.Count > 0 && btnSave.Tag.ToString().Equals("1"))
            {
                // The database id is kept in Code.Tag so the update branch can parse it back with
                // long.Parse. Code itself is disabled in the designer and only shows the code.
                Code.Tag = _dgv.CurrentRow.Cells["id"].Value.ToString();
                Code.Text = _dgv.CurrentRow.Cells["code"].Value.ToString();
                tradename.Text = _dgv.CurrentRow.Cells["tradename"].Value.ToString();
                enterprise.Text = _dgv.CurrentRow.Cells["enterprise"].Value.ToString();
                unit.Text = _dgv.CurrentRow.Cells["unit"].Value.ToString();
                specs.Text = _dgv.CurrentRow.Cells["specs"].Value.ToString();
                address.Text = _dgv.CurrentRow.Cells["address"].Value.ToString();
                holder.Text = _dgv.CurrentRow.Cells["holder"].Value.ToString();
                drugnumber.Text = _dgv.CurrentRow.Cells["drugnumber"].Value.ToString();
                temperature.Text = _dgv.CurrentRow.Cells["temperature"].Value.ToString();
                barcode.Text = _dgv.CurrentRow.Cells["barcode"].Value.ToString();
                quality_standard.Text = _dgv.CurrentRow.Cells["quality_standard"].Value.ToString();
                filingno.Text = _dgv.CurrentRow.Cells["filingno"].Value.ToString();
                humidity.Text = _dgv.CurrentRow.Cells["humidity"].Value.ToString();
                composition.Text = _dgv.CurrentRow.Cells["composition"].Value.ToString();
                dosage.Text = _dgv.CurrentRow.Cells["dosage"].Value.ToString();
                piece.Text = _dgv.CurrentRow.Cells["piece"].Value.ToString();
                character.Text = _dgv.CurrentRow.Cells["character"].Value.ToString();
                indate.Text = _dgv.CurrentRow.Cells["indate"].Value.ToString();
                usage.Text = _dgv.CurrentRow.Cells["usage"].Value.ToString();
                functions.Text = _dgv.CurrentRow.Cells["functions"].Value.ToString();
                adverse.Text = _dgv.CurrentRow.Cells["adverse"].Value.ToString();
                prohibit.Text = _dgv.CurrentRow.Cells["prohibit"].Value.ToString();
                attention.Text = _dgv.CurrentRow.Cells["attention"].Value.ToString();
                manual.Text = _dgv.CurrentRow.Cells["manual"].Value.ToString();
                // Several cell names differ from the control names: docno reads "docuno", and
                // entrusted and entrusted_address read "entrust" and "entrust_address". They must
                // match the grid's column names, because the Cells indexer throws for an unknown
                // name.
                docno.Text = _dgv.CurrentRow.Cells["docuno"].Value.ToString();
                storage_conditions.Text = _dgv.CurrentRow.Cells["storage_conditions"].Value.ToString();
                entrusted.Text = _dgv.CurrentRow.Cells["entrust"].Value.ToString();
                entrusted_address.Text = _dgv.CurrentRow.Cells["entrust_address"].Value.ToString();
                // A cell text of "True" selects index 0, the 活动 item. Any other text, such as
                // "False", selects 停用.
                states.SelectedIndex = (_dgv.CurrentRow.Cells["states"].Value.ToString() == "True") ? 0 : 1;
                category.Text = _dgv.CurrentRow.Cells["category"].Value.ToString();
                // A ment value of "0" selects 中西药 at index 0, and any other value selects 中药材.
                // Save writes SelectedIndex back as the stored byte, so the order of the
                // designer's items is the stored code.
                cmb_ment.SelectedIndex= (_dgv.CurrentRow.Cells["ment"].Value.ToString() == "0") ? 0 : 1;
                // rx and isscan count as checked only when the cell reads "1". Any other text,
                // including an empty cell, leaves the box clear.
                RX.Checked = (_dgv.CurrentRow.Cells["rx"].Value.ToString() =="1" ? true:false);
                ypbwm.Text=_dgv.CurrentRow.Cells["ypbwm"].Value.ToString();
                isScan.Checked=(_dgv.CurrentRow.Cells["isscan"].Value.ToString() =="1" ? true:false);
                Mid_Piece.Text=_dgv.CurrentRow.Cells["midpiece"].Value.ToString();
                MedCode.Text=_dgv.CurrentRow.Cells["medcode"].Value.ToString();
                MedCata.Text=_dgv.CurrentRow.Cells["medcata"].Value.ToString();
                MedName.Text=_dgv.CurrentRow.Cells["medname"].Value.ToString();
                MedRXCata.Text = _dgv.CurrentRow.Cells["medrx"].Value.ToString();
                mincnt.Text = _dgv.CurrentRow.Cells["mincnt"].Value.ToString();
                Minunit.Text = _dgv.CurrentRow.Cells["minunit"].Value.ToString();
                Prop.Text=_dgv.CurrentRow.Cells["prop"].Value.ToString();
                // Disabling label1 in edit mode stops the check below from calling label1_Click,
                // which would replace the loaded code with a freshly generated one. A disabled
                // label also ignores clicks, so the code cannot be regenerated later.
                label1.Enabled = false;
            }
            else
            {
                // New records start as 活动 and 中西药.
                states.SelectedIndex = 0;
                cmb_ment.SelectedIndex = 0;
            }

            // label1 is still enabled only in new-record mode, so a code is proposed once when the
            // form loads.
            if (label1.Enabled)
            {
                label1_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves the form. Only the code and the name are checked, after trimming; the other
        /// starred fields are not tested here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Code.Text.Trim().Length == 0 || tradename.Text.Trim().Length == 0)
            {
                MessageBox.Show("产品代码和名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            { //直接写到数据库里去
                // SqlSugarDao performs the insert, while the update and the firstcheck step go
                // through SqlSugarConfig.Instance.
                SqlSugarDao ssc = new SqlSugarDao();
                // Tag "0" inserts. Any other tag value takes the update branch, which relies on
                // Code.Tag having been set by Load.
                if (btnSave.Tag.ToString().Equals("0"))
                {
                    // A generator with worker id 1 is built on each save and asked for one id. The
                    // same newId is used again below for the firstcheck update.
                    var options = new IdGeneratorOptions(1);
                    var idGen = new DefaultIdGenerator(options);
                    long newId = idGen.NewLong();
                    // The initializer converts text to numbers with fallbacks. Indate is 24 months
                    // when empty, and 36 is passed as the fallback to TryStrToIntDef for other
                    // text. Piece and MidPiece get 0 as their fallback and MinCnt gets 1. The
                    // (byte) casts keep only the low eight bits in C#'s default unchecked context,
                    // so an entered 300 is stored as 44. States is 1 only while 活动 is shown.
                    // Creator_Id is parsed from the user_id entry of ShareUser.Operator after a
                    // cast to a dictionary; a missing key throws.
                    var tbWares=ssc.InsertModel_ReturnEntity(new TB_Wares
                    {
                        Id = newId,
                        Code = Code.Text,
                        TradeName =tradename.Text,
                        Specs = specs.Text,
                        Unit = unit.Text,
                        EnterPrise = enterprise.Text,
                        Dosage = dosage.Text,
                        Holder = holder.Text,
                        Spell = Utils.Comm.GetFirst(tradename.Text).ToUpper(),
                        Temperature = temperature.Text,                        
                        Humidity = humidity.Text,
                        FilingNo = filingno.Text,
                        Address = address.Text,
                        Composition = composition.Text,
                        Character = character.Text,
                        Functions = functions.Text,
                        Prohibit = prohibit.Text,
                        Usage = usage.Text,
                        Manual = manual.Text,
                        DrugNumber = drugnumber.Text,
                        Attention = attention.Text,
                        Indate = (byte)((indate.Text == "") ? 24 : Utils.Comm.TryStrToIntDef(indate.Text, 36)),
                        Piece = Utils.Comm.TryStrToIntDef(piece.Text,0),
                        BarCode = barcode.Text,
                        Quality_Standard = quality_standard.Text,
                        Adverse = adverse.Text,
                        DocuNo = docno.Text,
                        Category = category.Text,
                        Storage_Conditions = storage_conditions.Text,
                        Entrust = entrusted.Text,
                        Entrust_Address = entrusted_address.Text,                        
                        States = (byte)((states.Text == "活动") ? 1 : 0),
                        Creator_Id = long.Parse((((Dictionary<string, object>)ShareUser.Operator)["user_id"]).ToString()),
                        Ment=(byte)cmb_ment.SelectedIndex,
                        RX=(byte)(RX.Checked == true ? 1 : 0),
                        YPBWM=ypbwm.Text,
                        IsScan=(byte)(isScan.Checked == true ? 1 : 0),
                        MidPiece = Utils.Comm.TryStrToIntDef(Mid_Piece.Text, 0),
                        MedCode=MedCode.Text,
                        MedCata=MedCata.Text,
                        MedName=MedName.Text,
                        MedRX=MedRXCata.Text,
                        MinCnt = Utils.Comm.TryStrToIntDef(mincnt.Text, 1),
                        Minunit=Minunit.Text,
                        Prop=Prop.Text,
                    });
                    // A null result leaves the grid unchanged. Otherwise a row is built from the
                    // returned entity rather than from the controls, so the grid shows the values
                    // as they were stored.
                    if (tbWares!=null)
                    {
                        // The grid's DataSource is cast to DataTable. NewRow gives a row with that
                        // table's schema, so every SetField name below must be a column of it.
                        DataRow DR = ((DataTable)_dgv.DataSource).NewRow();
                        DR.SetField("id", tbWares.Id);
                        DR.SetField("code", tbWares.Code);
                        DR.SetField("tradename", tbWares.TradeName);
                        DR.SetField("unit", tbWares.Unit);
                        DR.SetField("specs", tbWares.Specs);
                        DR.SetField("enterprise", tbWares.EnterPrise);
                        DR.SetField("dosage", tbWares.Dosage);
                        DR.SetField("holder", tbWares.Holder);
                        DR.SetField("temperature", tbWares.Temperature);
                        DR.SetField("humidity", tbWares.Humidity);
                        DR.SetField("filingno", tbWares.FilingNo);
                        DR.SetField("address", tbWares.Address);
                        DR.SetField("composition", tbWares.Composition);
                        DR.SetField("prohibit", tbWares.Prohibit);                        
                        DR.SetField("usage", tbWares.Usage);
                        DR.SetField("manual", tbWares.Manual);
                        DR.SetField("drugnumber", tbWares.DrugNumber);
                        DR.SetField("attention", tbWares.Attention);
                        DR.SetField("indate", tbWares.Indate);
                        DR.SetField("piece", tbWares.Piece);
                        DR.SetField("spell", tbWares.Spell);
                        DR.SetField("creator_id", tbWares.Creator_Id);
                        DR.SetField("character", tbWares.Character);
                        DR.SetField("functions", tbWares.Functions);
                        DR.SetField("barcode", tbWares.BarCode);
                        DR.SetField("quality_standard", tbWares.Quality_Standard);
                        DR.SetField("adverse", tbWares.Adverse);
                        // Storage has no control on this form, so this copies whatever the
                        // returned entity holds.
                        DR.SetField("storage", tbWares.Storage);
                        DR.SetField("storage_conditions", tbWares.Storage_Conditions);
                        DR.SetField("entrust", tbWares.Entrust);
                        DR.SetField("entrust_address", tbWares.Entrust_Address);
                        DR.SetField("states", tbWares.States);
                        DR.SetField("docuno",tbWares.DocuNo);
                        DR.SetField("category", tbWares.Category);
                        DR.SetField("ment", tbWares.Ment);
                        DR.SetField("rx", tbWares.RX);
                        DR.SetField("ypbwm", tbWares.YPBWM);
                        DR.SetField("isscan",tbWares.IsScan);
                        DR.SetField("midpiece", tbWares.MidPiece);
                        DR.SetField("medcode", tbWares.MedCode);
                        DR.SetField("medcata", tbWares.MedCata);
                        DR.SetField("medname", tbWares.MedName);
                        DR.SetField("medrx", tbWares.MedRX);
                        DR.SetField("mincnt", tbWares.MinCnt);
                        DR.SetField("minunit", tbWares.Minunit);
                        DR.SetField("prop", tbWares.Prop);                        
                        ((DataTable)(_dgv.DataSource)).Rows.Add(DR);
                        // The form closes before the message box appears, so the message shows
                        // after the editor is gone.
                        this.Close();
                        MessageBox.Show("新增成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // When the firstcheck setting is "N", the new row's IsRoval is set to 3
                    // straight after the insert. This step runs whether or not the grid row was
                    // added above.
                    if (Utils.Comm.GetAppSettingsKeyValue("firstcheck").Equals("N"))
                    {
                        SqlSugarConfig.Instance.Updateable<TB_Wares>()
                            .SetColumns(it => it.IsRoval == 3)
                            .Where(it => it.Id == newId)
                            .ExecuteCommand();
                    }
                }
                else
                {
                    // The id comes from Code.Tag, set in Load from the grid's id cell. The
                    // fallbacks differ from the insert branch: Indate becomes 24 whether the text
                    // is empty or unparsable, and Piece falls back to 1.
                    var tbWares = new TB_Wares
                    {
                        Id = long.Parse(Code.Tag.ToString()),
                        Code = Code.Text,
                        TradeName = tradename.Text,
                        Specs = specs.Text,
                        Unit = unit.Text,
                        EnterPrise = enterprise.Text,
                        Dosage = dosage.Text,
                        Holder = holder.Text,
                        Spell = Utils.Comm.GetFirst(tradename.Text).ToUpper(),
                        Temperature = temperature.Text,
                        Humidity = humidity.Text,
                        FilingNo = filingno.Text,
                        Address = address.Text,
                        Composition = composition.Text,
                        Character = character.Text,
                        Functions= functions.Text,
                        Prohibit = prohibit.Text,
                        Usage = usage.Text,
                        Manual = manual.Text,
                        DrugNumber= drugnumber.Text,
                        Attention= attention.Text,
                        Indate = (byte)Utils.Comm.TryStrToIntDef(indate.Text, 24),
                        Piece = Utils.Comm.TryStrToIntDef(piece.Text,1),                        
                        BarCode = barcode.Text,
                        Quality_Standard = quality_standard.Text,
                        Adverse = adverse.Text,
                        DocuNo=docno.Text,
                        Category=category.Text,
                        Storage_Conditions=storage_conditions.Text,
                        Entrust=entrusted.Text,
                        Entrust_Address=entrusted_address.Text,
                        States = (byte)((states.Text == "活动") ? 1 : 0),
                        Ment=(byte)cmb_ment.SelectedIndex,
                        RX = (byte)(RX.Checked == true ? 1 : 0),
                        YPBWM = ypbwm.Text,
                        IsScan = (byte)(isScan.Checked == true ? 1 : 0),
                        MidPiece = Utils.Comm.TryStrToIntDef(Mid_Piece.Text, 0),
                        MedCode = MedCode.Text,
                        MedCata = MedCata.Text,
                        MedName = MedName.Text,
                        MedRX = MedRXCata.Text,
                        MinCnt = Utils.Comm.TryStrToIntDef(mincnt.Text,1),
                        Minunit = Minunit.Text,
                        Prop=Prop.Text,
                    };
                    var updateSc = SqlSugarConfig.Instance.Updateable(tbWares);
                    // Only the columns listed here are written, so Code, Creator_Id, Id and Storage
                    // (not on the form) keep their stored values. A new field on the form is not saved until it is added
                    // to this list.
                    int returnResult = updateSc.UpdateColumns(it => new { it.TradeName,it.DrugNumber,it.DocuNo,it.EnterPrise,it.Specs,it.Unit,it.Dosage,it.Holder,it.Humidity,it.Indate,it.FilingNo,it.Entrust,it.Entrust_Address,it.Composition,it.Manual,it.Piece,it.Prohibit,it.Quality_Standard,it.Spell,it.Storage_Conditions,it.Temperature,it.Address,it.Adverse,it.Attention,it.BarCode,it.Category,it.Functions,it.States,it.Character,it.Usage,it.Ment,it.RX,it.YPBWM,it.IsScan,it.MidPiece,it.MedCode,it.MedName,it.MedCata,it.MedRX,it.MinCnt,it.Minunit,it.Prop}).ExecuteCommand();
                    // ExecuteCommand returns the number of affected rows. When it is 0, nothing is
                    // written back to the grid and the form stays open with no message.
                    if (returnResult > 0)
                    {
                        // The grid is updated cell by cell instead of being reloaded. The numeric
                        // cells take the parsed values from tbWares, so a blank Piece shows as 1
                        // rather than as empty text.
                        _dgv.CurrentRow.Cells["code"].Value = Code.Text;
                        _dgv.CurrentRow.Cells["tradename"].Value = tradename.Text;
                        _dgv.CurrentRow.Cells["unit"].Value = unit.Text;
                        _dgv.CurrentRow.Cells["specs"].Value = specs.Text;
                        _dgv.CurrentRow.Cells["enterprise"].Value = enterprise.Text;
                        _dgv.CurrentRow.Cells["address"].Value = address.Text;
                        _dgv.CurrentRow.Cells["drugnumber"].Value = drugnumber.Text;
                        _dgv.CurrentRow.Cells["dosage"].Value = dosage.Text;
                        _dgv.CurrentRow.Cells["temperature"].Value = temperature.Text;
                        _dgv.CurrentRow.Cells["humidity"].Value = humidity.Text;
                        _dgv.CurrentRow.Cells["indate"].Value = tbWares.Indate;
                        _dgv.CurrentRow.Cells["piece"].Value = tbWares.Piece;
                        _dgv.CurrentRow.Cells["filingno"].Value = filingno.Text;
                        _dgv.CurrentRow.Cells["holder"].Value = holder.Text;
                        _dgv.CurrentRow.Cells["composition"].Value = composition.Text;
                        _dgv.CurrentRow.Cells["prohibit"].Value = prohibit.Text;
                        _dgv.CurrentRow.Cells["character"].Value = character.Text;
                        _dgv.CurrentRow.Cells["usage"].Value = usage.Text;
                        _dgv.CurrentRow.Cells["attention"].Value = attention.Text;
                        _dgv.CurrentRow.Cells["manual"].Value = manual.Text;
                        _dgv.CurrentRow.Cells["barcode"].Value = barcode.Text;
                        _dgv.CurrentRow.Cells["quality_standard"].Value = quality_standard.Text;
                        _dgv.CurrentRow.Cells["adverse"].Value = adverse.Text;
                        _dgv.CurrentRow.Cells["docuno"].Value = docno.Text;
                        _dgv.CurrentRow.Cells["storage_conditions"].Value = storage_conditions.Text;
                        _dgv.CurrentRow.Cells["category"].Value = category.Text;
                        _dgv.CurrentRow.Cells["entrust"].Value = entrusted.Text;
                        _dgv.CurrentRow.Cells["entrust_address"].Value = entrusted_address.Text;
                        _dgv.CurrentRow.Cells["states"].Value = (states.Text == "活动") ? 1 : 0;
                        // ment receives the combo index, the same value that was saved as Ment.
                        _dgv.CurrentRow.Cells["ment"].Value = cmb_ment.SelectedIndex;
                        _dgv.CurrentRow.Cells["rx"].Value = (RX.Checked == true ? 1 : 0);
                        _dgv.CurrentRow.Cells["ypbwm"].Value = ypbwm.Text;
                        _dgv.CurrentRow.Cells["isscan"].Value = (isScan.Checked == true ? 1 : 0);
                        _dgv.CurrentRow.Cells["midpiece"].Value = tbWares.MidPiece;
                        _dgv.CurrentRow.Cells["medcode"].Value = MedCode.Text;
                        _dgv.CurrentRow.Cells["medcata"].Value = MedCata.Text;
                        _dgv.CurrentRow.Cells["medname"].Value = MedName.Text;
                        _dgv.CurrentRow.Cells["medrx"].Value = MedRXCata.Text;
                        _dgv.CurrentRow.Cells["mincnt"].Value = tbWares.MinCnt;
                        _dgv.CurrentRow.Cells["minunit"].Value = Minunit.Text;
                        _dgv.CurrentRow.Cells["prop"].Value = Prop.Text;
                        MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving; any edits are discarded.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces whatever is in drugnumber with the fixed prefix 国药准字.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            drugnumber.Text = "国药准字";
        }

        /// <summary>
        /// Proposes the next product code by reading every code in TB_Wares into memory. It runs on
        /// load in new mode and again each time the enabled label is clicked.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            // Codes are padded to six digits. A numeric maximum of "000041" becomes 41, then 42,
            // then "000042"; codes with letters are passed over. A six-digit maximum such as
            // 999999 yields 1000000, because PadLeft never shortens.
            int iSer = SqlSugarConfig.Instance.Queryable<TB_Wares>().Select(it => it.Code).ToList().Select(c => c.ObjToInt()).DefaultIfEmpty().Max();
            int iNewCode = 0;
            string sNewCode=string.Empty;
            iNewCode = iSer + 1;
            // The length test looks at the old maximum, not the new one. For an empty table
            // DefaultIfEmpty gives 0, so the next value 1 is padded to "000001".
            if (iSer.ToString().Length == 6)
            {
                sNewCode = iNewCode.ToString();
            }
            else
            {
                sNewCode = iNewCode.ToString().PadLeft(6, '0');
            }
            Code.Text = sNewCode;            
        }

        /// <summary>
        /// Rebuilds the category tree on every click of the box. All TB_Category rows are loaded, a
        /// root with Tag -1 is added, and Utils.Comm.CreateTreeCategory is given "-1" as the
        /// starting parent. The tree then covers the fields below the box until a node is
        /// double-clicked or Escape is pressed.
        /// </summary>
        private void category_Click(object sender, EventArgs e)
        {
            DataTable tb=SqlSugarConfig.Instance.Queryable<TB_Category>().ToDataTable() ;
            // Clearing first stops repeated clicks from stacking copies of the tree.
            treeView.Nodes.Clear();
            TreeNode RootTr = new TreeNode();
            RootTr.Text = "药品分类";
            RootTr.Tag = -1;
            treeView.Nodes.Add(RootTr);
            Utils.Comm.CreateTreeCategory(treeView, null, "-1", tb);
            treeView.Visible = true;
        }

        /// <summary>
        /// Copies the selected node's text and tag into category, but only the text is saved to
        /// TB_Wares. The root node, with Tag -1, can be chosen like any other node.
        /// </summary>
        private void treeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                category.Text = treeView.SelectedNode.Text;
                category.Tag = treeView.SelectedNode.Tag.ToString();
                treeView.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form receives Escape even while a text box has focus. Escape
        /// only hides the tree and does not close the form.
        /// </summary>
        private void AddWares_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)ConsoleKey.Escape)
            {
                if (treeView.Visible)
                {
                    treeView.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shared by piece, indate and Mid_Piece. Only digits, backspace and Enter get through, so
        /// signs, spaces and decimal points are dropped. Pasted text does not raise KeyPress, and
        /// the save code still parses these boxes with fallbacks.
        /// </summary>
        private void piece_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b') && !(e.KeyChar == '\r'))
            {
                e.Handled = true;
            }
        }
    }
}
