/*
 * Reads a device's measurement archive over an exclusively held port, shows it in two grids and
 * saves it as XML or as tab-separated text. The archive occupies five consecutive parameter
 * numbers after startArhivParams: +1 is a flags byte, +2 the free-memory count, +3 the
 * total-memory count, +4 the last measurements and +5 all measurements. Device replies arrive in
 * device_GettedParam, which updates the memory bar and the flag buttons. While a download runs, it
 * also requests the next chunk of the same archive parameter until an empty reply ends the
 * download. startReadParam and stopReadParam bracket each download by taking and releasing the
 * port, and timerRedrawGrid acts as a five-second timeout between replies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace InterFacePoint
{
    public partial class FormGetArchive : Form
    {
        /// <summary>
        /// Shared with the caller; the GettedParam subscription is made in the constructor and
        /// removed in FormGetArchive_FormClosed.
        /// </summary>
        CommandDevice device;
        /// <summary>
        /// Indexed by parameter number and shared with the caller; startReadParam creates the
        /// archive entry and its list here when they are missing, so the caller sees them too.
        /// </summary>
        ValueObject[] paramsData;

        /// <summary>
        /// Base number of the archive block, computed in the constructor; every other parameter
        /// number used here is an offset from it. Stays -1 when the constructor cannot locate the
        /// block.
        /// </summary>
        int startArhivParams = -1;
        /// <summary>
        /// Parameter number of the archive being or last downloaded (+4 or +5); stays -1 until a
        /// download first gets the port, which stopReadParam checks before touching paramsData.
        /// </summary>
        int numberParamReadiningArhiv = -1;

        /// <summary>
        /// Free memory stays -1 and the total 0 until the device replies, and the memory display
        /// waits for both.
        /// </summary>
        int countFreeMemory = -1;
        int countOfAllMemory = 0;

        /// <summary>
        /// Property descriptions indexed by parameter number, used to find the block by TypeData,
        /// to build new ValueObject entries and to name grid columns.
        /// </summary>
        PropertyOneParam[] propertyParams;


        /// <summary>
        /// Locates the archive block from the parameter the form was opened for. That parameter is
        /// the last-measurements archive when the next one is also "ARHIV", or the all-measurements
        /// archive when the previous one is. For example, opening with 14 when property[15] is
        /// ARHIV gives a base of 10, so the flags are 11, free memory 12, total 13, last 14 and all
        /// 15; opening with 15 when property[14] is ARHIV gives the same base.
        /// </summary>
        public FormGetArchive(CommandDevice _device, int _numberParam, ValueObject[] _ParamsData, PropertyOneParam[] property)
        {
            InitializeComponent();

            device = _device;
            paramsData = _ParamsData;
            propertyParams = property;

            // Subscribing before the requests below are sent lets the handler receive their
            // replies.
            device.GettedParam += new DelegateForRetParam(device_GettedParam);
            if (property[_numberParam + 1].TypeData == "ARHIV")
            {
                startArhivParams = _numberParam - 4;
            }
            else
            {
                if (property[_numberParam - 1].TypeData == "ARHIV")
                {
                    startArhivParams = _numberParam - 5;
                }
                else
                {
                    MessageBox.Show("Не правильное расположение  параметров архива");
                }
            }
            // Requests the flags, then the total and free memory; their replies drive the flag
            // buttons and the memory display in device_GettedParam.
            device.GetParam(startArhivParams + 1);
            // запрашиваем прочие параметры архива
            device.GetParam(startArhivParams + 3);
            device.GetParam(startArhivParams + 2);
        }

        /// <summary>
        /// Handles each parameter reply from the device. The branches are independent checks on
        /// numberParam, covering the running download, the two memory counters and the flags byte.
        /// </summary>
        void device_GettedParam(int numberParam, byte[] data)
        {
            if (numberParam == numberParamReadiningArhiv)
            {
                // A null or empty reply for the archive being read marks its end. The timeout is
                // stopped, stopReadParam releases the port and restores the buttons, and the state
                // is set back to not downloading.
                if (data == null || data.Length == 0)
                {
                    timerRedrawGrid.Stop();
                    stopReadParam();
                    paramsData[numberParamReadiningArhiv].StateDownloading = ValueObject.StateArhiv.noDownloading;
                    ShowMessage("Считывание архива завершено успешно", MessageBoxIcon.Asterisk);
                    toolStripProgressBarAction.Value = toolStripProgressBarAction.Minimum;
                    dataGridViewDataLastData.EndEdit();
                    return;
                }

                // While still downloading, each reply triggers the request for the next chunk of
                // the same parameter. Stop followed by Start restarts the five-second timeout, so
                // it measures the gap since this reply rather than since the download began.
                if (paramsData[numberParam].StateDownloading == ValueObject.StateArhiv.downloading)
                {
                    timerRedrawGrid.Stop();
                    timerRedrawGrid.Start();
                    device.GetParam(numberParam);
                    // The bar runs from 0 to 10 in steps of 1 and returns to its minimum on
                    // reaching 10, so it cycles as a sign of activity rather than showing progress
                    // toward a known end.
                    toolStripProgressBarAction.PerformStep();

                    if (toolStripProgressBarAction.Value == toolStripProgressBarAction.Maximum)
                    {
                        toolStripProgressBarAction.Value = toolStripProgressBarAction.Minimum;
                    }
                }
            }

            if (numberParam == startArhivParams + 2 || numberParam == startArhivParams + 3)
            {
                if (numberParam == startArhivParams + 2)
                {
                    paramsData[numberParam].Parse(data);
                    countFreeMemory = 0;
                    // Assembles the reply bytes little-endian, lowest byte first; for example,
                    // bytes 0x10, 0x02 give 0x0210 = 528.
                    for (int i = 0; i < data.Length; i++)
                    {
                        countFreeMemory |= data[i] << (i * 8);
                    }
                }

                if (numberParam == startArhivParams + 3)
                {
                    paramsData[numberParam].Parse(data);
                    countOfAllMemory = 0;
                    for (int i = 0; i < data.Length; i++)
                    {
                        countOfAllMemory |= data[i] << (i * 8);
                    }
                }


                // Both counts stay unknown until their replies arrive. Free memory of 0 is a full
                // archive.
                if (countOfAllMemory > 0 && countFreeMemory >= 0)
                {
                    // With a total of 1000 and 250 free, the label reads 750/1000 and the bar gets
                    // (750 / 1000) * 100 = 75. The division is done in double and truncated to
                    // int, and the total > 0 check above keeps it from dividing by zero.
                    toolStripStatusLabelMemoryText.Text = "Занято памяти: " + ((countOfAllMemory - countFreeMemory)).ToString() + "/" + countOfAllMemory.ToString();
                    toolStripProgressBarMemoryFull.Value = (int)(((double)(countOfAllMemory - countFreeMemory) / countOfAllMemory) * 100);

                }
            }


            // Bit 0 of the flags byte is the circular-write mode and bit 1 records a past
            // overflow. Both buttons show the state the device reports and are enabled here, once
            // that state is known.
            if (numberParam == startArhivParams + 1)
            {
                toolStripButtonModeWrite.Checked = ((data[0] & 1) == 1);
                toolStripButtonOverStack.Checked = ((data[0] & 2) == 2);
                toolStripButtonModeWrite.Image = ((data[0] & 1) == 1) ? global::InterFacePoint.Properties.Resources.cilce : global::InterFacePoint.Properties.Resources.Nocilce;
                toolStripButtonModeWrite.ToolTipText = (data[0] & 1) == 1 ? "Сохранение данных по кругу." : "Производиьт запись пока хватит памяти.";
                toolStripButtonOverStack.Image = ((data[0] & 2) == 2) ? global::InterFacePoint.Properties.Resources.NoOkRead : global::InterFacePoint.Properties.Resources.OkStack;
                toolStripButtonOverStack.ToolTipText = (data[0] & 2) == 2 ? "Было переполнение архива." : "Память небыла переполнена.";
                toolStripButtonModeWrite.Enabled = true;
                toolStripButtonOverStack.Enabled = true;
            }
            #region
            if (numberParam == startArhivParams + 1)
            {
                toolStripButtonModeWrite.Checked = ((data[0] & 1) == 1);
                toolStripButtonOverStack.Checked = ((data[0] & 2) == 2);
                toolStripButtonModeWrite.Image = ((data[0] & 1) == 1) ? global::InterFacePoint.Properties.Resources.cilce : global::InterFacePoint.Properties.Resources.Nocilce;
                toolStripButtonModeWrite.ToolTipText = ((data[0] & 1) == 1) ? "Сохранение данных по кругу." : "Производиьт запись пока хватит памяти.";
                toolStripButtonOverStack.Image = ((data[0] & 2) == 2) ? global::InterFacePoint.Properties.Resources.NoOkRead : global::InterFacePoint.Properties.Resources.OkStack;
                toolStripButtonOverStack.ToolTipText = (data[0] & 2) == 2 ? "Было переполнение архива." : "Память небыла переполнена.";
                toolStripButtonModeWrite.Enabled = true;
                toolStripButtonOverStack.Enabled = true;
            }
            #endregion
        }

        /// <summary>
        /// The button has CheckOnClick, so Checked already holds the new state when Click runs.
        /// Checked starts reading the last-measurements archive (+4) into the left grid; unchecked
        /// cancels the read.
        /// </summary>
        private void toolStripButtonDownloadLast_Click(object sender, EventArgs e)
        {
            if (((ToolStripButton)sender).Checked)
            {
                startReadParam(startArhivParams + 4, dataGridViewDataLastData);
                // The other download and the pointer reset are disabled while this download runs;
                // stopReadParam enables them again.
                toolStripButtonDownloadAll.Enabled = false;
                toolStripButtonReset.Enabled = false;
                ((ToolStripButton)sender).Image = global::InterFacePoint.Properties.Resources.stop;
            }
            else
            {
                stopReadParam();
                ShowMessage("Считывание прервано пользователем", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Ends a download that finished, was cancelled or timed out, and returns the toolbar to
        /// idle. It is also called when the port could not be taken, before any download started.
        /// </summary>
        void stopReadParam()
        {
            device.RelseaseMonopolyOpenedPort();
            toolStripButtonDownloadLast.Enabled = true;
            toolStripButtonDownloadAll.Enabled = true;
            toolStripButtonReset.Enabled = true;
            toolStripButtonDownloadLast.Checked = false;
            toolStripButtonDownloadAll.Checked = false;
            toolStripButtonReset.Checked = false;
            toolStripButtonDownloadLast.Image = global::InterFacePoint.Properties.Resources.down1;
            toolStripButtonDownloadAll.Image = global::InterFacePoint.Properties.Resources.Down;
            timerRedrawGrid.Stop();
            // Each grid is bound to a BindingList that wraps the archive list. Items added
            // directly to that list raise no ListChanged event, so ResetBindings makes the grid
            // re-read the row count.
            if (dataGridViewAllData.DataSource != null)
            {
                ((BindingList<Array>)(dataGridViewAllData.DataSource)).ResetBindings();
            }
            if (dataGridViewDataLastData.DataSource != null)
            {
                ((BindingList<Array>)(dataGridViewDataLastData.DataSource)).ResetBindings();
            }
            dataGridViewDataLastData.Refresh();
            dataGridViewAllData.Refresh();
            // Before the first download (the port was busy at once) there is no record to mark.
            if (numberParamReadiningArhiv >= 0)
                paramsData[numberParamReadiningArhiv].StateDownloading = ValueObject.StateArhiv.noDownloading;
            toolStripProgressBarAction.Value = toolStripProgressBarAction.Minimum;
        }



        /// <summary>
        /// Starts downloading archive parameter paramToRead into datagrid. The port must be held
        /// exclusively first; if it is busy, the user is told and stopReadParam restores the
        /// toolbar.
        /// </summary>
        void startReadParam(int paramToRead, DataGridView datagrid)
        {
            if (!device.monopolyOpenPort())
            {
                System.Windows.Forms.MessageBox.Show("Порт сейчас занят другим процессом,\nповторите попытку через некоторое время.", "Предупреждение",
                MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                stopReadParam();
                return;
            }

            numberParamReadiningArhiv = paramToRead;

            // The entry and its list are created on first use so the grid has a list to bind to.
            if (paramsData[numberParamReadiningArhiv] == null)
            {
                paramsData[numberParamReadiningArhiv] = new ValueObject(propertyParams[numberParamReadiningArhiv]);
            }
            if (paramsData[numberParamReadiningArhiv].Arhive == null)
            {
                paramsData[numberParamReadiningArhiv].Arhive = new List<Array>();
            }
            paramsData[numberParamReadiningArhiv].StateDownloading = ValueObject.StateArhiv.downloading;
            // Only the first chunk is requested here. Each later request is sent from
            // device_GettedParam when the previous reply arrives, and timerRedrawGrid stops the
            // download if 5 s pass without a reply.
            device.GetParam(numberParamReadiningArhiv);

            timerRedrawGrid.Enabled = true;

            // Binding happens only once per grid, and later downloads reuse it. A BindingList
            // built from a list wraps that list rather than copying it, so the grid shows the
            // Arhive list itself.
            if (datagrid.DataSource == null)
            {
                BindingList<Array> gridSourse = new BindingList<Array>(paramsData[numberParamReadiningArhiv].Arhive);
                // Columns are unbound, one per field and headed by NameParam;
                // dataGridViewData_CellFormatting supplies their values from each row's Array.
                datagrid.AutoGenerateColumns = false;

                datagrid.DataSource = gridSourse;
                datagrid.Columns.Clear();
                for (int i = 0; i < propertyParams[numberParamReadiningArhiv].fields.Length; i++)
                {
                    datagrid.Columns.Add("CloumnПараметр№" + i.ToString(), propertyParams[numberParamReadiningArhiv].fields[i].NameParam);
                }
            }

            toolStripStatusLabelMessage.Text = "Начато считывание архива";
        }

        /// <summary>
        /// Works like the last-measurements button, but for the all-measurements archive (+5) and
        /// the right grid.
        /// </summary>
        private void toolStripButtonDownloadAll_Click(object sender, EventArgs e)
        {
            if (((ToolStripButton)sender).Checked)
            {
                startReadParam(startArhivParams + 5, dataGridViewAllData);
                toolStripButtonDownloadLast.Enabled = false;
                toolStripButtonReset.Enabled = false;
                ((ToolStripButton)sender).Image = global::InterFacePoint.Properties.Resources.stop;
            }
            else
            {
                stopReadParam();
                ShowMessage("Считывание прервано пользователем", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The timer is restarted on every reply, so a tick means 5 s passed during a download with
        /// no reply; the download is then ended as failed.
        /// </summary>
        private void timerRedrawGrid_Tick(object sender, EventArgs e)
        {
            stopReadParam();
            ShowMessage("Считывание завершено с ошибкой, по таймауту", MessageBoxIcon.Error);
        }


        /// <summary>
        /// Shows the message modally, then keeps it in the status bar.
        /// </summary>
        void ShowMessage(string message, MessageBoxIcon icon)
        {
            MessageBox.Show(message, "Работа с архивом", MessageBoxButtons.OK, icon);
            toolStripStatusLabelMessage.Text = message;
        }

        /// <summary>
        /// Shared by both grids. Rows are elements of the bound list and columns index into each
        /// element's Array, so the cell at row 2, column 1 shows list[2].GetValue(1) as text.
        /// Header cells, which have a negative index, are left alone. A cell past the end of the
        /// list, or past its row's array, shows a not-found text.
        /// </summary>
        private void dataGridViewData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (((DataGridView)sender).DataSource != null && ((DataGridView)sender).DataSource is IBindingList
                    && ((IList<Array>)((DataGridView)sender).DataSource).Count > e.RowIndex && ((IList<Array>)((DataGridView)sender).DataSource)[e.RowIndex].Length > e.ColumnIndex)
            {
                e.Value = ((IList<Array>)((DataGridView)sender).DataSource)[e.RowIndex].GetValue(e.ColumnIndex).ToString();
            }
            else
            {
                e.Value = "Не найдено соответсвующая ячейка памяти";
            }
        }

        /// <summary>
        /// Writes the flags byte with bit 2 set, which asks the device to reset its read pointers,
        /// while bits 0 and 1 keep the state the buttons show. For example, circular mode on with
        /// no overflow gives 1 | 0 | 4 = 5.
        /// </summary>
        private void toolStripButtonReset_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            byte valueToWrite = (byte)(toolStripButtonModeWrite.Checked ? 1 : 0);
            valueToWrite |= (byte)(toolStripButtonOverStack.Checked ? 2 : 0);
            valueToWrite |= (byte)(1 << 2); // сбрасываем указатели последних измерений и всех измерений
            // заисываем байт флагов архива
            if (device != null)
            {
                // Writes only when the flags value is held as a byte array: its first byte is
                // replaced, the whole value is sent, and it is then read back so the buttons
                // reflect the device's reply.
                if (paramsData[startArhivParams + 1]._DataValue is byte[])
                {
                    ((byte[])(paramsData[startArhivParams + 1]._DataValue))[0] = valueToWrite;
                    device.SetParam(startArhivParams + 1, paramsData[startArhivParams + 1].ToBytes());
                    device.GetParam(startArhivParams + 1);
                    // Blocks the UI thread, polling every 100 ms for up to 100 rounds until at
                    // most one request is pending. If the limit is hit, the failing count++ < 100
                    // check still increments, so count ends at 101 and the error branch runs; an
                    // earlier exit leaves count at 100 or less.
                    int count = 0;
                    while (device.GetCountAsyncReq() > 1 && count++ < 100)
                    {// ждём обработку
                        System.Threading.Thread.Sleep(100);
                    }
                    if (count <= 100)
                    {
                        ShowMessage("Указатель считанных данных перемещён на начало", MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        ShowMessage("Устройство не ответило в 10 секунд назначенных для сброса", MessageBoxIcon.Error);
                    }
                    // Stays disabled until the next flags reply, where device_GettedParam enables
                    // it again.
                    toolStripButtonModeWrite.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Параметр настроек является типом:" + paramsData[startArhivParams + 1]._externalParam.TypeData + " ,а не Шестнадцетиричным типаом данных HEX.");
                }
            }
        }

        /// <summary>
        /// The button has no CheckOnClick, so the toggle is done here. The new bit 0, with the
        /// overflow state kept as bit 1 and bit 2 clear, is written to the flags parameter and read
        /// back. The button then stays disabled until that reply re-enables it and sets Checked
        /// from the device's own byte.
        /// </summary>
        private void toolStripButtonModeWrite_Click(object sender, EventArgs e)
        {
            toolStripButtonModeWrite.Checked = !toolStripButtonModeWrite.Checked;
            byte valueToWrite = (byte)(toolStripButtonModeWrite.Checked ? 1 : 0);
            valueToWrite |= (byte)(toolStripButtonOverStack.Checked ? 2 : 0);
            // заисываем байт флагов архива
            if (device != null)
            {
                if (paramsData[startArhivParams + 1]._DataValue is byte[])
                {
                    ((byte[])(paramsData[startArhivParams + 1]._DataValue))[0] = valueToWrite;

                    device.SetParam(startArhivParams + 1, paramsData[startArhivParams + 1].ToBytes());
                    device.GetParam(startArhivParams + 1);
                    toolStripButtonModeWrite.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Параметр настроек является типом:" + paramsData[startArhivParams + 1]._externalParam.TypeData + " ,а не Шестнадцетиричным типаом данных HEX.");
                }
            }
        }

        /// <summary>
        /// Releases the port in case a download was still running, and detaches the handler so the
        /// device stops calling into the closed form. A new delegate for the same target and method
        /// compares equal, so -= removes the original subscription.
        /// </summary>
        private void FormGetArchive_FormClosed(object sender, FormClosedEventArgs e)
        {
            device.RelseaseMonopolyOpenedPort();
            device.GettedParam -= new DelegateForRetParam(device_GettedParam);
        }

        /// <summary>
        /// Skipping the poll while GetCountAsyncReq is nonzero keeps it from adding to requests
        /// already queued, such as a running download.
        /// </summary>
        private void timerReadOption_Tick(object sender, EventArgs e)
        {
            // при включенном флаге постоянного опроса регистра настроек,касаемо архива , отправляем запрос к регистру
            if (toolStripButtonRefreshOption.Checked && device.GetCountAsyncReq() == 0)
            {
                device.GetParam(startArhivParams + 1);
            }
        }

        /// <summary>
        /// Clearing through the BindingList also empties the wrapped Arhive list in paramsData.
        /// Before any download the grid has no source, so it only repaints.
        /// </summary>
        private void toolStripButtonClearLastData_Click(object sender, EventArgs e)
        {
            BindingList<Array> gridSourse = (BindingList<Array>)dataGridViewDataLastData.DataSource;

            if (gridSourse != null)
            {
                gridSourse.Clear();
            }

            dataGridViewDataLastData.Refresh();
        }

        /// <summary>
        /// Works like the last-measurements clear, for the all-measurements grid and its list.
        /// </summary>
        private void toolStripButtonClearAllData_Click(object sender, EventArgs e)
        {
            BindingList<Array> gridSourse = (BindingList<Array>)dataGridViewAllData.DataSource;

            if (gridSourse != null)
            {
                gridSourse.Clear();
            }

            dataGridViewAllData.Refresh();
        }

        /// <summary>
        /// Asks for a file name and saves the downloaded rows of archive parameter numberParam in
        /// the chosen format; cancelling the dialog saves nothing. name becomes the DataTable name
        /// in the XML output.
        /// </summary>
        private void saveDataToFaile(string name, int numberParam, TypeFile typeFile)
        {
            // Nothing is saved from an archive that was never downloaded.
            if (paramsData[numberParam] == null || paramsData[numberParam].Arhive == null)
                return;
            switch (typeFile)
            {
                case TypeFile.XML:
                    saveFileDialog.Filter = "XML файлы(*.xml)|*.xml|Все файлы(*.*)|*.*";
                    break;
                case TypeFile.TXT:
                    saveFileDialog.Filter = "txt файлы(*.txt)|*.txt|Все файлы(*.*)|*.*";
                    break;
            }
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            switch (typeFile)
            {
                case TypeFile.XML:
                    // Each Array in the list becomes one DataTable row, copied element by element
                    // into an object[] for Rows.Add.
                    DataTable DataToSave = CreateDataTable(name, paramsData[numberParam]._externalParam.fields);
                    for (int row = 0; row < paramsData[numberParam].Arhive.Count; row++)
                    {
                        Array arr = paramsData[numberParam].Arhive[row];
                        object[] row_value = new object[arr.Length];
                        for (int i = 0; i < arr.Length; i++)
                        {
                            row_value[i] = arr.GetValue(i);
                        }
                        DataToSave.Rows.Add(row_value);
                    }
                    DataToSave.WriteXml(saveFileDialog.FileName);
                    break;
                case TypeFile.TXT:
                    // Text uses the system default code page (ASCIIEncoding.Default is
                    // Encoding.Default) and \n line ends: a date line, a tab-separated header of
                    // field names, then one line per row with each value followed by a tab. For
                    // example, fields T and P with one row of 21 and 5 give "T\tP\t" and
                    // "21\t5\t". FileMode.Create overwrites an existing file.
                    byte[] databytes = ASCIIEncoding.Default.GetBytes("Дата записи: " + DateTime.Now.ToString() + "\n");
                    FileStream streamToSave = new FileStream(saveFileDialog.FileName, FileMode.Create);
                    streamToSave.Write(databytes, 0, databytes.Length);
                    byte[] newStroe = ASCIIEncoding.Default.GetBytes("\n");// новая строка
                    for (int i = 0; i < paramsData[numberParam]._externalParam.fields.Length; i++)
                    {
                        databytes = ASCIIEncoding.Default.GetBytes(paramsData[numberParam]._externalParam.fields[i].NameParam.ToString() + "\t");
                        streamToSave.Write(databytes, 0, databytes.Length);
                    }
                    streamToSave.Write(newStroe, 0, newStroe.Length);
                    for (int row = 0; row < paramsData[numberParam].Arhive.Count; row++)
                    {
                        for (int ccol = 0; ccol < paramsData[numberParam].Arhive[row].Length; ccol++)
                        {
                            databytes = ASCIIEncoding.Default.GetBytes(paramsData[numberParam].Arhive[row].GetValue(ccol).ToString() + "\t");
                            streamToSave.Write(databytes, 0, databytes.Length);
                        }
                        streamToSave.Write(newStroe, 0, newStroe.Length);
                    }
                    streamToSave.Close();
                    break;

            }
        }
        /// <summary>
        /// Builds an empty table with one column per field, named by NameParam. A column added by
        /// name alone gets the default string type, and two fields with the same name make
        /// Columns.Add throw DuplicateNameException.
        /// </summary>
        DataTable CreateDataTable(string name, PropertyOneParam[] propertyOneParam)
        {
            DataTable result = new DataTable(name);
            for (int i = 0; i < propertyOneParam.Length; i++)
            {
                result.Columns.Add(propertyOneParam[i].NameParam);
            }
            return result;
        }

        /// <summary>
        /// The split button's Tag holds the format of the last menu item used, which is TXT at
        /// start.
        /// </summary>
        private void toolStripButtonSaveAll_Click(object sender, EventArgs e)
        {
            saveDataToFaile(nameAllBase, startArhivParams + 5, (TypeFile)(toolStripButtonSaveAll.Tag));
        }

        /// <summary>
        /// Table names used in the XML output of each archive.
        /// </summary>
        string nameLastBase = "Последние измерения";
        string nameAllBase = "Все измерения";
        private void toolStripButtonSaveLast_ButtonClick(object sender, EventArgs e)
        {
            saveDataToFaile(nameLastBase, startArhivParams + 4, (TypeFile)(toolStripButtonSaveLast.Tag));
        }

        /// <summary>
        /// Handles both last-measurements menu items. The chosen item's tooltip and format Tag are
        /// copied onto the split button, so a later plain click repeats that format; the save then
        /// runs at once.
        /// </summary>
        private void toolStripMenuItemSaveLastToXML_Click(object sender, EventArgs e)
        {
            string TextToShow = ((ToolStripMenuItem)sender).ToolTipText;
            toolStripButtonSaveLast.Text = TextToShow;
            toolStripButtonSaveLast.ToolTipText = TextToShow;
            toolStripButtonSaveLast.Tag = ((ToolStripMenuItem)sender).Tag;

            saveDataToFaile(nameLastBase, startArhivParams + 4, (TypeFile)(toolStripButtonSaveLast.Tag));

        }
        /// <summary>
        /// Works like the last-measurements menu handler, for the all-measurements archive and its
        /// split button.
        /// </summary>
        private void toolStripMenuItemSaveAllToXML_Click(object sender, EventArgs e)
        {
            string TextToShow = ((ToolStripMenuItem)sender).ToolTipText;
            toolStripButtonSaveAll.Text = TextToShow;
            toolStripButtonSaveAll.ToolTipText = TextToShow;
            toolStripButtonSaveAll.Tag = ((ToolStripMenuItem)sender).Tag;

            saveDataToFaile(nameAllBase, startArhivParams + 5, (TypeFile)(toolStripButtonSaveAll.Tag));

        }

        /// <summary>
        /// Re-requests the total and then the free memory; device_GettedParam updates the display
        /// from the replies.
        /// </summary>
        private void toolStripButtonReloadDataAboutMemmory_Click(object sender, EventArgs e)
        {
            device.GetParam(startArhivParams + 3);
            device.GetParam(startArhivParams + 2);
        }

        /// <summary>
        /// Format stored in the Tag of the save buttons and menu items; the designer starts both
        /// split buttons on TXT.
        /// </summary>
        private enum TypeFile
        {
            XML = 0,
            TXT = 1,
        }
    }
}
