/*
 * Defines a typed DataSet with one parameter table whose rows carry a name, an update flag and a
 * data string. The constructor registers the table, Параметры finds it by name, AddПараметрыRow
 * appends a row, and ПараметрыRow exposes each column as a property.
 */
using System.Data;

namespace IVT
{
    /// <summary>
    /// Таблица параметров страницы устройства: наименование, флаг обновления и данные.
    /// </summary>
    public class DataSetParamView : DataSet
    {
        public DataSetParamView()
        {
            Tables.Add(new ПараметрыDataTable());
        }

        public ПараметрыDataTable Параметры
        {
            // The name must match the one passed to the base constructor, or this returns null.
            get { return (ПараметрыDataTable)Tables["Параметры"]; }
        }

        public class ПараметрыDataTable : TypedTable<ПараметрыRow>
        {
            public ПараметрыDataTable() : base("Параметры", b => new ПараметрыRow(b))
            {
                AddColumn("Наименование", typeof(string), "");
                AddColumn("Обновлять", typeof(bool), false);
                AddColumn("Данные", typeof(string), "");
            }

            /// <summary>
            /// The arguments follow the column order set in the constructor.
            /// </summary>
            public ПараметрыRow AddПараметрыRow(string Наименование, bool Обновлять, string Данные)
            {
                return AddRow(Наименование, Обновлять, Данные);
            }
        }

        public class ПараметрыRow : DataRow
        {
            internal ПараметрыRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// This getter and Обновлять cast directly, so a DBNull value throws
            /// InvalidCastException.
            /// </summary>
            public string Наименование { get { return (string)this["Наименование"]; } set { this["Наименование"] = value; } }
            public bool Обновлять { get { return (bool)this["Обновлять"]; } set { this["Обновлять"] = value; } }
            /// <summary>
            /// Uses as, so a DBNull value reads as null instead of throwing.
            /// </summary>
            public string Данные { get { return this["Данные"] as string; } set { this["Данные"] = value; } }
        }
    }
}
