// Own library Utils (missing from the first commit, rewritten from its callers): the footer behind
// Comm.ShowSummary and the column guard behind Comm.See_PriceDgv.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// The totals line of Comm.ShowSummary: a panel under the grid (never a grid row), Name = grid name +
    /// "_summary", holding a label "合计" and one label per summed column (Name "sum_" + column name, Text =
    /// the total). It follows the grid's data and its bound list's changes, cell edits, row changes, column widths
    /// and scrolling.
    /// </summary>
    public class SummaryFooter : Panel
    {
        private static readonly ConditionalWeakTable<DataGridView, SummaryFooter> Footers =
            new ConditionalWeakTable<DataGridView, SummaryFooter>();

        private readonly DataGridView _grid;
        private readonly List<string> _columns = new List<string>();
        private readonly Label _caption;
        private readonly Dictionary<string, Label> _labels = new Dictionary<string, Label>(StringComparer.OrdinalIgnoreCase);
        private string _captionText = "合计";
        private bool _placed;

        /// <summary>The footer that ShowSummary attached to this grid, or null.</summary>
        public static SummaryFooter Of(DataGridView dgv)
        {
            SummaryFooter f;
            return dgv != null && Footers.TryGetValue(dgv, out f) ? f : null;
        }

        internal static void Attach(DataGridView dgv, string[] names)
        {
            var footer = Of(dgv);
            if (footer == null)
            {
                footer = new SummaryFooter(dgv);
                Footers.Add(dgv, footer);
            }
            footer.SetColumns(names);
        }

        private SummaryFooter(DataGridView grid)
        {
            _grid = grid;
            Name = (grid.Name ?? "dgv") + "_summary";
            Height = 22;
            BackColor = SystemColors.Info;
            _caption = new Label { Name = "sum_caption", AutoSize = false, Text = _captionText, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
            Controls.Add(_caption);

            grid.DataBindingComplete += (s, e) => RefreshTotals();
            grid.CellValueChanged += (s, e) => RefreshTotals();
            grid.RowsAdded += (s, e) => RefreshTotals();
            grid.RowsRemoved += (s, e) => RefreshTotals();
            new BoundListWatch(grid, (g, l, e) => RefreshTotals());
            grid.DataSourceChanged += (s, e) => RefreshTotals();
            grid.ColumnAdded += (s, e) => RefreshTotals();
            grid.ColumnRemoved += (s, e) => RefreshTotals();
            grid.ColumnWidthChanged += (s, e) => Relayout();
            grid.ColumnDisplayIndexChanged += (s, e) => Relayout();
            grid.ColumnStateChanged += (s, e) => Relayout();
            grid.Scroll += (s, e) => Relayout();
            grid.Resize += (s, e) => Relayout();
            grid.ParentChanged += (s, e) => Place();
            grid.VisibleChanged += (s, e) => { Visible = _grid.Visible; };
            Resize += (s, e) => Relayout();
            Place();
        }

        /// <summary>The summed column names (grid column Names).</summary>
        public IList<string> Columns => _columns.AsReadOnly();

        /// <summary>The current total of a summed column, as shown.</summary>
        public decimal TotalOf(string columnName) => Comm.SumDataGridViewDecimal(_grid, columnName);

        private void SetColumns(string[] names)
        {
            _columns.Clear();
            foreach (var n in names)
            {
                if (string.IsNullOrWhiteSpace(n)) continue;
                if (Comm.FindColumn(_grid, n) == null && !LooksLikeColumnName(n))
                {
                    _captionText = n; // "合计" and the like: the label
                    continue;
                }
                if (!_columns.Contains(n, StringComparer.OrdinalIgnoreCase)) _columns.Add(n);
            }
            _caption.Text = _captionText;
            foreach (var n in _columns)
            {
                if (_labels.ContainsKey(n)) continue;
                var l = new Label { Name = "sum_" + n, AutoSize = false, Text = "0", TextAlign = ContentAlignment.MiddleRight };
                _labels[n] = l;
                Controls.Add(l);
            }
            RefreshTotals();
        }

        // ShowSummary runs right after InitializeComponent, so every column normally exists; a name that is
        // not a column yet but is written like one (ASCII) is kept for columns generated later.
        private static bool LooksLikeColumnName(string n) => n.All(c => c < 128);

        private void Place()
        {
            var parent = _grid.Parent;
            if (parent == null || Parent == parent) return;
            Parent?.Controls.Remove(this);
            if (_grid.Dock == DockStyle.Fill)
            {
                Dock = DockStyle.Bottom;
                parent.Controls.Add(this);
                // Docked controls are laid out from the back of the z-order: the footer first takes the
                // bottom edge, then the others, and the Fill grid the rest.
                SendToBack();
            }
            else
            {
                if (!_placed)
                {
                    _grid.Height = Math.Max(_grid.Height - Height, 20);
                    _placed = true;
                }
                Dock = DockStyle.None;
                SetBounds(_grid.Left, _grid.Bottom, _grid.Width, Height);
                var a = _grid.Anchor & (AnchorStyles.Left | AnchorStyles.Right);
                Anchor = a | ((_grid.Anchor & AnchorStyles.Bottom) != 0 ? AnchorStyles.Bottom : AnchorStyles.Top);
                parent.Controls.Add(this);
                BringToFront();
            }
            Relayout();
        }

        /// <summary>Recomputes every total.</summary>
        public void RefreshTotals()
        {
            foreach (var n in _columns)
            {
                Label l;
                if (!_labels.TryGetValue(n, out l)) continue;
                l.Text = Comm.SumDataGridViewDecimal(_grid, n).ToString("0.##", CultureInfo.InvariantCulture);
            }
            Relayout();
        }

        private void Relayout()
        {
            if (_grid.IsDisposed) return;
            int rowHeader = _grid.RowHeadersVisible ? _grid.RowHeadersWidth : 0;
            int offset = _grid.Left - Left;
            _caption.SetBounds(0, 0, Math.Max(rowHeader + 60, 60), Height);
            foreach (var n in _columns)
            {
                Label l;
                if (!_labels.TryGetValue(n, out l)) continue;
                var col = Comm.FindColumn(_grid, n);
                Rectangle r = Rectangle.Empty;
                if (col != null && col.Visible && _grid.IsHandleCreated)
                {
                    try { r = _grid.GetColumnDisplayRectangle(col.Index, false); } catch (Exception) { r = Rectangle.Empty; }
                }
                if (r.Width > 0)
                {
                    l.Visible = true;
                    l.SetBounds(r.Left + offset, 0, r.Width, Height);
                }
                else if (col != null && col.Visible && !_grid.IsHandleCreated)
                {
                    // Not laid out yet: estimate from the column widths.
                    int x = rowHeader;
                    foreach (var c in _grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
                    {
                        if (c == col) break;
                        x += c.Width;
                    }
                    l.Visible = true;
                    l.SetBounds(x + offset, 0, col.Width, Height);
                }
                else
                {
                    l.Visible = false; // column hidden or scrolled out of view
                }
            }
            _caption.BringToFront();
        }
    }

    /// <summary>Keeps the price/amount/cost/profit columns of a grid hidden when the operator may not see prices.</summary>
    internal sealed class PriceGuard
    {
        private static readonly ConditionalWeakTable<DataGridView, PriceGuard> Guards = new ConditionalWeakTable<DataGridView, PriceGuard>();
        private readonly DataGridView _grid;
        private bool _hide;

        private PriceGuard(DataGridView grid)
        {
            _grid = grid;
            grid.DataBindingComplete += (s, e) => Enforce();
            grid.ColumnAdded += (s, e) => Enforce(e.Column);
            grid.ColumnDataPropertyNameChanged += (s, e) => Enforce(e.Column);
        }

        internal static void Apply(DataGridView dgv, bool canSeePrice)
        {
            PriceGuard g;
            if (!Guards.TryGetValue(dgv, out g))
            {
                if (canSeePrice) return;
                g = new PriceGuard(dgv);
                Guards.Add(dgv, g);
            }
            g._hide = !canSeePrice;
            g.Enforce();
        }

        private void Enforce()
        {
            if (!_hide) return;
            foreach (DataGridViewColumn c in _grid.Columns) Enforce(c);
        }

        private void Enforce(DataGridViewColumn c)
        {
            if (_hide && c != null && c.Visible && Comm.IsPriceColumn(c)) c.Visible = false;
        }
    }
}
