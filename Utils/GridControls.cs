// Own library Utils (missing from the first commit, rewritten from its callers): the grid controls that
// the designers use. DataGridViewSel turns Enter into KeyDown(Enter) instead of moving to the next row;
// DataGridViewEx carries the header check-box cell (type names spelled as KeyCuring.cs/SameCuring.cs use them).
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Utils
{
    /// <summary>
    /// A DataGridView on which Enter, even while a cell is being edited, does not move to the next row but
    /// raises KeyDown(Keys.Enter), where the forms run their selection handler.
    /// </summary>
    public class DataGridViewSel : DataGridView
    {
        private bool _inKeyDown;

        private static bool IsPlainEnter(Keys keyData) =>
            (keyData & Keys.KeyCode) == Keys.Enter && (keyData & (Keys.Control | Keys.Alt)) == 0;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool outer = !_inKeyDown;
            _inKeyDown = true;
            try
            {
                base.OnKeyDown(e);
            }
            finally
            {
                if (outer) _inKeyDown = false;
            }
        }

        // Enter that reaches the grid as a dialog key (e.g. from the editing control): raise KeyDown instead.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (IsPlainEnter(keyData))
            {
                if (!_inKeyDown) OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        // The grid's own Enter handling (move to the next row) is skipped. OnKeyDown calls this after the
        // KeyDown handlers have run, so KeyDown is raised here only when the call comes from elsewhere.
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (IsPlainEnter(e.KeyData))
            {
                if (!_inKeyDown) OnKeyDown(new KeyEventArgs(e.KeyData));
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }

    /// <summary>A DataGridView with a check-box column header cell that ticks or clears a column.</summary>
    public class DataGridViewEx : DataGridView
    {
        public class DatagridviewCheckboxHeaderEventArgs : EventArgs
        {
            public bool CheckedState { get; set; }
        }

        public delegate void DatagridviewcheckboxHeaderEventHander(object sender, DatagridviewCheckboxHeaderEventArgs e);

        /// <summary>
        /// A column header cell drawn as a check box. A click on the header toggles it and raises
        /// OnCheckBoxClicked with the new CheckedState.
        /// </summary>
        public class DatagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
        {
            private bool _checked;
            private Point _boxLocation;
            private Size _boxSize = new Size(13, 13);
            private DataGridView _hooked;

            public event DatagridviewcheckboxHeaderEventHander OnCheckBoxClicked;

            /// <summary>The box's state (setting it does not raise the event).</summary>
            public bool Checked
            {
                get { return _checked; }
                set { _checked = value; DataGridView?.InvalidateCell(this); }
            }

            /// <summary>Toggles the box and raises OnCheckBoxClicked, as a click on the header does.</summary>
            public void PerformClick()
            {
                _checked = !_checked;
                OnCheckBoxClicked?.Invoke(this, new DatagridviewCheckboxHeaderEventArgs { CheckedState = _checked });
                DataGridView?.InvalidateCell(this);
            }

            protected override void OnDataGridViewChanged()
            {
                base.OnDataGridViewChanged();
                if (_hooked != null) _hooked.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
                _hooked = DataGridView;
                if (_hooked != null) _hooked.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            }

            // The grid's ColumnHeaderMouseClick is raised on both .NET and Mono, so the toggle hangs on it.
            private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (e.Button != MouseButtons.Left) return;
                if (OwningColumn == null || e.ColumnIndex != OwningColumn.Index) return;
                PerformClick();
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
                DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                try
                {
                    _boxSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
                }
                catch (Exception)
                {
                    _boxSize = new Size(13, 13);
                }
                _boxLocation = new Point(cellBounds.X + (cellBounds.Width - _boxSize.Width) / 2,
                    cellBounds.Y + (cellBounds.Height - _boxSize.Height) / 2);
                try
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _boxLocation,
                        _checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                }
                catch (Exception)
                {
                    ControlPaint.DrawCheckBox(graphics, new Rectangle(_boxLocation, _boxSize),
                        _checked ? ButtonState.Checked : ButtonState.Normal);
                }
            }
        }
    }
}
