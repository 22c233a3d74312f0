/*
 * Defines a typed DataSet holding one archive table of timestamp, humidity and temperature
 * records. The constructor creates and registers the table, the DataTableArchiv property finds it
 * again by name, and AddDataTableArchivRow is the typed way to append a record.
 */
using System;
using System.Data;

namespace IVT
{
    /// <summary>
    /// Записи архива устройства: дата и время, влажность, температура.
    /// </summary>
    public class DataSetArchiveData : DataSet
    {
        public DataSetArchiveData()
        {
            Tables.Add(new DataTableArchivDataTable());
        }

        public DataTableArchivDataTable DataTableArchiv
        {
            // The name must match the one given to the table's base constructor; a mismatch makes
            // the lookup return null.
            get { return (DataTableArchivDataTable)Tables["DataTableArchiv"]; }
        }

        public class DataTableArchivDataTable : TypedTable<DataTableArchivRow>
        {
            public DataTableArchivDataTable() : base("DataTableArchiv", b => new DataTableArchivRow(b))
            {
                Columns.Add("ДатаВремя", typeof(DateTime));
                Columns.Add("Влажность", typeof(double));
                Columns.Add("Температура", typeof(double));
            }

            /// <summary>
            /// Keep the argument order the same as the column order in the constructor.
            /// </summary>
            public DataTableArchivRow AddDataTableArchivRow(DateTime ДатаВремя, double Влажность, double Температура)
            {
                return AddRow(ДатаВремя, Влажность, Температура);
            }
        }

        public class DataTableArchivRow : DataRow
        {
            internal DataTableArchivRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
