using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace InterFacePoint
{
    public class CommandDevice : Device
    {
        public StateDevice stateDevice;
        public int CountParams;
        public AtributeParam[] atributes;
        int countIsHavePass;
        public event DelegateForRetCount GettedCountParams;
        public event DelegateForRetAtribute GettedAtribute;
        public event DelegateForRetParam GettedParam;
        public event DelegateForRetIsHavePassword GettedIsHavePassword;
        public event DelegateForRetTimerToLock GettedTimeToLockAccess;
        public event DelegateForRetID GettedIDDevice;
        public event DelegateForRetCounter GettedCounter;
        public event EventHandler OnEndInit;
        public event DelegateForRetIsHaveDeviceInRange GettedIsHaveDeviceInRange;
        /// <summary>
        /// Есть ли пароли для перового, второго и 3 ого уровня доуступа соответственно.
        /// </summary>
        public bool[] isHavesPassword = new bool[3];
        /// <summary>
        /// Создает устройство на порту с переданным именем.
        /// </summary>
        /// <param name="PortName">Имя порта.</param>
        /// <param name="ID_Device">ID известного устройства</param>
        public CommandDevice(int ID_Device, string PortName) : base(ID_Device, PortName) { }
        /// <summary>
        /// Создает устройство на порту с переданным именем и заданной скоростью.
        /// </summary>
        /// <param name="ID_Device">ID известного устройства</param>
        /// <param name="PortName">Имя порта.</param>
        /// <param name="BaudRate">Заданноая скорость порта.</param>
        public CommandDevice(int ID_Device, string PortName, int BaudRate) : base(ID_Device, PortName, BaudRate) { }
        /// <summary>
        /// Получить количество параметров. 
        /// </summary>
        public void GetCountParams()
        {
            AsyncSendData(new byte[1], OnGetCountParams, null);
        }
        /// <summary>
        /// Когда количество параметров получено.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetCountParams(bool isSucsed, byte[] data, object sodata)
        {
            if (isSucsed)
            {
                if (data.Length < 3)
                {
                    //возвращен неправильный размер данных;
                    return;
                }
                //вычисление количества параметров, младший байт первый, старший второй.
                CountParams = data[1];
                CountParams += data[2] << 8;
            
                //вызов события  
                FireGetedCountParam(CountParams);
                // Attributes and password flags are requested only while the state is
                // InitGettingCountParams, which InitDevice sets. Switching to InitGettingData first
                // keeps a repeated count reply from reallocating atributes and dropping the entries
                // already received.
                if (stateDevice == StateDevice.InitGettingCountParams)
                {
                    stateDevice = StateDevice.InitGettingData;
                    atributes = new AtributeParam[CountParams];
                    for (int i=0;i<CountParams;i++)
                    {
                        GetAtribute(i);
                    }
                    for (int i = 0; i < isHavesPassword.Length; i++)
                    {
                        GetIsHavePassword((byte)i);
                    }
                }

            }
        }
        /// <summary>
        /// Сообщить всем с присоединеными обработчиками, что количество параметров получено. 
        /// </summary>
        /// <param name="count"></param>
        protected void FireGetedCountParam(int count)
        {
            if (GettedCountParams != null)
            {
                ((Control)GettedCountParams.Target).BeginInvoke(GettedCountParams, new object[] { count });
            }
        }
        /// <summary>
        /// Инициализация устройства.
        /// </summary>
        public void InitDevice()
        {
            // The state is set before the request, so a reply cannot arrive while the old state is
            // still in place.
            stateDevice = StateDevice.InitGettingCountParams;
            GetCountParams();
        }
        /// <summary>
        /// Получить атрибут определенного параметра. 
        /// </summary>
        /// <param name="numberParam"></param>
        public void GetAtribute(int numberParam)
        {
            // The parameter number goes out little-endian. Only its low 16 bits are sent.
            AsyncSendData(new byte[] { 1, (byte)(numberParam & 255), (byte)((numberParam >> 8) & 255) }, OnGetAtributeParam, null);
        }
        /// <summary>
        /// Когда атрибут параметра получен. 
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetAtributeParam(bool isSucsed, byte[] data, object soData)
        {
            if (isSucsed)
            {
                
                if (data == null || data.Length < 4 || atributes == null)
                {
                    //возвращен неправильный размер данных;
                    return;
                }
                //полученный номер параметра
                int numberParam = data[1];
                numberParam += data[2]<<8;
                // A parameter number outside the array allocated from the count reply is ignored.
                if (numberParam >= atributes.Length)
                {
                    return;
                }
               
                //, атрибут параметра
                if (atributes[numberParam] == null)
                {
                    atributes[numberParam]= new AtributeParam();
                }
                atributes[numberParam].FromByte(data[3]);
                //запись его в массив атрибутов параметров  
                //а-также вызов события 
                FireGettedAtribute(numberParam, atributes[numberParam]);
                for (int i = 0; i < atributes.Length; i++)
                {
                    if (atributes[i] == null)
                    {
                        // A missing attribute is asked for again only while fewer than 3 exchanges
                        // are pending in _CountReqToAsyncEcxhegeData. Either way the method
                        // returns at the first gap, so end of initialisation is reported only once
                        // every slot holds an attribute.
                        if (_CountReqToAsyncEcxhegeData < 3)
                        {
                            GetAtribute(i);
                        }
                        return;
                    }
                }
                if (stateDevice == StateDevice.InitGettingData)
                    FireEndInit();
            }
        }
        /// <summary>
        /// Сообщить об окончании данных инициализации данных. 
        /// </summary>
        protected void FireEndInit()
        {
            stateDevice = StateDevice.InitedDevice;
            if (OnEndInit != null)
            {
                ((Control)OnEndInit.Target).BeginInvoke(OnEndInit);
            }
        }
        /// <summary>
        /// Сообщить всем , обработчикам что атрибут параметра получен. 
        /// </summary>
        /// <param name="numberparam"></param>
        /// <param name="atribute"></param>
        protected void FireGettedAtribute(int numberparam, AtributeParam atribute)
        {
            if (GettedAtribute != null)
            {
                ((Control)GettedAtribute.Target).BeginInvoke(GettedAtribute, new object[] { numberparam, atribute });
            }
        }
        /// <summary>
        /// Записать атрибут параметра по переданному номеру параметра.
        /// </summary>
        /// <param name="numberParam"></param>
        public void SetAtribute(int numberParam,byte atribute)
        {
            AsyncSendData(new byte[] { 2, (byte)((numberParam & 255)), (byte)((numberParam >> 8 & 255)),atribute}, null, null);
        }
        /// <summary>
        /// Запрос параметра. 
        /// </summary>
        /// <param name="numberParam"></param>
        public void GetParam(int numberParam)
        {
            AsyncSendData(new byte[] { 3, (byte)(numberParam & 255), (byte)((numberParam >> 8) & 255) }, OnGetParam, null);
        }
        /// <summary>
        /// Когда параметр получен.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetParam(bool isSucsed, byte[] data, object soData)
        {
            if (isSucsed)
            {
                // Reply layout: command, parameter number low and high, length N, then N data
                // bytes. The check ensures all N bytes are present. For example, 03 05 00 02 AA BB
                // is parameter 5 with data AA BB.
                if (data == null || data.Length < 4 || data.Length < 4 + data[3])
                {
                    //возвращен неправильный размер данных;
                    return;
                }
                 //полученный номер параметра
                int numberParam = data[1];
                numberParam += data[2]<<8;
               
                //таккже полученая длина параметра  
                byte[] dataParam = new byte[data[3]];
                for (int i = 0; i < dataParam.Length; i++)
                {
                    dataParam[i] = data[i + 4];
                }
               //вызов события  
                    FireGettedParam(numberParam, dataParam);
            }
        }
        /// <summary>
        /// Сообщить всем с присоеденными обработчиками , что полученны данные параметра.
        /// </summary>
        /// <param name="numberparam"></param>
        /// <param name="data"></param>
        protected void FireGettedParam(int numberparam, byte[] data)
        {
            // Unlike the other Fire methods, a handler with no target (a static method) is skipped
            // here instead of being cast. The target is the last handler's, as .NET gives it for
            // several handlers (Mono gives none for them).
            Delegate[] handlers = GettedParam == null ? null : GettedParam.GetInvocationList();
            if (handlers != null && handlers[handlers.Length - 1].Target != null)
            {
                ((Control)handlers[handlers.Length - 1].Target).BeginInvoke(GettedParam, new object[] { numberparam, data });
            }
        }
        /// <summary>
        /// Записать данные парамера по переданному номеру.
        /// </summary>
        /// <param name="numberParam"></param>
        /// <param name="Data"></param>
        public void SetParam(int numberParam, byte[] Data)
        {
            // Layout: command 4, number low and high, length, data. The length byte holds only the
            // low 8 bits of Data.Length. Data must not be null.
            byte[] dataReq = new byte[4 + Data.Length];
            dataReq[0] = 4;
            dataReq[1] = (byte)(numberParam & 255);
            dataReq[2] = (byte)(numberParam >> 8 & 255);
            dataReq[3] = (byte)(Data.Length);
            Data.CopyTo(dataReq, 4);
            AsyncSendData(dataReq, null, null);
        }
        /// <summary>
        /// Запросить,есть ли пароль определенного уровня доуступа
        /// </summary>
        /// <param name="numberLevel">Номер уровня доуступа</param>
        public void GetIsHavePassword(byte numberLevel)
        {
            AsyncSendData(new byte[] { 5, numberLevel }, OnGetIsHavePassword, null);
        }
        /// <summary>
        /// Когда есть ли пароль получен.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetIsHavePassword(bool isSucsed, byte[] data, object soData)
        {
            if (isSucsed)
            {
                // Replies for a level outside isHavesPassword (0..2) are dropped. Any nonzero flag
                // byte means a password is set.
                if (data == null || data.Length < 3 || data[1] >= isHavesPassword.Length)
                {
                    //возвращен неправильный размер данных;
                    return;
                }
                byte numberLavel = data[1];
                bool isHave=data[2]>0x00;               
                isHavesPassword[numberLavel] = isHave;
                FireGettedIsHavePassword(numberLavel, isHave);
            }
        }
        /// <summary>
        /// Оповестить всех с присоединеными обработчиками , что получен ли пароль данного уровня порт-доуступа
        /// </summary>
        /// <param name="numberLavel"></param>
        /// <param name="isHave"></param>
        protected void FireGettedIsHavePassword(byte numberLavel, bool isHave)
        {
            if (GettedIsHavePassword != null)
            {
                ((Control)GettedIsHavePassword.Target).BeginInvoke(GettedIsHavePassword, new object[] { numberLavel, isHave });
            }
        }
        /// <summary>
        /// Запрос изменения пароля определенного уровня доуступа
        /// </summary>
        /// <param name="numberChengingLavel">Из 0-2, номер изменяемого пароля.</param>
        /// <param name="Pass">Символы ASCII цифр (0-9), из первых четырех формируются два байта пароля.</param>
        public void ModiffyPassword(int numberChengingLavel, byte[] Pass)
        {            
             byte[] datareq = new byte[]{0x06,(byte)numberChengingLavel,0x00,0x00};
            if (Pass != null )
            {
                // Each pair of ASCII digits is packed into one byte, the first digit in the high
                // nibble. For example, "1234" gives datareq[2] = 0x12 and datareq[3] = 0x34. With
                // fewer than two or four characters, the remaining bytes stay 0.
                if (Pass.Length > 1)
                    datareq[2] = (byte)((((Pass[1] - 0x30) & 255) | ((Pass[0] - 0x30) & 255) << 4) );
                if(Pass.Length > 3)
                    datareq[3] = (byte)((((Pass[3] - 0x30) & 255) | ((Pass[2] - 0x30) & 255) << 4) );
            }
            // The local flag is set before the device replies, with no confirmation. A password
            // packing to 0x00 0x00 (for example "0000") counts as no password. numberChengingLavel
            // must be 0..2, or this line throws and nothing is sent.
            isHavesPassword[numberChengingLavel] = (datareq[2] | datareq[3]) > 0x00;

            AsyncSendData(datareq, null, null);
        }
        /// <summary>
        /// Запрос на установку текущего уровня доуступа.
        /// </summary>
        /// <param name="numberChengingLavel">Из 0-2.</param>
        /// <param name="Pass">Символы ASCII цифр (0-9), из первых четырех формируются два байта пароля.</param>
        public void SetCurrentLavel(int numberChengingLavel, byte[] Pass)
        {
            byte[] datareq = new byte[]{0x07,(byte)numberChengingLavel,0x00,0x00};
            // Level 0 always goes out with a zero password, whatever Pass holds.
            if (Pass != null && numberChengingLavel>0)
            {
                if (Pass.Length >1)
                    datareq[2] = (byte)((((Pass[1] - 0x30) & 255) | ((Pass[0] - 0x30) & 255) << 4) );
                if(Pass.Length > 3)
                    datareq[3] = (byte)((((Pass[3] - 0x30) & 255) | ((Pass[2] - 0x30) & 255) << 4) );
            }
            AsyncSendData(datareq, null, null);
        }
        /// <summary>
        /// Записать значение времени паузы до автоматической блокировки доуступа .
        /// </summary>
        /// <param name="time"></param>
        public void SetTimeToLock(byte time)
        {
            byte[] datareq = new byte[2];
            datareq[0] = 8;
            datareq[1] =time;
            AsyncSendData(datareq, null, null);
        }
        /// <summary>
        /// Запросить время паузы до автоматической блокировки доуступа.
        /// </summary>
        public void GetTimeToLock()
        {
            AsyncSendData(new byte[] { 9 }, OnGetTimeToLock, null);
        }
        /// <summary>
        /// Тогда время паузы до автоматической блокировки доуступа полученно.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetTimeToLock(bool isSucsed, byte[] data, object soData)
        {
            if (isSucsed)
            {
                if (data == null || data.Length < 2)
                {
                    //возвращен неправильный размер данных;
                    return;
                }
                FireGettedTimeToLock(data[1]);
            }
        }
        /// <summary>
        /// Кидает событие обработкиполучения времени паузы до автоматической блокировки доуступа.
        /// </summary>
        /// <param name="time"></param>
        protected void FireGettedTimeToLock(byte time)
        {
            if (GettedTimeToLockAccess != null)
            {
                ((Control)GettedTimeToLockAccess.Target).BeginInvoke(GettedTimeToLockAccess, new object[] { time });
            }
        }
       /// <summary>
       /// Передает команду на установку скорости передачи. (Без подверждения реального изменения скорости).
       /// </summary>
       /// <param name="BaudRate"></param>
        public void SetBaudRate(byte BaudRate)
        {
            byte[] datareq = new byte[2];
            datareq[0] = 10;
            datareq[1] = BaudRate;
            AsyncSendData(datareq, null, null);
        }
        /// <summary>
        /// Установка идентификатора прибора в сети.
        /// </summary>
        /// <param name="NetID"></param>
        public void SetNetID(int NetID)
        {
            // The network ID is sent low byte first. Only its low 16 bits are sent.
            byte[] datareq = new byte[3];
            datareq[0] = 11;
            datareq[1] = (byte)NetID;
            datareq[2] = (byte)((NetID) >> 8);
            AsyncSendData(datareq, null, null);
        }
        /// <summary>
        /// Запрос уникального идентификатора прибора.
        /// </summary>
        public void GetIDDevice()
        {
            byte[] datareq = new byte[1];
            datareq[0] = 12;
            AsyncSendData(datareq, OnGetIDDevice, null);
        }
        /// <summary>
        /// Когда уникальный идентификатор получен.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetIDDevice(bool isSucsed, byte[] data, object soData)
        {
            if (isSucsed)
            {
                if (data == null || data.Length < 5)
                {
                    //возвращен неправильный размер данных;
                    return;
                }
                // The identifier is the 4 bytes following the command byte.
                byte[] adress = new byte[4];
                for (int i = 0; i < adress.Length; i++)
                {
                    adress[i] = data[i+1];
                }
                FireGettedIDDevice(adress);
            }
        }
        /// <summary>
        /// Кидает событие обработки полученного идентификатора устройства.
        /// </summary>
        /// <param name="data"></param>
        protected void FireGettedIDDevice(byte[] data)
        {
            if (GettedIDDevice != null)
            {
                ((Control)GettedIDDevice.Target).BeginInvoke(GettedIDDevice, new object[] { data });
            }
        }
        /// <summary>
        /// Запрос данных счетчика по переданному номеру.
        /// </summary>
        /// <param name="numberCounter">Номер счетчика 0..255</param>
        public void GetCounterData(byte numberCounter)
        {
            byte[] datareq = new byte[2];
            datareq[0] = 13;
            datareq[1] = numberCounter;
            AsyncSendData(datareq, OnGetCounterData, null);
        }
        /// <summary>
        /// Когда данные счетчика получены.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        protected void OnGetCounterData(bool isSucsed, byte[] data, object soData)
        {
            if (isSucsed)
            {
                if (data == null || data.Length < 5)
                {
                    //возвращен неправильный размер данных;
                    return;
                }
               // The counter is 3 bytes at data[2..4], little-endian, so it stays in 0..16777215.
               // For example, 10 27 00 gives 10000. data[1] is the counter number.
               int dataCounter=0;
               //сборка числа из 3 байт, младший байт первый.
                for (int i = 0; i < 3 ; i++)
                {
                    dataCounter |= data[i + 2] << 8 * i;
                }
                FireGettedCounterData(data[1], dataCounter);
            }
        }
        /// <summary>
        /// Кидает событие обработки полученных данных счетчика.
        /// </summary>
        /// <param name="num"></param>
        /// <param name="data"></param>
        protected void FireGettedCounterData(byte num, int data)
        {
            if (GettedCounter != null)
            {
                ((Control)GettedCounter.Target).BeginInvoke(GettedCounter, new object[] { num, data });
            }
        }
        /// <summary>
        /// Запрашивает сброс определенного счетчика.
        /// </summary>
        /// <param name="numCounter"></param>
        public void ResetCounter(byte numCounter)
        {
            byte[] datareq = new byte[2];
            datareq[0] = 14;
            datareq[1] = numCounter;
            AsyncSendData(datareq, null, null);
        }
        /// <summary>
        /// Команда тестирует устройство на наличие
        /// </summary>
        /// <returns></returns>
        public bool TestDevice()
        {
            return base.TestDevice();
        }
        /// <summary>
        /// Запрашивает, есть ли устройство в заданом диапазоне.Устройство может находиться
        /// в состоянии Режим метки.
        /// </summary>
        /// <param name="startRange">Начало диапазона</param>
        /// <param name="endRange">Конец диапазона</param>
        public void GetIsHaveDeviceInRange(UInt16 startRange, UInt16 endRange)
        {
            // Both range bounds are sent little-endian, start before end.
            byte[] dataSend = new byte[5];
            dataSend[0] = 15;
            dataSend[1] = (byte)(startRange);
            dataSend[2] = (byte)(startRange >> 8);
            dataSend[3] = (byte)(endRange);
            dataSend[4] = (byte)(endRange >> 8);
            this.AsyncSendData(dataSend, OnGetIsHaveDeviceInRange, new UInt16[] { startRange, endRange });
        }
        /// <summary>
        /// Когда получен результат от запроса наличия устройства в диапазоне адресов.
        /// </summary>
        /// <param name="isSucsed"></param>
        /// <param name="data"></param>
        /// <param name="soData"></param>
        protected void OnGetIsHaveDeviceInRange(bool isSucsed, byte[] data, object soData)
        {
            // Any reply longer than one byte counts as a device found, whether or not the exchange
            // succeeded. soData returns the requested range, as a UInt16[] {start, end}, to the
            // handler.
            bool isHaveDeviceInRange = data != null && data.Length>1;
            this.FireGettedIsHaveDeviceInRange(isHaveDeviceInRange, soData);           
        }

        private void FireGettedIsHaveDeviceInRange(bool isHaveDeviceInRange, object soData)
        {
            if (this.GettedIsHaveDeviceInRange != null)
            {
                ((Control)GettedIsHaveDeviceInRange.Target).BeginInvoke(this.GettedIsHaveDeviceInRange, new object[] { this,isHaveDeviceInRange,soData });
            }
        }
    }
    /// <summary>
    /// Класс атрибута параметра.
    /// </summary>
    public class AtributeParam
    {
        /// <summary>
        /// Уровень приоритета для записи. .
        /// </summary>
        public byte levelPriority;
        /// <summary>
        /// Можно ли изменить данный параметр.
        /// </summary>
        public bool isCanWrite;
        /// <summary>
        /// Можно ли читать данный параметр в принципе.
        /// </summary>
        public bool isCanRead;
        /// <summary>
        /// Получение  атрибута  в виде битов.
        /// </summary>
        /// <returns></returns>
        public byte GetByte()
        {
            // Bits 0-1 hold the priority, bit 2 write permission, bit 3 read permission. For
            // example, priority 2 with write and read gives 0x0E.
            int dataParam = 0;
            for (int i = 0; i < 8; i++)
            {
                int numberMask = 1 << i;
                switch (i)
                {
                    case 0: //= 2 бита уровня приоритета
                        dataParam |= levelPriority & 3;
                        // Setting i to 1 makes the loop continue at bit 2, because both priority
                        // bits are filled at once.
                        i = 1;
                        break;                  
                    case 2:
                        if (isCanWrite)
                        {
                            dataParam |= numberMask;
                        }
                        break;                   
                    case 3:
                        if (isCanRead)
                        {
                            dataParam  |= numberMask;
                        }
                        break;                   
                    default: break;
                }
            }
            return (byte)dataParam;
        }
        /// <summary>
        /// Присутсвие атрибута  из байта
        /// </summary>
        /// <param name="data"></param>
        public void FromByte(byte data)
        {
            // This is the inverse of GetByte. Bits 4-7 are ignored.
            levelPriority = (byte)(data & 3);
            //Разрешено ли чтение параметра
            isCanRead = (data & 8) == 8;
            //разрешено ли запись параметра
            isCanWrite = (data & 4) == 4;
        }

    }

}
