/*
 * Shows device records in a grid, filters them from a search box and opens an AddDevice dialog to
 * add or edit one. Loading binds every TB_Device row; pressing Enter in the search box rebinds the
 * grid to the matches. The dialog receives this grid, and its save button's Tag tells it the mode:
 * 0 to add, 1 to edit.
 */
using Entity.Quality;
using SqlSugar;
using SqlSugarORM;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Quality
{
    public partial class Device : Form
    {
        public Device()
        {
            InitializeComponent();
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            AddDevice aa = new AddDevice();
            aa.btnSave.Tag = 0;
            aa.btnSave.Text = "保存[&S]";
            aa.dgv = dgv;
            aa.ShowDialog();

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The edit dialog opens only when the grid has rows.
            if(dgv.Rows.Count > 0)
            {
                AddDevice aa = new AddDevice();
                aa.btnSave.Tag = 1;
                aa.btnSave.Text = "修改[&U]";
                aa.dgv = dgv;
                aa.ShowDialog();
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, so nothing opens.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                AddDevice aa = new AddDevice();
                aa.btnSave.Tag = 1;
                aa.btnSave.Text = "修改[&U]";
                aa.dgv = dgv;
                aa.ShowDialog();
            }
        }

        private void txtAbc_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Empty text leaves the grid as it is.
                if(txtAbc.Text.Length >0)
                {
                    // The code and number must equal the trimmed text, but the name search uses
                    // the untrimmed text, so " A1 " matches code "A1" but looks for " A1 " inside
                    // names.
                    var exp = Expressionable.Create<TB_Device>()
                        .And(it => it.DevCode == txtAbc.Text.Trim())
                        .Or(it => it.DevNO == txtAbc.Text.Trim())
                        .Or(it => it.DevName.Contains(txtAbc.Text))
                        .ToExpression();
                    DataTable dt = SqlSugarConfig.Instance.Queryable<TB_Device>().Where(exp).ToDataTable();
                    dgv.DataSource = dt;
                }
            }
        }

        private void Device_Load(object sender, EventArgs e)
        {
            DataTable dt =SqlSugarConfig.Instance.Queryable<TB_Device>().ToDataTable();
            dgv.DataSource = dt;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)this.Tag).TabPages.RemoveAt(((TabControl)this.Tag).SelectedIndex);
            this.Close();
        }
    }
}
