// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraDataSource keeps its band's columns and its rows in a DataTable and binds as that table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        private Type _dataType = typeof(string);
        internal DataColumn Column;

        public UltraDataColumn(string key) { Key = key; }

        public string Key { get; }

        public Type DataType
        {
            get => _dataType;
            set
            {
                _dataType = value ?? typeof(string);
                if (Column != null && Column.Table.Rows.Count == 0) Column.DataType = _dataType;
            }
        }
    }

    public class UltraDataColumnsCollection : KeyedList<UltraDataColumn>
    {
        private readonly DataTable _table;

        internal UltraDataColumnsCollection(DataTable table) : base(c => c.Key) { _table = table; }

        protected override void InsertItem(int index, UltraDataColumn item)
        {
            item.Column = _table.Columns.Add(item.Key, item.DataType);
            base.InsertItem(index, item);
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }

        public DefaultableBoolean AllowAdd { get; set; }
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataRow
    {
        private readonly object[] _values;

        public UltraDataRow(object[] values) { _values = values; }

        internal UltraDataRow(DataRow row) { Row = row; }

        internal DataRow Row { get; private set; }

        public object this[string key]
        {
            get => Row[key];
            set => Row[key] = value ?? DBNull.Value;
        }

        public object this[int index]
        {
            get => Row[index];
            set => Row[index] = value ?? DBNull.Value;
        }

        internal void AttachTo(DataTable table)
        {
            var row = table.NewRow();
            if (_values != null)
                for (var i = 0; i < _values.Length && i < table.Columns.Count; i++)
                    row[i] = _values[i] ?? DBNull.Value;
            table.Rows.Add(row);
            Row = row;
        }
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly DataTable _table;

        internal UltraDataRowsCollection(DataTable table) { _table = table; }

        public int Count => _table.Rows.Count;
        /// <summary>
        /// Each read wraps the row in a new UltraDataRow, so two reads of one index give different
        /// objects in this stub, whereas Infragistics keeps one UltraDataRow per row.
        /// </summary>
        public UltraDataRow this[int index] => new UltraDataRow(_table.Rows[index]);

        public UltraDataRow Add() => Add(new object[0]);

        public UltraDataRow Add(object[] values)
        {
            var row = new UltraDataRow(values);
            row.AttachTo(_table);
            return row;
        }

        public void AddRange(UltraDataRow[] rows)
        {
            foreach (var row in rows) row.AttachTo(_table);
        }

        public void SetCount(int count)
        {
            while (_table.Rows.Count > count) _table.Rows.RemoveAt(_table.Rows.Count - 1);
            while (_table.Rows.Count < count) Add();
        }

        public IEnumerator<UltraDataRow> GetEnumerator() =>
            _table.Rows.Cast<DataRow>().Select(r => new UltraDataRow(r)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        public UltraDataSource()
        {
            Table = new DataTable("Band 0");
            Band = new UltraDataBand(Table);
            Rows = new UltraDataRowsCollection(Table);
        }

        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        internal DataTable Table { get; }

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => Table.DefaultView;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
