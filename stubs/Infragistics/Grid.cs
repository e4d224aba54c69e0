// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraGrid is a DataGridView bound to its data source's table. The first band's layout hides
// and orders the columns; rows and cells read and write the bound data; double-clicking a cell
// raises DoubleClickCell. A row whose Activation is Disabled is neither active nor selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Shows a bound table through a plain DataGridView. ApplyLayout rebuilds the columns from the
    /// table, ordered by the first band's VisiblePosition and following its Hidden and Width,
    /// whenever the source, its columns or those settings change. Row wrappers are cached per
    /// DataRow so that Activation sticks. Disabled rows never appear as ActiveRow or in
    /// Selected.Rows, and any row not set to AllowEdit cannot be edited.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnTop, TemplateOnBottom }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum SelectType { Default, None, Single, Extended, ExtendedAutoDrag }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum TabNavigation { Default, NextCell, NextControl }
    public enum ViewStyle { Default, SingleBand, MultiBand }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    public class UltraGridColumnHeader
    {
        public object Editor { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        private bool _hidden;
        private int _width;
        internal UltraGridBand Band;

        public UltraGridColumn(string key) { Key = key; }

        /// <summary>
        /// The index, valueList and sortIndex arguments are ignored here, whereas the real column
        /// keeps the value list and the sort position.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            SortIndicator = sortIndicator;
            _hidden = hidden;
        }

        public string Key { get; }
        public UltraGridColumnHeader Header { get; } = new UltraGridColumnHeader();
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public bool Hidden { get => _hidden; set { _hidden = value; Band?.Layout?.Grid.ApplyLayout(); } }
        public int Width { get => _width; set { _width = value; Band?.Layout?.Grid.ApplyLayout(); } }
    }

    public class ColumnsCollection : KeyedList<UltraGridColumn>
    {
        private readonly UltraGridBand _band;

        internal ColumnsCollection(UltraGridBand band) : base(c => c.Key) { _band = band; }

        protected override void OnChanged()
        {
            foreach (var column in this) column.Band = _band;
        }
    }

    public class CardSettings
    {
        public int LabelWidth { get; set; }
        public int Width { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored here, whereas the real band uses it to find its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public CardSettings CardSettings { get; } = new CardSettings();
        public bool CardView { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UltraGridLayout Layout { get; internal set; }

        public UltraGridRow AddNew() => Layout.Grid.AddNewRow();
    }

    public class BandsCollection : KeyedList<UltraGridBand>
    {
        private readonly UltraGridLayout _layout;

        internal BandsCollection(UltraGridLayout layout) : base(b => b.Key) { _layout = layout; }

        /// <summary>
        /// Indexing an empty collection adds a band named Band 0 in this stub; in the real grid the
        /// bands come from the structure of the bound data.
        /// </summary>
        public new UltraGridBand this[int index]
        {
            get
            {
                if (Count == 0) Add(new UltraGridBand("Band 0", -1));
                return base[index];
            }
        }

        protected override void OnChanged()
        {
            foreach (var band in Items) band.Layout = _layout;
            _layout.Grid.ApplyLayout();
        }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Rows = new RowsCollection(grid);
        }

        internal UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public RowsCollection Rows { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public Appearance Appearance { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBarLook ScrollBarLook { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, string key)
        {
            Row = row;
            Key = key;
        }

        public UltraGridRow Row { get; }
        internal string Key { get; }

        public object Value
        {
            get => Row.DataRow[Key];
            set => Row.DataRow[Key] = value ?? DBNull.Value;
        }

        public string Text => Convert.ToString(Value);
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;

        internal CellsCollection(UltraGridRow row) { _row = row; }

        public UltraGridCell this[string key] => new UltraGridCell(_row, key);
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataRow row)
        {
            DataRow = row;
            Cells = new CellsCollection(this);
        }

        internal DataRow DataRow { get; }
        public CellsCollection Cells { get; }
        public Activation Activation { get; set; }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;

        internal RowsCollection(UltraGrid grid) { _grid = grid; }

        private DataView View => _grid.Table?.DefaultView;

        public int Count => View?.Count ?? 0;
        public UltraGridRow this[int index] => _grid.RowFor(View[index].Row);

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (var i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;

        internal SelectedRowsCollection(UltraGrid grid) { _grid = grid; }

        private IEnumerable<UltraGridRow> Rows => _grid.SelectedRows.Cast<DataGridViewRow>()
            .Select(_grid.RowFor).Where(r => r != null && r.Activation != Activation.Disabled);

        public int Count => Rows.Count();
        public UltraGridRow this[int index] => Rows.ElementAt(index);
        public IEnumerator<UltraGridRow> GetEnumerator() => Rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public class UltraGrid : DataGridView
    {
        private readonly Dictionary<DataRow, UltraGridRow> _rows = new Dictionary<DataRow, UltraGridRow>();
        private UltraGridRow _activeRow;
        private DataTable _boundTable;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            // AllowAddNew and AllowDelete in the overrides are never read, so users can neither
            // add nor delete rows here, unlike the real grid, where those settings can allow it.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            AutoGenerateColumns = false;
        }

        public UltraGridLayout DisplayLayout { get; }
        public Selected Selected { get; }
        public new RowsCollection Rows => DisplayLayout.Rows;

        public event DoubleClickCellEventHandler DoubleClickCell;

        internal DataTable Table => (DataSource as UltraDataSource)?.Table ?? DataSource as DataTable;

        public UltraGridRow ActiveRow
        {
            get
            {
                var row = RowFor(CurrentRow) ?? (_activeRow?.DataRow.RowState == DataRowState.Detached ? null : _activeRow);
                return row?.Activation == Activation.Disabled ? null : row;
            }
            set
            {
                _activeRow = value;
                if (value == null) { CurrentCell = null; return; }
                var shown = base.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => RowFor(r) == value);
                var cell = shown?.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) CurrentCell = cell;
            }
        }

        internal UltraGridRow RowFor(DataRow row)
        {
            if (!_rows.TryGetValue(row, out var r)) _rows[row] = r = new UltraGridRow(row);
            return r;
        }

        internal UltraGridRow RowFor(DataGridViewRow row) =>
            row?.Index >= 0 && row.DataBoundItem is DataRowView view ? RowFor(view.Row) : null;

        internal UltraGridRow AddNewRow()
        {
            var row = Table.NewRow();
            Table.Rows.Add(row);
            return RowFor(row);
        }

        internal void ApplyLayout()
        {
            // Only the layout-level AllowUpdate is read. The band's Override and the other
            // override settings have no effect here, whereas the real grid applies them per band.
            ReadOnly = DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
            var band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
            var fields = Table?.Columns.Cast<DataColumn>()
                .Select(c => new { Data = c, Layout = band != null && band.Columns.Exists(c.ColumnName) ? band.Columns[c.ColumnName] : null })
                .OrderBy(c => c.Layout?.Header.VisiblePosition ?? int.MaxValue).ToList();
            Columns.Clear();
            if (fields == null) return;
            foreach (var field in fields)
            {
                var shown = field.Data.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.Name = shown.DataPropertyName = shown.HeaderText = field.Data.ColumnName;
                shown.Visible = field.Layout?.Hidden != true;
                if (field.Layout?.Width > 0) shown.Width = field.Layout.Width;
                Columns.Add(shown);
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (_boundTable != null) _boundTable.Columns.CollectionChanged -= OnTableColumnsChanged;
            _boundTable = Table;
            if (_boundTable != null) _boundTable.Columns.CollectionChanged += OnTableColumnsChanged;
            ApplyLayout();
            base.OnDataSourceChanged(e);
        }

        private void OnTableColumnsChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) => ApplyLayout();

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var row = RowFor(base.Rows[e.RowIndex]);
            if (row != null && row.Activation != Activation.AllowEdit) e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            var row = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? RowFor(base.Rows[e.RowIndex]) : null;
            if (row != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(row.Cells[Columns[e.ColumnIndex].DataPropertyName]));
        }
    }
}
