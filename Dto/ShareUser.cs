// Own library Dto (missing from the first commit, rewritten from its callers): the operator filled at
// login, the document head handed from a list form to the form that CreateForm opens, and the context menu
// that the query grids borrow (the form itself is never shown).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Dto
{
    public class ShareUser : Form
    {
        /// <summary>The logged-in operator: user_id, user_name, orgid, orgcode, orgname, issee_price (a bool).</summary>
        public static Dictionary<string, object> Operator = new Dictionary<string, object>();

        /// <summary>The head of the document handed to the next opened form (orderid, busiid, ename, …).</summary>
        public static Dictionary<string, object> OrderHead = new Dictionary<string, object>();

        private IContainer components;

        /// <summary>The grids' right-click menu (copy / export of the grid it was opened on).</summary>
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyItem;
        private ToolStripMenuItem exportItem;

        public ShareUser()
        {
            InitializeComponent();
        }

        /// <summary>Setting it stores the dictionary into the static OrderHead (null gives an empty one).</summary>
        public Dictionary<string, object> GetOrderHead
        {
            get { return OrderHead; }
            set { OrderHead = value ?? new Dictionary<string, object>(); }
        }

        /// <summary>The static Operator.</summary>
        public Dictionary<string, object> GetOperator
        {
            get { return Operator; }
        }

        private void InitializeComponent()
        {
            components = new Container();
            contextMenuStrip1 = new ContextMenuStrip(components);
            copyItem = new ToolStripMenuItem();
            exportItem = new ToolStripMenuItem();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();

            copyItem.Name = "copyItem";
            copyItem.Text = "复制";
            copyItem.Click += CopyItem_Click;
            exportItem.Name = "exportItem";
            exportItem.Text = "导出到文件(CSV)";
            exportItem.Click += ExportItem_Click;
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { copyItem, exportItem });
            contextMenuStrip1.Name = "contextMenuStrip1";

            Name = "ShareUser";
            Text = "ShareUser";
            ShowInTaskbar = false;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DataGridView SourceGrid => contextMenuStrip1.SourceControl as DataGridView;

        private void CopyItem_Click(object sender, EventArgs e)
        {
            var dgv = SourceGrid;
            if (dgv == null) return;
            try
            {
                var content = dgv.GetClipboardContent();
                if (content != null) Clipboard.SetDataObject(content, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExportItem_Click(object sender, EventArgs e)
        {
            var dgv = SourceGrid;
            if (dgv == null) return;
            using (var dlg = new SaveFileDialog { Filter = "CSV(*.csv)|*.csv", FileName = (dgv.FindForm()?.Text ?? "data") + ".csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                try
                {
                    File.WriteAllText(dlg.FileName, ToCsv(dgv), new UTF8Encoding(true));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>The visible columns and rows of a grid as CSV text (header = column captions).</summary>
        public static string ToCsv(DataGridView dgv)
        {
            var sb = new StringBuilder();
            var cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in dgv.Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            sb.AppendLine(string.Join(",", cols.ConvertAll(c => Csv(c.HeaderText))));
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                sb.AppendLine(string.Join(",", cols.ConvertAll(c => Csv(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
            }
            return sb.ToString();
        }

        private static string Csv(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
