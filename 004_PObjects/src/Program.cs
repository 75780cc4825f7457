using System;
using System.Windows.Forms;

namespace PObjects
{
    static class Program
    {
        /// <summary>
        /// Точка входа программы. Версия продукта (Common.verProduct) задается при загрузке класса Common.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
