// Stand-in for the FastReport report renderer (FastReport.Report, FastReport.Utils.Config), which no
// registry here serves. Own code, written from its one caller (Query.QueryOverFlowLoss.Btn_Print_Click):
// Report, RegisterData(DataTable, name), Load(Stream), Config.PreviewSettings.Buttons, Show() (modal), Dispose().
// It does not render the .frx template: Load reads only the report's name from it, and Show opens a modal
// window titled with that name that lists every registered data source in a grid, so printing runs
// without the renderer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        None = 0,
        Print = 1,
        Open = 2,
        Save = 4,
        Email = 8,
        Find = 16,
        Zoom = 32,
        Outline = 64,
        PageSetup = 128,
        Edit = 256,
        Watermark = 512,
        Navigator = 1024,
        Close = 2048,
        All = 4095
    }

    public class Report : IDisposable
    {
        private readonly List<KeyValuePair<string, DataTable>> _data = new List<KeyValuePair<string, DataTable>>();

        /// <summary>The report's name: ReportInfo.Name of the loaded template, else its root Name, else "报表".</summary>
        public string Name { get; set; } = "报表";

        /// <summary>The raw template text given to Load (kept, not rendered).</summary>
        public string TemplateText { get; private set; }

        /// <summary>The data sources registered so far, in order.</summary>
        public IList<KeyValuePair<string, DataTable>> RegisteredData => _data.AsReadOnly();

        public bool IsDisposed { get; private set; }

        public void RegisterData(DataTable data, string name)
        {
            _data.RemoveAll(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            _data.Add(new KeyValuePair<string, DataTable>(name, data));
        }

        public void Load(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, 4096, true))
                TemplateText = reader.ReadToEnd();
            string name = null;
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(TemplateText);
                var root = doc.DocumentElement;
                if (root != null)
                {
                    name = root.GetAttribute("ReportInfo.Name");
                    if (string.IsNullOrEmpty(name)) name = root.GetAttribute("Name");
                }
            }
            catch (XmlException)
            {
                // Not an .frx the stand-in can read: keep the default name; the data is still shown.
            }
            if (!string.IsNullOrEmpty(name)) Name = name;
        }

        /// <summary>Modal preview: a window named after the report listing the registered data.</summary>
        public void Show()
        {
            using (var form = new ReportPreviewForm(this))
                form.ShowDialog();
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    /// <summary>The preview window of the stand-in (Name "ReportPreview", Text = the report's name).</summary>
    public class ReportPreviewForm : Form
    {
        public ReportPreviewForm(Report report)
        {
            Name = "ReportPreview";
            Text = report.Name;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 600);
            ShowInTaskbar = false;

            var tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabs" };
            foreach (var pair in report.RegisteredData)
            {
                var page = new TabPage(pair.Key + " (" + (pair.Value?.Rows.Count ?? 0) + ")");
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AutoGenerateColumns = true,
                    Name = "grid_" + pair.Key,
                    DataSource = pair.Value
                };
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }

            var bar = new ToolStrip { Dock = DockStyle.Top };
            var buttons = FastReport.Utils.Config.PreviewSettings.Buttons;
            if ((buttons & PreviewButtons.Print) != 0)
            {
                var print = new ToolStripButton("打印") { Name = "Btn_Print" };
                print.Click += (s, e) => PrintGrid(tabs);
                bar.Items.Add(print);
            }
            var close = new ToolStripButton("关闭") { Name = "Btn_Close" };
            close.Click += (s, e) => Close();
            bar.Items.Add(close);
            bar.Items.Add(new ToolStripLabel("(报表模板未渲染：按数据列出)"));

            Controls.Add(tabs);
            Controls.Add(bar);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void PrintGrid(TabControl tabs)
        {
            var grid = tabs.SelectedTab?.Controls.Count > 0 ? tabs.SelectedTab.Controls[0] as DataGridView : null;
            if (grid == null) return;
            try
            {
                using (var doc = new System.Drawing.Printing.PrintDocument())
                using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                {
                    int row = 0;
                    doc.DocumentName = Text;
                    doc.PrintPage += (s, e) =>
                    {
                        var font = SystemFonts.DefaultFont;
                        float y = e.MarginBounds.Top, lh = font.GetHeight(e.Graphics) + 2;
                        e.Graphics.DrawString(Text, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lh * 2;
                        for (; row < grid.Rows.Count; row++)
                        {
                            if (y + lh > e.MarginBounds.Bottom) { e.HasMorePages = true; return; }
                            var cells = new List<string>();
                            foreach (DataGridViewCell c in grid.Rows[row].Cells) cells.Add(Convert.ToString(c.FormattedValue));
                            e.Graphics.DrawString(string.Join("  ", cells), font, Brushes.Black, e.MarginBounds.Left, y);
                            y += lh;
                        }
                        e.HasMorePages = false;
                    };
                    if (dlg.ShowDialog(this) == DialogResult.OK) doc.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

namespace FastReport.Utils
{
    public class PreviewSettings
    {
        public FastReport.PreviewButtons Buttons { get; set; } = FastReport.PreviewButtons.All;
    }

    public static class Config
    {
        public static PreviewSettings PreviewSettings { get; } = new PreviewSettings();
    }
}

// Namespaces that the program's files only import (using directives), holding nothing it calls.
namespace FastReport.Data { internal static class NamespacePlaceholder { } }
namespace FastReport.Table { internal static class NamespacePlaceholder { } }
namespace FastReport.Export.Pdf { internal static class NamespacePlaceholder { } }
namespace FastReport.Export.Image { internal static class NamespacePlaceholder { } }
namespace FastReport.Export.RichText { internal static class NamespacePlaceholder { } }
