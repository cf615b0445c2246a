// Own library Utils (missing from the first commit, rewritten from its callers): the grid controls that
// the designers use. DataGridViewSel turns Enter into KeyDown(Enter) instead of moving to the next row;
// DataGridViewEx carries the header check-box cell (type names spelled as KeyCuring.cs/SameCuring.cs use them).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Utils
{
    /// <summary>
    /// What DataGridViewSel and DataGridViewEx both do under Mono as .NET Framework does: bound rows, row validation,
    /// one CellValueChanged per change and number-bound check boxes.
    /// </summary>
    public class BoundDataGridView : DataGridView
    {
        public BoundDataGridView() { new BoundListWatch(this, BoundListWatch.MakeFirstRowCurrent); }

        protected override DataGridViewRowCollection CreateRowsInstance() => new BoundRowCollection(this);

        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            BoundRowCollection.RaiseRowValidation(this, e, OnRowValidating, OnRowValidated);
        }

        // Mono raises CellValueChanged again for every cell a handler sets; the forms' handlers set the cells they
        // compute, so a change raised while one is being handled is not raised again.
        private bool _inCellValueChanged;

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (_inCellValueChanged) return;
            _inCellValueChanged = true;
            try { base.OnCellValueChanged(e); }
            finally { _inCellValueChanged = false; }
        }

        /// <summary>Check-box columns take a cell that formats a bound number as .NET Framework does (NumberCheckBoxCell).</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewCheckBoxColumn col && col.CellTemplate?.GetType() == typeof(DataGridViewCheckBoxCell))
                col.CellTemplate = new NumberCheckBoxCell { ThreeState = col.ThreeState };
            base.OnColumnAdded(e);
        }
    }

    /// <summary>
    /// A DataGridView on which Enter, even while a cell is being edited, does not move to the next row but
    /// raises KeyDown(Keys.Enter), where the forms run their selection handler.
    /// </summary>
    public class DataGridViewSel : BoundDataGridView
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
    public class DataGridViewEx : BoundDataGridView
    {
        /// <summary>
        /// A click on a check-box header (DatagridviewCheckboxHeaderCell) ticks or clears the column without sorting it: the
        /// forms set the rows by index, and in a list sorted by that bound column each row moves as it is set.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var col = e.ColumnIndex >= 0 && Columns[e.ColumnIndex].HeaderCell is DatagridviewCheckboxHeaderCell ? Columns[e.ColumnIndex] : null;
            var mode = col?.SortMode;
            if (col != null) col.SortMode = DataGridViewColumnSortMode.NotSortable;
            try { base.OnColumnHeaderMouseClick(e); }
            finally { if (col != null) col.SortMode = mode.Value; }
        }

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

    /// <summary>
    /// A check-box cell bound to a number (the TINYINT flags): nonzero is ticked. Mono gives the raw number (Byte 1) as the
    /// formatted value, where .NET Framework gives True / False (a CheckState on a three-state cell), as the forms read it;
    /// and Mono draws, starts an edit and toggles from the raw value once the box has not been toggled, taking a number for
    /// indeterminate: so a stored 1 showed empty, an edit started as unticked and wrote 0, and a click could not clear it.
    /// </summary>
    internal sealed class NumberCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>The box's state for a number, null for any other value.</summary>
        private object State(object value)
        {
            var code = Convert.GetTypeCode(value);
            if (code < TypeCode.SByte || code > TypeCode.Decimal) return null;
            bool ticked = Convert.ToDecimal(value) != 0;
            return ThreeState ? (object)(ticked ? CheckState.Checked : CheckState.Unchecked) : ticked;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => State(value) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

        // Mono takes the edited state in place of the raw value once it is marked changed: an edit starts from the number's state.
        public override void PrepareEditingCellForEdit(bool selectAll)
        {
            if (!EditingCellValueChanged && State(Value) is object state) { EditingCellFormattedValue = state; EditingCellValueChanged = true; }
            base.PrepareEditingCellForEdit(selectAll);
        }

        // ... and the box is drawn from the number's state.
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            object state = EditingCellValueChanged ? null : State(value), edited = EditingCellFormattedValue;
            if (state != null) { EditingCellFormattedValue = state; EditingCellValueChanged = true; }
            try { base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts); }
            finally { if (state != null) { EditingCellValueChanged = false; if (edited != null) EditingCellFormattedValue = edited; } }
        }
    }

    /// <summary>
    /// Calls an action on every change of the list a grid is bound to, after the grid has taken it in (Mono's grid
    /// adds and resets bound rows without raising RowsAdded).
    /// </summary>
    internal sealed class BoundListWatch
    {
        private readonly DataGridView _grid;
        private readonly Action<DataGridView, CurrencyManager, ListChangedEventArgs> _changed;
        private CurrencyManager _list;

        internal BoundListWatch(DataGridView grid, Action<DataGridView, CurrencyManager, ListChangedEventArgs> changed)
        {
            _grid = grid;
            _changed = changed;
            // Raised right after the grid hooks the list, so this handler comes after the grid's own.
            grid.DataBindingComplete += (s, e) => Hook();
            Hook();
        }

        private void Hook()
        {
            if (_list != null) _list.ListChanged -= List_ListChanged;
            _list = _grid.DataSource == null ? null : _grid.BindingContext?[_grid.DataSource, _grid.DataMember] as CurrencyManager;
            if (_list != null) _list.ListChanged += List_ListChanged;
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e) => _changed(_grid, _list, e);

        /// <summary>
        /// Mono's CurrencyManager moves to a list's first row before the grid has added it, so the grid never makes
        /// that row current: make it current as .NET Framework does.
        /// </summary>
        internal static void MakeFirstRowCurrent(DataGridView grid, CurrencyManager list, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemAdded || list.Count != 1 || grid.CurrentCell != null) return;
            var col = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (col != null && list.Position >= 0 && list.Position < grid.Rows.Count) grid.CurrentCell = grid.Rows[list.Position].Cells[col.Index];
        }
    }

    /// <summary>
    /// Rows.RemoveAt on a grid bound to a DataTable deletes the bound row, as on .NET Framework (Mono's grid only
    /// drops the grid row, and the forms' AcceptChanges then brings the line back).
    /// </summary>
    internal class BoundRowCollection : DataGridViewRowCollection
    {
        /// <summary>
        /// Mono's grid never raises RowValidating/RowValidated: on leaving a row, end the bound row's edit and raise
        /// them as .NET Framework does.
        /// </summary>
        internal static void RaiseRowValidation(DataGridView grid, DataGridViewCellEventArgs e,
            Action<DataGridViewCellCancelEventArgs> validating, Action<DataGridViewCellEventArgs> validated)
        {
            if (_removing || e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count) return;
            if (grid.DataSource != null && grid.Rows[e.RowIndex].DataBoundItem == null) return;
            var args = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
            validating(args);
            if (args.Cancel) return;
            (grid.Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView)?.EndEdit();
            validated(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
        }

        private readonly DataGridView _grid;

        public BoundRowCollection(DataGridView grid) : base(grid) { _grid = grid; }

        [ThreadStatic] private static bool _removing;

        public override void RemoveAt(int index)
        {
            _removing = true;
            try
            {
                if (_grid.DataSource == null) base.RemoveAt(index);
                else ((CurrencyManager)_grid.BindingContext[_grid.DataSource, _grid.DataMember]).RemoveAt(index);
            }
            finally { _removing = false; }
        }

        /// <summary>
        /// Mono's grid clears its rows on a reset of the bound list with a cell still in edit mode; when the list has
        /// dropped that cell's row, the open edit makes the grid throw on this and every later change of the list, so
        /// rows added later are never shown. End the edit first, as .NET Framework does on a reset (cancelled when its
        /// row is gone, as Mono's grid does when it is rebound).
        /// </summary>
        public override void Clear()
        {
            if (_grid.DataSource != null && _grid.IsCurrentCellInEditMode && !_grid.EndEdit()) _grid.CancelEdit();
            base.Clear();
        }
    }
}
