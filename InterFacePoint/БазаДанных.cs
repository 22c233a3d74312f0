/*
 * Declares a DataSet class with a nested typed table of parameter types, keyed by the string Key
 * column. The table builds its rows through NewRowFromBuilder, so rows made by NewRow are
 * ТаблицаТиповRow objects. This lets the indexer, AddТаблицаТиповRow and FindByKey cast to that
 * type.
 */
using System;
using System.Data;

namespace InterFacePoint
{
    /// <summary>
    /// Типизированный набор данных с таблицей типов параметров (заполняется из TypesData.txt).
    /// </summary>
    public class БазаДанных : DataSet
    {
        public class ТаблицаТиповDataTable : DataTable
        {
            public ТаблицаТиповDataTable()
            {
                TableName = "ТаблицаТипов";
                DataColumn key = Columns.Add("Key", typeof(string));
                Columns.Add("Имя", typeof(string));
                Columns.Add("isComplex", typeof(bool));
                Columns.Add("MinValue", typeof(int));
                Columns.Add("MaxValue", typeof(int));
                // Key is the primary key, so adding a second row with the same Key throws a
                // ConstraintException. The key also lets FindByKey use Rows.Find.
                PrimaryKey = new DataColumn[] { key };
            }

            public ТаблицаТиповRow this[int index]
            {
                get { return (ТаблицаТиповRow)Rows[index]; }
            }

            public ТаблицаТиповRow AddТаблицаТиповRow(string Key, string Имя, bool isComplex, int MinValue, int MaxValue)
            {
                ТаблицаТиповRow row = (ТаблицаТиповRow)NewRow();
                // The values must follow the column order set in the constructor: Key, Имя,
                // isComplex, MinValue, MaxValue.
                row.ItemArray = new object[] { Key, Имя, isComplex, MinValue, MaxValue };
                Rows.Add(row);
                return row;
            }

            public ТаблицаТиповRow FindByKey(string Key)
            {
                // Gives null when no row has this Key.
                return (ТаблицаТиповRow)Rows.Find(Key);
            }

            protected override Type GetRowType()
            {
                return typeof(ТаблицаТиповRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ТаблицаТиповRow(builder);
            }
        }

        public class ТаблицаТиповRow : DataRow
        {
            internal ТаблицаТиповRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each getter casts the cell value directly. A cell holding DBNull, which is what a
            /// column without a default has when no value is given, throws InvalidCastException
            /// here.
            /// </summary>
            public string Key { get { return (string)this["Key"]; } set { this["Key"] = value; } }
            public string Имя { get { return (string)this["Имя"]; } set { this["Имя"] = value; } }
            public bool isComplex { get { return (bool)this["isComplex"]; } set { this["isComplex"] = value; } }
            public int MinValue { get { return (int)this["MinValue"]; } set { this["MinValue"] = value; } }
            public int MaxValue { get { return (int)this["MaxValue"]; } set { this["MaxValue"] = value; } }
        }
    }
}

namespace InterFacePoint.БазаДанныхTableAdapters
{
}
