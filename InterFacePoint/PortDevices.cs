using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Data;

namespace InterFacePoint
{
    #region классы приборов
    public class Device : SerialPort
    {
#region Свойства и делегаты для приборов.

        /// <summary>
        /// Количество попыток обращения к прибору в случае возникновения ошибки.
        /// </summary>
        public int CountErrrorPossible { get { return _CountErrrorPossible; } set { _CountErrrorPossible = value; } }

        /// <summary>
        /// Текущий индентификатор прибора.
        /// </summary>
        public int CurrentID { get { return _IDbin[0] | (_IDbin[1] << 8); } }

        /// <summary>
        /// Делегат, присхождении ошибки.
        /// </summary>
        public event DelegateError Error;

        /// <summary>
        /// Событие,появляющиеся при возникновении любой ошибки.
        /// </summary>
        /// <param name="error">код ошибки</param>
        /// <param name="senddedData">Данные, которые посылались(могут быть неактуальными).</param>
        protected void FireOnError(byte error, byte[] senddedData)
        {
            // Nothing is built when no one listens.
            if (Error == null)
                return;
            string strError = "Устройство:\t" + Convert.ToString(_IDbin[0] + (_IDbin[1] << 8));

            // The message lists the command byte, then each data byte, in hex padded to two
            // digits, e.g. 0x0f.
            if (senddedData.Length != 0)
            {
                string str = Convert.ToString(senddedData[0], 16);
                if (str.Length < 2)
                    str = "0x0" + str;
                else
                    str = "0x" + str;

                strError += "\nКоманада:\t" + str;

                strError += "\nОтправленные данные:";
                for (int i = 1; i < senddedData.Length; i++)
                {
                    str = Convert.ToString(senddedData[i], 16);
                    if (str.Length < 2)
                        str = " 0x0" + str;
                    else
                        str = " 0x" + str;
                    strError += str;
                }
            }
            // Codes come from the error file. Codes 64 and 65 are raised by ExchengeData itself.
            if (listErrors != null)
            {
                string strForError = null;
                if (listErrors.TryGetValue(error, out strForError))
                    strError = strForError + "\n" + strError;
                else
                    strError = "Не найденн описатель ошибки\n" + strError;

            }
            else
                strError = "Не загружена библиотека ошибок\n" + strError;
            // Error.Target must be a Control, because the event is posted to that control's UI
            // thread. With several handlers, Target is the last one's.
            if (Error != null)
                ((Control)Error.Target).BeginInvoke(Error, new object[] { error, strError });
        }

#endregion

        #region Объявление входных параметров.

        /// <summary>
        /// Указывает как долго должно работать.
        /// </summary>
        protected bool _running = true;

        /// <summary>
        /// Максимальное количество попыток обращения к прибору.
        /// </summary>
        protected const int _countMaxAttempt = 8;

        /// <summary>
        /// Основной мютекс.
        /// </summary>
        protected Mutex _mutex = null;

        /// <summary>
        /// Массив, счиатнный из прибора 4-х Байт, который приобразуется в идентификатор(но не в беспроводном соединени).
        /// </summary>
        protected byte[] _IDtetr;

        /// <summary>
        /// Массив из 2 байт хранит идентификатор прибора в бинарном виде.
        /// </summary>
        protected byte[] _IDbin;


        /// <summary>
        /// Количество максимально допустимых ошибок обработки данных.
        /// </summary>
        protected int _CountErrrorPossible = 1;
        #endregion

        protected byte[] startByte = { 64 };
        protected byte[] endByte = { 13 };


        protected int _CountReqToAsyncEcxhegeData = 0;
#region Конструкторы

        /// <summary>
        /// Создает объект, описывающий устройство.
        /// </summary>
        /// <param name="ID_device">Идентификатор прибора.</param>
        /// <param name="Port_name">Имя порта к которуму осуществляем подключение.</param>
        /// <param name="Baud_Rate">Скорость обмена с устройством.</param>
        public Device(int ID_device, string Port_name, int Baud_Rate) : base(Port_name, Baud_Rate)
        {
            InitPort(ID_device);
        }

        /// <summary>
        /// Создает объект, описывающий устройство.
        /// </summary>
        /// <param name="ID_device">Идентификатор прибора.</param>
        /// <param name="Port_name">Имя порта к которуму осуществляем подключение.</param>
        public Device(int ID_device, string Port_name)
            : base(Port_name, 19200)
        {
            InitPort(ID_device);
        }

        protected void InitPort(int ID)
        {
            this._IDbin = new byte[2];
            // The address is kept as two bytes, low byte first. Bits above 16 are dropped, and
            // _IDtetr holds its four-character wire form.
            _IDbin[0] = (byte)(ID & 255);
            _IDbin[1] = (byte)((ID >> 8) & 255);
            _IDtetr = GetASCIIData(_IDbin);
            if (listErrors == null)
            {
                listErrors = new Dictionary<byte, string>();
                if (File.Exists(_fileErrorsName))
                {
                    // The error table is static and read once per process, in code page 1251, from
                    // a path relative to the current directory. Lines alternate between a hex code
                    // and its text, so the file needs an even line count and no repeated code,
                    // since Add throws on a duplicate key. A missing file leaves the table empty.
                    string[] s = File.ReadAllLines(_fileErrorsName, Encoding.GetEncoding(1251));
                    for (int i = 0; i < s.Length; i += 2)
                    {
                        byte byt = byte.Parse(s[i], System.Globalization.NumberStyles.AllowHexSpecifier);
                        listErrors.Add(byt, s[i + 1]);
                    }
                }
            }
            // The port uses 7 data bits with even parity. ParityReplace 0 leaves bytes with parity
            // errors unchanged; Mono has no setter for it and replaces nothing anyway.
            DataBits = 7;
            try { ParityReplace = 0; } catch (NotImplementedException) { }
            Parity = Parity.Even;
            WriteTimeout = 1000;
            ReadTimeout = 5000;
            try
            {
                // The mutex is named after the port, so every device and process using this class
                // on the machine serialises access to that port.
                _mutex = Mutex.OpenExisting(PortName);
            }
            catch (Exception e)
            {
                _mutex = new Mutex(false, PortName);
            }
            if (!RtsEnable)
                RtsEnable = true;
        }




#endregion

        #region Метод для посылки данных на прибор
        /// <summary>
        /// Отсылает данные на прибор.
        /// </summary>
        /// <param name="Data">Массив отсылаемых данных, где первый байт это команда а все посетующие длины Ввода/Вывода.</param>
        /// <returns>Возвращает TRUE если данные успешно посланны и FALSE в противном случае.</returns>
        protected bool SendDataToPort(byte[] Data)
        {
            // Frame layout is start byte 64, four address characters, two length characters, two
            // characters per data byte, two checksum characters and end byte 13. Any write error,
            // including the 1000 ms write timeout, returns false.
            try
            {
                // Bytes left from an earlier reply are dropped so they are not parsed as the
                // answer to this frame.
                DiscardInBuffer();
                Write(startByte, 0, startByte.Length);
                Write(_IDtetr, 0, _IDtetr.Length);
                byte[] lengthData = GetASCIIData(new byte[] { (byte)Data.Length });
                Write(lengthData, 0, lengthData.Length);
                byte[] sData = GetASCIIData(Data);
                Write(sData, 0, sData.Length);

                // The checksum is a XOR over binary values, not over the sent characters: command
                // and data bytes, both address bytes, the start byte and the data length. Example:
                // data {1} with address 1 gives 1 ^ 1 ^ 64 ^ 1 = 65, sent as "AD". Lengths above
                // 255 wrap in the length field.
                byte[] byt = { (byte)(GetCRCx(Data) ^ GetCRCx(_IDbin) ^ GetCRCx(startByte) ^ Data.Length) };
                byte[] byteCheckSum = GetASCIIData(byt);
                Write(byteCheckSum, 0, byteCheckSum.Length);
                Write(endByte, 0, endByte.Length);
            }
            catch {
                return false;
            }
            return true;
        }
        #endregion

        #region Дополнительные методы обработки для посылки и приёма данных с прибора.
        /// <summary>
        /// Возвращает массив из кодов ASCII состояний от 0 до 15.
        /// символов первый содержит нулевые разряда(разряды определйются от 0 до 3), второй
        /// содержит первый разряд и последний второй разряд.
        /// </summary>
        /// <param name="inData">Массив чисел для преобразования. Каждый мусив приобразуется в два байта, каждый из которых содержит свой тетраду.</param>
        /// <returns>Массив кодов ASCII.</returns>
        protected byte[] GetASCIIData(byte[] inData)
        {
            byte[] outData = new byte[inData.Length * 2];
            for (int i = 0; i < inData.Length; i++)
            {
                // Each byte becomes two characters, low nibble first. A nibble n is sent as 'A' +
                // ((n - 1) & 15), so 1..15 map to 'A'..'O' and 0 maps to 'P'. Example: 0x2F gives
                // 'O' (0x4F), then 'B' (0x42).
                outData[i * 2] = (byte)((((inData[i] - 1) & 0xf) + 0x41));
                outData[i * 2 + 1] = (byte)(((((inData[i] >> 4) - 1) & 0xf) + 0x41));
            }
            return outData;
        }

        /// <summary>
        /// Расчитывает проверочный код для массива байт.
        /// </summary>
        /// <param name="inData">Массив для расчета проверочного кода.</param>
        /// <returns>Проверочный код.</returns>
        protected byte GetCRCx(byte[] inData)
        {
            byte lrc = 0;
            // Null counts as an empty array, with checksum 0.
            if (inData == null)
                return 0;
            foreach (byte data in inData)
                lrc = (byte)(lrc ^ data);
            return lrc;
        }


        /// <summary>
        /// Читает массив из порта.
        /// </summary>
        /// <param name="ID">Идентификатор прибора, приславшего ответ.</param>
        /// <param name="Data">Данные, посылаемые с устройства.</param>
        /// <returns>Возвращает TRUE если массив получен успешно и FALSE в противном случае.</returns>
        protected bool GetDataFromDevice(out byte[] ID, out byte[] Data)
        {
            ID = null;
            Data = null;

            // One budget of 100 waits is shared by every wait below, so it bounds the whole reply
            // rather than each field.
            int cicle = 0; //  счетчик цыклов.
            int cicleMax = 100;
            while (BytesToRead < 5 && cicle++ < cicleMax)
                Thread.Sleep((80000 / BaudRate) + 5);
            if (cicle > cicleMax - 1)
                return false;

            byte[] startByte_var = new byte[startByte.Length];
            int indexOfVar = 0;
            try
            {
                // Bytes are skipped until the start byte arrives or the buffer runs dry.
                while (!CompareValueArrays(startByte, startByte_var) && BytesToRead > 0)
                {
                    startByte_var[indexOfVar] = (byte)ReadByte();
                    indexOfVar = (indexOfVar + 1) % startByte_var.Length;
                }

                // The running XOR is built in the same way as on sending: start byte, address,
                // length, then data.
                byte crc = GetCRCx(startByte);
                if (BytesToRead == 0)
                    return false;
                byte[] idComputeBin = new byte[4];
                while (BytesToRead < 4 && cicle++ < cicleMax)
                    Thread.Sleep((80000 / BaudRate) + 5);
                if (cicle >= cicleMax)
                    return false;

                Read(idComputeBin, 0, 4);
                ID = GetBinData(idComputeBin);

                crc ^= GetCRCx(ID);
                while (BytesToRead < 2 && cicle++ < cicleMax)
                    Thread.Sleep((80000 / BaudRate) + 5);
                if (cicle >= cicleMax)
                    return false;
                idComputeBin = new byte[2];
                Read(idComputeBin, 0, 2);
                byte[] outDataLength = GetBinData(idComputeBin);
                crc ^= GetCRCx(outDataLength);

                // The data field holds two characters per byte, as given by the decoded length.
                while (BytesToRead < outDataLength[0] * 2 && cicle++ < cicleMax)
                    Thread.Sleep((80000 / BaudRate) + 5);
                if (cicle >= cicleMax)
                    return false;
                idComputeBin = new byte[outDataLength[0] * 2];
                Read(idComputeBin, 0, outDataLength[0] * 2);
                Data = GetBinData(idComputeBin);
                crc ^= GetCRCx(Data);

                idComputeBin = new byte[2];
                while (BytesToRead < 2 && cicle++ < cicleMax)
                    Thread.Sleep((80000 / BaudRate) + 5);
                if (cicle >= cicleMax)
                    return false;
                if (Read(idComputeBin, 0, 2) < 2)
                    return false;
                // On a checksum mismatch the end byte is still consumed before failing.
                if (GetBinData(idComputeBin)[0] != crc)
                {
                    ReadByte();
                    return false;
                }
                while (BytesToRead < 1 && cicle++ < cicleMax)
                    Thread.Sleep((80000 / BaudRate) + 5);
                if (cicle >= cicleMax)
                    return false;
                // This consumes the end byte. Anything after it is discarded below.
                ReadByte();
            }
            #region Прихват ошибок
            catch (Exception e)// Если устройство опросить в процессе ответа на посылку данных может произойти исключение operationcancelled при отсутствии обработки.
            {
                // The pause lets the rest of an interrupted reply arrive, so it is cleared
                // together with the buffer.
                Thread.Sleep(500);
                DiscardInBuffer();
                return false;
            }
            #endregion
            DiscardInBuffer();
            return true;
        }

        /// <summary>
        /// Преобразует ASCII-коды в бинарный массив.
        /// </summary>
        /// <param name="InData">Массив, который необходимо приобразовать.</param>
        /// <returns>Приобразованный массив, NULL если не возможно.</returns>
        protected byte[] GetBinData(byte[] InData)
        {
            byte[] outData = new byte[InData.Length / 2];

            for (int i = 0; i < InData.Length; i++)
            {
                byte byteData = InData[i];
                // Any character outside 'A'..'P' makes the whole result null.
                if (byteData > 'P' || byteData < 'A')
                    return null;
                // This is the inverse of GetASCIIData. The low four bits of 'A'..'P' are 1..15 and
                // 0, which is the nibble itself. Even positions fill the low nibble and odd
                // positions the high one. Example: "OB" gives 0x0F | 0x20 = 0x2F.
                outData[i / 2] |= (byte)((byteData & 0xf) << ((i % 2) * 4));
            }

            return outData;
        }


        /// <summary>
        /// Делегат для выполнения синхронного обмена. Обязательно должен быть первичный подъем события захвата порта.
        /// </summary>
        /// <param name="inData">входные данные</param>
        /// <param name="outData">выходные данные</param>
        /// <returns>Возвращает TRUE если просесс обмена прошёл успешно и FALSE в противном случае</returns>
        protected internal bool ExchengeData(byte[] inData, out byte[] outData)
        {

            byte[] idData = null;
            byte[] data = null;
            outData = null;
            bool ret = false;
            int errorCicle = 0;
            lock (objLock)
            {
                // The named mutex is taken only when this object neither has the port open nor
                // holds it through monopolyOpenPort. The wait lasts up to 100 s. Only a mutex taken
                // here is given back here, also when the exchange throws.
                bool isTakenMutex = !IsOpen && !_isMonopolyOpen;
                if (isTakenMutex && !_mutex.WaitOne(100000, true))
                    return false;
                try
                {
                // After EndWork the port is closed without sending anything.
                if (!_running)
                {
                    if (IsOpen)
                        Close();
                    return false;
                }

                if (!IsOpen)
                    Open();
                int cicle=0;
                while (cicle++ < _countMaxAttempt)
                {
                    if (SendDataToPort(inData))
                    {

                        try
                        {
                            // Command 15 gets no framed reply. Any byte arriving after a short
                            // wait counts as success, and the returned array carries only the
                            // command code in its first byte, with zeros elsewhere.
                            if (inData[0] == 15)
                            {
                                if (BytesToRead < 2)
                                    Thread.Sleep((80000 / BaudRate) + 50);
                                ret = false;
                                if (BytesToRead > 0)
                                {
                                    data = new byte[BytesToRead];
                                    data[0] = inData[0];
                                    ret = true;
                                    idData = _IDbin;
                                    break;
                                }
                            }
                            else
                                ret = this.GetDataFromDevice(out idData, out data);
                        }
                        catch { }
                    }
                    if (!_running)
                    {
                        ret = false;
                        break;
                    }
                    if (!ret)
                        Thread.Sleep(2000);
                    else
                    {
                        ret = false;
                        // A reply with bit 7 set in its first byte is a device error, with the
                        // code in the second byte. Codes below 16 are retried after 100 ms without
                        // using up the error allowance. Other codes are retried until
                        // _CountErrrorPossible is exceeded, so with the default of 1 they get two
                        // replies at most; the last one is then reported through Error below.
                        // Every retry still counts against the 8 attempts.
                        if (((data[0] & 128) > 0) && data[1] < 16)
                            Thread.Sleep(100);
                        else if ((data[0] & 128) > 0)
                        {
                            if (errorCicle++ >= _CountErrrorPossible)//Количество возможных обращений к прибору.
                            {
                                ret = true;
                                break;
                            }
                            Thread.Sleep(100);
                        }
                        else
                        {
                            ret = true;
                            break;
                        }
                    }

                }
                // Without a monopoly hold the port is closed after each exchange, so another
                // process can open it once the mutex is released.
                if (!_isMonopolyOpen)
                    Close();
                if (!ret)
                    Thread.Sleep(1000);

                if (ret && ((data[0] & 128) > 0))
                {
                    ret = false;
                    FireOnError(data[1], inData);
                }

                // The low nibble of the reply's first byte must equal the sent command. Otherwise
                // error 65 is reported.
                if (ret && (((data[0] ^ inData[0]) & 15) > 0))
                {
                    ret = false;
                    FireOnError(65, inData);
                }

                // The reply must carry this device's address. Otherwise error 64 is reported.
                if (ret && !CompareValueArrays(idData, _IDbin))
                {
                    ret = false;
                    FireOnError(64, inData);
                }
                if (ret)
                {
                    // Reply 74 confirms a rate change. inData[1] is an index 0..8 into Baud_Rates,
                    // applied locally only after the device has answered at the old rate.
                    if (data[0] == 74)
                        this.BaudRate = Baud_Rates[inData[1]];
                    // Reply 75 confirms a new address, taken from inData[1] (low) and inData[2]
                    // (high). The wire form is rebuilt so later frames use it.
                    if (data[0] == 75)
                    {
                        _IDbin[0] = inData[1];
                        _IDbin[1] = inData[2];
                        _IDtetr = GetASCIIData(_IDbin);
                    }
                }
                }
                finally
                {
                    if (isTakenMutex)
                        _mutex.ReleaseMutex();
                }
            }

            outData = data;
            return ret;
        }

        /// <summary>
        /// Сравнивает 2 ссылки на массив, прям как строки, возвращает TRUE если все элементы и длина массивов одинаковые.
        /// /// </summary>
        /// <param name="one">Ссылка на первый массив.</param>
        /// <param name="two">Ссылка на второй массив.</param>
        /// <returns>TRUE если все элементы и длина массивов одинаковые, иначе возвращает FALSE</returns>
        private bool CompareValueArrays(Array one, Array two)
        {
            // Elements are cast to byte, so both arrays must be non-null byte arrays.
            if (one.Length != two.Length)
                return false;
            int count = one.Length;

            for (int i = 0; i < count; i++)
                if ((byte)one.GetValue(i) != (byte)two.GetValue(i))
                    return false;

            return true;
        }


        /// <summary>
        /// Открывает порт, если пользователь об этом не позаботился.
        /// </summary>
        public bool monopolyOpenPort()
        {
            // This holds the mutex and keeps the port open across exchanges until
            // RelseaseMonopolyOpenedPort. Mutex ownership belongs to the calling thread, so the
            // release must come from that same thread.
            lock (objLock)
            {
                if (!_isMonopolyOpen)
                {
                    if (!_mutex.WaitOne(100000, true))
                        return false;
                    // A port that cannot be opened (busy or missing) gives the mutex back.
                    try
                    {
                        if (!IsOpen)
                            Open();
                    }
                    catch
                    {
                        _mutex.ReleaseMutex();
                        return false;
                    }
                    _isMonopolyOpen = true;
                }
            }
            return true;
        }

        protected bool _isMonopolyOpen = false;
        /// <summary>
        /// Закрывает порт, если пользователь об этом не позаботился.
        /// </summary>
        public void RelseaseMonopolyOpenedPort()
        {
            lock (objLock)
            {
                if (_isMonopolyOpen)
                {
                    _isMonopolyOpen = false;
                    if(IsOpen)
                        Close();
                    _mutex.ReleaseMutex();
                }
            }
        }

        #endregion

        #region Методы для асинхронной работы
        protected void ExchangeDataForAsync(byte[] data, DelegateForRetData fire, object soData)
        {
            Thread.Sleep(10);
            Thread.CurrentThread.Priority = ThreadPriority.Highest;
            byte[] dataRet = null;
            bool ret = false;
            // An exchange that throws (a port that cannot be opened) is a failed one.
            try { ret = ExchengeData(data, out dataRet); } catch { }
            // The pending count drops before the callback runs. The callback runs on a pool
            // thread, not on the UI thread.
            Interlocked.Decrement(ref _CountReqToAsyncEcxhegeData);
            if (fire != null)
                fire.BeginInvoke(ret, dataRet, soData, null, null);
        }
        protected void AsyncSendData(byte[] data, DelegateForRetData fire, object soData)
        {
            // The request is counted before it is queued, so GetCountAsyncReq already includes
            // requests that have not started.
            Interlocked.Increment(ref _CountReqToAsyncEcxhegeData);
            new DelegateForAsyncExchenge(this.ExchangeDataForAsync).BeginInvoke(data, fire, soData, null, null);
        }

        #endregion

        /// <summary>
        /// Вызывать не обходимо в IsDisposed(F&F) как-то так.
        /// </summary>
        public void EndWork()
        {
            // Exchanges check this flag before using the port and between attempts. Nothing sets
            // it back to true.
            _running = false;
        }

#region Вспомогательные методы по работе с девайсами.
        public int GetCountAsyncReq()
        {
            return this._CountReqToAsyncEcxhegeData;
        }


        /// <summary>
        /// Проверяет наличие работаспосбного прибора(именно работасопосбного прибора).
        /// /// </summary>
        /// <returns>True - если работоспособный прибор и False - во всех остальных случаях.</returns>
        protected bool TestDevice()
        {

            // This takes the port directly, opens it, sends command 0 with no data and requires a
            // well-formed reply.
            if (!_mutex.WaitOne(10000, true))
            {
                MessageBox.Show("Не смогли получить доступ к порту в течении 10 секунд.");
                return false;
            }

            if (!_running)
            {
                _mutex.ReleaseMutex();
                return false;
            }

            // A port that cannot be opened gives the mutex back before the caller hears of it.
            try { Open(); } catch { _mutex.ReleaseMutex(); throw; }
            Thread.Sleep(500);
            byte[] id;
            byte[] data;
            bool ret = false;
            if (SendDataToPort(new byte[1]) && GetDataFromDevice(out id, out data))
                ret = true;


            Close();
            _mutex.ReleaseMutex();//Теперь можно всё смелее включать, при живом приборе связь идёт и так.
            return ret;
        }
#endregion

private object objLock = new object();//Для монитора

        /// <summary>
        /// Файл из которого берём ошибки.
        /// </summary>
        protected static string _fileErrorsName = "PortDeviceErrors.txt";

        protected internal static Dictionary<byte, string> listErrors=null;

        /// <summary>
        /// Допустимые скорости обмена с прибором.
        /// </summary>
        protected internal static int[] Baud_Rates = { 1200, 2400, 4800, 9600, 19200, 28800, 38400, 57600, 115200 };
    }
#endregion
    /// <summary>
    /// Хранит состояние прибора.
    /// </summary>
    public enum StateDevice
    {
        /// <summary>
        /// Прибор в состоянии получения количества параметров.
        /// </summary>
        InitGettingCountParams,
        /// <summary>
        /// Прибор в состоянии получения значения параметров.
        /// </summary>
        InitGettingData,
        /// <summary>
        /// Прибор в состоянии инициализировн.
        /// </summary>
        InitedDevice,
        /// <summary>
        /// Прибор в состоянии работы.
        /// </summary>
        WorkDevice,
        /// <summary>
        /// Прибор в состоянии остановки.
        /// </summary>
        StoppingDevice
    };

    #region Делегаты доступа к девайсу
    /// <summary>
    /// Делегат для методов ExchangeData.
    /// </summary>
    /// <param name="data">Входные данные.</param>
    /// <param name="fire">Делегат обратного вызова.</param>
    /// <param name="soData">Данные, передаваемые в делегат обратного вызова.</param>
    public delegate void DelegateForAsyncExchenge(byte[] data, DelegateForRetData fire, object soData);

    /// <summary>
    /// Делегат для обратного вызова из метода ExchangeDataForAsync для опредлённых данных.
    /// </summary>
    /// <param name="isSuccess">Успех прохождения.</param>
    /// <param name="Data">Полученые данные.</param>
    public delegate void DelegateForRetData(bool isSuccess, byte[] Data, object Sodata);

    /// <summary>
    /// Делегат для сообщения об ошибке прибора.
    /// </summary>
    /// <param name="errorCode">Код ошибки.</param>
    /// <param name="Definition">Описание ошибки.</param>
    public delegate void DelegateError(byte errorCode, string Definition);

    /// <summary>
    /// Делегат для сообщения об изменении значения.
    /// </summary>
    /// <param name="numberRowInParent">Номер строки в родителе.</param>
    public delegate void DelegateChangeValue(int numberRowInParent);

    /// <summary>
    /// Делегат для отправки результата поиска прибора в диапазоне.
    /// </summary>
    /// <param name="Device">Прибор.</param>
    /// <param name="IsHave">Найден ли прибор.</param>
    /// <param name="soData">Дополнительные данные.</param>
    public delegate void DelegateForRetIsHaveDeviceInRange(CommandDevice Device, bool IsHave, object soData);

    /// <summary>
    /// Делегат для отправки наличия пароля на уровне.
    /// </summary>
    /// <param name="nuberLavel">Номер уровня.</param>
    /// <param name="isHave">Установлен ли пароль.</param>
    public delegate void DelegateForRetIsHavePassword(byte nuberLavel, bool isHave);
    #endregion
    #region Свойства/делегаты для получения количества парамаетров/таймера блокировки/ID.
    /// <summary>
    /// Делегат для отправки количества параметров вне потока устройства.
    /// </summary>
    /// <param name="count">Количество параметров.</param>
    public delegate void DelegateForRetCount(int count);

    /// <summary>
    /// Делегат для отправки блокировки вне потока прибора.
    /// </summary>
    /// <param name="time">Время таймера.</param>
    public delegate void DelegateForRetTimerToLock(byte time);
    /// <summary>
    /// Делегат для отправки идентификатора вне потока прибора.
    /// </summary>
    /// <param name="data">Идентификатор прибора.</param>
    public delegate void DelegateForRetID(byte[] data);

    #endregion
    #region Делегаты для получения количества счетчиков и их значения, параметров и их вида.
        #region Делегаты для получения количества счетчиков и их значения.
    /// <summary>
    /// Делегат для отправки полученных с порта данных счетчика вне потока устройства.
    /// /// </summary>
    /// <param name="numCounter">Номер счётчика.</param>
    /// <param name="data">Данные.</param>
    public delegate void DelegateForRetCounter(byte numCounter, int data);
        #endregion

        #region Делегаты для получения значения параметров и их вида.
    /// <summary>
    /// Делегат для отправки поулченные с порта данных параметра вне потока устройства.
    /// /// </summary>
    /// <param name="nuberParam">Номер параметра.</param>
    /// <param name="data">Данные, возращаемые параметром.</param>
    public delegate void DelegateForRetParam(int nuberParam, byte[] data);

    /// <summary>
    /// Делегат для отправки описания параметра вне потока устройства.
    /// /// </summary>
    /// <param name="numParam">Номер параметра.</param>
    /// <param name="data">Описание параметра с его атрибутамм.</param>
    public delegate void DelegateForRetAtribute(int numParam, AtributeParam data);
        #endregion

    #endregion
}
