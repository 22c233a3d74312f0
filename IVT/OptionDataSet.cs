/*
 * Defines the typed settings DataSet that FormMain loads from and saves to XML. It has one table
 * with a row per device. The constructor names the set and adds the table. AddНастройкиRow creates
 * a device row from port, rate and address. НастройкиRow exposes the named columns as typed
 * properties.
 */
using System;
using System.Data;

namespace IVT
{
    /// <summary>
    /// Настройки программы: одна строка на устройство (порт, скорость, адрес, опрос и запись в файл).
    /// </summary>
    public class OptionDataSet : DataSet
    {
        public OptionDataSet()
        {
            // This becomes the root element name in the XML written by WriteXml.
            DataSetName = "OptionDataSet";
            Tables.Add(new НастройкиDataTable());
        }

        public НастройкиDataTable Настройки
        {
            // Returns null if the name differs from the one passed to the base constructor.
            get { return (НастройкиDataTable)Tables["Настройки"]; }
        }

        public class НастройкиDataTable : TypedTable<НастройкиRow>
        {
            public НастройкиDataTable() : base("Настройки", b => new НастройкиRow(b))
            {
                // The third argument is the starting value, so AddНастройкиRow(1, "COM3", 9600)
                // leaves TimerTickTime 10, isSaveToFile false and FileNameFixedFile "log.txt".
                AddColumn("ID", typeof(int), 1);
                AddColumn("Port", typeof(string), "");
                AddColumn("Rate", typeof(int), 19200);
                AddColumn("TimerTickTime", typeof(int), 10);
                AddColumn("isSaveToFile", typeof(bool), false);
                AddColumn("IsFixedFile", typeof(bool), true);
                AddColumn("DirectoryDinamicFile", typeof(string), "");
                AddColumn("FileNameFixedFile", typeof(string), "log.txt");
                // Adds Refresh0 through Refresh5. They have no typed properties and must be read
                // by column name.
                for (int i = 0; i < 6; i++)
                    AddColumn("Refresh" + i, typeof(bool), true);
            }

            /// <summary>
            /// Строка нового устройства; прочие столбцы получают значения по умолчанию.
            /// </summary>
            public НастройкиRow AddНастройкиRow(int ID, string Port, int Rate)
            {
                // The cast works only because rows are built by the factory passed to the base
                // constructor.
                НастройкиRow row = (НастройкиRow)NewRow();
                row.ID = ID;
                row.Port = Port;
                row.Rate = Rate;
                // The row joins the table only here. IDs are not checked for uniqueness.
                Rows.Add(row);
                return row;
            }
        }

        public class НастройкиRow : DataRow
        {
            internal НастройкиRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each getter casts directly, so a DBNull value throws InvalidCastException.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public string Port { get { return (string)this["Port"]; } set { this["Port"] = value; } }
            public int Rate { get { return (int)this["Rate"]; } set { this["Rate"] = value; } }
            public int TimerTickTime { get { return (int)this["TimerTickTime"]; } set { this["TimerTickTime"] = value; } }
            public bool isSaveToFile { get { return (bool)this["isSaveToFile"]; } set { this["isSaveToFile"] = value; } }
            public bool IsFixedFile { get { return (bool)this["IsFixedFile"]; } set { this["IsFixedFile"] = value; } }
            public string DirectoryDinamicFile { get { return (string)this["DirectoryDinamicFile"]; } set { this["DirectoryDinamicFile"] = value; } }
            public string FileNameFixedFile { get { return (string)this["FileNameFixedFile"]; } set { this["FileNameFixedFile"] = value; } }
        }
    }
}
