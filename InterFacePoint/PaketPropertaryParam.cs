using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterFacePoint
{
    /// <summary>
    /// Описатель парамеитра устройства
    /// </summary>
    [FileConfExportUt("свойства параметра")]
    public class PropertyOneParam
    {
        /// <summary>
        /// Таймер обновления данных с устройства
        /// Свойствами данного таймера здесь управляет свойство Таймаут
        /// </summary>
        public System.Windows.Forms.Timer TimerRefreshData = new System.Windows.Forms.Timer();
        /// <summary>
        /// Описатель данного параметра
        /// </summary>
        /// <param name="data">Другой описатель параметра для копирования данных</param>
        public PropertyOneParam(PropertyOneParam data)
        {
            // Nested field descriptors are copied deeply, so changing the copy does not affect the
            // source. The timer is a new instance that shares only Tag and the period. The
            // attribute is copied too.
            this.countBytesData = data.countBytesData;
            if (data.fields != null)
            {
                this.fields = new PropertyOneParam[data.fields.Length];
                for (int i = 0; i < this.fields.Length; i++)
                {
                    this.fields[i] = new PropertyOneParam(data.fields[i]);
                }
            }
            this.NameParam = data.NameParam;
            this.TimerRefreshData.Tag = data.TimerRefreshData.Tag;
            this.ПериодОбновления = data.ПериодОбновления;
            this.TypeData = data.TypeData;
            if (data.AtrParam != null)
            {
                this.AtrParam = new AtributeParam();
                this.AtrParam.FromByte(data.AtrParam.GetByte());
            }
        }
        public PropertyOneParam() { }
        /// <summary>
        /// для возможности и сериализации
        /// </summary>
        public string NameParam;
        /// <summary>
        ///  для возможности и сериализации
        /// </summary>
        public string TypeData;
        /// <summary>
        ///  для возможности и сериализации
        /// </summary>
        public int countBytesData;
        /// <summary>
        ///  для возможности и сериализации
        /// </summary>
        public AtributeParam AtrParam;
        /// <summary>
        /// описатели вложенных подпараметров, если тип данного параметра СТРУКТУРА (архив)
        /// </summary>
        public PropertyOneParam[] fields;

        /// <summary>
        /// Управляет таймаутом таймера обращения к устройству
        /// Включает таймер если этот параметр больше 0.
        /// 0 - остановит таймер.
        /// </summary>
        [PropertyFileConf("период обновления", false, "Таймаут обновления этого параметра в мс.\n0мс - отключает автоматическое обновление.")]
        public double ПериодОбновления
        {
            get
            {
                // A stopped timer reads as 0, whatever Interval it still holds.
                if (this.TimerRefreshData.Enabled)
                    return this.TimerRefreshData.Interval;
                else
                    return 0;
            }
            set
            {
                // Zero or a negative value stops the timer and leaves Interval unchanged. A
                // positive value is truncated to whole milliseconds.
                this.TimerRefreshData.Enabled = value > 0;
                if (value > 0)
                    this.TimerRefreshData.Interval = (int)value;
            }
        }
        /// <summary>
        /// Имя данного параметра - типа String
        /// </summary>
        [PropertyFileConf("имя", false)]
        public string Имя
        {
            get
            {
                return NameParam;
            }
            set
            {
                NameParam = value;
            }
        }
        /// <summary>
        /// Тип данного параметра
        /// - типа Enum
        /// - список доступных типов данных в файле: Types.cs "ТИПДанных"
        /// </summary>
        [PropertyFileConf("тип данных", false, "Тип параметра:\nДиапазоны входят в общий список, их можно не читать.")]
        public string Тип
        {
            get
            {
                return TypeData;
            }
            set
            {
                TypeData = value;
            }
        }
        /// <summary>
        /// Размер занимаемой памяти для хранения этого параметра в байтах
        /// - типа Int
        /// </summary>
        [PropertyFileConf("количество байт", false, "Количество байт занимаемых данным параметром.\n0 - указывать для типов сложных структурированных\nПри выборе соответсвствующих типов вынимается автоматически.")]
        public int Количество_байт
        {
            get
            {
                return countBytesData;
            }
            set
            {
                countBytesData = value;
            }
        }
        /// <summary>
        /// Возможность записи данного параметра в устройство (изменения)
        /// - типа Bool
        /// </summary>
        [PropertyFileConf("только чтение", false, "Этот параметр защищен от записи, и может быть только прочитан.")]
        public bool IsCanWrite
        {
            get
            {
                return AtrParam.isCanWrite;
            }
            set
            {
                AtrParam.isCanWrite = value;
            }
        }
        /// <summary>
        /// Возможность чтения данного параметра из устройства (возможно глупо)
        /// - типа Bool
        /// </summary>
        [PropertyFileConf("только запись", false, "Этот параметр защищен от чтения, и может быть только записан.\nПри созлании устройств через XML файл, может понадобится указать точнее.")]
        public bool IsCanRead
        {
            get
            {
                return AtrParam.isCanRead;
            }
            set
            {
                AtrParam.isCanRead = value;
            }
        }
        /// <summary>
        /// Приоритет обращения к данному параметру (2 - выше 1 - ниже)
        /// - типа Byte
        /// 
        /// </summary>
        [PropertyFileConf("приоритет", false, "Шанс на опрос этого параметра:\n0 - SlowRefresh(интервал обновления * 100),\n1 - NormalRefresh (*10),\n2 - FastReffresh(*1)")]
        public byte LavelPriority
        {
            get
            {
                return AtrParam.levelPriority;
            }
            set
            {
                AtrParam.levelPriority = value;
            }
        }
        /// <summary>
        /// Преобразование контекста вген представление для отладки
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string result = "";
            // Uses the display name from the type table when the table is loaded, and the raw type
            // code otherwise.
            if (TestProtocol.tableTypes != null)
                result += TestProtocol.tableTypes.FindByKey(this.TypeData).Имя + "; ";
            else
                result += TypeData +"; ";
            
            if (countBytesData > 0)
                result += "Размер:" + countBytesData.ToString() + "; ";
            if (ПериодОбновления > 0)
                result += "Время обновления:" + ПериодОбновления.ToString() + "; ";
            if (fields != null)
            {
                result += "\n{\n";
                for (int i = 0; i < fields.Length; i++)
                {
                    result += fields[i].ToString() + "\n";
                }
                result += "}\n";
            }
            return result;
        }
    }

    public class ValueObject
    {
        /// <summary>
        /// Данные которые храняться для конкретного параметра
        /// Размер храняетсчя в описателе PropertyOneParam countBytesData
        /// переменная тип всегда производный от "object"
        /// </summary>
        public object _DataValue = null;
        /// <summary>
        /// Данные которые храняться для конкретного параметра
        /// </summary>
        public virtual object DataValue
        {
            get { return _DataValue; }
            set 
            {
                _DataValue = value;
                FireChangedData();
            }
        }
        /// <summary>
        /// Состояние выгрузки архива
        /// </summary>
        StateArhiv stateDownloading = StateArhiv.noDownloading;
        /// <summary>
        /// Состояние выгрузки архива
        /// </summary>
        public StateArhiv StateDownloading
        {
            get
            { return stateDownloading; }
            set
            { stateDownloading = value; }
        }
        public enum StateArhiv
        {
            noDownloading,
            downloading,
        }
        /// <summary>
        /// Если параметр структурированного типа, то тут будет массив вложенных объектов ("структура в структуре" в структуре наоборот запрещено или 
        /// надо быть вложенным в ручную)
        /// </summary>
        private List<System.Array> archive;
        /// <summary>
        /// Если параметр структурированного типа, то тут будет массив вложенных объектов ("структура в структуре" в структуре наоборот запрещено или 
        /// надо быть вложенным в ручную)
        /// </summary>
        public List<System.Array> Arhive
        {
            get { return archive; }
            set { archive = value; }
        }
        /// <summary>
        /// Описатель парамера данного устройства
        /// содержит глобальное имя этого пораметра ("Тип напряжения"), тип представления (Часы), размер в байтах (3) и т.д.
        /// содержит описатели подокументов если данный документ описался как "STRUCT"
        /// </summary>
        public PropertyOneParam _externalParam;
        public ValueObject(PropertyOneParam param)
        {
            // Every conversion depends on the descriptor's type and size, so null is refused here.
            if (param == null)
                throw  new Exception("Пустой описатель парметра у данных - недопустимо");
             _externalParam = param;
        }

        /// <summary>
        /// Разгрузка данных из пакетов получанных от устройства
        /// </summary>
        /// <param name="data"></param>
        public void Parse(byte[] data)
        {
            _DataValue = GetObjectFromData(data);
            FireChangedData();
        }
        /// <summary>
        /// Преобразвание данных в необходимый формат
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        object GetObjectFromData(byte[] data)
        {
            // Any exception during conversion makes the result null. An unknown type name gives
            // the boxed int 0, not null.
            object result = null;
            try
            {
                switch (_externalParam.TypeData)
                {
                    case "U":
                        result = ConvertToUnsigned(data);
                        break;
                    case "S":
                        result = ConvertToSigned(data);
                        break;
                    case "MFLO":
                        result = ConvertToMFLO(data);
                        break;
                    case "DATE":
                        result = ConvertToDate(data);
                        break;
                    case "TIME":
                        result = ConvertToTime(data);
                        break;
                    case "DATETIME":
                        result = ConvertToDateTime(data);
                        break;
                    case "BTN":
                        result = ConvertToBool(data);
                        break;
                    case "CHKBOX":
                        result = ConvertToBool(data);
                        break;
                    case "DD":
                        result = ConvertToDD(data);
                        break;
                    case "HEX":
                        result = ConvertToHEX(data);
                        break;
                    case "STRUCT":
                    case "ARHIV":
                        result = ConvertToSTRUCT(data, _externalParam);
                        // While an archive is being downloaded, every parsed record is also
                        // appended to Arhive. The list must be assigned before downloading starts.
                        if (stateDownloading == StateArhiv.downloading)
                        {
                            if (archive != null)
                                Arhive.Add((System.Array)result);
                            else
                            {
                                MessageBox.Show("Старнно здесь болжен быть указатель на List<object>");
                                throw new NullReferenceException("Нулевой указатель на архив");
                            }
                        }
                        break;
                    default:
                        result = 0; break;
                }
            }
            catch
            {
                return null;
            }
            return result;
        }
        public static object ConvertToHEX(byte[] data)
        {
            return data;
        }
        /// <summary>
        /// вызвается если данные имеют тип СТРУКТУРА
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static object ConvertToSTRUCT(byte[] data,PropertyOneParam _externalParam)
        {
            if (data == null)
                throw new Exception("Данные == null");
            // Only the total size is checked. Fields are cut from the data one after another in
            // declaration order, with each one taking its own countBytesData. A field total larger
            // than the data throws while copying.
            if (_externalParam.countBytesData > data.Length)
                throw new Exception("Малая длинна данных");
            ValueObject[] result = new ValueObject[_externalParam.fields.Length];
            int lenghtLastData = 0;
            for (int i = 0; i < _externalParam.fields.Length; i++)
            {
                int lenghtValue = _externalParam.fields[i].countBytesData;
                byte[] d = new byte[lenghtValue];
                for (int j = 0; j < lenghtValue; j++)
                {
                    d[j] = data[lenghtLastData + j];
                }
                lenghtLastData += lenghtValue;
                // Each field gets its own ValueObject, and Parse on it raises that child's change
                // event. The returned ValueObject[] is the form that ConvertFromSTRUCT and
                // ToString expect.
                result[i] = new ValueObject(_externalParam.fields[i]);
                result[i].Parse(d);
            }
            return result;
        }
        public static ulong ConvertToDD(byte[] data)
        {
            if (data == null) return 0;
            ulong result = 0;
            for (int i = 0; i < data.Length; i++)
            {
                // Each byte holds two decimal digits, high nibble first, with the most significant
                // byte first. {0x12,0x34} gives 12*100 + 34 = 1234. A nibble above 9 is reduced
                // modulo 10.
                result += (ulong)((((data[i] & 0xf0) >> 4) % 10 * 10 + (data[i] & 0x0f) % 10) * Math.Pow(100, data.Length - i - 1));
            }
            return result;
        }
        /// <summary>
        /// Конвертер данных в "БУЛЕВ"
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ConvertToBool(byte[] data)
        {
            if (data == null)
                throw new Exception("Данные = null");
            if (data.Length < 1)
                throw new Exception("Малая длинна данных");
            return (data[0] > 0);
        }
        /// <summary>
        /// Проверка на корректность заполнения поля данных Дата/Время
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool CheckDateTime(byte[] data)
        {
            if (data == null) return false;
            if (data.Length < 6)
                return false;
            // Month is checked before day because DaysInMonth needs a month from 1 to 12. The
            // layout is seconds, minutes, hours, day, month, year-2000.
            if (data[4] > 12 || data[4] == 0)
            {
                if (data[4] > 12)
                {
                    return false;
                }
                if (data[4] == 0)
                {
                    return false;
                }
            }
            // The year byte is an offset from 2000, so days are checked against that year's
            // calendar. For example, 29 February is valid only in leap years.
            if (data[3] > DateTime.DaysInMonth(data[5] + 2000, data[4]) || data[3] == 0)
            {
                if (data[3] > DateTime.DaysInMonth(data[5] + 2000, data[4]))
                {
                     return false;
                }
                if (data[3] == 0)
                {
                    return false;
                }
            }
            if (data[2] > 23)
            {
                 return false;
            }
            if (data[1] > 59)
            {
                    return false;
            }
            if (data[0] > 59)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Преобразвание данных в ДатаИВремя
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DateTime ConvertToDateTime(byte[] data)
        {
            if (data == null)
                throw new Exception("Данные = null ConvertToDateTime");
            if (data.Length < 6)
                throw new Exception("Малая длинна данных ConvertToDateTime");
            // Out-of-range fields are corrected in the caller's array itself, and each correction
            // is shown to the user. The month is taken modulo 13 and then raised from 0 to 1, so
            // 13 becomes 1.
            if (data[4] > 12 || data[4] == 0)
            {
                if (data[4] > 12)
                {
                    MessageBox.Show("Месяц в пришедших данных указан не правильно:" + data[4].ToString() + "\nменяем на отсаток от деления на 12: " + (data[4] % 13).ToString());
                    data[4] = (byte)(data[4] % 13);
                }
                if (data[4] == 0)
                {
                    MessageBox.Show("Нулевого месяца не бывает, ставим в единицу.");
                    data[4]++;
                }
            }
            if (data[3] > DateTime.DaysInMonth(data[5] + 2000, data[4]) || data[3] == 0)
            {
                if (data[3] > DateTime.DaysInMonth(data[5] + 2000, data[4]))
                {
                    MessageBox.Show("День месяца в пришедших данных указан не правильно:" + data[3].ToString() + "\nменяем на отсаток от деления на количество дней в указанном месяце: " + (data[3] % (DateTime.DaysInMonth(data[5] + 2000, data[4]) + 1)).ToString());
                    // The day is taken modulo (days in month + 1), and a resulting 0 is then
                    // bumped to 1. Day 31 in April becomes 31 % 31 = 0, and then 1.
                    data[3] = (byte)(data[3] % (DateTime.DaysInMonth(data[5] + 2000, data[4]) + 1));
                }
                if (data[3] == 0)
                {
                    MessageBox.Show("Нулевого числа не бывает, ставим в единицу.");
                    data[3]++;
                }
            }
            if (data[2] > 23)
            {
                MessageBox.Show("Час в пришедших данных указан не правильно:" + data[2].ToString() + "\nменяем на отсаток от деления на 24 часа: " + (data[2] % 24).ToString());
               data[2] = (byte)(data[2] % 24); 
            }
            if (data[1] > 59)
            {
                MessageBox.Show("Минуты в пришедших данных указаны не правильно:" + data[1].ToString() + "\nменяем на отсаток от деления на 60 минут: " + (data[1] % 60).ToString());
                data[1] = (byte)(data[1] % 60); 
            }
            if (data[0] > 59)
            {
                MessageBox.Show("Минуты в пришедших данных указаны не правильно:" + data[0].ToString() + "\nменяем на отсаток от деления на 60 секунд: " + (data[0] % 60).ToString());
               data[0] = (byte)(data[0] % 60);
            }
            // The year byte covers 2000..2255.
            return new DateTime(data[5] + 2000,data[4], data[3], data[2], data[1], data[0]);
        }
        /// <summary>
        /// Преобразует данные в время
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static System.DateTime ConvertToTime(byte[] data)
        {
            // Unlike the date converters, bad input here gives DateTime.MinValue and a message
            // instead of an exception.
            if (data == null)
            {
                MessageBox.Show("Данные = null");
                return DateTime.MinValue;
            }
            if (data.Length < 3)
            {
                MessageBox.Show("Малая длинна данных");
                return DateTime.MinValue;
            }
            if (data[2] > 23)
            {
                MessageBox.Show("Час в пришедших данных указан не правильно:" + data[2].ToString() + "\nменяем на отсаток от деления на 24 часа: " + (data[2] % 24).ToString());
                data[2] = (byte)(data[2] % 24);
            }
            if (data[1] > 59)
            {
                MessageBox.Show("Минуты в пришедших данных указаны не правильно:" + data[1].ToString() + "\nменяем на отсаток от деления на 60 минут: " + (data[1] % 60).ToString());
                data[1] = (byte)(data[1] % 60);
            }
            if (data[0] > 59)
            {
                MessageBox.Show("Минуты в пришедших данных указаны не правильно:" + data[0].ToString() + "\nменяем на отсаток от деления на 60 секунд: " + (data[0] % 60).ToString());
                data[0] = (byte)(data[0] % 60);
            }
           // The date part is always 0001-01-01. Only the time of day is meaningful.
           return new DateTime(1,1,1,data[2] % 24, data[1] % 60, data[0] % 60); 
        }
        /// <summary>
        /// Преобразует данные в дату
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static System.DateTime ConvertToDate(byte[] data)
        {
            if (data == null)
                throw new Exception("Данные = null");
            if (data.Length < 3)
                throw new Exception("Малая длинна данных");
            if (data[1] > 12 || data[1] == 0)
            {
                if (data[1] > 12)
                {
                    MessageBox.Show("Месяц в пришедших данных указан не правильно:" + data[1].ToString() + "\nменяем на отсаток от деления на 12: " + (data[1] % 13).ToString());
                    data[1] = (byte)(data[1] % 13);
                }
                if (data[1] == 0)
                {
                    MessageBox.Show("Нулевого месяца бывает, ставим в единицу.");
                    data[1]++;
                }
            }
            if (data[0] > DateTime.DaysInMonth(data[2] + 2000,data[1]) || data[0] == 0)
            {
                if (data[0] > DateTime.DaysInMonth(data[2] + 2000,data[1]))
                {    
                    MessageBox.Show("День месяца в пришедших данных указан не правильно:" + data[0].ToString() + "\nменяем на отсаток от деления на количество дней в указанном месяце: " + (data[0] % (DateTime.DaysInMonth(data[2] + 2000,data[1]) + 1)).ToString());
                    data[0] = (byte)(data[0] % (DateTime.DaysInMonth(data[2] + 2000, data[1]) + 1));
                }
                if (data[0] == 0)
                {
                    MessageBox.Show("Нулевое число не бывает, ставим в единицу.");
                    data[0]++;
                }
            }
            // The date is built from the corrected bytes.
            return new System.DateTime(data[2] + 2000, data[1], data[0]); 
        }

        /// <summary>
        /// Конвертация данных со знаком в заданный формат
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Int64 ConvertToSigned(byte[] data)
        {
            if (data == null)
                throw new Exception("Данные = null");
            int counter = data.Length - 1;
            Int64 result = 0;
            for (int i = 0; i < counter; i++)
            {
                result += (Int64)data[i] << (8 * i);
            }
            // Only the last byte is sign-extended, so the value is little-endian two's complement
            // of any length. {0xFF,0xFF} gives 255 + (-1 << 8) = -1. An empty array throws because
            // counter is -1.
            result += (Int64)(sbyte)data[counter] << (8 * counter);
            return result;
        }
        /// <summary>
        /// Конвертация данных в беззнаковый формат
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static UInt64 ConvertToUnsigned(byte[] data)
        {
            if (data == null)
                throw new Exception("Данные = null");
            UInt64 result = 0;
            for (int i = 0; i < data.Length; i++)
            {
                // Little-endian: {0x34,0x12} gives 0x1234 = 4660. Lengths over 8 bytes shift past
                // 64 bits.
                result += (UInt64)data[i] << (8 * i);
            }
            return result;
        }

        /// <summary>
        /// Конвертер данных в формат плавающй точки из специлаьного формата
        /// 3 байта на мантиссу 1 байт степень
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static double ConvertToMFLO(byte[] data)
        {
            double result = 0;
            // Bit 7 of the second-to-last byte is the sign. It is cleared in the caller's array
            // itself, so the zero test and the mantissa sum below see only magnitude bits.
            bool sign = ((data[data.Length - 2] & 0x80) == 0x80);
            data[data.Length - 2] = (byte)(data[data.Length - 2] & 0x7F);
            // The value is zero only when every byte is zero after the sign bit is cleared. A
            // negative zero therefore also returns 0, and the exponent is not applied to it.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != 0) break;
                else if (i == data.Length - 1)
                    return 0;
            }
            // The mantissa is the bytes before the last one, least significant byte first. The
            // last byte is the exponent with a bias of 127.
            for (int i = 0; i < (data.Length - 1); i++)
            {
                result += (UInt64)data[i] << (8 * i);
            }
            // The mantissa is scaled to [0,1) and then given an implied leading 1. For 4 bytes,
            // {0x00,0x00,0x40,0x80} gives m = 0x400000 = 2^22, so (1 + 2^22/2^23) * 2^(128-127) =
            // 1.5 * 2 = 3.
            result /= Math.Pow(2, (data.Length - 1) * 8 - 1);
            result += 1;
            result *= Math.Pow(2, data[data.Length - 1] - 127);
            result = sign ? -result : result;
            return result;
        }

        /// <summary>
        /// Преобразование данных в строку для отображения
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string result="";
            try
            {
                switch (_externalParam.TypeData)
                {
                    case "U":
                    case "MFLO":
                    case "DATETIME":
                    case "BTN":
                    case "CHKBOX":
                    case "DD":
                    case "S":
                        if (_DataValue == null)
                        {
                            throw new Exception("Данные = null");
                        }
                        result = _DataValue.ToString();
                        break;
                    case "DATE":
                        DateTime dt = (DateTime)_DataValue;
                        result = dt.ToShortDateString();
                        break;
                    case "TIME":
                        result = ((DateTime)_DataValue).ToLongTimeString();
                        break;
                    case "HEX":
                        result = "";
                        string buf = "";
                        if (_DataValue != null)
                        {
                            byte[] b = ((byte[])_DataValue);
                            for (int i = 0; i < b.Length; i++)
                            {
                                // Hex pads single digits to two, so {0x0A,0xFF} displays as "0A FF
                                // ".
                                buf = Microsoft.VisualBasic.Conversion.Hex(b[i]) + " ";
                                if (buf.Length < 3)
                                    buf = "0" + buf;
                                result += buf;
                            }
                        }
                        break;
                    case "STRUCT":
                    case "ARHIV":
                        result += "{";
                        // A structure that has not been parsed yet shows "Not Parsed" instead of
                        // failing.
                        if (_DataValue is Array)
                        {
                            int count = ((System.Array)_DataValue).Length;
                            for (int i = 0; i < count; i++)
                            {
                                result += ((System.Array)_DataValue).GetValue(i).ToString() + "; ";
                            }
                        }
                        else
                            result += "Not Parsed";
                        result += "}";
                        break;
                    default:
                        result = "Не понятно чего от меня хотят"; break;
                }
            }
            catch { result = "Не правильно сопоставленны типы данных"; }
            return result;
        }

        /// <summary>
        /// Парсинг данных из строки (для записи)
        /// </summary>
        /// <param name="str"></param>
        public void ParseFromString(string str)
        {
            ValueObject clone = new ValueObject(_externalParam);
            //Убираем пробелы
            if (_externalParam.fields == null)
            {
                // Structured parameters are not edited from a string. For them the method returns
                // without changing anything or raising the event.
                while (str.IndexOf(' ') >= 0)
                {
                    str = str.Remove(str.IndexOf(' '), 1);
                }
            }
            else
                return;
            if (_externalParam.TypeData == "HEX")
            {
                try
                {
                    // Hex digits are read in pairs. An odd final digit becomes a byte of its own,
                    // so "ABC" gives {0xAB,0x0C}. Any invalid digit leaves the value unchanged.
                    byte[] clon = new byte[(str.Length + 1) / 2];
                    for (int i = 0; i < str.Length / 2; i++)
                    {
                        clon[i] += System.Convert.ToByte(str[i * 2].ToString() + str[i * 2 + 1].ToString(), 16);
                    }
                    if ((str.Length % 2) > 0)
                    {
                        clon[str.Length / 2] = System.Convert.ToByte(str[str.Length - 1].ToString(), 16);
                    }
                    _DataValue = clon;
                }
                catch
                { }
            }
            else
            {
                try
                {
                    // A value that was never parsed gets one from six bytes, which a DATETIME reads
                    // as 2000-01-01 00:00:00 and the number types as a number. This gives
                    // ChangeType a target type that matches the parameter's type, for example
                    // UInt64 for "U".
                    if (_DataValue == null)
                    {
                        Parse(new byte[] { 0, 0, 0, 1, 1, 0 });
                    }
                    // A string that cannot be converted leaves the previous value, but the change
                    // event below is still raised.
                    _DataValue = System.Convert.ChangeType(str, _DataValue.GetType());

                }
                catch
                { }

            }
            FireChangedData();
        }

        public byte[] ToBytes()
        {
            System.Collections.Generic.List<byte> datas= new System.Collections.Generic.List<byte>();
            // Length comes from countBytesData for the integer, BCD and float types. Date and time
            // types have fixed lengths of 3 or 6 bytes. An unknown type gives an empty array.
            switch (_externalParam.TypeData)
            {
                case "U":
                    datas.AddRange(ConvertFromUnsigned(this._DataValue, _externalParam.countBytesData));
                    break;
                case "S":
                    datas.AddRange(ConvertFromSigned(_DataValue, _externalParam.countBytesData));
                    break;
                case "MFLO":
                    datas.AddRange(ConvertFromMFLO(_DataValue, _externalParam.countBytesData));
                    break;
                case "DATE":
                    datas.AddRange(ConvertFromDate(_DataValue));
                    break;
                case "TIME":
                    datas.AddRange(ConvertFromTime(_DataValue));
                    break;
                case "DATETIME":
                    datas.AddRange(ConvertFromDateTime(_DataValue));
                    break;
                case "BTN":
                    datas.AddRange(ConvertFromBool(_DataValue));
                    break;
                case "CHKBOX":
                    datas.AddRange(ConvertFromBool(_DataValue));
                    break;
                case "DD":
                    datas.AddRange(ConvertFromDD(_DataValue, _externalParam.countBytesData));
                    break;
                case "HEX":
                    datas.AddRange(ConvertFromHEX(_DataValue));
                    break;
                case "STRUCT":
                case "ARHIV":
                    {
                        datas.AddRange(ConvertFromSTRUCT(_DataValue));
                        break;
                    }
                default:break;
            }
            return datas.ToArray();
        }
        /// <summary>
        /// Конвертация HEX данных в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromHEX(object _DataValue)
        {
            // Returns a copy, so the bytes sent are not tied to the stored value.
            return (byte[])((Array)_DataValue).Clone();
        }
        /// <summary>
        /// Конвертация двоично-десятичных данных в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromDD(object _DataValue, int _countBytes)
        {
            string val = _DataValue.ToString();
            // Pads to an even digit count so the digits pair into bytes. 123 becomes "0123", which
            // gives {0x01,0x23}. The digits fill the last bytes, most significant first, as
            // ConvertToDD reads them, so 12 in two bytes gives {0x00,0x12}. A number with more
            // than 2*_countBytes digits throws.
            if ((val.Length % 2) > 0) val = "0" + val;
            byte[] result = new byte[_countBytes];
            for (int i = 0; i < ((val.Length + 1) / 2); i++)
            {
                // The digit characters are turned into nibbles by subtracting '0' (48). A negative
                // value's '-' sign does not give a valid nibble.
                result[_countBytes - val.Length / 2 + i] = (byte)((((val[i * 2] - 48) << 4) & 0xf0) | ((val[i * 2 + 1] - 48) & 0x0f));
            }
            return result;
        }
        /// <summary>
        /// Конвертация структурированных данных в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromSTRUCT(object _DataValue)
        {
            // Expects the ValueObject[] produced by ConvertToSTRUCT. The fields are written back
            // in the same order they were read.
            ValueObject[] vObjs = ((ValueObject[])_DataValue);
            System.Collections.Generic.List<byte> buf = new System.Collections.Generic.List<byte>();
            for (int i = 0; i < vObjs.Length; i++)
            {
                buf.AddRange(vObjs[i].ToBytes());
            }
            return buf.ToArray();
        }
        /// <summary>
        /// Конвертация данных типа "Булев" в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromBool(object _DataValue)
        {
            byte[] result = new byte[1];
            if (_DataValue == null) return result;
            // Any true value is sent as 0xFF. On reading, any nonzero first byte counts as true.
            if ((bool)_DataValue)
                result[0] = 0xff;
            return result;
        }
        /// <summary>
        /// Конвертация даты и времени в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromDateTime(object _DataValue)
        {
            DateTime Date = (DateTime)_DataValue;
            // The byte order matches ConvertToDateTime. Years outside 2000..2255 wrap when cast to
            // byte.
            byte[] result = new byte[]{(byte)Date.Second,(byte)Date.Minute,(byte)Date.Hour,(byte)Date.Day,(byte)Date.Month,(byte)(Date.Year-2000)
            };
            return result;
        }
        /// <summary>
        /// Конвертация времени в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromTime(object _DataValue)
        {
            DateTime Date = (DateTime)_DataValue;
            byte[] result = new byte[]{(byte)Date.Second,(byte)Date.Minute,(byte)Date.Hour};
            return result;
        }
        /// <summary>
        /// Конвертация даты в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromDate(object _DataValue)
        {
            DateTime Date = (DateTime)_DataValue;
            byte[] result = new byte[]{(byte)Date.Day,(byte)Date.Month,(byte)(Date.Year-2000)
            };
            return result;
        }
        /// <summary>
        /// Конвертация данных в массив байт для отправки, со специальным форматом
        /// 3 байта на мантиссу под конец 1 байт степень
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromMFLO(object _DataValue, int _countBytes)
        {
            int cBytes = _countBytes;
            byte[] result = new byte[cBytes];
            double dataIn = (double)_DataValue;
            // Zero has no normalized form, so it is sent as all zero bytes. ConvertToMFLO reads
            // that back as 0.
            if (dataIn == 0) return result;
            UInt64 degree = 0;
            UInt64 mantissa = 0;
            bool sign = (dataIn < 0);
            dataIn = Math.Abs(dataIn);
            // Halves or doubles the value until its integer part is 1, so it lands in [1,2).
            // Degree counts the steps. The loop stops after at most 128 steps.
            for (int i = 0; i < 128; i++)
            {
                if ((UInt64)dataIn == 1)
                    break;
                else if (dataIn > 1)
                    degree++;
                else degree--;
                dataIn = (dataIn > 1) ? dataIn / 2 : dataIn * 2;
            }
            // Places the value at the top of a 64-bit word. The mask drops the implied leading 1,
            // which ConvertToMFLO adds back.
            mantissa = (UInt64)(dataIn * Math.Pow(2, 63));
            mantissa &= 0x7fffffffffffffff;
            result[cBytes - 1] = (byte)(0x7f + degree);
            int mantissaStart = cBytes - 2;
            // The top 7 mantissa bits share their byte with the sign bit, in the same layout that
            // ConvertToMFLO reads.
            result[mantissaStart] = (byte)((byte)(mantissa >> 56) | ((sign) ? 0x80 : 0x00));
            // The remaining mantissa bytes are taken from the high end, least significant first.
            // For 4 bytes, add = 5, so result[0] = bits 40..47 and result[1] = bits 48..55. For
            // 3.0 the output is {0x00,0x00,0x40,0x80}.
            int add = 7 - mantissaStart;
            for (int i = 0; i < mantissaStart; i++)
            {
                result[i] = (byte)((UInt64)0xff & (mantissa >> ((i + add) * 8)));
            }
            return result;
        }
        /// <summary>
        /// Конвертация данных со знаком в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromSigned(object _DataValue, int _countBytes)
        {
            int cBytes = _countBytes;
            byte[] result = new byte[cBytes];
            if (_DataValue == null) return result;
            // The unboxing cast requires a boxed Int64, which is what ConvertToSigned returns.
            // Higher bytes are dropped when cBytes is less than 8.
            Int64 buf = (Int64)_DataValue;
            for (int i = 0; i < cBytes; i++)
            {
                result[i] = (byte)((buf >> (8 * i)) & 255);
            }
            return result;
        }
        /// <summary>
        /// Конвертация беззнаковых данных в массив байт для отправки
        /// </summary>
        /// <param name="_DataValue"></param>
        /// <returns></returns>
        public static byte[] ConvertFromUnsigned(object _DataValue, int _countBytes)
        {
            int cBytes = _countBytes;
            byte[] result = new byte[cBytes];
            if (_DataValue == null) return result;
            // Convert.ToUInt64 accepts any convertible numeric value, not only UInt64.
            UInt64 buf = System.Convert.ToUInt64(_DataValue);
            for (int i = 0; i < cBytes; i++)
            {
                result[i] = (byte)(buf >> (8 * i) & (UInt64)255);
            }
            return result;
        }

        public event EventHandler OnChangeData;

        protected void FireChangedData()
        {
            // Target is the target of the last handler subscribed. That handler must be an
            // instance method of a Control, because its Target is cast to Control. The handler
            // then runs on that control's UI thread. Windows Forms calls an EventHandler passed
            // this way with the control and EventArgs.Empty.
            if (OnChangeData != null)
                ((Control)OnChangeData.Target).BeginInvoke(OnChangeData);
        }
    }
}
