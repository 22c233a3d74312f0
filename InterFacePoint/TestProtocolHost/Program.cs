using System;
using System.IO;
using System.Windows.Forms;

namespace InterFacePoint
{
    static class Program
    {
        /// <summary>
        /// Пример библиотеки: окно с элементом TestProtocol. Файлы TypesData.txt и
        /// PortDeviceErrors.txt читаются из рабочего каталога, поэтому он - каталог программы.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormTestProtocol());
        }
    }
}
