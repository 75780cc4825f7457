using System;
using System.IO;

namespace PObjects
{
    /// <summary>
    /// Общие функции программы: пути к её папкам и файлам.
    /// </summary>
    static class GlobalFunc
    {
        /// <summary>
        /// Папка программы.
        /// </summary>
        public static string GetPath_Program()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Папка логов, рядом с папкой базы данных.
        /// </summary>
        public static string GetPath_Log()
        {
            return Path.Combine(GetPath_Program(), "Log");
        }

        /// <summary>
        /// Полный путь к файлу лога вида kind ("debug", "error").
        /// </summary>
        public static string GetFullPath_Log(string kind)
        {
            return Path.Combine(GetPath_Log(), kind + ".log");
        }
    }
}
