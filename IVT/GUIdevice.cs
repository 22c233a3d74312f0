using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MyControls;
using System.IO.Ports;
using InterFacePoint;
using Point.Controls;
using System.Data;
using IVT.Properties;
using System.IO;
using System.Text;
using System.Threading;

namespace IVT
{
    public partial class GUIdevice :UserControl
    {

        /// <summary>
        /// An entry's index in dataParams is also its device parameter number, its grid row and its
        /// cacheData slot.
        /// </summary>
        private struct paramsAndWindowsToWrite
        {
            //имя параметра
            public string name;
            //формат вывода при отображении на грид представлении
            public string format;
            //тип параметра как он может быть интерпретирован с форматов [0-2] может равняться double
            public Type type;

            public paramsAndWindowsToWrite(
                String _name, String _format,
                Type _type)
            {
                name = _name;
                format = _format;
                type = _type;
            }
        }
        //формат даты и времени для имени файла
        static string dtFormat = "yyyy.MM.dd.hh.mm.ss";

        // код для копирования массива данных 
        byte[] copyBytesFromArray(byte[] arr, int startPos, int count)
        {
            // Throws if startPos + count goes past the end of arr, so callers must know the reply
            // length. For example, (data, 3, 3) on 6 bytes copies bytes 3 to 5.
            byte[] tmp = new byte[count];
            //идёт копирование данных из второго массива байт 
            // чтобы ьешить проблему конвертации int в short
            for (int i = 0; i < count; i++)
            {
                tmp[i] = arr[i + startPos];
            }
            return tmp;
        }

        //объект для соединения с ниим
        CommandDevice device = null;

        //получить объект устройства
        public CommandDevice GetDevicePtr()
        {
            return device;
        }

        //считаные параметры
        string[] nameGraphicCurr = { "Текущие данные" };
        string[] nameGraphicArch = { "Данные архива" };

        //считанные данные
        string[] nameLines = { "Влажность", "Температура" };

        //парамтеры устройства
        paramsAndWindowsToWrite[] dataParams = {
            new paramsAndWindowsToWrite("Влажность и температура","RH={0:N1}% T={1:N1}°C",typeof(double)),
            new paramsAndWindowsToWrite("Влажность мин. с температурой","RH(min)={0:N1}% T={1:N1}°C",typeof(double)),
            new paramsAndWindowsToWrite("Влажность макс. с температурой","RH(max)={0:N1}% T={1:N1}°C",typeof(double)),
            new paramsAndWindowsToWrite("Температура мин. с влажностью ","T(min)={1:N1}°C RH={0:N1}%",typeof(double)),
            new paramsAndWindowsToWrite("Температура макс. с влажностью","T(max)={1:N1}°C RH={0:N1}%",typeof(double)),
            new paramsAndWindowsToWrite("Дата время","{0:G}",typeof(DateTime)),
            };

        //кэш данных для полей btc формат(доступи к формат для быстрой генерации строки при выводе)
        object[] cacheData = new object[6];

        //имя логового файла
        string logFilename = "";

        //системное имя блокировщика
        string mutexName = "LockFileIVT";
        /// <summary>
        /// This is the mutex of the file last prepared by createFileTxt. writeParamToFileTxt locks
        /// through it, so a new log file must always get its header first.
        /// </summary>
        Mutex mm = null;

        //последний файл расчиятанный текущим значением даты и времени
        string lastFile = "";

        //настройки программы
        OptionDataSet.НастройкиRow options = null;

        //общий граффик
        FormGeneralGraphic formGeneralFraphic = null;

        //линии на общем графике
        int[] linesGeneralID = null;

        //время последнего перерасчета лога
        private DateTime dtR = DateTime.MinValue;

        /// <summary>
        /// These stay null until the first readStartStopArchive call. Replies 13 and 14 read them,
        /// so an archive download must always be started through that method.
        /// </summary>
        private System.Windows.Forms.Timer timerTimeoutGettingData;
        private System.Windows.Forms.Timer timerTimeoutGettingDataForRestart;

        // для выбора какие данные надо считывать
        int ReadingData = 13;

        //флаг для установки указатель архива в 0
        bool isSetArchiveZero = false;

        //флаг для установки данных при аварийной загракзке
        bool isReadArchive = false;

        //размер свободной памяти
        int sizeFreeMemory = 0;

        //размер окновго представления
        int sizeAllMemory = 0;

        //форма для ввода данных температуры и относительной влажности
        FormChangeTandRH formChangeTandRH = null;

        //форма для ввода данных даты и времени
        FormDateTime formDT = null;

        //чтение данных прекращено если пришло пустое сообщение.Данные из архива считываются полностью.
        //Было принято решение чтобы данные вывязывались в таблицу сразуже после считывания.

        public GUIdevice()
        {
            InitializeComponent();

        }

        public void Init(CommandDevice dev, OptionDataSet.НастройкиRow _ds, FormGeneralGraphic fgf)
        {
            formGeneralFraphic = fgf;
            device = dev;
            //присоединить данные
            device.GettedParam += device_GettedParam;

            // This runs before BindOptionParam, so the first interval comes from the combo text
            // already there. Binding then changes the text, and its TextChanged handler recomputes
            // the interval.
            refreshTimerRefreshData();
            graphicControlViewDataGraphic.InitGraph(
                "Данные ID:" + Convert.ToString(dev.CurrentID),
                nameGraphicCurr, nameLines);
            graphicControlArchive.InitGraph(
                "Архив ID:" + Convert.ToString(dev.CurrentID),
                nameGraphicArch, nameLines);

            checkedListBoxMainGraph.Items.AddRange(nameLines);

            options = _ds;
            BindOptionParam();

            //заполняем параетры в сеткле правильно
            createDataGridParams();

            numericUpDownNetAddr.Value = dev.CurrentID;

            // There is one entry per name in nameLines, matched by index with the checked list
            // items and the data array. -1 means the line is not yet on the general graph.
            if (linesGeneralID == null)
            {
                linesGeneralID = new int[nameLines.Length];
            }
            for (int i = 0; i < linesGeneralID.Length; i++)
            {
                linesGeneralID[i] = -1;
            }
        }
        //привязывание опций пользовательского интрефейса к данным
        private void BindOptionParam()
        {
            checkBoxSaveInFile.DataBindings.Add("Checked", options, "isSaveToFile");
            radioButtonFixedFileName.DataBindings.Add("Checked", options, "IsFixedFile");
            // Only the fixed-name radio button is bound, so its partner is set to the opposite
            // value by hand.
            radioButtonDinamicName.Checked = !radioButtonFixedFileName.Checked;
            textBoxCatalogDinamicFile.DataBindings.Add("Text", options, "DirectoryDinamicFile");
            textBoxNameFixedFile.DataBindings.Add("Text", options, "FileNameFixedFile");
            comboBoxTimerRefresh.DataBindings.Add("Text", options, "TimerTickTime");
            
        }

        //процедура сравнения массивов (простейший вариант)
        private static bool ByteArrayCompareWithSimplest(byte[] p_BytesLeft, byte[] p_BytesRight)
        {
            if (p_BytesLeft.Length != p_BytesRight.Length) return false;
            for (int i = 0, length = p_BytesLeft.Length; i < length; i++)
                if (p_BytesLeft[i] != p_BytesRight[i])
                    return false;
            return true;
        }

        //получили данные по запросу
        private void device_GettedParam(int nuberParam, byte[] data)
        {
            //начинаем обновлять данные
            if (timerRefreshDataDevice.Enabled)
            {
                // Any reply restarts the polling timer, so the next poll comes a full interval
                // after the last data received.
                timerRefreshDataDevice.Stop();
                timerRefreshDataDevice.Start();
            }

            //если считывается нужный нам пункт то мы отвечаем
            switch (nuberParam)
            {
                //влажность
                case 0:
                    //рассчитываем данные float
                    double moistre = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 0, 3));
                    double temperature = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 3, 3));

                    //вывод на грид представление
                    ShowParamsOnGrid(nuberParam, new object[] { moistre, temperature });

                    //добавление в граффик
                    double time = DateTime.Now.ToOADate();
                    graphicControlViewDataGraphic.AddDataPoint(0, time, new double[] { moistre });
                    graphicControlViewDataGraphic.AddDataPoint(1, time, new double[] { temperature });

                    //вывод на глобальный графики
                    sendDataOnGeneralGraphic(time, new double[] { moistre, temperature });

                    //логирование
                    logData("Влажность и температура",
                        Convert.ToString(moistre) + '\t' +
                        Convert.ToString(temperature)
                        );
                    break;
                case 1:
                    //рассчитываем данные float
                    double moistreMin = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 0, 3));
                    double temperatureWithMoistreMin = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 3, 3));
                    //вывод на грид представление
                    ShowParamsOnGrid(nuberParam, new object[] { moistreMin, temperatureWithMoistreMin });

                    break;
                case 2:
                    //рассчитываем данные float
                    double moistreMax = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 0, 3));
                    double temperatureWithMoistreMax = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 3, 3));
                    //вывод на грид представление
                    ShowParamsOnGrid(nuberParam, new object[] { moistreMax, temperatureWithMoistreMax });

                    break;
                case 3:
                    //рассчитываем данные float
                    double temperatureMin = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 0, 3));
                    double moistreWithTemperatureMin = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 3, 3));
                    //вывод на грид представление
                    ShowParamsOnGrid(nuberParam, new object[] { moistreWithTemperatureMin, temperatureMin });

                    break;
                case 4:
                    //рассчитываем данные float
                    double temperatureMax = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 0, 3));
                    double moistreWithTemperatureMax = ValueObject.ConvertToMFLO(copyBytesFromArray(data, 3, 3));
                    //вывод на грид представление
                    ShowParamsOnGrid(nuberParam, new object[] { moistreWithTemperatureMax, temperatureMax });

                    break;
                case 5:
                    DateTime dateTime = ValueObject.ConvertToDateTime(data);

                    //вывод на грид представление
                    ShowParamsOnGrid(nuberParam, new object[] { dateTime });

                    break;
                case 6:
                    DateTime dateTimeoutOn = ValueObject.ConvertToTime(data);
                    textBoxTimeInOff.Text = dateTimeoutOn.ToShortTimeString();
                    break;
                case 7:
                    DateTime start = ValueObject.ConvertToTime(copyBytesFromArray(data, 0, 3));
                    DateTime finish = ValueObject.ConvertToTime(copyBytesFromArray(data, 3, 3));

                    textBoxTimeOn.Text = start.ToShortTimeString();
                    textBoxTimeOff.Text = finish.ToShortTimeString();

                    break;
                case 8:
                    // Each display byte has exactly one bit set, and the position of that bit is
                    // the combo index. This is the inverse of buttonSave_Click, which writes 1 <<
                    // index. For example, 0x04 selects index 2, and 0 gives -1, which clears the
                    // selection.
                    comboBoxViewDownInModeM.SelectedIndex = BitPos(data[0]);
                    comboBoxViewInModeT.SelectedIndex = BitPos(data[1]);
                    comboBoxViewInModeTime.SelectedIndex = BitPos(data[2]);
                    comboBoxModeDisplay.SelectedIndex = BitPos(data[3]);
                    break;
                case 20:
                    numericUpDownNetAddr.Value = data[0];
                    break;
                //читается интервал между записью данных в архив
                case 9:
                    DateTime dt2 = ValueObject.ConvertToTime(data);
                    textBoxPeriodWritingInArchive.Text = dt2.ToLongTimeString();
                    break;
                //чтение параметров архива
                case 10:
                    bool IsLoop = (data[0] & 0x01) == 0x01;
                    bool Overflow = (data[0] & 0x02) == 0x02;
                    
                    if (IsLoop)
                    {
                        radioButtonWriteArchiveCicle.Checked = true;
                    }
                    else
                    {
                        radioButtonWriteDataToEnd.Checked = true;
                    }

                    toolStripStatusLabelOverflow.Text =
                        Overflow
                        ? "Было переполение пямяти."
                        : "Небыло переполнения памяти.";

                    // если установлен флаг сброса указателя архива
                    // то перевод его в начальное состояние для обеспечения правильного считывания 
                    if (isSetArchiveZero)
                    {
                        //поставить в 1 бит насильно очистить архив
                        //таким способом через установку этого битв 1 происходит перетачивание указателей
                        data[0] |= 0x04;
                        device.SetParam(10, data);
                        isSetArchiveZero = false;
                    }

                    //если надо читать данные из архиваб то считываем данные
                    if (isReadArchive)
                    {
                        //поставить в 1 бит насильно очистить архив
                        //таким способом через установку этого битв 1 происходит перетачивание указателей
                        data[0] |= 0x04;
                        device.SetParam(10, data);
                        isReadArchive = false;
                        readStartStopArchive(ReadingData);
                    }
                    break;
                //чтение параметров сколько памяти осталось
                case 11:
                    // Replies 11 and 12 can arrive in either order. Each one redraws the label and
                    // bar from whichever values are known so far.
                    sizeFreeMemory = (int) ValueObject.ConvertToUnsigned(data);
                    toolStripStatusLabelCounMemory.Text =
                        Convert.ToString(sizeFreeMemory) + "/" + Convert.ToString(sizeAllMemory);
                    // The test is sizeAllMemory >= sizeFreeMemory, which keeps the used fraction
                    // between 0 and 1, with a total already known. For example, 1000 total and 250
                    // free on a 0..100 bar gives 75.
                    if (sizeAllMemory > 0 && sizeAllMemory > sizeFreeMemory - 1)
                        toolStripProgressBarProcentyBusyMemory.Value = (int)
                          (toolStripProgressBarProcentyBusyMemory.Minimum +
                            ((double)(sizeAllMemory - sizeFreeMemory) / sizeAllMemory) * (toolStripProgressBarProcentyBusyMemory.Maximum - toolStripProgressBarProcentyBusyMemory.Minimum));
                    break;
                //чтение максимального размера памяти трансивера
                case 12:
                    sizeAllMemory = (int)ValueObject.ConvertToUnsigned(data);
                    toolStripStatusLabelCounMemory.Text =
                        Convert.ToString(sizeFreeMemory) + "/" + Convert.ToString(sizeAllMemory);
                    if (sizeAllMemory > 0 && sizeAllMemory > (sizeFreeMemory - 1))
                        toolStripProgressBarProcentyBusyMemory.Value = (int)
                          (toolStripProgressBarProcentyBusyMemory.Minimum +
                            ((double)(sizeAllMemory - sizeFreeMemory) / sizeAllMemory) * (toolStripProgressBarProcentyBusyMemory.Maximum - toolStripProgressBarProcentyBusyMemory.Minimum));
                    break;
                //архив частично считан
                case 13:
                //архив считан полностью
                case 14:
                    {
                        // An empty reply marks the end of the archive. Reading is stopped and
                        // reported only while the watchdog timer runs, so late empty replies after
                        // a stop are ignored.
                        if (data.Length == 0)
                        {
                            if (timerTimeoutGettingData.Enabled)
                            {
                                readStartStopArchive(0);
                                MessageBox.Show("Считывание архива завершено", "Архив", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                           
                            break;
                        }
                        else
                        {
                            //читаем время 
                            if (data.Length < 12)
                            {
                                MessageBox.Show("Длинна данных меньше 12 байт");
                            }
                            else
                            {
                                byte[] datetime = copyBytesFromArray(data, 0, 6);
                                byte[] moistre_ = copyBytesFromArray(data, 6, 3);
                                byte[] temperature_ = copyBytesFromArray(data, 9, 3);

                                // A record is 6 bytes of date and time, 3 of humidity and 3 of
                                // temperature. A date of all 0xFF bytes, or one that fails
                                // CheckDateTime, is skipped without adding a row, but the next
                                // record is still requested.
                                if (!ByteArrayCompareWithSimplest(datetime, new byte[] { 255, 255, 255, 255, 255, 255 }) && ValueObject.CheckDateTime(datetime))
                                {
                                    DateTime dtArchive = ValueObject.ConvertToDateTime(datetime);
                                    double mstr = ValueObject.ConvertToMFLO(moistre_);
                                    double temper = ValueObject.ConvertToMFLO(temperature_);

                                    // округляем до 1 плдоной цифры после запятой
                                    mstr = Math.Round(mstr, 1, MidpointRounding.AwayFromZero);
                                    temper = Math.Round(temper, 1, MidpointRounding.AwayFromZero);

                                    dataSetArchiveDataSet.DataTableArchiv.AddDataTableArchivRow(dtArchive, mstr, temper);

                                    double time2 = dtArchive.ToOADate();

                                    
                                    graphicControlArchive.AddDataPoint(0, time2, new double[] { mstr });
                                    graphicControlArchive.AddDataPoint(1, time2, new double[] { temper });

                                }
                            }
                        }
                        // Each record reply asks for the next record with the same parameter
                        // number and restarts both archive timers. This keeps one request in
                        // flight, and the 15 s watchdog fires only after a full 15 s with no reply
                        // at all.
                        if (timerTimeoutGettingData.Enabled && device != null)
                        {
                            device.GetParam(nuberParam);
                            timerTimeoutGettingData.Stop();
                            timerTimeoutGettingData.Start();
                            timerTimeoutGettingDataForRestart.Stop();
                            timerTimeoutGettingDataForRestart.Start();
                        }
                    }
                    break;
                //чтение архива время влажность и температура влажность и температура ------------время влажность и температура -------------- время влажность и температура ---------------
                case 15:  
                case 16:  
                case 17:  
                case 18:  
                case 19:  
                    break;
            }
        }

        /// <summary>
        /// Returns the position of the lowest set bit, for example 0x06 gives 1, and returns -1 for
        /// zero. The throw is reached only when bits is non-zero but every set bit is above bit 7,
        /// which a byte argument never produces.
        /// </summary>
        private int BitPos(uint bits)
        {
            if (bits == 0)
                return -1;
            for (int i = 0; i < 8; i++)
            {
                if ((bits >> i & 1) > 0) return i;
            }
            throw new Exception("Такая ситуация невозможна, это ошибка уровня компилятора или железа");
        }
        //вставка параметра в список параметров (вернее занести в грид параметров)
        private void ShowParamsOnGrid(int nuberParam, object[] data)
        {
            //форматируем в сроку
            string tmp = String.Format(dataParams[nuberParam].format, data);

            //Занести данные в кэш для быстрого доступок данным
            cacheData[nuberParam] = data;

            if (nuberParam < dataParams.Length)
            {
                //если строка которую мы запрашиваем больше нежели строк в таблице то добавить нужно строк
                if (nuberParam >= dataSetParamView.Параметры.Rows.Count)
                {
                    for (int i = dataSetParamView.Параметры.Rows.Count; i < dataParams.Length; i++)
                    {
                        dataSetParamView.Параметры.AddПараметрыRow("", false, "");
                    }
                }
                dataSetParamView.Параметры[nuberParam].Наименование = dataParams[nuberParam].name;
                dataSetParamView.Параметры[nuberParam].Данные = tmp;
            }
        }

        //отправка данных на общий граффик
        private void sendDataOnGeneralGraphic(double time, double[] data)
        {
            // data is indexed by the checked item's index, so it must follow the order of
            // nameLines: humidity, then temperature. The general graph line is created on the
            // first point it receives.
            for (int i = 0; i < checkedListBoxMainGraph.CheckedIndices.Count; i++)
            {
                int index = checkedListBoxMainGraph.CheckedIndices[i];
                if (linesGeneralID[index] == -1)
                {
                    String name = nameLines[index] + " ID:" + Convert.ToString(device.CurrentID) + ' ' + Convert.ToString(device.PortName);
                    linesGeneralID[index] = formGeneralFraphic.AddLine(name);
                }
                formGeneralFraphic.AddPoint(linesGeneralID[index], time, data[index]);
            }
        }

        //выполняет логгирование
        private void logData(string param, string value)
        {
            if(checkBoxSaveInFile.Checked)
            {
            bool isNew = false;
            //получить имя файла и если надо создаю соответствующий файл
            logFilename = createFileName(out isNew);

            if (isNew)
            {
                //создать новый файл в правильном формате
                createFileTxt(logFilename);
            }
            //записать строчку в файл
            writeParamToFileTxt(logFilename, param, value);
            }
        }

        //создает параметры для работы с уже имеющимися в грид представлении параметрами
        private void createDataGridParams()
        {
            dataSetParamView.Параметры.Rows.Clear();
            for (int i = 0; i < dataParams.Length; i++)
            {
                // Each row takes its Обновлять flag from the option column "Refresh" followed by
                // the row index. параметрыBindingSource_CurrentItemChanged writes the flags back
                // to the same columns.
                dataSetParamView.Параметры.AddПараметрыRow(dataParams[i].name,
                    Convert.ToBoolean(options["Refresh" + Convert.ToString(i)]), null);
            }
        }

        //обновление таймера проверки данных с устройств
        private void refreshTimerRefreshData()
        {
            int interval;
            // The value is in seconds. Text that is not a number becomes 10 and is written back,
            // and values below 1 become 1. For example, "45" gives 45000 ms.
            if (!Int32.TryParse(comboBoxTimerRefresh.Text, out interval))
            {
                interval = 10;
                comboBoxTimerRefresh.Text = Convert.ToString(interval);
            }
            if (interval < 1) interval = 1;

            timerRefreshDataDevice.Interval = interval * 1000;
        }

        //включены или выключены таймера
        private void checkBoxCyclicRefresh_CheckedChanged(object sender, EventArgs e)
        {
            refreshTimerRefreshData();
        }

        //если попросили обновления данных
        private void comboBoxTimerRefresh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            refreshTimerRefreshData();
        }

        private void timerRefreshDataDevice_Tick(object sender, EventArgs e)
        {
            if (device == null) return;

            // EndEdit commits a checkbox still being edited, so the Обновлять flags read below are
            // current. createDataGridParams guarantees one row per entry in dataParams.
            dataGridViewParams.EndEdit();
            //запросить все параметры устройств
            for (int i = 0; i < dataParams.Length; i++)
                if (dataSetParamView.Параметры[i].Обновлять)
                    //послать запрос на данные
                    device.GetParam(i);
        }

        //нажатие кнопки принудительной загрузки данных
        private void toolStripButtonReload_Click(object sender, EventArgs e)
        {
            timerRefreshDataDevice_Tick(sender, e);
        }

        //нажали кнопку перезагрузки всех данных
        private void toolStripButtonReloadAll_Click(object sender, EventArgs e)
        {
            if (device == null) return;

            //обновить все данные
            for (int i = 0; i < dataParams.Length; i++)
                device.GetParam(i);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (device == null)
                throw new ObjectDisposedException("Нет устройства насторйки  которого необходимо сохранить.");

            byte[] dataSendedTMP = new byte[4];

            //вычисление через какое время выключается дисплей
            dataSendedTMP[0] = (byte)(1 << comboBoxViewDownInModeM.SelectedIndex);
            //вычисление что выводится на дисплей
            dataSendedTMP[1] = (byte)(1 << comboBoxViewInModeT.SelectedIndex);
            //что выводиться на нижнее поле
            dataSendedTMP[2] = (byte)(1 << comboBoxViewInModeTime.SelectedIndex);
            //режим дисплея как он будет рабоать 
            dataSendedTMP[3] = (byte)(1 << comboBoxModeDisplay.SelectedIndex);

            //записать в устройство данные описанные выше 
            device.SetParam(8, dataSendedTMP);
            //выставить врем отключения
            device.SetParam(6, ValueObject.ConvertFromTime(Convert.ToDateTime(textBoxTimeInOff.Text)));
            //устнавливить время начала работы диплея

            byte[] tmpTimeOn = ValueObject.ConvertFromTime(
                    Convert.ToDateTime(textBoxTimeOn.Text));

            //устнавливить время окончания работы диплея

            byte[] tmpTimeOff = ValueObject.ConvertFromTime(
                        Convert.ToDateTime(textBoxTimeOff.Text));

            // Start time is followed by end time, the same order case 7 reads.
            byte[] toSendTemp = new byte[tmpTimeOn.Length + tmpTimeOff.Length];
            tmpTimeOn.CopyTo(toSendTemp, 0);
            tmpTimeOff.CopyTo(toSendTemp, tmpTimeOn.Length);

            //выставляем время
            device.SetParam(7, toSendTemp);
        }

        private void buttonReloadOPtion_Click(object sender, EventArgs e)
        {
            if (device == null)
                throw new ObjectDisposedException("Нет устройства насторйки дисплея которого необходимо считать.");

            //установить режим доступа к элементам управления
            groupBoxSupplyDisplay.Enabled = true;

            groupBoxOptionVisual.Enabled = true;

            buttonSave.Enabled = true;

            //отправить запросы на получение текущих данных
            device.GetParam(8);
            device.GetParam(6);
            device.GetParam(7);
        }

        private void buttonSetNetAddr_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            //выставляем на устройство сетевой адрес
            int netAddr = (int)numericUpDownNetAddr.Value;
            //выставить на устройство новый сетевой идентификатор

            byte[] newNetAddr = new byte[] {  (byte)(netAddr&0xff),
                                              (byte)((netAddr>>8)&0xff)};
            device.SetParam(20, newNetAddr);

            //приостановить дальнейшее выполнение комманд
            while (device.GetCountAsyncReq() > 0)
            {
            }
            ;

            //прерывание старого устройства
            device.EndWork();
            device.Close();
            device = null;
            //обновление сетевого идентификатора
            options.ID = netAddr;
            device = new CommandDevice(options.ID, options.Port, options.Rate);
            device.GettedParam += device_GettedParam;

            device.SetNetID(netAddr);
        }

        //устанваливается в зависимости о того вклюлчена ли опция сохранения или нет
        private void checkBoxSaveInFile_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = checkBoxSaveInFile.Checked;
            panelOptionsSaveToFile.Enabled = enabled;
            if (textBoxNameFixedFile.Text.Length == 0)
            {
                // Fills in a default file name only when the field is empty.
                textBoxNameFixedFile.Text = "log.txt";
            }
        }

        //смена шаблона имениф айла для устройства log
        private void radioButtonDinamicName_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = radioButtonDinamicName.Checked;
            //генерация имен из текущего значения времени и даты
            textBoxCatalogDinamicFile.Enabled = enabled;
            buttonSelectCatalogFileDinamicName.Enabled = enabled;
        }

        //смена шаблона имени файла для записи данных
        private void radioButtonFixedFileName_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = radioButtonFixedFileName.Checked;
            //текст из формата указанного в форме
            textBoxNameFixedFile.Enabled = enabled;
            buttonSeletctNameFixedFile.Enabled = enabled;
        }

        //выбор папки для сохранения данных чтения устройства
        private void buttonSelectCatalogFileDinamicName_Click(object sender, EventArgs e)
        {
            folderBrowserDialogSelect.SelectedPath = textBoxCatalogDinamicFile.Text;
            if (folderBrowserDialogSelect.ShowDialog() == DialogResult.OK)
            {
                textBoxCatalogDinamicFile.Text = folderBrowserDialogSelect.SelectedPath;
            }
        }

        //выбор файла для записи данных чтения архива
        private void buttonSeletctNameFixedFile_Click(object sender, EventArgs e)
        {
            saveFileDialogSelcet.FileName = textBoxNameFixedFile.Text;
            if (saveFileDialogSelcet.ShowDialog() != DialogResult.OK) return;
            textBoxNameFixedFile.Text = saveFileDialogSelcet.FileName;
        }

        //создает имя файла
        private string createFileName(out bool isNew)
        {
            isNew = false;

            string fileName;

            //если надо создавать имя файла из даты и времени
            if (radioButtonDinamicName.Checked)
            {
                //создать имя из формата DateTime
                fileName = DateTime.Now.ToString(dtFormat);
                //получить текущий каталог в котором лежит log файл
                //проанализировать был ли изменен каталог
                string curdir = "";
                //время где был создан и 
                DateTime dtInLast = DateTime.MinValue;
                if (lastFile != null && lastFile.Length > 0)
                {
                    curdir = Path.GetDirectoryName(Path.GetFullPath(lastFile));
                }

                if (String.IsNullOrEmpty(textBoxCatalogDinamicFile.Text))
                {
                    textBoxCatalogDinamicFile.Text = Directory.GetCurrentDirectory();
                }

                //выделить ползунок для 
                string nameFromCalendardT = Path.GetFileNameWithoutExtension(lastFile);

                // In date-time mode a new file is started when any of these holds: the folder
                // differs from the last file's folder; the last file name does not parse with
                // dtFormat, which includes the first call when lastFile is empty; the day differs;
                // or the gap since the previous log exceeds ten refresh periods. For example, a 10
                // s period gives a new file after a gap of more than 100 s.
                isNew = textBoxCatalogDinamicFile.Text.CompareTo(curdir) != 0;
                isNew = isNew |    //если парсинг не изменен то создать новый файл не надо
                !DateTime.TryParseExact(nameFromCalendardT, dtFormat, null, System.Globalization.DateTimeStyles.None, out dtInLast);

                //если формат не распознается то к сожалению создать новый файл будет нужно
                isNew = isNew |
                //при смене дня необходимо создать новый файл
                Math.Abs(dtR.Day - dtInLast.Day) > 0;

                //если с момента последнего логирование прошло больше чем таймаут запроса инфомрации то создать новый файл
                isNew = isNew |
                Math.Abs((dtR - DateTime.Now).TotalSeconds) > 10 * Convert.ToInt32(comboBoxTimerRefresh.Text);

                // dtR is updated only after the checks above, so they always compare against the
                // previous log call.
                dtR = DateTime.Now;
                //искомое значение каталога и имени файла
                if (isNew)
                {
                    lastFile = (textBoxCatalogDinamicFile.Text) + Path.DirectorySeparatorChar + fileName + ".txt";
                    fileName = lastFile;
                }
                else
                {
                    fileName = lastFile;
                }
            }
            else
            {
                //проверить изменение имени файла
                isNew = textBoxNameFixedFile.Text.CompareTo(lastFile) != 0;
                if (isNew)
                {
                    lastFile = textBoxNameFixedFile.Text;
                }
                fileName = lastFile;
            }
            //в любом случае создать каталог если его нет
            string directory = Path.GetDirectoryName(fileName);
            // CreateDirectory does nothing if the folder already exists. A bare file name has an
            // empty directory and skips it.
            if ((directory != null) && (directory.Length > 0))
            {
                Directory.CreateDirectory(directory);//! создание директории
            }
            return fileName;
        }

        private void createFileTxt(string fileName)
        {
            //выдать имя мьютекса в зависимости от файла
            string localMutexName = mutexName;
            // Characters other than letters and digits become "_s_", so a path gives a valid
            // kernel object name. For example, "C:\a.txt" gives "LockFileIVTC_s__s_a_s_txt". Every
            // process logging to the same path then shares one named mutex.
            foreach (char symbol in fileName)
            {
                if (!Char.IsLetterOrDigit(symbol))
                {
                    localMutexName += "_s_";
                }
                else
                {
                    localMutexName += Convert.ToString(symbol);
                }
            }
            // Создать или присоедениться к мьютексу (локального); прежний закрывается
            if (mm != null) mm.Close();
            try
            {
                mm = Mutex.OpenExisting(localMutexName);
            }
            catch
            {
                mm = new Mutex(false, localMutexName);
            }
            if (mm == null) throw new Exception("Нет мьютекса блокировки записи");

            // Waits at most 1 s for the mutex and throws if it cannot get it.
            if (!mm.WaitOne(1000, true)) throw new Exception("Не можем получить блокировку файла для записи данных");

            // FileShare.Write lets other writers append to the same file while it is open.
            FileStream fstr = File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.Write);

            byte[] array;

            array = Encoding.UTF8.GetBytes("############ Добавление устройства ############\n");
            fstr.Write(array, 0, array.Length);

            array = Encoding.UTF8.GetBytes("# ПОРТ: " + device.PortName + "\n");
            fstr.Write(array, 0, array.Length);
            array = Encoding.UTF8.GetBytes("# Скорость: " + device.BaudRate.ToString() + "\n");
            fstr.Write(array, 0, array.Length);
            array = Encoding.UTF8.GetBytes("# Сетевой идентификатор устройства в сети (ID): " + device.CurrentID.ToString() + "\n");
            fstr.Write(array, 0, array.Length);
            array = Encoding.UTF8.GetBytes("# Время добавления: " + DateTime.Now.ToString() + "\n");
            fstr.Write(array, 0, array.Length);
            array = Encoding.UTF8.GetBytes("############ Данные устройства ############\n");
            fstr.Write(array, 0, array.Length);
            fstr.Close();

            mm.ReleaseMutex();
        }
        //записать строчку данных в файл
        private void writeParamToFileTxt(string fileName, string param, string data)
        {
            // Works only after createFileTxt has set mm. logData ensures this, because any change
            // of file name makes isNew true.
            if (mm == null) throw new Exception("Нет мьютекса блокировки записи");

            if (!mm.WaitOne(1000, true)) throw new Exception("Не можем получить блокировку файла для записи данных");

            FileStream fstr = File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.Write);

            //записать
            byte[] array;

            array = Encoding.UTF8.GetBytes(
                "Порт: " + device.PortName + " \tID: " + device.CurrentID.ToString() +
                " \tВремя: " + DateTime.Now.ToString() +
                " \tПараметр: " + param + " \tДанные: ");
            fstr.Write(array, 0, array.Length);

            array = Encoding.UTF8.GetBytes(data);
            fstr.Write(array, 0, array.Length);

            array = Encoding.UTF8.GetBytes("\n");
            fstr.Write(array, 0, array.Length);

            fstr.Close();

            mm.ReleaseMutex();
        }

        public void Start()
        {
            if (device == null)
                throw new ObjectDisposedException("Нет устройства которое надо запустить.");

            timerRefreshDataDevice.Enabled = true;
        }

        public void Stop()
        {
            if (device == null)
                throw new ObjectDisposedException("Нет устройства которое надо остановить.");

            timerRefreshDataDevice.Enabled = false;
        }

        public bool isStartedMesure()
        {
            return timerRefreshDataDevice.Enabled;
        }

        private void buttonReadArchiveOption_Click(object sender, EventArgs e)
        {
            if (device == null)
                throw new ObjectDisposedException("Нет устройства насторйки архива которого необходимо записать.");

            panelPeriodWriteArhcive.Enabled = true;
            buttonWriteArchiveOption.Enabled = true;

            device.GetParam(9);
            device.GetParam(10);

            
        }

        private void buttonWriteArchiveOption_Click(object sender, EventArgs e)
        {
            if (device == null)
                throw new ObjectDisposedException("Нет устройства которое надо остановить.");

            // установка интервала между записями
            DateTime setTime;
            if (!DateTime.TryParse(
                            textBoxPeriodWritingInArchive.Text,
                            out setTime))
            {
                MessageBox.Show("Не правильно указан период обновления",
                    "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            byte[] dataToSet = ValueObject.ConvertFromTime(setTime);
            device.SetParam(9, dataToSet);

            dataToSet = new byte[1];
            // Only bit 0, the loop mode, is sent. Bit 2 stays 0, so saving these options never
            // resets the archive pointers.
            dataToSet[0] = (byte)(radioButtonWriteArchiveCicle.Checked ? 1 : 0);
            device.SetParam(10, dataToSet);
        }

        private void toolStripButtonDownloadDataArchive_ButtonClick(object sender, EventArgs e)
        {
            if (device == null) return;
            // The toggle is called first, so a click while a download runs stops it. The request
            // that follows is then not followed up, because the timers are off.
            readStartStopArchive(13);
            //начать считывание самого старого дня
            device.GetParam(13);
        }

        //вкл\выкл чтения архива
        private void readStartStopArchive(int numberParam)
        {
            ReadingData = numberParam;
            if (device == null)
                throw new ObjectDisposedException("Нет устройства с которого надо считать архивные денные.");

            // The timers are created on first use and kept. The 15 s one
            // (timerTimeoutGettingData_Tick) gives up on a silent device, and the 5 s one
            // (timerTimeoutGettingDataForRestart_Tick) re-sends the request.
            if (timerTimeoutGettingData == null)
            {
                timerTimeoutGettingData = new System.Windows.Forms.Timer();
                timerTimeoutGettingData.Interval = 15 * 1000;
                timerTimeoutGettingData.Tick += timerTimeoutGettingData_Tick;
            }
            if (timerTimeoutGettingDataForRestart == null)
            {
                timerTimeoutGettingDataForRestart = new System.Windows.Forms.Timer();
                timerTimeoutGettingDataForRestart.Interval = 5 * 1000;
                timerTimeoutGettingDataForRestart.Tick += timerTimeoutGettingDataForRestart_Tick;
            }
            // This is a toggle. Calling it while reading stops the download, releases the
            // exclusive port and restores the download icon.
            bool enable = !timerTimeoutGettingData.Enabled;

            
            if (enable)
            {
                device.monopolyOpenPort();
                toolStripButtonDownloadDataArchive.Image = Resources.error;
            }
            else
            {
                device.RelseaseMonopolyOpenedPort();
                toolStripButtonDownloadDataArchive.Image = Resources.Down;
            }
            
            timerTimeoutGettingData.Enabled = enable;
            timerTimeoutGettingDataForRestart.Enabled = enable;
            
        }

        private void timerTimeoutGettingDataForRestart_Tick(object sender, EventArgs e)
        {
            if (timerTimeoutGettingData.Enabled)
            {
                // After 5 s without a record, the same request is sent 10 more times. Any reply
                // restarts both timers.
                for (int i = 0; i < 10; i++)
                {
                    device.GetParam(ReadingData);
                }
            }
        }

        //если таймаут на чтение вышел
        private void timerTimeoutGettingData_Tick(object sender, EventArgs e)
        {
            // Reading is stopped before the modal box so that the timers do not keep ticking and
            // stacking further boxes while it is open.
            readStartStopArchive(ReadingData);
            MessageBox.Show("Ошибка считывания данных с устройства. " +
                "Устройство не отвечает на запросы.", "Вышел таймаут на считывание",
                MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void аварийноеСичтываниеДанныхToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (device == null) return;

            // The flags and ReadingData are only read when the reply to parameter 10 arrives. That
            // reply resets the pointers and starts the download of parameter 14.
            device.GetParam(10);
            isReadArchive = true;
            //выставить указатель на чтение из архива самую последнюю ячейку
            ReadingData = 14;
        }

        private void toolStripButtonClearArchive_Click(object sender, EventArgs e)
        {
            dataSetArchiveDataSet.Clear();
            
            // The archive graph is rebuilt without the ID title that Init gave it.
            graphicControlArchive.InitGraph(nameGraphicArch, nameLines);
        }

        //экспорт таблицы архива в файл   
        private void toolStripMenuItemSaveLastToXML_Click(object sender, EventArgs e)
        {
            if (saveFileDialogArchiveToXMLFile.ShowDialog() != DialogResult.OK) return;

            string fileName = saveFileDialogArchiveToXMLFile.FileName;
            dataSetArchiveDataSet.WriteXml(fileName,XmlWriteMode.IgnoreSchema);

        }

        //экспорт данных архива в текстовый файл
        private void toolStripMenuItemSaveLastToTxt_Click(object sender, EventArgs e)
        {
            graphicControlArchive.SaveData();
        }

        //записать в файл параметра и его значение
        private void writeToFileTextParametr(FileStream file, string name, object value)
        {
            byte[] str = Encoding.UTF8.GetBytes(name + ' ' + Convert.ToString(value) + '\n');
            file.Write(str, 0, str.Length);
        }

        //необходимо хранить какие параметры нам необходимо обновлять в настройках в тред-моде
        private void параметрыBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Before Init, options is null and changes are not stored.
            if (options == null) return;

            for (int i = 0; i < dataSetParamView.Параметры.Count; i++)
            {
                options["Refresh" + Convert.ToString(i)] = dataSetParamView.Параметры[i].Обновлять;
            }
        }

        //фиксирует ввод которые были до этого момента в формах
        public void endEdit()
        {
            dataGridViewParams.EndEdit();
            параметрыBindingSource.EndEdit();
        }

        //изменения параметра одного  из датчика
        private void dataGridViewParams_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //если установлено изменение параметров первого объекта
            if (e.ColumnIndex != 2) return;

            //сделать недоступным менять этот параметр
            e.Cancel = true;


            //вычислить каким именно параметром мы зановго хотим установить
            int currentParam = e.RowIndex;
            dataGridViewParams.EndEdit();
            switch (currentParam)
            {
                //если мы начали менять влажность и температуру или минимальные их значения
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    //значение cershindbj
                    string valueOfEditCell = Convert.ToString(dataGridViewParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                    //если кэш не пустой то можно вызывать окно редактирвоания параметров влажности и температуры
                    if (cacheData[currentParam] == null) return;

                    //вызвать окно ввода данных
                    if (formChangeTandRH == null)
                        formChangeTandRH = new FormChangeTandRH();
                    //установить в окно ввода параметров данных

                    formChangeTandRH.settedRH = Convert.ToDouble(((object[])cacheData[currentParam])[0]);
                    formChangeTandRH.settedT = Convert.ToDouble(((object[])cacheData[currentParam])[1]);

                    if (formChangeTandRH.ShowDialog(valueOfEditCell) != DialogResult.OK)
                        return;

                    //взять данные от окна такого
                    double settedFirst;
                    double settedSecond;

                    //правильно установить параметры в окно
                    //если пользователь работает с максимальной или минимальной влажностью
                    if (currentParam >= 0 && currentParam < 3)
                    {
                        settedFirst = formChangeTandRH.settedRH;
                        settedSecond = formChangeTandRH.settedT;
                    }
                    else
                    {
                        settedSecond = formChangeTandRH.settedRH;
                        settedFirst = formChangeTandRH.settedT;
                    }

                    //закодировать их
                    byte[] settedFirstBytes = ValueObject.ConvertFromMFLO(settedFirst, 3);
                    byte[] settedSecondBytes = ValueObject.ConvertFromMFLO(settedSecond, 3);

                    //переслать на устройство
                    byte[] tmpResult = new byte[settedFirstBytes.Length + settedSecondBytes.Length];

                    //копирование элементов
                    Array.Copy(settedFirstBytes, tmpResult, settedFirstBytes.Length);
                    Array.Copy(settedSecondBytes, 0, tmpResult,
                        settedFirstBytes.Length, settedSecondBytes.Length);

                    device.SetParam(currentParam, tmpResult);

                    break;
                //если пользователь работает с датой и временем
                case 5:
                    //пока дата не считана, менять нечего
                    if (cacheData[currentParam] == null) return;
                    string tmpDTformat = Convert.ToString(dataGridViewParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    // The cell text was produced with "{0:G}" in the current culture and is parsed
                    // back the same way.
                    DateTime dataDT = (DateTime)Convert.ChangeType(tmpDTformat, typeof(DateTime));

                    //вызвать форму
                    if (formDT == null)
                        formDT = new FormDateTime();

                    //установить данные ДАТЫ время взять из ячейки
                    formDT.currentDateTime = dataDT;
                    if (formDT.ShowDialog() != DialogResult.OK)
                        return;
                    //послать данные как dateTime происходит внутреннее преобразование данных в байт
                    device.SetParam(currentParam, ValueObject.ConvertFromDateTime(formDT.currentDateTime));
                    // The date is read back after writing so that the grid shows what the device
                    // accepted.
                    device.GetParam(currentParam);
                    break;
            }
        }

        private void toolStripSplitButtonRefreshInfoArchive_ButtonClick(object sender, EventArgs e)
        {
            if (device == null) return;
            // Asks for free memory, total memory and the archive flags. Their replies fill the
            // status strip.
            device.GetParam(11);
            device.GetParam(12);
            device.GetParam(10);
        }

        public void prepareDelete()
        {
            //говорит чтоб обьект закрывал порт с точки зрения объекта который вызывает обьект.
            if (device != null)
            {
                // The exclusive port hold is released before EndWork. With device null, the
                // polling tick returns at once.
                device.RelseaseMonopolyOpenedPort();
                device.EndWork();
                System.Threading.Thread.Sleep(100);
                
            }

            device = null;

            if (timerRefreshDataDevice != null)
            {
                timerRefreshDataDevice.Enabled = false;
            }
            if (timerTimeoutGettingData != null)
            {
                timerTimeoutGettingData.Enabled = false;
            }
            if (timerTimeoutGettingDataForRestart != null)
            {
                timerTimeoutGettingDataForRestart.Enabled = false;
            }
        }

        private void comboBoxModeDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, switch off after a delay, uses only the delay box. Index 2, on and off at
            // set times, uses the start and end boxes. Index 1 uses neither.
            textBoxTimeInOff.Enabled = comboBoxModeDisplay.SelectedIndex == 0;
            textBoxTimeOff.Enabled = comboBoxModeDisplay.SelectedIndex == 2;
            textBoxTimeOn.Enabled = comboBoxModeDisplay.SelectedIndex == 2;
        }

        private void toolStripButtonSaveLast_Click(object sender, EventArgs e)
        {
            graphicControlArchive.SaveData();
        }


        /// <summary>
        /// This routine doesn't need any specific extension to the DataGridView.
        /// However, the Cell Format does just make the data look better. Repeated calls
        //  to the DataGridView.Item property, which can be slow.
        /// </summary>
        /// <param name="filename">filename to save data in. Probably want to add ".csv" to the end of the name</param>
        /// <param name="table">Datagridview content to save</param>
        /// <param name="decimalSeparator">Separator for the decimal point in numbers</param>
        /// <returns>False if a problem of some kind occured</returns>
        public static bool SaveDGVToCSVfile(string filename,
                                            System.Windows.Forms.DataGridView table,
                                            string decimalSeparator)
        {
            string TempStr = "";
            List<int> columnsUsedInIteration = new List<int>();
            StreamWriter Stream = null;
            try
            {
                // Encoding.Unicode writes UTF-16 with a byte order mark. Fields are separated by
                // tabs, not commas.
                Stream = new StreamWriter(filename, false, System.Text.Encoding.Unicode);

                // Write column Header
                foreach (DataGridViewColumn column in table.Columns)
                {
                    if (column.Visible)
                    {
                        Stream.Write(column.HeaderText + "\t");
                        columnsUsedInIteration.Add(column.Index);
                    }
                }
                Stream.WriteLine();              

                // Write content line by line
                int rowsCount = table.RowCount;
                // The placeholder new row is left out when the grid allows adding rows.
                if (table.AllowUserToAddRows)
                    rowsCount--;
                for (int j = 0; j < rowsCount; j++)
                {
                    for (int m = 0; m < columnsUsedInIteration.Count; m++)
                    {

                        // m counts visible columns, so positions 1 and 2 (humidity and
                        // temperature) get one decimal. Both '.' and ',' are then replaced, so
                        // 23.5 with "," becomes "23,5" in any culture.
                        if (m == 1 || m == 2)
                        {
                            TempStr = Convert.ToDouble(table[columnsUsedInIteration[m], j].Value).ToString("F1") + "\t";
                            TempStr = TempStr.Replace(",", decimalSeparator).Replace(".", decimalSeparator);
                        }
                        else
                        {
                            TempStr = table[columnsUsedInIteration[m], j].Value + "\t";
                        }
                        Stream.Write(TempStr);
                    }
                    Stream.Write(" \r\n");
                }
                Stream.Close();
            }
            catch (Exception e)
            {
                if (Stream != null) Stream.Close();
                MessageBox.Show(e.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void toolStripButtonSaveCsv_Click(object sender, EventArgs e)
        {
            saveFileDialogCsv.Filter = "Csv file|*.csv";
            if(saveFileDialogCsv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (saveFileDialogCsv.FileName != "")
                {
                    SaveDGVToCSVfile(saveFileDialogCsv.FileName, dataGridViewArchive, ",");
                }
            }
        }

        private void toolStripButtonSetIndexArchiveToZero_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            // The reset is done in the reply to parameter 10, which adds bit 2 to the flags the
            // device returns.
            isSetArchiveZero = true;
            device.GetParam(10);
        }

    }
}
