/*
 * Drives IVT's FormMain and its GUIdevice page end to end over the pseudo-terminal. Private
 * controls are reached by field name, and handlers are called by name on the UI thread. Each test
 * deletes the settings file, adds one device page for the configured port and address, and then
 * checks one of: measuring and graphing, archive download and export, archive and display
 * settings, logging to files, editing values and the clock, or changing the network address. Tests
 * that change device settings read the old values first and write them back in a finally block, so
 * later tests find the device as before.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using IVT;
using InterFacePoint;
using MyControls;
using Xunit;

namespace InterFacePoint.Tests
{
    /// <summary>
    /// IVT's main window with one device page on the meter's stand-in.
    /// </summary>
    public class IvtTests
    {
        /// <summary>
        /// FormMain's settings file beside the program; it is deleted for a clean start and read
        /// after closing to see what was kept.
        /// </summary>
        static readonly string options = Path.Combine(Ui.Dir, "Options.xml");

        static FormMain OpenWithDevice(out GUIdevice page)
        {
            // Without the old file the window opens with no page, so FirstPage below finds the one
            // this method adds.
            File.Delete(options);
            FormMain main = Ui.Show(() => new FormMain());
            Ui.Run(() =>
            {
                // Port and address are set on the UI thread before the add handler runs, so the
                // new page uses these values.
                Ui.Field<ToolStripComboBox>(main, "toolStripComboBoxPort").SelectedItem = DeviceEvents.Port;
                Ui.Field<ToolStripTextBox>(main, "toolStripTextBoxAddress").Text = DeviceEvents.Address.ToString();
            });
            Ui.Click(main, "toolStripButtonAddDevice_Click");
            page = FirstPage(main);
            return main;
        }

        static GUIdevice FirstPage(FormMain main)
        {
            // The page is the first control of the first tab; it is taken on the UI thread that
            // owns the tab control.
            return Ui.Run(() => (GUIdevice)Ui.Field<TabControl>(main, "tabControlDevices").TabPages[0].Controls[0]);
        }

        /// <summary>Asks the page for every parameter and waits until each row shows its value.</summary>
        static DataSetParamView ReadAll(GUIdevice page)
        {
            DataSetParamView view = Ui.Field<DataSetParamView>(page, "dataSetParamView");
            Ui.Click(page, "toolStripButtonReloadAll_Click");
            // Requiring both six rows and data in every row keeps a table that is still filling
            // from passing the wait.
            Ui.WaitFor(() => view.Параметры.Count == 6 && view.Параметры.Rows.Cast<DataSetParamView.ПараметрыRow>().All(r => !string.IsNullOrEmpty(r.Данные)));
            return view;
        }

        [Fact]
        public void DeviceIsMeasuredAndKeptForTheNextStart()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            // The button is checked before its handler is called, leaving it in the state a user's
            // click would.
            Ui.Run(() => Ui.Field<ToolStripButton>(main, "toolStripButtonStartStop").Checked = true);
            Ui.Click(main, "toolStripButtonStartStop_Click");
            Assert.True(Ui.Run(() => page.isStartedMesure()));
            // Humidity is ticked for the general graph.
            Ui.Run(() => Ui.Field<CheckedListBox>(page, "checkedListBoxMainGraph").SetItemChecked(0, true));
            DataSetParamView view = ReadAll(page);
            // The general graph lives on FormGeneralGraphic; only humidity was ticked, so exactly
            // one curve is expected.
            ZedGraph.CurveList general = Ui.Field<ZedGraph.ZedGraphControl>(Ui.Field<FormGeneralGraphic>(main, "formGeneralGraphic"), "zedGraphControl").GraphPane.CurveList;
            // The label joins the parameter name, the address and the port, e.g. "Влажность ID:1
            // /dev/ttyS9" with the default settings.
            Assert.Equal("Влажность ID:" + DeviceEvents.Address + " " + DeviceEvents.Port, Ui.Run(() => general.Single().Label.Text));
            Assert.True(Ui.Run(() => general[0].Points.Count) > 0);
            string reading = Ui.Run(() => view.Параметры[0].Данные);
            Assert.StartsWith("RH=", reading);
            // The number between "RH=" and "%" is parsed with the current culture, the same
            // culture the page formats it with.
            double humidity = double.Parse(reading.Substring(3, reading.IndexOf('%') - 3), System.Globalization.CultureInfo.CurrentCulture);
            Assert.InRange(humidity, 30, 60);
            // Extremes show humidity as RH and temperature as T, whatever the parameter's order.
            string minHumidity = Ui.Run(() => view.Параметры[1].Данные);
            // Only the first digit of the humidity is compared, e.g. a reading "RH=45,3%" needs a
            // minimum row starting "RH(min)=4".
            Assert.StartsWith("RH(min)=" + reading.Substring(3, 1), minHumidity);
            string minTemperature = Ui.Run(() => view.Параметры[3].Данные);
            // Row 3, the temperature minimum, must also carry the humidity, here containing "RH=4"
            // in the same example.
            Assert.Contains("RH=" + reading.Substring(3, 1), minTemperature);

            // A logging option changed on the page is kept in the settings.
            Ui.Run(() => Ui.Field<CheckBox>(page, "checkBoxSaveInFile").Checked = true);
            // Closing the window writes the settings file, which must now hold the tick made on
            // the page.
            Ui.Run(() => main.Close());
            Assert.Contains("<isSaveToFile>true</isSaveToFile>", File.ReadAllText(options));
            FormMain again = Ui.Show(() => new FormMain());
            TabControl tabs = Ui.Field<TabControl>(again, "tabControlDevices");
            // Reopening restores exactly one page, titled port first and then ID.
            Assert.Equal(1, Ui.Run(() => tabs.TabPages.Count));
            Assert.Equal(DeviceEvents.Port + " ID:" + DeviceEvents.Address, Ui.Run(() => tabs.TabPages[0].Text));
            Ui.Run(() => again.Close());
        }

        [Fact]
        public void ArchiveIsDownloadedIntoTheTableAndExported()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            Ui.Click(page, "toolStripButtonDownloadDataArchive_ButtonClick");
            Ui.WaitMessage("Архив: Считывание архива завершено"); // the page's box, not the archive window's
            // The page's own archive data set, which the download fills.
            DataSetArchiveData archive = Ui.Field<DataSetArchiveData>(page, "dataSetArchiveDataSet");
            // The row count is kept to check each export against it.
            int rows = Ui.Run(() => archive.DataTableArchiv.Count);
            Assert.True(rows > 0);

            // Export as CSV, XML and text (the archive graph), each through its file dialog.
            string folder = Ui.SaveFolder();
            // All three files go into one folder from Ui.SaveFolder, so the dialogs below can be
            // answered with these paths.
            string csv = Path.Combine(folder, "archive.csv"), xml = Path.Combine(folder, "archive.xml"), txt = Path.Combine(folder, "archive.txt");
            // The click opens a modal save dialog, so it is posted and the test answers the dialog
            // with Ui.SaveAs.
            Ui.Post(page, () => Ui.Field<ToolStripSplitButton>(page, "toolStripButtonSaveCsv").PerformButtonClick());
            Ui.SaveAs(csv);
            Ui.Post(page, () => Ui.Field<ToolStripMenuItem>(page, "toolStripMenuItemSaveLastToXML").PerformClick());
            Ui.SaveAs(xml);
            Ui.Post(page, () => Ui.Field<ToolStripMenuItem>(page, "toolStripMenuItemSaveLastToTxt").PerformClick());
            Ui.SaveAs(txt);
            // The files may be written after the dialogs close, so the test waits until all three
            // exist.
            Ui.WaitFor(() => File.Exists(csv) && File.Exists(xml) && File.Exists(txt));
            DataSetArchiveData read = new DataSetArchiveData();
            read.ReadXml(xml);
            Assert.Equal(rows, read.DataTableArchiv.Count);
            string[] graph = File.ReadAllLines(txt);
            // The text export has one line per curve name (no tab) and one "x<tab>y" line per
            // point, as GraphicControl.SaveData writes.
            Assert.Equal(new[] { "Влажность", "Температура" }, graph.Where(l => !l.Contains("\t")));
            // Two curves with one point per row: e.g. 10 rows give 2 × 10 + 2 = 22 lines.
            Assert.Equal(2 * rows + 2, graph.Length);
            // The CSV is read as UTF-16; it has a header line plus one line per row.
            string[] lines = File.ReadAllLines(csv, System.Text.Encoding.Unicode);
            Assert.Equal(rows + 1, lines.Length);
            string[] first = lines[1].Split('\t');
            // The second column must be digits, a comma and one digit, e.g. "45,3".
            Assert.Matches(@"^\d+,\d$", first[1]);

            // Memory and overflow status.
            Ui.Click(page, "toolStripSplitButtonRefreshInfoArchive_ButtonClick");
            // The count label must read used/total, both non-zero, e.g. "12/345"; the overflow
            // label must show its no-overflow text.
            Ui.WaitFor(() => Ui.Field<ToolStripStatusLabel>(page, "toolStripStatusLabelOverflow").Text == "Небыло переполнения памяти."
                && System.Text.RegularExpressions.Regex.IsMatch(Ui.Field<ToolStripStatusLabel>(page, "toolStripStatusLabelCounMemory").Text, @"^[1-9]\d*/[1-9]\d*$"));

            // The emergency read starts again from the first record of all.
            Ui.Click(page, "toolStripButtonClearArchive_Click");
            // Clearing empties the table at once, so no wait is needed.
            Assert.Equal(0, Ui.Run(() => archive.DataTableArchiv.Count));
            Ui.Click(page, "аварийноеСичтываниеДанныхToolStripMenuItem_Click");
            Ui.WaitMessage("Архив: Считывание архива завершено");
            // Starting from the first record, the emergency read brings back at least the rows of
            // the first download.
            Assert.True(Ui.Run(() => archive.DataTableArchiv.Count) >= rows);
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void ArchivePeriodAndModeAreWrittenAndReadBack()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            TextBox period = Ui.Field<TextBox>(page, "textBoxPeriodWritingInArchive");
            RadioButton circular = Ui.Field<RadioButton>(page, "radioButtonWriteArchiveCicle");
            RadioButton toEnd = Ui.Field<RadioButton>(page, "radioButtonWriteDataToEnd");
            Ui.Click(page, "buttonReadArchiveOption_Click");
            // Reading the options fills the period box and ticks one of the two mode buttons; both
            // are needed before the old values are saved.
            Ui.WaitFor(() => period.Text.Length > 0 && (circular.Checked || toEnd.Checked));
            string before = Ui.Run(() => period.Text);
            bool wasCircular = Ui.Run(() => circular.Checked);
            try
            {
                // A 25-second period and the other mode are chosen, so the read-back shows a
                // change only if the write reached the device.
                Ui.Run(() => { period.Text = "00:00:25"; if (wasCircular) toEnd.Checked = true; else circular.Checked = true; });
                Ui.Click(page, "buttonWriteArchiveOption_Click");
                Ui.WaitIdle(page.GetDevicePtr());
                // The boxes are emptied so the values seen after the next read can only come from
                // the device.
                Ui.Run(() => { period.Text = ""; circular.Checked = false; toEnd.Checked = false; });
                Ui.Click(page, "buttonReadArchiveOption_Click");
                Ui.WaitFor(() => period.Text.Length > 0 && (circular.Checked || toEnd.Checked));
                // The period text is parsed as a time; "00:00:25" must come back as 25 seconds.
                Assert.Equal(new TimeSpan(0, 0, 25), Ui.Run(() => DateTime.Parse(period.Text).TimeOfDay));
                Assert.Equal(!wasCircular, Ui.Run(() => circular.Checked));
            }
            finally
            {
                // The period and mode read at the start are written back whatever the asserts did,
                // and the write must finish before the window closes.
                Ui.Run(() => { period.Text = before; if (wasCircular) circular.Checked = true; else toEnd.Checked = true; });
                Ui.Click(page, "buttonWriteArchiveOption_Click");
                Ui.WaitIdle(page.GetDevicePtr());
                Ui.Run(() => main.Close());
            }
        }

        [Fact]
        public void TickChangedJustBeforeClosingIsKeptAndTheRowIsNotPolled()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            DataGridView grid = Ui.Field<DataGridView>(page, "dataGridViewParams");
            // The user unticks "Обновлять" on the row of the minimum humidity and closes the window
            // without leaving the cell.
            Ui.Run(() =>
            {
                // Row 1 is the minimum-humidity row and column 1 its update tick.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Assert.True(grid.BeginEdit(false));
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = false;
                // Closing inside the same UI call leaves the edit open, so any pending value must
                // be committed by the closing code.
                main.Close();
            });

            FormMain again = Ui.Show(() => new FormMain());
            page = FirstPage(again);
            DataSetParamView view = Ui.Field<DataSetParamView>(page, "dataSetParamView");
            // Row 1 kept its unticked state across the restart, while row 2 beside it is still
            // ticked.
            Assert.False(Ui.Run(() => view.Параметры[1].Обновлять));
            Assert.True(Ui.Run(() => view.Параметры[2].Обновлять));
            Ui.Click(page, "toolStripButtonReload_Click");
            // Row 5 has data once the reload has gone through the ticked rows; row 1 must then
            // still have none.
            Ui.WaitFor(() => view.Параметры[5].Данные != null && view.Параметры[5].Данные.Length > 0);
            Assert.True(Ui.Run(() => view.Параметры[1].Данные == null || view.Параметры[1].Данные.Length == 0));
            Ui.Run(() => again.Close());
        }

        [Fact]
        public void ReadingsAreLoggedToTheFixedFileAndToDateNamedFiles()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            string fixedFile = Path.Combine(Path.GetTempPath(), "ivt-log-test.txt");
            string folder = Path.Combine(Path.GetTempPath(), "ivt-log-test");
            // Both log targets are removed first, so anything found later was written during this
            // test.
            File.Delete(fixedFile);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Ui.Run(() =>
            {
                Ui.Field<CheckBox>(page, "checkBoxSaveInFile").Checked = true;
                Ui.Field<RadioButton>(page, "radioButtonFixedFileName").Checked = true;
                Ui.Field<TextBox>(page, "textBoxNameFixedFile").Text = fixedFile;
            });
            Ui.Click(page, "toolStripButtonReloadAll_Click");
            // The file may exist before a reading is written to it, so the wait is for the
            // "Данные: " line.
            Ui.WaitFor(() => File.Exists(fixedFile) && File.ReadAllText(fixedFile).Contains("Данные: "));
            string log = File.ReadAllText(fixedFile);
            // The log names the port and the parameter's description name.
            Assert.Contains("# ПОРТ: " + DeviceEvents.Port, log);
            Assert.Contains("Параметр: Влажность и температура", log);

            Ui.Run(() =>
            {
                // Switching to date-named files in a folder; the reload below must create a file
                // there.
                Ui.Field<RadioButton>(page, "radioButtonDinamicName").Checked = true;
                Ui.Field<TextBox>(page, "textBoxCatalogDinamicFile").Text = folder;
            });
            Ui.Click(page, "toolStripButtonReloadAll_Click");
            Ui.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0);
            string named = Directory.GetFiles(folder)[0];
            DateTime at;
            // The name without its extension must parse as a time in the format
            // "yyyy.MM.dd.hh.mm.ss", and its date must be today.
            Assert.True(DateTime.TryParseExact(Path.GetFileNameWithoutExtension(named), "yyyy.MM.dd.hh.mm.ss", null, System.Globalization.DateTimeStyles.None, out at));
            Assert.Equal(DateTime.Today, at.Date);
            // The new file may still be empty when it first appears, so its contents are waited
            // for.
            Ui.WaitFor(() => File.ReadAllText(named).Contains("Параметр: Влажность и температура"));
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void DisplaySettingsAreSavedAndReadBack()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            ComboBox mode = Ui.Field<ComboBox>(page, "comboBoxModeDisplay");
            ComboBox shown = Ui.Field<ComboBox>(page, "comboBoxViewInModeT");
            TextBox on = Ui.Field<TextBox>(page, "textBoxTimeOn");
            TextBox delay = Ui.Field<TextBox>(page, "textBoxTimeInOff");
            Ui.Click(page, "buttonReloadOPtion_Click");
            // All three boxes must be filled by the reload before their values are kept for the
            // finally block.
            Ui.WaitFor(() => mode.SelectedIndex >= 0 && on.Text.Length > 0 && delay.Text.Length > 0);
            // The settings read are saved again at the end, for the other tests.
            int[] before = Ui.Run(() => new[] { mode.SelectedIndex, shown.SelectedIndex });
            string onBefore = Ui.Run(() => on.Text);
            try
            {
                // Mode index 2, shown index 3 and on-time 09:30 are written; the boxes are then
                // emptied so the read-back must restore them.
                Ui.Run(() => { mode.SelectedIndex = 2; shown.SelectedIndex = 3; on.Text = "09:30"; });
                Ui.Click(page, "buttonSave_Click");
                Ui.WaitIdle(page.GetDevicePtr());
                Ui.Run(() => { mode.SelectedIndex = -1; shown.SelectedIndex = -1; on.Text = ""; });
                Ui.Click(page, "buttonReloadOPtion_Click");
                // The wait covers only the mode and the on box; the shown index and the on-time,
                // as 9 h 30 min, are checked after it.
                Ui.WaitFor(() => mode.SelectedIndex == 2 && on.Text.Length > 0);
                Assert.Equal(3, Ui.Run(() => shown.SelectedIndex));
                Assert.Equal(new TimeSpan(9, 30, 0), Ui.Run(() => DateTime.Parse(on.Text).TimeOfDay));
            }
            finally
            {
                // Whatever the asserts did, the mode, shown index and on-time read at the start
                // are saved back, and the write must finish first.
                Ui.Run(() => { mode.SelectedIndex = before[0]; shown.SelectedIndex = before[1]; on.Text = onBefore; });
                Ui.Click(page, "buttonSave_Click");
                Ui.WaitIdle(page.GetDevicePtr());
                Ui.Run(() => main.Close());
            }
        }

        [Fact]
        public void ValuesAndClockEditedFromTheGridAreWrittenToTheDevice()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            DataGridView grid = Ui.Field<DataGridView>(page, "dataGridViewParams");
            // Before the clock is read its cell opens no editor.
            Ui.Run(() => { grid.CurrentCell = grid.Rows[5].Cells[2]; grid.BeginEdit(true); });
            // Only a visible FormDateTime fails the check; row 5 is the clock row and cell 2 its
            // value.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormDateTime && f.Visible);
            DataSetParamView view = ReadAll(page);
            // The extremes and the clock are given back to the device at the end, for the other tests.
            object[] cache = Ui.Field<object[]>(page, "cacheData");
            byte[][] extremes = Ui.Run(() => new[] { 1, 3 }.Select(r =>
            {
                object[] v = (object[])cache[r];
                int first = r == 1 ? 0 : 1;
                // Row 1's pair is encoded in its stored order and row 3's swapped, each value as
                // 3-byte MFLO, giving 6 bytes to write back in finally.
                return ValueObject.ConvertFromMFLO((double)v[first], 3).Concat(ValueObject.ConvertFromMFLO((double)v[1 - first], 3)).ToArray();
            }).ToArray());
            try
            {
                // Humidity rows open with RH first; temperature rows too, and are sent temperature first.
                foreach (int row in new[] { 1, 3 })
                {
                    // The editor is modal, so the edit is posted and the test waits for
                    // FormChangeTandRH to appear.
                    Ui.Post(page, () => { grid.CurrentCell = grid.Rows[row].Cells[2]; grid.BeginEdit(true); });
                    FormChangeTandRH edit = Ui.WaitForm<FormChangeTandRH>();
                    // The editor's label must show the same text as the row.
                    Assert.Equal(Ui.Run(() => view.Параметры[row].Данные), Ui.Run(() => Ui.Field<Label>(edit, "labelText").Text));
                    Ui.Run(() =>
                    {
                        Ui.Field<NumericUpDown>(edit, "numericUpDownRH").Value = 12.5m;
                        Ui.Field<NumericUpDown>(edit, "numericUpDownT").Value = -7.5m;
                        Ui.Field<Button>(edit, "buttonOk").PerformClick();
                    });
                    // Waiting until the write is done keeps the reload from reading the old pair.
                    Ui.WaitIdle(page.GetDevicePtr());
                    Ui.Click(page, "toolStripButtonReloadAll_Click");
                    // For row 1 the text is e.g. "RH(min)=12,5% T=-7,5°C"; for row 3
                    // "T(min)=-7,5°C RH=12,5%"; N1 gives one decimal in the current culture.
                    string expected = string.Format(row == 1 ? "RH(min)={0:N1}% T={1:N1}°C" : "T(min)={1:N1}°C RH={0:N1}%", 12.5, -7.5);
                    Ui.WaitFor(() => view.Параметры[row].Данные == expected);
                }

                // A clock far from the present makes the read-back unmistakable.
                DateTime set = new DateTime(2030, 5, 6, 7, 8, 9);
                Ui.Post(page, () => { grid.CurrentCell = grid.Rows[5].Cells[2]; grid.BeginEdit(true); });
                FormDateTime clock = Ui.WaitForm<FormDateTime>();
                Ui.Run(() => { clock.currentDateTime = set; Ui.Field<Button>(clock, "buttonOk").PerformClick(); });
                // The page reads the clock back at once, but its requests may overtake each other.
                Ui.WaitIdle(page.GetDevicePtr());
                Ui.Click(page, "toolStripButtonReloadAll_Click");
                // The wait keys only on the year; the full value must then lie in the minute after
                // the set time, as the clock keeps running.
                Ui.WaitFor(() => DateTime.Parse(view.Параметры[5].Данные).Year == 2030);
                Assert.InRange(DateTime.Parse(Ui.Run(() => view.Параметры[5].Данные)), set, set.AddMinutes(1));
            }
            finally
            {
                // The extremes saved earlier and the present time go straight to the device, not
                // through the grid, and must be written before closing.
                CommandDevice device = page.GetDevicePtr();
                device.SetParam(1, extremes[0]);
                device.SetParam(3, extremes[1]);
                device.SetParam(5, ValueObject.ConvertFromDateTime(DateTime.Now));
                Ui.WaitIdle(page.GetDevicePtr());
                Ui.Run(() => main.Close());
            }
        }

        [Fact]
        public void NetworkAddressChangeMovesThePageToTheNewAddress()
        {
            GUIdevice page;
            FormMain main = OpenWithDevice(out page);
            NumericUpDown address = Ui.Field<NumericUpDown>(page, "numericUpDownNetAddr");
            DataSetParamView view = Ui.Field<DataSetParamView>(page, "dataSetParamView");
            try
            {
                // The address moves 3 above the configured one.
                Ui.Run(() => address.Value = DeviceEvents.Address + 3);
                Ui.Click(page, "buttonSetNetAddr_Click");
                Ui.WaitIdle(page.GetDevicePtr());
                // The device's CurrentID and the page's saved options row must both follow the new
                // address.
                Assert.Equal(DeviceEvents.Address + 3, Ui.Run(() => page.GetDevicePtr().CurrentID));
                Assert.Equal(DeviceEvents.Address + 3, Ui.Run(() => Ui.Field<OptionDataSet.НастройкиRow>(page, "options").ID));
                Ui.Click(page, "toolStripButtonReloadAll_Click");
                // A reload must still get a humidity reading, so the meter now answers at the new
                // address.
                Ui.WaitFor(() => view.Параметры[0].Данные != null && view.Параметры[0].Данные.StartsWith("RH="));
            }
            finally
            {
                // The configured address is set back the same way, so later tests find the meter
                // where they expect it.
                Ui.Run(() => address.Value = DeviceEvents.Address);
                Ui.Click(page, "buttonSetNetAddr_Click");
                Ui.WaitIdle(page.GetDevicePtr());
                Ui.Run(() => main.Close());
            }
        }
    }
}
