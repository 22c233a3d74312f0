using System;
using System.Data;

namespace IVT
{
    /// <summary>
    /// Общая часть таблиц типизированных наборов данных программы: строки своего типа,
    /// доступ по номеру и число строк.
    /// </summary>
    public class TypedTable<TRow> : DataTable where TRow : DataRow
    {
        private readonly Func<DataRowBuilder, TRow> createRow;

        protected TypedTable(string name, Func<DataRowBuilder, TRow> createRow) : base(name)
        {
            this.createRow = createRow;
        }

        /// <summary>
        /// Добавляет столбец со значением по умолчанию.
        /// </summary>
        protected void AddColumn(string name, Type type, object defaultValue)
        {
            Columns.Add(name, type).DefaultValue = defaultValue;
        }

        /// <summary>
        /// Новая строка с данными значениями столбцов по порядку.
        /// </summary>
        protected TRow AddRow(params object[] values)
        {
            TRow row = (TRow)NewRow();
            row.ItemArray = values;
            Rows.Add(row);
            return row;
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return createRow(builder);
        }
    }
}
