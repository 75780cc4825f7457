using System.Configuration;

namespace PObjects.Properties
{
    /// <summary>
    /// Настройки программы: строка подключения к базе (задаётся при запуске выбранным файлом базы)
    /// и порядок колонок таблицы объектов (настройка пользователя).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("")]
        public string Database1ConnectionString
        {
            get { return (string)this["Database1ConnectionString"]; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OrderColumns
        {
            get { return (string)this["OrderColumns"]; }
            set { this["OrderColumns"] = value; }
        }
    }
}
