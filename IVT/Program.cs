using System;
using System.IO;
using System.Windows.Forms;

namespace IVT
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа. Библиотека приборов читает PortDeviceErrors.txt из рабочего
        /// каталога, поэтому он - каталог программы.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
