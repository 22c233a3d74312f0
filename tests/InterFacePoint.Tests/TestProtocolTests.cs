/*
 * Tests the TestProtocol control, its archive window, the type table and the device search window
 * against the meter behind the pseudo-terminal. ConnectedTestProtocol is an xUnit class fixture:
 * it shows one TestProtocol and connects it once, and every test in TestProtocolTests shares that
 * control and its device. Each test therefore sets back what it changes on the device or in the
 * control. Private fields and handlers are reached by name through Ui, and where Mono's grid
 * raises fewer events than .NET's, the tests raise them directly. DeviceSearchTests builds its own
 * search windows and shares nothing with the fixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InterFacePoint;
using Xunit;

namespace InterFacePoint.Tests
{
    /// <summary>
    /// TestProtocol connected to the meter's stand-in, as its host program shows it.
    /// </summary>
    public class ConnectedTestProtocol : IDisposable
    {
        public readonly TestProtocol Control;

        public ConnectedTestProtocol()
        {
            // The control is created and shown once for every test in the class.
            Control = Ui.Show(() => new TestProtocol());
            Connect(Control);
        }

        public static void Connect(TestProtocol tp)
        {
            Ui.Run(() =>
            {
                ComboBox port = Ui.Field<ComboBox>(tp, "comboBoxNamesPort");
                port.SelectedItem = DeviceEvents.Port;
                Ui.Field<TextBox>(tp, "textBoxNetID").Text = DeviceEvents.Address.ToString();
            });
            Ui.Click(tp, "buttonRun_Stop_Click");
            // Connection counts as done once the grid has a row for each of the 21 parameters and
            // the version box is filled.
            Ui.WaitFor(() => Ui.Field<DataGridView>(tp, "dataGridViewParams").Rows.Count == 21
                && Ui.Field<TextBox>(tp, "textBoxVersionFromFile").Text.Length > 0);
        }

        /// <summary>
        /// These three properties read the control's private fields on each use, so a test always
        /// sees the array the control currently holds.
        /// </summary>
        public CommandDevice Device { get { return Ui.Field<CommandDevice>(Control, "device"); } }
        public ValueObject[] Values { get { return Ui.Field<ValueObject[]>(Control, "dataValues"); } }
        public PropertyOneParam[] Params { get { return Ui.Field<PropertyOneParam[]>(Control, "InfoParams"); } }
        public TextBox Box(string name) { return Ui.Field<TextBox>(Control, name); }

        /// <summary>Reads parameter n again and waits for the new value.</summary>
        public ValueObject Read(int n)
        {
            // Pending requests are drained first, so an earlier reply cannot be taken for this
            // one.
            Ui.WaitIdle(Device);
            object before = Values[n] == null ? null : Values[n].DataValue;
            // Clearing the stored value on the UI thread makes the wait below end only on a value
            // that arrives after this request.
            Ui.Run(() => { if (Values[n] != null) Values[n]._DataValue = null; });
            Device.GetParam(n);
            // For a parameter never read, the wait also covers the creation of its ValueObject.
            Ui.WaitFor(() => Values[n] != null && Values[n].DataValue != null);
            return Values[n];
        }

        public void Dispose()
        {
            // The same handler that connected the control is clicked again after the last test.
            Ui.Click(Control, "buttonRun_Stop_Click");
        }
    }

    public class TestProtocolTests : IClassFixture<ConnectedTestProtocol>
    {
        readonly ConnectedTestProtocol tp;

        public TestProtocolTests(ConnectedTestProtocol tp)
        {
            this.tp = tp;
        }

        [Fact]
        public void ConnectShowsParametersAttributesIdentifierAndDescription()
        {
            Assert.Equal(21, tp.Params.Length);
            Assert.Equal("Влажность и температура", tp.Params[0].NameParam);
            Assert.Equal("STRUCT", tp.Params[0].TypeData);
            // Parameter 0 is a STRUCT of two fields.
            Assert.Equal(2, tp.Params[0].fields.Length);
            Assert.False(tp.Params[12].AtrParam.isCanWrite);
            // The identifier boxes show the device's identifier, 1 in box 0 and 69 in box 3 as
            // this meter reports them.
            Assert.Equal("1", Ui.Run(() => tp.Box("textBoxIDDevice0").Text));
            Assert.Equal("69", Ui.Run(() => tp.Box("textBoxIDDevice3").Text));
            // Parameter 0's update period, as the connection set it.
            Assert.Equal(5000, tp.Params[0].ПериодОбновления);
        }

        [Fact]
        public void ReadAllShowsEveryTypeOfValue()
        {
            Ui.Click(tp.Control, "toolStripButtonReadParams_Click");
            // Rows 5, 8 and 20 are waited on explicitly; their values must be present before the
            // checks below.
            Ui.WaitFor(() => tp.Values[20] != null && tp.Values[5] != null && tp.Values[8] != null);
            // A structure value is shown in braces, with its two fields as the ValueObject array.
            Assert.StartsWith("{", tp.Values[0].ToString());
            Assert.Equal(2, ((ValueObject[])tp.Values[0].DataValue).Length);
            Assert.IsType<DateTime>(tp.Values[5].DataValue);
            // Parameter 8 is shown as space-separated hex bytes, each followed by a space.
            Assert.Equal("01 01 01 01 ", tp.Values[8].ToString());
            // Parameter 20 holds the address as a ulong.
            Assert.Equal((ulong)DeviceEvents.Address, tp.Values[20].DataValue);
        }

        DataGridView Grid { get { return Ui.Field<DataGridView>(tp.Control, "dataGridViewParams"); } }

        int Column(string name) { return Ui.Field<DataGridViewColumn>(tp.Control, name).Index; }

        /// <summary>
        /// Types a value into the grid's value cell and ends the edit. Mono's grid raises no
        /// CurrentCellDirtyStateChanged on typing, so the test raises it as the .NET grid does.
        /// </summary>
        void TypeValue(int row, string text)
        {
            // Posted, so the test goes on while the question the edit asks is open.
            Ui.Post(tp.Control, () =>
            {
                // The dirty-state handler is called with the grid as sender between setting the
                // text and EndEdit, where .NET's grid would raise it.
                Grid.CurrentCell = Grid.Rows[row].Cells[Column("ЗначениеColumn")];
                Grid.BeginEdit(true);
                Grid.EditingControl.Text = text;
                Ui.Click(tp.Control, "dataGridViewParams_CurrentCellDirtyStateChanged", Grid);
                Grid.EndEdit();
            });
        }

        [Fact]
        public void EditedValueIsWrittenAtOnceWhenAnswered()
        {
            // A first read gives the row a value before it is edited.
            tp.Read(6);
            TypeValue(6, "0:05:30");
            // The edit asks whether to write at once; the wait returns that message's text.
            Assert.Contains("сразу", Ui.WaitMessage("Мгновенная"));
            // The write is sent once the answered box has closed.
            TimeSpan read = TimeSpan.Zero;
            // Up to 20 reads, until 0:05:30 comes back, since the write may be queued behind other
            // requests.
            for (int i = 0; i < 20 && read != new TimeSpan(0, 5, 30); i++)
                read = ((DateTime)tp.Read(6).DataValue).TimeOfDay;
            Assert.Equal(new TimeSpan(0, 5, 30), read);
        }

        [Fact]
        public void TypeChoiceClampsTheSizeAndATypedSizeKeepsToTheTypesRange()
        {
            Ui.Post(tp.Control, () =>
            {
                // The .NET grid commits the chosen row's Key (ValueMember) and ends the edit; Mono's
                // commits the shown name, so the test sets the key and ends the edit as .NET does.
                Grid.CurrentCell = Grid.Rows[11].Cells[Column("ТипColumn")];
                // "DATE" is the type table's key, the value .NET's combo cell commits.
                Grid.CurrentCell.Value = "DATE";
                Ui.Call(tp.Control, "dataGridViewParams_CellEndEdit", Grid, new DataGridViewCellEventArgs(Column("ТипColumn"), 11));
            });
            Ui.WaitFor(() => tp.Params[11].TypeData == "DATE");
            // Choosing DATE clamps the row's byte count to 3.
            Assert.Equal(3, tp.Params[11].countBytesData);
            // Row 11 is set back to type U and 4 bytes in memory, ready for the size checks below.
            Ui.Run(() => { tp.Params[11].TypeData = "U"; tp.Params[11].countBytesData = 4; });

            // A byte count typed outside the type's range is refused with a message, one within it
            // is kept.
            int size = Column("КоличкствоБайтColumn");
            bool refused = false;
            // The typed 9 is posted, because the refusal shows a message box the test must answer;
            // refused is set once Ui.Type returns.
            Ui.Post(tp.Control, () => refused = !Ui.Type(Grid, 11, size, "9"));
            // U allows 1..8 bytes, and the message names that range.
            Assert.Contains("1..8", Ui.WaitMessage("Значение этой ячейки должно лежать в пределах"));
            Ui.WaitFor(() => refused);
            // A size of 2 lies inside 1..8, so it is accepted and stored.
            Assert.True(Ui.Run(() => Ui.Type(Grid, 11, size, "2")));
            Assert.Equal(2, tp.Params[11].countBytesData);
            // The byte count goes back to 4.
            Ui.Run(() => tp.Params[11].countBytesData = 4);

            // A row with no type asks for one before its size, and the program goes on.
            Ui.Post(tp.Control, () => Ui.Type(Grid, 15, size, "2"));
            // Row 15 has no type, so the size edit is refused with a request for a type first.
            Ui.WaitMessage("Сначала укажите тип данных");
            Ui.WaitFor(() => !Grid.IsCurrentCellInEditMode);
            // The size stays 0 after the edit has ended.
            Assert.Equal(0, tp.Params[15].countBytesData);
        }

        [Fact]
        public void StructureFieldsAreDefinedAndAFieldValueIsWritten()
        {
            // The current field array is kept so parameter 7 can be set back after the definition
            // test.
            PropertyOneParam[] before = tp.Params[7].fields;
            Ui.Post(tp.Control, () =>
            {
                Grid.CurrentCell = Grid.Rows[7].Cells[0];
                // The definition window opens for the grid's current row, here row 7.
                Ui.Click(tp.Control, "toolStripButtonProperty_Click");
            });
            FormCreateStructData define = Ui.WaitForm<FormCreateStructData>();
            // Adding a field puts it in row 2 after the two existing ones.
            Ui.Click(define, "toolStripButtonAdd_Click");
            // The new field's size is typed: out of its type's range refused, within it kept.
            DataGridView fieldGrid = Ui.Field<DataGridView>(define, "dataGridView1");
            int fieldSize = Ui.Field<DataGridViewColumn>(define, "КоличествоБайтColumn").Index;
            bool refused = false;
            // 9 is refused as outside the new field's 1..8 range; the post lets the test answer
            // the message.
            Ui.Post(define, () => refused = !Ui.Type(fieldGrid, 2, fieldSize, "9"));
            Ui.WaitMessage("Значение этой ячейки должно лежать в пределах:1..8");
            Ui.WaitFor(() => refused);
            Assert.True(Ui.Run(() => Ui.Type(fieldGrid, 2, fieldSize, "2")));
            Ui.Click(define, "buttonOk_Click");
            Ui.WaitFor(() => tp.Params[7].fields.Length == 3);
            // Two existing 3-byte fields plus the new 2-byte one: 3 + 3 + 2 = 8.
            Assert.Equal(3 + 3 + 2, tp.Params[7].countBytesData);
            // A new field's type is U.
            Assert.Equal("U", tp.Params[7].fields[2].TypeData);
            // The field array and the 6-byte size are put back in memory only; nothing is written
            // to the device.
            Ui.Run(() => { tp.Params[7].fields = before; tp.Params[7].countBytesData = 6; });

            // A fresh read gives the value editor a current structure to show.
            tp.Read(7);
            Ui.Post(tp.Control, () =>
            {
                Grid.CurrentCell = Grid.Rows[7].Cells[Column("ЗначениеColumn")];
                Grid.BeginEdit(true);
            });
            FormForEditStructValues edit = Ui.WaitForm<FormForEditStructValues>();
            // Field 1 is the second field; typing 21:45:00 in its value column brings the question
            // about writing at once.
            Ui.Post(edit, () => Ui.Type(Ui.Field<DataGridView>(edit, "dataGridViewFields"), 1, 1, "21:45:00"));
            Ui.WaitMessage("Мгновенная");
            DateTime off = DateTime.MinValue;
            // Up to 20 reads, until field 1 comes back at 21:45, since the write may arrive after
            // other requests.
            for (int i = 0; i < 20 && off.TimeOfDay != new TimeSpan(21, 45, 0); i++)
                off = (DateTime)((ValueObject[])tp.Read(7).DataValue)[1].DataValue;
            Assert.Equal(new TimeSpan(21, 45, 0), off.TimeOfDay);
            // The editor stays open until the read-back is done, then is closed.
            Ui.Run(() => edit.Close());
        }

        [Fact]
        public void ArchiveWindowShowsMemoryDownloadsLastAndAllSavesResetsAndClearsRecords()
        {
            Ui.Run(() =>
            {
                // Row 13's archive window is opened from the current row; this call waits, so the
                // form is open when WaitForm looks.
                Grid.CurrentCell = Grid.Rows[13].Cells[0];
                Ui.Click(tp.Control, "toolStripButtonDownLoadArhive_Click");
            });
            FormGetArchive archive = Ui.WaitForm<FormGetArchive>();
            try
            {
                ToolStripButton mode = Ui.Field<ToolStripButton>(archive, "toolStripButtonModeWrite");
                // The window is ready once the mode button is enabled and the memory label shows
                // its text.
                Ui.WaitFor(() => mode.Enabled && Ui.Field<ToolStripStatusLabel>(archive, "toolStripStatusLabelMemoryText").Text.StartsWith("Занято памяти: "));
                // The memory total this meter reports is 2400 records.
                Assert.EndsWith("/2400", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(archive, "toolStripStatusLabelMemoryText").Text));
                // The window's own requests must finish before the mode is toggled.
                Ui.WaitIdle(tp.Device);

                // The recording mode button writes the circular bit; the device's flags are read
                // back once the window's requests are done, then set back.
                bool circular = Ui.Run(() => mode.Checked);
                Ui.Post(archive, () => mode.PerformClick());
                // The wait is for the device's queue to empty and the button to be enabled again,
                // so the write has been sent.
                Ui.WaitFor(() => tp.Device.GetCountAsyncReq() == 0 && mode.Enabled);
                // Bit 0 of parameter 10's first byte must be the opposite of the old state:
                // checked before gives 0 now.
                Assert.Equal(circular ? 0 : 1, ((byte[])tp.Read(10).DataValue)[0] & 1);
                // The whole first byte is written back as 1 or 0 from the old checked state.
                tp.Device.SetParam(10, new byte[] { (byte)(circular ? 1 : 0) });
                Ui.WaitIdle(tp.Device);
                // Reading every parameter (another test) moves the read pointers past the records
                // made so far, so they are set back to the start first.
                Ui.Post(archive, () => Ui.Click(archive, "toolStripButtonReset_Click"));
                // The reset is posted and its confirmation awaited, so the download below starts
                // from the first record.
                Ui.WaitMessage("Указатель считанных данных перемещён на начало");
                ToolStripButton all = Ui.Field<ToolStripButton>(archive, "toolStripButtonDownloadAll");
                Ui.Post(archive, () => all.PerformClick());
                // The completion message must contain "успешно".
                Assert.Contains("успешно", Ui.WaitMessage("Считывание архива завершено"));
                int records = Ui.Run(() => Ui.Field<DataGridView>(archive, "dataGridViewAllData").Rows.Count);
                // 1..200 records are accepted, however long the meter has been running.
                Assert.InRange(records, 1, 200);
                // The all-records grid has three columns.
                Assert.Equal(3, Ui.Run(() => Ui.Field<DataGridView>(archive, "dataGridViewAllData").Columns.Count));
                ToolStripButton last = Ui.Field<ToolStripButton>(archive, "toolStripButtonDownloadLast");
                Ui.Post(archive, () => last.PerformClick());
                Ui.WaitMessage("Считывание архива завершено");
                // The last-records download must also give 1..200 rows.
                Assert.InRange(Ui.Run(() => Ui.Field<DataGridView>(archive, "dataGridViewDataLastData").Rows.Count), 1, 200);

                // All records saved as XML and as text through the save button's menu.
                string folder = Ui.SaveFolder();
                // Both saves use Ui.SaveFolder and answer each file dialog with Ui.SaveAs.
                string xml = Path.Combine(folder, "all-records.xml"), txt = Path.Combine(folder, "all-records.txt");
                Ui.Post(archive, () => Ui.Field<ToolStripMenuItem>(archive, "toolStripMenuItemSaveAllToXML").PerformClick());
                Ui.SaveAs(xml);
                Ui.Post(archive, () => Ui.Field<ToolStripMenuItem>(archive, "toolStripMenuItemSaveAllToTXT").PerformClick());
                Ui.SaveAs(txt);
                Ui.WaitFor(() => File.Exists(xml) && File.Exists(txt));
                System.Data.DataSet saved = new System.Data.DataSet();
                saved.ReadXml(xml);
                // The XML has one row per record and the same three columns.
                Assert.Equal(records, saved.Tables[0].Rows.Count);
                Assert.Equal(3, saved.Tables[0].Columns.Count);
                // The text file has two lines more than the records, e.g. 10 records give 12
                // lines.
                Assert.Equal(records + 2, File.ReadAllLines(txt).Length);

                // A second reset and full download read the same records again.
                Ui.Post(archive, () => Ui.Click(archive, "toolStripButtonReset_Click"));
                Ui.WaitMessage("Указатель считанных данных перемещён на начало");
                Ui.Post(archive, () => all.PerformClick());
                Ui.WaitMessage("Считывание архива завершено");
                // Parameter 14's archive keeps the earlier rows, so after two full downloads it
                // holds at least twice the records.
                Assert.True(Ui.Run(() => tp.Values[14].Arhive.Count) >= 2 * records);
                // Clearing empties the grid at once.
                Ui.Click(archive, "toolStripButtonClearAllData_Click");
                Assert.Equal(0, Ui.Run(() => Ui.Field<DataGridView>(archive, "dataGridViewAllData").Rows.Count));
            }
            finally
            {
                // The window is closed even when an assert fails, so the shared control is left
                // with no window open.
                Ui.Run(() => archive.Close());
            }
        }

        [Fact]
        public void ArchiveWindowOnAPortThatCannotBeOpenedSaysItIsBusyAndSavesNothing()
        {
            // This device is on the missing port and is not attached to the shared control.
            CommandDevice device = new CommandDevice(DeviceEvents.Address, CommandDeviceTests.Missing);
            // Window for parameter 13 with an empty 21-slot value array and the fixture's
            // parameter descriptions.
            FormGetArchive archive = Ui.Show(() => new FormGetArchive(device, 13, new ValueObject[21], tp.Params));
            try
            {
                ToolStripButton last = Ui.Field<ToolStripButton>(archive, "toolStripButtonDownloadLast");
                Ui.Post(archive, () => Ui.Field<ToolStripButton>(archive, "toolStripButtonDownloadAll").PerformClick());
                // A port that cannot be opened is reported as busy.
                Ui.WaitMessage("Порт сейчас занят");
                // The click's handler runs to its end (it leaves "last" disabled).
                Ui.WaitFor(() => !last.Enabled);
                // Saving before any download asks for no file.
                Ui.Click(archive, "toolStripButtonSaveAll_Click");
                // No dialog form may be visible; it is matched by its type name "DialogForm".
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "DialogForm" && f.Visible);
            }
            finally
            {
                // The window is closed even when an assert fails, so no window is left open.
                Ui.Run(() => archive.Close());
            }
        }

        [Fact]
        public void AttributesChangedInTheGridAreWrittenBack()
        {
            Ui.Run(() =>
            {
                // The attribute columns are edited as the user does: the cell's own edit, refused
                // while the column is read-only.
                Grid.CurrentCell = Grid.Rows[15].Cells[Column("ИзменяемыйColumn")];
                // BeginEdit returns false while the column is read-only, so true shows the
                // attribute is editable.
                Assert.True(Grid.BeginEdit(false));
                ((IDataGridViewEditingCell)Grid.CurrentCell).EditingCellFormattedValue = false;
                Grid.EndEdit();
                // Row 16's level is typed as 2.
                Assert.True(Ui.Type(Grid, 16, Column("УровеньColumn"), "2"));
            });
            // The attributes are saved and the write must finish before the copies are
            // overwritten.
            Ui.Click(tp.Control, "toolStripButtonSaveAtributes_Click");
            Ui.WaitIdle(tp.Device);
            // The device's copies are changed in memory, so only the read that follows can bring
            // back the saved values.
            Ui.Run(() => { tp.Device.atributes[15].isCanWrite = true; tp.Device.atributes[16].levelPriority = 0; });
            Ui.Click(tp.Control, "toolStripButtonReadAtributes_Click");
            // Row 15 must read back not writable and row 16 at level 2.
            Ui.WaitFor(() => !tp.Device.atributes[15].isCanWrite && tp.Device.atributes[16].levelPriority == 2);
            // Row 15 writable and row 16 at level 0 are saved again to leave the device as before.
            Ui.Run(() => { tp.Params[15].AtrParam.isCanWrite = true; tp.Params[16].AtrParam.levelPriority = 0; });
            Ui.Click(tp.Control, "toolStripButtonSaveAtributes_Click");
        }

        [Fact]
        public void PasswordGuardsTheLevelAndWrongOneShowsItsErrorText()
        {
            Ui.Run(() =>
            {
                // Level 1 and password "1234".
                Ui.Field<ComboBox>(tp.Control, "comboBoxLavelAccess").SelectedIndex = 1;
                tp.Box("textBoxPassword").Text = "1234";
            });
            Ui.Click(tp.Control, "buttonChangePasword_Click");
            // Change then modify sets the password for level 1, and the write must finish before
            // the check.
            Ui.Click(tp.Control, "buttonModifyPassword_Click");
            Ui.WaitIdle(tp.Device);
            Assert.True(tp.Device.isHavesPassword[1]);
            Ui.Run(() => tp.Box("textBoxPassword").Text = "4321");
            Ui.Click(tp.Control, "buttonChangePasword_Click");
            // A wrong password brings error 0x13, whose message contains "Неверный пароль".
            Assert.Contains("Неверный пароль", Ui.WaitMessage("0x13"));
            Ui.Run(() => tp.Box("textBoxPassword").Text = "1234");
            Ui.Click(tp.Control, "buttonChangePasword_Click");
            Ui.Run(() => tp.Box("textBoxPassword").Text = "0000");
            // With the right password entered, "0000" is written as the level's new password.
            Ui.Click(tp.Control, "buttonModifyPassword_Click");
            Ui.Run(() => Ui.Field<ComboBox>(tp.Control, "comboBoxLavelAccess").SelectedIndex = 0);
            Ui.Click(tp.Control, "buttonChangePasword_Click");
            Ui.WaitIdle(tp.Device);
            // With level 0 selected and the write finished, level 1 no longer reports a password.
            Assert.False(tp.Device.isHavesPassword[1]);
        }

        [Fact]
        public void TimeToLockIsWrittenAndReadBack()
        {
            // 7 is written.
            Ui.Run(() => tp.Box("textBoxTimeToLock").Text = "7");
            Ui.Click(tp.Control, "buttonWriteTimeToLock_Click");
            Ui.WaitIdle(tp.Device);
            // The box is emptied so the read-back can only come from the device.
            Ui.Run(() => tp.Box("textBoxTimeToLock").Text = "");
            Ui.Click(tp.Control, "buttonReadTimeToLock_Click");
            // The read must restore the 7.
            Ui.WaitFor(() => tp.Box("textBoxTimeToLock").Text == "7");
            // 0 is written to leave the device as before.
            Ui.Run(() => tp.Box("textBoxTimeToLock").Text = "0");
            Ui.Click(tp.Control, "buttonWriteTimeToLock_Click");
        }

        [Fact]
        public void CountersAreReadAsPercentageAndReset()
        {
            // The counters are reset first, so the total counts only the few exchanges since the
            // reset.
            Ui.Click(tp.Control, "buttonResetCorrectCounter_Click");
            Ui.Click(tp.Control, "buttonReadCounter_Click");
            // The percentage text ends in " %" and the correct-packet box is filled.
            Ui.WaitFor(() => tp.Box("textBoxPercentCorrect").Text.EndsWith(" %") && tp.Box("textBoxCorrectCounter").Text.Length > 0);
            int all = int.Parse(Ui.Run(() => tp.Box("textBoxDataCounterAllPackage").Text));
            // Few packets are allowed since the reset: 1..5.
            Assert.InRange(all, 1, 5);
        }

        [Fact]
        public void SpeedAndNetworkAddressChangeMoveTheDevice()
        {
            ComboBox speed = Ui.Field<ComboBox>(tp.Control, "comboBoxBaudRate");
            // Index 3 of the speed list gives 9600 baud.
            Ui.Run(() => speed.SelectedIndex = 3);
            Ui.Click(tp.Control, "buttonChange_Click");
            Ui.WaitFor(() => tp.Device.BaudRate == 9600);
            Ui.Run(() => tp.Box("textBoxNetID").Text = "7");
            Ui.Click(tp.Control, "buttonChangeNetID_Click");
            // The address becomes 7, and parameter 20 read back must give 7.
            Ui.WaitFor(() => tp.Device.CurrentID == 7);
            Assert.Equal(7UL, tp.Read(20).DataValue);
            // Index 4 sets 19200 again, before the address is moved back.
            Ui.Run(() => speed.SelectedIndex = 4);
            Ui.Click(tp.Control, "buttonChange_Click");
            Ui.Run(() => tp.Box("textBoxNetID").Text = DeviceEvents.Address.ToString());
            Ui.Click(tp.Control, "buttonChangeNetID_Click");
            Ui.WaitFor(() => tp.Device.CurrentID == DeviceEvents.Address);
            // Both speed and address are back as they were.
            Assert.Equal(19200, tp.Device.BaudRate);
            Assert.Equal((ulong)DeviceEvents.Address, tp.Read(20).DataValue);
        }

        /// <summary>
        /// Types a period into the row's timer cell. Mono's grid raises no CellParsing, so an empty
        /// cell fails there as a double; the test raises it as .NET's grid does and commits its value.
        /// </summary>
        void TypeTimer(int row, string period)
        {
            // Done in one UI call, so the cell is in its final state when TypeTimer returns.
            Ui.Run(() =>
            {
                DataGridViewCell cell = Grid.Rows[row].Cells[Column("ТАймерColumn")];
                Grid.CurrentCell = cell;
                Grid.BeginEdit(true);
                Grid.EditingControl.Text = period;
                // The parse event is built for a double value with the cell's inherited style, as
                // .NET's grid would raise it.
                DataGridViewCellParsingEventArgs e = new DataGridViewCellParsingEventArgs(row, cell.ColumnIndex, period, typeof(double), cell.InheritedStyle);
                Ui.Call(tp.Control, "dataGridViewParams_CellParsing", Grid, e);
                // If the handler did not parse the text, the grid's own edit end commits it.
                if (!e.ParsingApplied)
                    Grid.EndEdit();
                else
                {
                    // If it did, the edit is cancelled and the parsed value is written straight to
                    // the cell; an empty cell thus never reaches the grid as a double.
                    Grid.CancelEdit();
                    cell.Value = e.Value;
                }
            });
        }

        /// <summary>
        /// A period typed into a row's timer cell makes the row read itself; an empty cell stops it.
        /// Each reply plots the count of pending requests.
        /// </summary>
        [Fact]
        public void TimerCellRefreshesTheRowAndEachReplyIsPlotted()
        {
            // The graph's first curve plots the pending-request count; its point count is noted
            // before the timer runs.
            ZedGraph.CurveItem pending = Ui.Run(() => ((ZedGraph.ZedGraphControl)Ui.Field<Control>(tp.Control, "graphicControl").Controls[0]).GraphPane.CurveList[0]);
            int points = Ui.Run(() => pending.Points.Count);
            // A period of 300 in row 12's timer cell starts its timer.
            TypeTimer(12, "300");
            for (int i = 0; i < 2; i++)
            {
                // Each of two rounds clears the value and must see it return within 5 s, so the
                // row is being read again.
                Ui.Run(() => { if (tp.Values[12] != null) tp.Values[12]._DataValue = null; });
                Ui.WaitFor(() => tp.Values[12] != null && tp.Values[12].DataValue != null, 5);
            }
            // Emptying the cell sets the period to 0 and stops the timer.
            TypeTimer(12, "");
            Assert.Equal(0, tp.Params[12].ПериодОбновления);
            Assert.False(tp.Params[12].TimerRefreshData.Enabled);
            // Each of the two replies added at least one point.
            Assert.True(Ui.Run(() => pending.Points.Count) >= points + 2);
        }

        [Fact]
        public void DescriptionFileRoundTripsWithNestedStructures()
        {
            string file = Path.Combine(Path.GetTempPath(), "V-test.txt");
            PropertyOneParam[] saved = null;
            Ui.Run(() =>
            {
                // Parameter 7's second field becomes a nested structure of 1 + 2 = 3 bytes, the
                // size it had, so the parameter stays 6 bytes.
                PropertyOneParam inner = tp.Params[7].fields[1];
                inner.TypeData = "STRUCT";
                inner.fields = new[] { new PropertyOneParam { NameParam = "Часы", TypeData = "U", countBytesData = 1 }, new PropertyOneParam { NameParam = "Минуты", TypeData = "DD", countBytesData = 2 } };
                // Save, then copy every parameter, wipe name, type and fields, and load back on
                // the UI thread.
                Ui.Call(tp.Control, "SaveOptionToFile", file);
                saved = tp.Params.Select(p => new PropertyOneParam(p)).ToArray();
                foreach (PropertyOneParam p in tp.Params) { p.NameParam = null; p.fields = null; p.TypeData = null; }
                Ui.Call(tp.Control, "LoadOptionFromFile", file);
            });
            // Only parameters with a type are compared, using Describe on both sides.
            for (int i = 0; i < saved.Length; i++)
                if (saved[i].TypeData != null)
                    Assert.Equal(Describe(saved[i]), Describe(tp.Params[i]));
            // The nested field's name survived the round trip.
            Assert.Equal("Минуты", tp.Params[7].fields[1].fields[1].NameParam);
            Assert.Equal(6, tp.Params[7].countBytesData);

            // A description of one parameter more than the device has: after the warning, those
            // the device has are loaded and the loading ends without an error.
            string library = Path.Combine(Ui.Dir, "LIB", "V1a.txt");
            System.Text.Encoding cp1251 = System.Text.Encoding.GetEncoding(1251);
            // The library description is read in code page 1251, and written back in it below.
            string[] lines = File.ReadAllLines(library, cp1251);
            // The count on the second line becomes 22, one more than the device's 21 parameters.
            lines[1] = "22";
            // The extra entry 21 is appended, ending with "**".
            File.WriteAllLines(file, lines.Concat(new[] { "21", "Лишний", "0", "U 2", "**" }), cp1251);
            // Parameter 20's name is cleared, so its return shows the load went on after the
            // warning.
            Ui.Run(() => tp.Params[20].NameParam = null);
            string m;
            // Earlier messages are dropped, so the check below sees only this load's.
            while (Ui.Messages.TryDequeue(out m)) { }
            // Posted, because the warning box must be answered while the load runs.
            Ui.Post(tp.Control, () => Ui.Call(tp.Control, "LoadOptionFromFile", file));
            Ui.WaitMessage("превышает");
            Ui.WaitFor(() => tp.Params[20].NameParam == "Сетевой адрес");
            // No message may start with "Exception".
            Assert.DoesNotContain(Ui.Messages, message => message.StartsWith("Exception"));
            // Loading the library file again puts back the descriptions changed above.
            Ui.Run(() => Ui.Call(tp.Control, "LoadOptionFromFile", library));
        }

        static string Describe(PropertyOneParam p)
        {
            // Name, type, byte count and period, each field nested in braces, e.g. "A STRUCT 3 0
            // {B U 1 0} {C DD 2 0}".
            string s = p.NameParam + " " + p.TypeData + " " + p.countBytesData + " " + p.ПериодОбновления;
            if (p.fields != null)
                foreach (PropertyOneParam f in p.fields) s += " {" + Describe(f) + "}";
            return s;
        }

        [Fact]
        public void TypeTableGivesEachTypeItsRangeAndName()
        {
            var table = TestProtocol.tableTypes;
            // The type table holds 12 types.
            Assert.Equal(12, table.Rows.Count);
            // MFLO allows 2..8 bytes.
            Assert.Equal(2, table.FindByKey("MFLO").MinValue);
            Assert.Equal(8, table.FindByKey("MFLO").MaxValue);
            Assert.Equal(6, table.FindByKey("DATETIME").MaxValue);
            // ARHIV is complex, HEX is not.
            Assert.True(table.FindByKey("ARHIV").isComplex);
            Assert.False(table.FindByKey("HEX").isComplex);
            Assert.Equal("Дата", table.FindByKey("DATE").Имя);
        }

        [Fact]
        public void RawPortOpensAndCloses()
        {
            // The first click opens the raw port.
            Ui.Click(tp.Control, "toolStripButtonPORT_Click");
            Assert.True(Ui.Field<System.IO.Ports.SerialPort>(tp.Control, "port").IsOpen);
            Ui.Click(tp.Control, "toolStripButtonPORT_Click");
            // The second click closes it and leaves the field null.
            Assert.Null(Ui.Field<System.IO.Ports.SerialPort>(tp.Control, "port"));
        }
    }

    /// <summary>The device search window over the checked port and speed, with no other device open.</summary>
    public class DeviceSearchTests
    {
        /// <summary>
        /// Shows the window set to search the stand-in's port at 19200 in the given mode. A silent
        /// address costs the device's retries (some 6 s), so the range is short: the silent address
        /// below the device's, then the device's own.
        /// </summary>
        static ПоискУстройств ShowSearch(string mode)
        {
            // Ticks only the configured port and 19200, and searches from one below the address to
            // the address itself.
            ПоискУстройств search = Ui.Show(() => new ПоискУстройств());
            Ui.Run(() =>
            {
                CheckedListBox ports = Ui.Field<CheckedListBox>(search, "checkedListBoxPorts");
                ports.SetItemChecked(ports.Items.IndexOf(DeviceEvents.Port), true);
                CheckedListBox speeds = Ui.Field<CheckedListBox>(search, "checkedListBoxSpeeds");
                speeds.SetItemChecked(speeds.Items.IndexOf(19200), true);
                Ui.Field<TextBox>(search, "textBoxFrom").Text = (DeviceEvents.Address - 1).ToString();
                Ui.Field<TextBox>(search, "textBoxTo").Text = DeviceEvents.Address.ToString();
                Ui.Field<RadioButton>(search, mode).Checked = true;
            });
            return search;
        }

        [Fact]
        public void SearchReportsTheStandInsAddressBinaryAndOneByOne()
        {
            foreach (string mode in new[] { "radioButtonBinary", "SortingRadioButton" })
            {
                ПоискУстройств search = ShowSearch(mode);
                // Posted, so the test can wait up to 120 s for the "found" message.
                Ui.Post(search, () => Ui.Click(search, "ButtonПоиск_Click"));
                string found = Ui.WaitMessage("Устройство есть", 120);
                // The message names the device's ID and port.
                Assert.Contains("ID-" + DeviceEvents.Address, found);
                Assert.Contains("порт-" + DeviceEvents.Port, found);
                TreeView tree = Ui.Field<TreeView>(search, "treeViewDevices");
                // The tree is port, then speed, then a status node, whose first child reads "Поиск
                // завершён" when the search ends.
                Ui.WaitFor(() => tree.Nodes[DeviceEvents.Port].Nodes["19200"].Nodes[0].Text == "Поиск завершён");
                Ui.Run(() => search.Close());
            }
        }

        [Fact]
        public void SecondClickStopsTheRunningSearch()
        {
            // One by one, the silent address first, so the search is still running at the second click.
            ПоискУстройств search = ShowSearch("SortingRadioButton");
            string m;
            // Earlier messages are dropped, so the check below sees only this search's.
            while (Ui.Messages.TryDequeue(out m)) { }
            Ui.Click(search, "ButtonПоиск_Click");
            // The button reads "Стоп" while a search runs and "Поиск" once it has stopped.
            Assert.Equal("Стоп", Ui.Run(() => Ui.Field<Button>(search, "ButtonПоиск").Text));
            Ui.Click(search, "ButtonПоиск_Click");
            Assert.Equal("Поиск", Ui.Run(() => Ui.Field<Button>(search, "ButtonПоиск").Text));
            // The device of the search stops asking, and the answering address is not reached.
            foreach (CommandDevice device in Ui.Field<CommandDevice[]>(search, "devices"))
                Ui.WaitIdle(device);
            // A further second gives any late reply time to show before the messages are checked.
            System.Threading.Thread.Sleep(1000);
            // Neither a found-device message nor one starting "Exception" may have appeared.
            Assert.DoesNotContain(Ui.Messages, message => message.Contains("Устройство есть") || message.StartsWith("Exception"));
            Ui.Run(() => search.Close());
        }
    }
}
