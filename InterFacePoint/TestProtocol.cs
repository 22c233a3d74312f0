/*
 * Runs a test panel for a device on a serial port. The connect button creates a CommandDevice,
 * subscribes the device_* handlers to its reply events and, once the device reports the end of
 * initialisation, binds one PropertyOneParam per device parameter to the grid. Requests go out
 * from buttons, the grid and one timer per parameter; replies come back through the handlers,
 * which fill text boxes, the parallel InfoParams and dataValues arrays, open structure editors and
 * the graph. Grid row index, array index and parameter number are used as the same number
 * throughout. A matching reader and writer load and save parameter names, refresh periods and
 * types, nested structures included, as a tab-indented text library.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using InterFacePoint.БазаДанныхTableAdapters;
using System.IO;
using System.Drawing.Drawing2D;
namespace InterFacePoint
{
   
    public partial class TestProtocol : UserControl
    {
        /// <summary>
        /// Static, so every instance of the control shares one type table; it is filled once and
        /// bound as the data source of the type column.
        /// </summary>
        internal static БазаДанных.ТаблицаТиповDataTable tableTypes = null;
        /// <summary>
        /// A relative path, so File.Exists and ReadAllLines look for it in the process's current
        /// directory, not next to the executable.
        /// </summary>
        protected static string _fileDataTypes = "TypesData.txt";
        /// <summary>
        /// Null while disconnected; the Run/Stop handler uses null as its "not connected" test, and
        /// timerTmp_Tick stops its timer when it finds null.
        /// </summary>
        private CommandDevice device;
        /// <summary>
        /// One entry per device parameter, created in device_OnEndInit and bound to the grid in the
        /// same order, so entry i is row i and parameter i.
        /// </summary>
        private PropertyOneParam[] InfoParams;
        /// <summary>
        /// Parallel to InfoParams. An entry stays null until the first reply for that parameter
        /// arrives in device_GettedParam, and the save and write paths skip null entries.
        /// </summary>
        private ValueObject[] dataValues;

        /// <summary>
        /// Set by CurrentCellDirtyStateChanged only for the value column. CellEndEdit parses and
        /// offers to write a value only while it is true, then clears it.
        /// </summary>
        private bool isEdited;
      
        /// <summary>
        /// A raw port opened by the PORT toolbar button, separate from the port used by device.
        /// </summary>
        private SerialPort port;

        public TestProtocol()
        {
            // Must run before InitБазаДанных, which binds ТипColumn, a column created here.
            InitializeComponent();
            InitБазаДанных();
        }
        /// <summary>
        /// Builds the static type table on the first call; later instances skip the file and only
        /// rebind the column. The file holds pairs of lines: a descriptor line and a second line
        /// stored with the row as-is.
        /// </summary>
        private void InitБазаДанных()
        {
            if (tableTypes == null)
            {
                tableTypes = new БазаДанных.ТаблицаТиповDataTable();
                // With no file the table stays empty, and the type column then offers no choices.
                if (File.Exists(_fileDataTypes))
                {
                    // The reader and writer in this class both use code page 1251 for their text
                    // files.
                    string[] strs = File.ReadAllLines(_fileDataTypes, Encoding.GetEncoding(1251));
                    string name;
                    int minValue, maxValue;
                    bool isComplex;
                    int space;
                    // Steps by two, one descriptor line plus the line that follows it per type.
                    for (int i = 0; i < strs.Length; i += 2)
                    {
                        string str = strs[i];
                        space = str.IndexOf(' ');
                        // The type name is the text before the first space, or the whole line if
                        // there is none or the line starts with a space.
                        name = (space > 0) ? str.Substring(0, space) : str;
                        // "COMPLEX" anywhere on the line marks a type whose value is a structure
                        // of fields.
                        isComplex = str.Contains("COMPLEX");
                        // Types without "*" get 0 for both bounds.
                        minValue = 0;
                        maxValue = 0;
                        // "*" marks a size range written as "(low-high)"; for "(1-4)" the text
                        // inside is "1-4", split at the first '-' into "1" and "4".
                        if (str.Contains("*"))
                        {
                            int begin = str.IndexOf('(') + 1;
                            int end = str.IndexOf(')');
                            string Values = str.Substring(begin, end - begin);
                            int pos = Values.IndexOf('-');
                            string sMinValue = Values.Substring(0, pos);
                            pos++;
                            string sMaxValue = Values.Substring(pos, Values.Length - pos);
                            // If either bound is not a whole number, both become -1.
                            if (!int.TryParse(sMaxValue, out minValue) || !int.TryParse(sMinValue, out maxValue))
                            {
                                minValue = -1;
                                maxValue = -1;
                            }
                        }
                        tableTypes.AddТаблицаТиповRow(name, strs[i + 1], isComplex, maxValue, minValue);
                    }
                }
            }
            // Runs for every instance, so each new grid column is bound to the shared table. The
            // combo shows the name column and stores the key column in TypeData.
            ТипColumn.DataSource = tableTypes;
            ТипColumn.DisplayMember = "Имя";
            ТипColumn.ValueMember = "Key";
     }

        /// <summary>
        /// Rebuilds the list from the system's current port names on every open. TestProtocol_Load
        /// also calls it directly with null arguments.
        /// </summary>
        private void comboBoxNamesPort_DropDown(object sender, EventArgs e)
        {
            comboBoxNamesPort.Items.Clear();
            comboBoxNamesPort.Items.AddRange(SerialPort.GetPortNames());
        }

        /// <summary>
        /// Lists the rates in the order of Device.Baud_Rates. buttonChange_Click sends the selected
        /// index, not the rate, so this order must match that array.
        /// </summary>
        private void comboBoxBaudRate_DropDown(object sender, EventArgs e)
        {
            comboBoxBaudRate.Items.Clear();
            foreach (int value in Device.Baud_Rates)
            {
                comboBoxBaudRate.Items.Add(value);
            }
        
        }

        /// <summary>
        /// Toggles between connecting and disconnecting.
        /// </summary>
        private void buttonRun_Stop_Click(object sender, EventArgs e)
        {
            if (device == null)
            {
                // The address and rate conversions run before the try, so a non-numeric address or
                // an empty rate throws here and is not caught by the handler below.
                device = new CommandDevice(Convert.ToInt32(textBoxNetID.Text), comboBoxNamesPort.Text, Convert.ToInt32(comboBoxBaudRate.Text));
                try
                {
                    // A device that fails the test is dropped without a message, and the button
                    // stays in the "start" state.
                    if (device.TestDevice() == false)
                    {
                        device = null;
                        return;
                    }
                    // Clears the old binding; device_OnEndInit builds the new parameter list.
                    dataGridViewParams.DataSource = null;
                    InfoParams = null;
                    device.Error += new DelegateError(device_Error);
                    device.OnEndInit += new EventHandler(device_OnEndInit);
                    device.GettedIDDevice += new DelegateForRetID(device_GettedIDDevice);
                    device.GettedAtribute += new DelegateForRetAtribute(device_GettedAtribute);
                    device.GettedCounter += new DelegateForRetCounter(device_GettedCounter);
                    device.GettedTimeToLockAccess += new DelegateForRetTimerToLock(device_GettedTimeToLockAccess);
                    device.GettedParam += new DelegateForRetParam(device_GettedParam);
                    // Called after all handlers are attached, so any event the device raises from
                    // here on reaches them.
                    device.InitDevice();
                }
                catch
                {
                    // The next click connects again.
                    device = null;
                    MessageBox.Show("Порт занят другим приложением", "Ошибка подключения");
                }
            }
            else
            {
                // Ends the device's work before closing it. The per-parameter timers are not
                // stopped here; each stops itself on its next tick once device is null.
                device.EndWork();
                device.Close();
                device = null;
                SetStateProgramm(false);
                toolStripПанельСкнопками.Enabled = false;
              
            }

        }

        /// <summary>
        /// Handles one parameter value from the device.
        /// </summary>
        private void device_GettedParam(int numberParam, byte[] data)
        {
        
            foreach (DataGridViewRow row in dataGridViewParams.Rows)
            {
                // Finds the row by the reference of its bound item. The cell invalidated below
                // uses numberParam as the row index, which holds because rows follow InfoParams
                // order.
                if (row.DataBoundItem == InfoParams[numberParam])
                {
                    // Creates the value holder on first arrival, shaped by that parameter's
                    // description.
                    if (dataValues[numberParam] == null)
                        dataValues[numberParam] = new ValueObject(InfoParams[numberParam]);
                    dataValues[numberParam].Parse(data);
                    row.Cells[ЗначениеColumn.Index].Value = dataValues[numberParam];
                    dataGridViewParams.InvalidateCell(ЗначениеColumn.Index, numberParam);
                    // CellBeginEdit keeps an open structure editor in the value cell's Tag; if one
                    // is still open, it is refreshed with the new value.
                    FormForEditStructValues formForStruct = (FormForEditStructValues)row.Cells[ЗначениеColumn.Index].Tag;
                    if (formForStruct != null && !formForStruct.IsDisposed)
                    {
                        formForStruct.ShowValues(dataValues[numberParam]);
                    }
                    break;
                }
            }
            // Each reply adds one graph point: the number of requests the device still has
            // pending.
            int cou = device.GetCountAsyncReq();
            graphicControl.AddDataPoint(0, new double[] { cou });

        }

        /// <summary>
        /// Called by a structure editor with the row it was opened for, the e.RowIndex from
        /// CellBeginEdit. Rows outside the grid are ignored.
        /// </summary>
        private void formForStruct_ChengedValues(int numberRowInParent)
        {
            if (numberRowInParent > -1 && dataGridViewParams.Rows.Count > numberRowInParent)
            {
                dataGridViewParams.InvalidateCell(ЗначениеColumn.Index, numberRowInParent);
                ValueObject value = dataValues[numberRowInParent];
                // Yes sends the whole value at once; No keeps the change locally until the "save
                // values" button writes every loaded value.
                if (MessageBox.Show("Желаете ли вы сразу внести изменения?", "Мгновенная или отложенная запись?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    device.SetParam(numberRowInParent, value.ToBytes());
                }
                dataGridViewParams.InvalidateCell(ЗначениеColumn.Index, numberRowInParent);
            }
        }

        private void device_GettedTimeToLockAccess(byte time)
        {
            // Shows the byte in decimal.
            textBoxTimeToLock.Text = time.ToString();
        }

        /// <summary>
        /// Counter 0 is all packets and counter 1 is correct packets. Each reply updates its own
        /// box and then recomputes the percentage from both boxes.
        /// </summary>
        private void device_GettedCounter(byte numCounter, int data)
        {
            if (numCounter == 0)
                textBoxDataCounterAllPackage.Text = data.ToString();

            if (numCounter == 1)
                textBoxCorrectCounter.Text = data.ToString();

            double Correct, All;
            // Until both boxes hold numbers, for example before the second reply arrives, the
            // percentage is left unchanged.
            if (!double.TryParse(textBoxCorrectCounter.Text, out Correct)) return;
            if (!double.TryParse(textBoxDataCounterAllPackage.Text, out All)) return;
            // For example, 95 correct of 200 gives "47.5 %". With All at 0 the double division
            // gives NaN or infinity instead of throwing.
            textBoxPercentCorrect.Text = Math.Round(Correct/All*100,4).ToString()+" %";
          
         
        }

        /// <summary>
        /// Stores nothing from data. Each row shows an AtrParam that device_OnEndInit took from
        /// device.atributes, so the handler only checks the number and asks the grid to repaint.
        /// </summary>
        private void device_GettedAtribute( int numParam, AtributeParam data)
        {
            // Attributes that arrive before the parameter list exists are dropped.
            if (InfoParams == null) return;
            
            if (numParam < 0 || numParam >= InfoParams.Length)
            {
                MessageBox.Show("Пришол атрибут неизвестногоо параметра");
                return;
            }
            else
            {
                if (InfoParams[numParam].AtrParam == null) return;
            }
            dataGridViewParams.Update();
        }

        /// <summary>
        /// Fills the four boxes in reverse, with data[0] in box 3 on the right and data[3] in box 0
        /// on the left. Shorter replies fill only the boxes they reach.
        /// </summary>
        private void device_GettedIDDevice(byte[] data)
        {
            if (data.Length>0)
            textBoxIDDevice3.Text = data[0].ToString();
            if (data.Length > 1)
                textBoxIDDevice2.Text = data[1].ToString();
            if (data.Length>2)
                textBoxIDDevice1.Text = data[2].ToString();
            if (data.Length > 3)
                textBoxIDDevice0.Text = data[3].ToString();
            if (data.Length > 3)
            {
                Assembly exAssembly = Assembly.GetExecutingAssembly();
                string pathApp = Path.GetDirectoryName(exAssembly.Location);
                // Builds the library name from bytes 3 and 2 in lowercase hex without zero
                // padding, in a LIB folder beside the executable. For example, 1 and 10 give
                // "V1a.txt".
                string file = pathApp + "\\LIB\\V" + Convert.ToString(data[3], 16) + Convert.ToString(data[2], 16) + ".txt";
                LoadOptionFromFile(file);
            }
        }
        private void LoadOptionFromFile(string file)
        {
            if (File.Exists(file))
            {
                string[] strs = File.ReadAllLines(file, Encoding.GetEncoding(1251));
                // Trimming removes the indentation tabs the writer adds, so nesting is taken from
                // the braces, not the tabs.
                for (int i = 0; i < strs.Length; i++)
                    strs[i] = strs[i].Trim();
                if (strs != null && strs.Length > 0)
                {
                    textBoxVersionFromFile.Text = strs[0];
                    // A larger count only warns; loading continues.
                    if (Convert.ToInt16(strs[1], 10) > dataGridViewParams.Rows.Count)
                    {
                        MessageBox.Show("Количество парметров в файле превышает количество параметров в устройстве.");
                    }
                    int num = -1;
                    // States: 0 waits for "**", 1 reads the number, 2 the name, 3 the period, 4
                    // the type line.
                    int state = 0;
                    for (int i = 2; i < strs.Length; i++)
                    {
                        // Any "**" line starts a new block, whatever the current state.
                        if (strs[i].IndexOf("**") > -1)
                        {
                            state = 1;
                            continue;
                        }
                        switch (state)
                        {
                            case 1:
                                // Non-numeric lines are skipped while the number is expected.
                                if (!int.TryParse(strs[i], out num)) continue;
                                // The first parameter the device does not have ends the loading;
                                // those before it are kept.
                                if (num >= InfoParams.Length) { i = strs.Length; continue; }
                                state++;
                                continue;
                            case 2:
                                InfoParams[num].NameParam = strs[i];
                                state++;
                                continue;
                            case 3:
                                double tmp = 0;
                                // A line that is not a number is skipped and the period is still
                                // expected on the next line.
                                if (!double.TryParse(strs[i], out tmp)) continue;
                                InfoParams[num].ПериодОбновления = tmp;
                                state++;
                                continue;
                            case 4:
                                InfoParams[num].TypeData = strs[i];
                                // "UINT 2" becomes type "UINT" with 2 bytes. An unreadable size
                                // leaves 0, because TryParse sets its out argument to 0 on
                                // failure.
                                int ind = InfoParams[num].TypeData.IndexOf(' ');
                                if (ind > 0)
                                {
                                    int.TryParse(InfoParams[num].TypeData.Substring(ind + 1, InfoParams[num].TypeData.Length - ind - 1), out InfoParams[num].countBytesData);
                                    InfoParams[num].TypeData = strs[i].Substring(0, ind);
                                }
                                // A "{" on the next line means a structure; the "N" on this line
                                // is its field count, which ParseInfoComplexParam reads.
                                if (strs[i + 1].IndexOf('{') > -1)
                                {
                                    InfoParams[num].TypeData = strs[i].Substring(0, strs[i].IndexOf(' '));
                                    // The call moves i to the matching "}" line, so the loop's i++
                                    // continues after the structure.
                                    InfoParams[num].fields = ParseInfoComplexParam(strs, ref i);
                                    InfoParams[num].countBytesData = 0;
                                    // A structure's size is the sum of its fields: fields of 2, 4
                                    // and 1 bytes give 7.
                                    for (int j = 0; j < InfoParams[num].fields.Length; j++)
                                    {
                                        InfoParams[num].countBytesData += (InfoParams[num].fields[j].countBytesData);
                                    }
                                }
                                // Waits for the next "**" before reading another parameter.
                                state = 0;
                                continue;

                        }

                    }
                }
            }
            // Runs even when the file is missing, so the grid shows whatever InfoParams holds.
            dataGridViewParams.Refresh();
        }
        
        /// <summary>
        /// Pos points at the structure's "TYPE N" line. The method returns N fields and leaves Pos
        /// on the closing "}".
        /// </summary>
        private PropertyOneParam[] ParseInfoComplexParam(string[] lines, ref int Pos)
        {

            int index = lines[Pos].Trim().LastIndexOf(' ');
            // The number after the last space sets the array size: "STRUCT 3" gives 3 fields.
            PropertyOneParam[] newFields = new PropertyOneParam[int.Parse(lines[Pos].Substring(index + 1))];

            int EndPos = Pos + 2; //лдиоа структура не может пустой, по этому строки с номерами 0 и 1 нас не интереуют


            //17.10.2013 не совсем правильно определяется границы внутренней структуры (если в ней есть свои внутренние структуры)
            // по этому ведём счётчик вхождения внутренняих структур
            int c = 0;
            // For example, a nested "{" raises c to 1, its "}" lowers it back to 0, and the next
            // "}" ends the scan with EndPos on the outer brace.
            for (; EndPos < lines.Length; EndPos++)
            {
                if (lines[EndPos].IndexOf('{') > -1)
                {
                    c++;
                }
                if (lines[EndPos].IndexOf('}') > -1)
                {
                    if (c == 0) break;
                    c--;
                }

            }
            int num = -1;
            PropertyOneParam curtmp = null;
            // State -1 ignores the type and "{" lines until the first "**". Fields have no period
            // line, so state 3 is the type.
            int state = -1;
            for (int i = Pos; i < EndPos; i++)
            {
                // A "**" stores the field read so far at its number and starts a new one. The
                // writer puts "**" after every field, so the last field is stored by that trailing
                // marker and the empty object made after it is dropped.
                if (lines[i].IndexOf("**") > -1)
                {
                    if (curtmp != null)
                    {
                        
                        newFields[num] = curtmp;
                    }
                    curtmp = new PropertyOneParam();
                    state = 1;
                    continue;
                }
                switch (state)
                {
                    case 1:
                        if (!int.TryParse(lines[i], out num)) continue;
                        state++;
                        continue;
                    case 2:
                        curtmp.NameParam = lines[i];
                        state++;
                        continue;
                    case 3:
                        curtmp.TypeData = lines[i];
                        int ind = curtmp.TypeData.IndexOf(' ');
                        if (ind > 0)
                        {
                            int.TryParse(curtmp.TypeData.Substring(ind + 1, curtmp.TypeData.Length - ind - 1), out curtmp.countBytesData);
                            curtmp.TypeData = lines[i].Substring(0, ind);
                        }
                        else
                        {
                            // Types written without a size get fixed sizes here: 3 bytes for DATE
                            // and TIME, 6 for DATETIME, 1 for BTN and CHKBOX.
                            switch (curtmp.TypeData)
                            {
                                case "DATE":
                                case "TIME":
                                    curtmp.countBytesData = 3;
                                    break;
                                case "DATETIME":
                                    curtmp.countBytesData = 6;
                                    break;
                                case "BTN":
                                case "CHKBOX":
                                    curtmp.countBytesData = 1;
                                    break;
                                default:
                                    MessageBox.Show("Указан не запланированный ранее тип данных", "Ошибка разбора файла конфигурации");
                                    break;
                            }
                        }
                        // A nested structure is read by recursion, which moves i to its closing
                        // brace, so the nested "**" lines are not read again at this level.
                        if (lines[i + 1].IndexOf('{') > -1)
                        {
                            curtmp.fields = ParseInfoComplexParam(lines, ref i);
                            curtmp.countBytesData = 0;
                            for (int j = 0; j < curtmp.fields.Length; j++)
                            {
                                curtmp.countBytesData += (curtmp.fields[j].countBytesData);
                            }
                        }

                        state = 0;
                        continue;
                }
            }
            // Hands the closing brace back to the caller through the ref argument.
            Pos = EndPos;
            return newFields;
        }

        /// <summary>
        /// Runs when the device finishes initialising: it enables the panel, asks for the device ID
        /// and builds one entry per parameter.
        /// </summary>
        private void device_OnEndInit(object sender, EventArgs e)
        {
            bool isStart = device != null;
            SetStateProgramm(isStart);
            device.GetIDDevice();
            InfoParams = new PropertyOneParam[device.CountParams];
            dataValues = new ValueObject[device.CountParams];
            for (int i = 0; i < device.CountParams; i++)
            {
                InfoParams[i] = new PropertyOneParam();
                // Each parameter has its own refresh timer; the Tag holds the parameter number
                // that timerTmp_Tick reads.
                InfoParams[i].TimerRefreshData.Tick += new EventHandler(timerTmp_Tick);
                InfoParams[i].TimerRefreshData.Tag = i;
                // Shares the device's attribute object instead of a copy.
                // toolStripButtonSaveAtributes_Click finds a parameter's number by comparing this
                // reference against device.atributes.
                InfoParams[i].AtrParam = device.atributes[i];
            }
            // Keeps the designer's columns, which bind by DataPropertyName to PropertyOneParam
            // members.
            dataGridViewParams.AutoGenerateColumns = false;
            dataGridViewParams.DataSource = InfoParams;

            // A single series, fed by device_GettedParam with the pending-request count.
            graphicControl.InitGraph(new string[] { "Data" }, new string[]{"Накопившиеся запросы"});
            toolStripПанельСкнопками.Enabled = true;
        }
        private void device_Error(byte errorCode, string Definition)
        {
            // Shows the code in lowercase hex, so 31 appears as "0x1f".
            MessageBox.Show("0x" + Convert.ToString(errorCode, 16) + ":\n" + Definition, "Ошибка обмена", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Enables the controls that need a connection and locks the port choice while connected.
        /// The rate combo stays usable because buttonChange_Click reads it. The toolbar is switched
        /// separately in device_OnEndInit and on stop.
        /// </summary>
        private void SetStateProgramm(bool isStart)
        {
            buttonChange.Enabled = isStart;
            buttonChangeNetID.Enabled = isStart;
            groupBoxAccess.Enabled = isStart;
            groupBoxВремяНаБлокировку.Enabled = isStart;
            groupBoxReadIDDevice.Enabled = isStart;
            comboBoxNamesPort.Enabled = !isStart;
            groupBoxDataCounters.Enabled = isStart;
            buttonRun_Stop.Text = (isStart) ? "Остановить" : "Запустить";
            dataGridViewParams.ReadOnly = !isStart;
        }

        private void TestProtocol_Load(object sender, EventArgs e)
        {
            // Fills both lists before selecting. Selecting index 0 and index 4 needs at least one
            // port name and five baud rates, otherwise the assignment throws.
            comboBoxNamesPort_DropDown(null, null);
            comboBoxBaudRate_DropDown(null, null);
            comboBoxNamesPort.SelectedIndex = 0;
            comboBoxBaudRate.SelectedIndex = 4;
            // Index 0, the plain user, also disables the password box through
            // SelectedIndexChanged.
            comboBoxLavelAccess.SelectedIndex = 0;
        }

        private void comboBoxLavelAccess_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxPassword.Enabled = (comboBoxLavelAccess.SelectedIndex != 0);//Нуль лавель только простой пользователь , остальные требуют пароля
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            // Sends the index into Device.Baud_Rates, not the rate: the fifth entry is sent as 4.
            device.SetBaudRate((byte)comboBoxBaudRate.SelectedIndex);
        }

        private void buttonChangeNetID_Click(object sender, EventArgs e)
        {
            device.SetNetID(Convert.ToInt32(textBoxNetID.Text));
        }

        private void buttonChangePasword_Click(object sender, EventArgs e)
        {
            // The level number is the list index: 0 for a plain user, 1 for a master, 2 for a
            // supervisor. Encoding.ASCII turns non-ASCII password characters into '?'.
            device.SetCurrentLavel(comboBoxLavelAccess.SelectedIndex, Encoding.ASCII.GetBytes(textBoxPassword.Text));
        }

        private void buttonModifyPassword_Click(object sender, EventArgs e)
        {
            // Sends a new password for the selected level, encoded the same way.
            device.ModiffyPassword(comboBoxLavelAccess.SelectedIndex, Encoding.ASCII.GetBytes(textBoxPassword.Text));
        }

        private void buttonReadTimeToLock_Click(object sender, EventArgs e)
        {
            device.GetTimeToLock();
        }

        private void buttonWriteTimeToLock_Click(object sender, EventArgs e)
        {
            // Accepts 0 to 255; other numbers or non-numeric text throw in Convert.ToByte.
            device.SetTimeToLock(Convert.ToByte(textBoxTimeToLock.Text));
        }

        private void buttonReadIDDevice_Click(object sender, EventArgs e)
        {
            device.GetIDDevice();
        }

        private void buttonReadCounter_Click(object sender, EventArgs e)
        {
            // Both replies come back through device_GettedCounter, which updates the percentage
            // when each arrives.
            device.GetCounterData(0);
            device.GetCounterData(1);
        }


        private void buttonResetCorrectCounter_Click(object sender, EventArgs e)
        {
            device.ResetCounter(0);
            device.ResetCounter(1);
        }

        /// <summary>
        /// Commits the open cell edit first so the attribute objects hold what is on screen, then
        /// writes every row's attributes.
        /// </summary>
        private void toolStripButtonSaveAtributes_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            dataGridViewParams.EndEdit();
            foreach (DataGridViewRow row in dataGridViewParams.Rows)
            {
                AtributeParam atr = ((PropertyOneParam)(row).DataBoundItem).AtrParam;

                int ind = 0;
                // Finds the parameter number by reference; an attribute not found gives ind equal
                // to device.atributes.Length.
                for (ind = 0; ind < device.atributes.Length; ind++)
                    if (atr == device.atributes[ind]) break;
                device.SetAtribute(ind, atr.GetByte());
            }
        }

        /// <summary>
        /// Writes only the values read from the device at least once.
        /// </summary>
        private void toolStripButtonSaveValues_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            dataGridViewParams.EndEdit();
            for (int i = 0; i < dataValues.Length; i++)
                if (dataValues[i] != null)
                    device.SetParam(i, dataValues[i].ToBytes());
        }

        /// <summary>
        /// Each reply arrives through device_GettedAtribute.
        /// </summary>
        private void toolStripButtonReadAtributes_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            int cou = device.CountParams;
            for (int i = 0; i < cou; i++)
                device.GetAtribute(i);
        }

        /// <summary>
        /// Each reply arrives through device_GettedParam.
        /// </summary>
        private void toolStripButtonReadParams_Click(object sender, EventArgs e)
        {
            if (device == null) return;
            int cou = device.CountParams;
            for (int i = 0; i < cou; i++)
                device.GetParam(i);
        }

        /// <summary>
        /// Takes a snapshot of the edited parameter, then handles a finished edit of the type
        /// column or the value column.
        /// </summary>
        private void dataGridViewParams_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            PropertyOneParam tmpParam = (PropertyOneParam)dataGridViewParams.CurrentRow.DataBoundItem;


            PropertyOneParam[] fields = tmpParam.fields;


            int tmpTimer = tmpParam.TimerRefreshData.Interval;


            string tmpName = tmpParam.NameParam;
            string tmpType = tmpParam.TypeData;
            int Pos = 0;
            // Finds the parameter's index by reference; Pos stays 0 if it is not found.
            for (int i = 0; i < InfoParams.Length; i++)
            {
                if (InfoParams[i] == tmpParam)
                {
                    Pos = i; break;
                }
            }

            int tmpCountBytes = tmpParam.countBytesData;

            if (e.ColumnIndex == ТипColumn.Index)
            {
                PropertyOneParam tmp = (PropertyOneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem;
                if (tmp == null) return;

                // TypeData holds the key chosen in the type combo.
                БазаДанных.ТаблицаТиповRow t = tableTypes.FindByKey(tmp.TypeData);
                if (t == null)
                {
                    MessageBox.Show("Не надена запись по типу:" + tmp.TypeData);
                    return;
                }
                // Forces the byte count into the type's range: with MaxValue 4, a count of 8
                // becomes 4.
                if (tmp.countBytesData > t.MaxValue) tmp.countBytesData = t.MaxValue;
                if (tmp.countBytesData < t.MinValue) tmp.countBytesData = t.MinValue;

                // A complex type opens the structure editor, while a simple type drops any fields
                // it had.
                if (t.isComplex)
                {

                    CreateStruct(tmpParam);



                    fields = tmpParam.fields;
                }
                else
                {
                    fields = null;
                }
                dataGridViewParams.UpdateCellValue(КоличкствоБайтColumn.Index, e.RowIndex);
            }
            if (e.ColumnIndex == ЗначениеColumn.Index)
            {
                // Without a dirty edit, closing the cell changes nothing.
                if (!isEdited) return;
                // For a parameter never read from the device, the entry is null, so nothing is
                // parsed and a Yes answer writes nothing.
                ValueObject value = dataValues[e.RowIndex];
                if (value != null)
                    value.ParseFromString((string)dataGridViewParams.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue);
                if (System.Windows.Forms.MessageBox.Show("Желаете ли вы сразу внести изменения?", "Мгновенная или отложенная запись?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (value != null)
                        device.SetParam(e.RowIndex, value.ToBytes());
                }
                isEdited = false;
            }


            // Writes back the name and type from the snapshot, along with the fields chosen above.
            InfoParams[Pos].fields = fields;
          
            InfoParams[Pos].NameParam = tmpName;
            InfoParams[Pos].TypeData = tmpType;
        }
        /// <summary>
        /// Opens the modal structure editor for a parameter. On OK it replaces the fields and
        /// recomputes the size; Cancel leaves the parameter as it was.
        /// </summary>
        private void CreateStruct(PropertyOneParam tmpParam)
        {
            FormCreateStructData f = new FormCreateStructData(tableTypes, tmpParam.fields);
            bool isEnable = false;
            // If the row's timer cell Tag holds a Timer, it is paused while the dialog is open and
            // restored to its previous state afterwards.
            if (dataGridViewParams.CurrentRow.Cells[ТАймерColumn.Index].Tag is System.Windows.Forms.Timer)
            {
                Timer tmpTimer = (Timer)dataGridViewParams.CurrentRow.Cells[ТАймерColumn.Index].Tag;
                isEnable = tmpTimer.Enabled;
                tmpTimer.Enabled = false;
            }

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tmpParam.fields = f.FieldsExternal;
                tmpParam.countBytesData = 0;
                // The size is the sum of the fields: fields of 2, 2 and 6 bytes give 10.
                for (int i = 0; i < tmpParam.fields.Length; i++)
                {
                    tmpParam.countBytesData += tmpParam.fields[i].countBytesData;

                }

            }
            if (dataGridViewParams.CurrentRow.Cells[ТАймерColumn.Index].Tag is System.Windows.Forms.Timer)
            {
                ((Timer)(dataGridViewParams.CurrentRow.Cells[ТАймерColumn.Index].Tag)).Enabled = isEnable;
            }
        }

        /// <summary>
        /// Shared by every parameter's timer; the sender's Tag, set in device_OnEndInit, gives the
        /// parameter to request.
        /// </summary>
        private void timerTmp_Tick(object sender, EventArgs e)
        {
            if (device == null)
            {
                ((Timer)sender).Enabled = false;
                return;
            }

            // The reply comes back through device_GettedParam.
            int numParam = (int)((Timer)sender).Tag;
            device.GetParam(numParam);
        }

        /// <summary>
        /// Rejects a byte count outside the current type's range and keeps the editor open.
        /// </summary>
        private void dataGridViewParams_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1 || e.FormattedValue == null) return;
            if (dataGridViewParams.Columns[e.ColumnIndex] == КоличкствоБайтColumn)
            {
                PropertyOneParam tmp = (PropertyOneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem;
                if (tmp == null) return;

                int newValue;
                // Text that is not a number parses as 0 and is checked as 0, so it is rejected
                // when MinValue is above 0.
                int.TryParse(Convert.ToString(e.FormattedValue), out newValue);

                БазаДанных.ТаблицаТиповRow t = tableTypes.FindByKey(tmp.TypeData);
                // Without a known type, any count passes.
                if (t == null) return;

                if (newValue > t.MaxValue || newValue < t.MinValue)
                {
                    MessageBox.Show("Значение этой ячейки должно лежать в пределах:" + t.MinValue.ToString() + ".." + t.MaxValue.ToString(), "Ограничение на значение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Decides whether an edit may start in the byte-count and value columns, and opens the
        /// structure editor in place of in-cell editing.
        /// </summary>
        private void dataGridViewParams_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            if (dataGridViewParams.Columns[e.ColumnIndex] == КоличкствоБайтColumn)
            {
                PropertyOneParam tmp = (PropertyOneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem;
                if (tmp == null) return;

                БазаДанных.ТаблицаТиповRow t = tableTypes.FindByKey(tmp.TypeData);
                // The size edit is cancelled with no type (the check below tells why), for
                // fixed-size or complex types. A type that already has fields opens the structure
                // editor instead.
                if (t == null || t.MaxValue == t.MinValue || t.isComplex)
                    e.Cancel = true;

                if (tmp.fields != null)
                    CreateStruct(tmp);
            }
            if (e.ColumnIndex == ЗначениеColumn.Index)
            {
                PropertyOneParam tmp = (PropertyOneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem;
                if (tmp == null) return;
                int num = 0;
                // Finds the parameter number by reference in InfoParams.
                for (num = 0; num < dataValues.Length; num++) if (InfoParams[num] == tmp) break;
                БазаДанных.ТаблицаТиповRow t = tableTypes.FindByKey(tmp.TypeData);
                // An edit is allowed if the parameter is writable or the chosen level reaches its
                // priority. For example, a read-only parameter with priority 2 cannot be edited at
                // level 1 (master) but can at level 2.
                if (!tmp.AtrParam.isCanWrite && comboBoxLavelAccess.SelectedIndex < tmp.AtrParam.levelPriority)
                    e.Cancel = true;
                // A structure is edited in its own non-modal window, stored in the cell's Tag and
                // reused while it is open, so the in-cell edit is always cancelled.
                if (tmp.fields != null && tmp.TypeData == "STRUCT")
                {
                    FormForEditStructValues formForStruct = (FormForEditStructValues)dataGridViewParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    if (formForStruct == null || formForStruct.IsDisposed)
                    {
                        formForStruct = new FormForEditStructValues(tmp.NameParam, e.RowIndex);
                        // The window reports changes with the row number passed here, handled by
                        // formForStruct_ChengedValues.
                        formForStruct.ChengedValues += new DelegateChangeValue(formForStruct_ChengedValues);
                        dataGridViewParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = formForStruct;
                        formForStruct.ShowValues(dataValues[num]);
                    }
                    else
                        formForStruct.BringToFront();
                    formForStruct.Show();
                    formForStruct.Focus();
                    e.Cancel = true;
                }
            }
            // The byte count cannot be edited before a type is chosen.
            if (e.ColumnIndex == КоличкствоБайтColumn.Index)
            {
                if ((PropertyOneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem != null)
                {
                    if (dataGridViewParams.Rows[e.RowIndex].Cells[ТипColumn.Index].Value == null)
                    {
                        MessageBox.Show("Сначала укажите тип данных");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void toolStripButtonLoadLib_Click(object sender, EventArgs e)
        {
            if (openFileDialogOpenLib.ShowDialog() == DialogResult.OK)
            {
                // Uses the same reader as the automatic load after reading the device ID.
                LoadOptionFromFile(openFileDialogOpenLib.FileName);
            }
        }

        private void toolStripButtonSaveLib_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSaveLib.ShowDialog() == DialogResult.OK)
            {
                SaveOptionToFile(saveFileDialogSaveLib.FileName);
            }
        }
        /// <summary>
        /// Writes the library format that LoadOptionFromFile reads.
        /// </summary>
        private void SaveOptionToFile(string fileName)
        {
            // The backup is made before the empty-list checks, so an existing file is copied to
            // ".bak" even when nothing new is written; "Lib.txt" becomes "Lib.txt.bak".
            if (File.Exists(fileName))
            {
                if (File.Exists(fileName + ".bak"))
                {
                    File.Delete(fileName + ".bak");
                }
                File.Copy(fileName, fileName + ".bak");
            }
            if (InfoParams == null) return;
            if (InfoParams.Length == 0) return;
            List<string> strs = new List<string>();
            strs.Add(textBoxVersionFromFile.Text);
            strs.Add(InfoParams.Length.ToString());
            strs.AddRange(GetDataForSaveByPropertyes(InfoParams, 0));
            File.WriteAllLines(fileName, strs.ToArray(), Encoding.GetEncoding(1251));
        }

        /// <summary>
        /// Writes one level of parameters, recursing into structures. The list opens with "**" and
        /// every parameter is followed by "**", the marker ParseInfoComplexParam uses to store a
        /// finished field.
        /// </summary>
        private string[] GetDataForSaveByPropertyes(PropertyOneParam[] InfoParams, int level)
        {
            List<string> strs = new List<string>();
            string tabStr = "";
            // Indents by level; nested lists are written at level + 2, so their "**" lines sit one
            // tab inside the "{". The reader trims this indentation.
            for (int i = 0; i < level; i++) tabStr += "\t";
            strs.Add(tabStr + "**");
            for (int i = 0; i < InfoParams.Length; i++)
            {
                string tmp = tabStr + "\t";
                strs.Add(tmp + i.ToString());
                strs.Add(tmp + InfoParams[i].NameParam);
                // Only the top-level list, compared by reference, gets a period line, matching the
                // reader, which expects no period inside structures.
                if (InfoParams == this.InfoParams)
                    strs.Add(tmp + InfoParams[i].ПериодОбновления.ToString());
                string s = InfoParams[i].TypeData + " ";
                bool isComplex = (InfoParams[i].fields != null);
                // Structures write their field count and other types their byte count. Parameter 0
                // named "T" with period 1 and type "UINT" of 2 bytes becomes "\t0", "\tT", "\t1",
                // "\tUINT 2", then "**".
                s += (isComplex) ? InfoParams[i].fields.Length.ToString() :
                InfoParams[i].countBytesData.ToString();

                strs.Add(tmp + s);
                if (isComplex)
                {
                    strs.Add(tmp + "{");
                    strs.AddRange(GetDataForSaveByPropertyes(InfoParams[i].fields, level + 2));
                    strs.Add(tmp + "}");
                }
                strs.Add(tabStr + "**");

            }
            return strs.ToArray();
        }

        /// <summary>
        /// Only typing in the value column counts as an edit for CellEndEdit.
        /// </summary>
        private void dataGridViewParams_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewParams.CurrentCell.ColumnIndex == ЗначениеColumn.Index)
                isEdited = true;
        }

        private void dataGridViewParams_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridViewParams.CurrentRow == null) return;
            int index = dataGridViewParams.CurrentRow.Index;
            if (index < 0) return;
            // Uses the row index as the InfoParams index, which holds because the grid is bound to
            // that array in order.
            bool isCanShowFileds= InfoParams[index].fields != null;
            toolStripButtonProperty.Enabled =isCanShowFileds ;
            // The archive download applies only to parameters of type "ARHIV".
            toolStripButtonDownLoadArhive.Enabled = InfoParams[index].TypeData == "ARHIV";


        }

        /// <summary>
        /// Runs only while the current parameter has fields; CurrentCellChanged enables the button
        /// in that case.
        /// </summary>
        private void toolStripButtonProperty_Click(object sender, EventArgs e)
        {
            if (dataGridViewParams.CurrentRow == null) return;
            int index = dataGridViewParams.CurrentRow.Index;
            if (index < 0) return;
            PropertyOneParam tmp = InfoParams[index];
            CreateStruct(tmp);

        }

        private void buttonПоискУстройств_Click(object sender, EventArgs e)
        {
            // A modal search window; nothing from it is read back here.
            ПоискУстройств form = new ПоискУстройств();
            form.ShowDialog();

        }

        private void toolStripButtonReadOne_Click(object sender, EventArgs e)
        {
            if (device == null) return;

            // Requests the current row's parameter, since the row index is the parameter number.
            int num = dataGridViewParams.CurrentRow.Index;
            if (num > -1)
            {
                device.GetParam(num);
            }
        }

        /// <summary>
        /// Paints row headers itself: it draws the grid lines, an inset blue frame and the
        /// zero-based row number, which is also the parameter number.
        /// </summary>
        private void dataGridViewParams_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The corner header cell also has ColumnIndex -1, so it is painted the same way with
            // -1 as its text.
            if (e.ColumnIndex == -1)
            {
                Rectangle newR = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 4, e.CellBounds.Height - 4);
                using (Brush gridBrush = new SolidBrush(this.dataGridViewParams.GridColor))
                using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    // Erase the cell.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                    // Draw the cell borders.
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                        e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                        e.CellBounds.Bottom - 1);
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                        e.CellBounds.Top, e.CellBounds.Right - 1,
                        e.CellBounds.Bottom);
                    e.Graphics.DrawRectangle(Pens.Blue, newR);
                    e.Graphics.DrawString(e.RowIndex.ToString(), e.CellStyle.Font, Brushes.Crimson, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
             
                    // Suppresses the default header painting.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Opens or closes a raw port on the selected name with default settings; RTS and DTR are
        /// applied from their toggle buttons after opening.
        /// </summary>
        private void toolStripButtonPORT_Click(object sender, EventArgs e)
        {
            if (port == null)
            {
                port = new SerialPort(comboBoxNamesPort.Text);
                port.Open();
                port.RtsEnable = toolStripButtonRTSENABLE.Checked;
                port.DtrEnable = toolStripButtonDTREnable.Checked;
            }
            else
            {
                port.Close();
                port = null;
            }
            // Locks the RTS and DTR buttons while the raw port is open, since their states are
            // applied only when it opens.
            toolStripButtonRTSENABLE.Enabled = (port == null);
            toolStripButtonDTREnable.Enabled = (port == null);
        }

        /// <summary>
        /// An empty period becomes 0.0, a double like the ПериодОбновления value it fills, instead
        /// of failing to parse.
        /// </summary>
        private void dataGridViewParams_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.ColumnIndex == ТАймерColumn.Index )
            {
                if (e.Value.Equals(""))
                {
                    e.Value = 0d;
                    e.ParsingApplied = true;
                }
            }
        }

       

        private void toolStripButtonDownLoadArhive_Click(object sender, EventArgs e)
        {
            if (dataGridViewParams.CurrentRow == null) return;
            int index = dataGridViewParams.CurrentRow.Index;
            if (index < 0) return;


           
            // Passes the device, the row index as parameter number, and references to the two
            // shared arrays; the form is non-modal.
            FormGetArchive form = new FormGetArchive(device, index, dataValues, InfoParams);
            form.Show();

        }
       
    }
}
