using System;
using System.IO;
using System.Windows.Forms;
using IVT;
using Xunit;

namespace InterFacePoint.Tests
{
    /// <summary>
    /// IVT's main window with one device page on the meter's stand-in.
    /// </summary>
    public class IvtTests
    {
        static readonly string options = Path.Combine(Ui.Dir, "Options.xml");

        static FormMain OpenWithDevice(out GUIdevice page)
        {
            File.Delete(options);
            FormMain main = Ui.Show(() => new FormMain());
            Ui.Run(() =>
            {
                Ui.Field<ToolStripComboBox>(main, "toolStripComboBoxPort").SelectedItem = DeviceEvents.Port;
                Ui.Field<ToolStripTextBox>(main, "toolStripTextBoxAddress").Text = DeviceEvents.Address.ToString();
            });
            Ui.Click(main, "toolStripButtonAddDevice_Click");
            page = Ui.Run(() => (GUIdevice)Ui.Field<TabControl>(main, "tabControlDevices").TabPages[0].Controls[0]);
            return main;
        }

        [Fact]
        public void DeviceIsMeasuredAndKeptForTheNextStart()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            Ui.Run(() => Ui.Field<ToolStripButton>(main, "toolStripButtonStartStop").Checked = true);
            Ui.Click(main, "toolStripButtonStartStop_Click");
            Assert.True(Ui.Run(() => page.isStartedMesure()));
            Ui.Click(page, "toolStripButtonReloadAll_Click");
            DataSetParamView view = Ui.Field<DataSetParamView>(page, "dataSetParamView");
            Ui.WaitFor(() => view.Параметры.Count == 6 && view.Параметры[4].Данные != null && view.Параметры[4].Данные.Length > 0);
            string reading = Ui.Run(() => view.Параметры[0].Данные);
            Assert.StartsWith("RH=", reading);
            double humidity = double.Parse(reading.Substring(3, reading.IndexOf('%') - 3), System.Globalization.CultureInfo.CurrentCulture);
            Assert.InRange(humidity, 30, 60);
            // Extremes show humidity as RH and temperature as T, whatever the parameter's order.
            string minHumidity = Ui.Run(() => view.Параметры[1].Данные);
            Assert.StartsWith("RH(min)=" + reading.Substring(3, 1), minHumidity);
            string minTemperature = Ui.Run(() => view.Параметры[3].Данные);
            Assert.Contains("RH=" + reading.Substring(3, 1), minTemperature);

            // A logging option changed on the page is kept in the settings.
            Ui.Run(() => Ui.Field<CheckBox>(page, "checkBoxSaveInFile").Checked = true);
            Ui.Run(() => main.Close());
            Assert.Contains("<isSaveToFile>true</isSaveToFile>", File.ReadAllText(options));
            FormMain again = Ui.Show(() => new FormMain());
            TabControl tabs = Ui.Field<TabControl>(again, "tabControlDevices");
            Assert.Equal(1, Ui.Run(() => tabs.TabPages.Count));
            Assert.Equal(DeviceEvents.Port + " ID:" + DeviceEvents.Address, Ui.Run(() => tabs.TabPages[0].Text));
            Ui.Run(() => again.Close());
        }

        [Fact]
        public void ArchiveIsDownloadedIntoTheTableAndExportedAsCsv()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            Ui.Click(page, "toolStripButtonDownloadDataArchive_ButtonClick");
            Ui.WaitMessage("Архив: Считывание архива завершено"); // the page's box, not the archive window's
            DataSetArchiveData archive = Ui.Field<DataSetArchiveData>(page, "dataSetArchiveDataSet");
            int rows = Ui.Run(() => archive.DataTableArchiv.Count);
            Assert.True(rows > 0);

            string csv = Path.Combine(Path.GetTempPath(), "archive-test.csv");
            Assert.True(Ui.Run(() => GUIdevice.SaveDGVToCSVfile(csv, Ui.Field<DataGridView>(page, "dataGridViewArchive"), ",")));
            string[] lines = File.ReadAllLines(csv, System.Text.Encoding.Unicode);
            Assert.Equal(rows + 1, lines.Length);
            string[] first = lines[1].Split('\t');
            Assert.Matches(@"^\d+,\d$", first[1]);
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void PollingAsksOnlyTheCheckedRowsAndTheFlagsAreKept()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            DataGridView grid = Ui.Field<DataGridView>(page, "dataGridViewParams");
            DataSetParamView view = Ui.Field<DataSetParamView>(page, "dataSetParamView");
            // The user unticks "Обновлять" on the row of the minimum humidity.
            Ui.Run(() =>
            {
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.Rows[1].Cells[1].Value = false;
                grid.EndEdit();
            });
            Ui.Click(page, "toolStripButtonReload_Click");
            Ui.WaitFor(() => view.Параметры[5].Данные != null && view.Параметры[5].Данные.Length > 0);
            Assert.True(Ui.Run(() => view.Параметры[1].Данные == null || view.Параметры[1].Данные.Length == 0));
            Ui.Run(() => main.Close());

            FormMain again = Ui.Show(() => new FormMain());
            page = Ui.Run(() => (GUIdevice)Ui.Field<TabControl>(again, "tabControlDevices").TabPages[0].Controls[0]);
            view = Ui.Field<DataSetParamView>(page, "dataSetParamView");
            Assert.False(Ui.Run(() => view.Параметры[1].Обновлять));
            Assert.True(Ui.Run(() => view.Параметры[2].Обновлять));
            Ui.Run(() => again.Close());
        }
    }
}
