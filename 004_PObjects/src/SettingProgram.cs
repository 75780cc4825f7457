/*
 * Keeps program settings as rows of the DM dataset's Settings table, each keyed by a group and
 * name with a text value. Getters on the single shared instance find the row by a scan and convert
 * its text. Setters format the value as text and add the row if it is missing. Changes stay in
 * memory until Save passes them to DM.SaveSetting or Restart discards them.
 */
using System;
using System.Data;
using Logging;

using PObjects.Utils;

namespace PObjects
{
    /// <summary>
    /// Настройки программы для открытой базы: строки таблицы [Settings] (группа, имя, значение),
    /// прочитанные dm.FillSetting(). Свойства читают и пишут эти строки; Save() сохраняет их в базе.
    /// </summary>
    public class SettingProgram
    {
        /// <summary>
        /// Created once on first use; every caller edits the same in-memory rows.
        /// </summary>
        private static readonly SettingProgram setting = new SettingProgram();

        public static SettingProgram Setting
        {
            get { return setting; }
        }

        private SettingProgram() { }

        /// <summary>
        /// Fetched from the DM singleton on every access rather than cached, so all reads and
        /// writes go to the Settings table DM currently returns.
        /// </summary>
        private static DataSet1.SettingsDataTable Table
        {
            get { return DM.getInstance().getDataSet1().Settings; }
        }

        /// <summary>
        /// Linear scan returning the first live row that matches both group and name, or null.
        /// Deleted rows are skipped first because reading their fields throws. A DBNull Group or
        /// Name never equals a string, so such rows never match.
        /// </summary>
        private static DataRow Find(string group, string name)
        {
            foreach (DataRow row in Table.Rows)
                if (row.RowState != DataRowState.Deleted && group.Equals(row["Group"]) && name.Equals(row["Name"]))
                    return row;
            return null;
        }

        private static string Get(string group, string name)
        {
            DataRow row = Find(group, name);
            // A missing row and a DBNull value both give null, so callers cannot tell an absent
            // setting from an empty one.
            return row == null || row.IsNull("Value") ? null : row["Value"].ToString();
        }

        private static int GetInt(string group, string name)
        {
            int value;
            // Missing, null or non-numeric text gives 0: "25" gives 25, "abc" gives 0.
            return int.TryParse(Get(group, name), out value) ? value : 0;
        }

        private static bool GetBool(string group, string name)
        {
            bool value;
            // Only text that bool.TryParse reads as true, such as "true" or "True", gives true; a
            // missing row or any other text gives false.
            return bool.TryParse(Get(group, name), out value) && value;
        }

        /// <summary>
        /// Записывает значение в строку настройки; недостающая строка добавляется.
        /// </summary>
        private static void Set(string group, string name, object value)
        {
            // Booleans are stored as lowercase "true"/"false", which GetBool parses back; other
            // values use ToString, so 110 becomes "110", and null stays null.
            string text = value is bool ? ((bool)value ? "true" : "false") : value == null ? null : value.ToString();
            DataRow row = Find(group, name);
            // A new row gets Group and Name and then always receives the value, even null. For an
            // existing row, text equal to the current value returns early, with null counting as
            // equal to DBNull, so the row state and MODIF_DATE stay untouched.
            if (row == null)
            {
                row = Table.NewRow();
                row["Group"] = group;
                row["Name"] = name;
                Table.Rows.Add(row);
            }
            else if (text == Get(group, name))
                return;
            // Null is stored as DBNull, the value a DataRow uses for an empty column.
            row["Value"] = (object)text ?? DBNull.Value;
            row["MODIF_DATE"] = DateTime.Now;
        }

        /// <summary>
        /// String properties return null when unset, int ones 0 and bool ones false, following Get,
        /// GetInt and GetBool.
        /// </summary>
        public string okpo { get { return Get("ActiveSubject", "OKPOSubject"); } set { Set("ActiveSubject", "OKPOSubject", value); } }
        public string PATH_IMP_EXP { get { return Get("ImportExport", "PATH_IMP_EXP"); } set { Set("ImportExport", "PATH_IMP_EXP", value); } }
        public bool USE { get { return GetBool("ImportExport", "USE"); } set { Set("ImportExport", "USE", value); } }
        public int PeriodClearPackage { get { return GetInt("ImportExport", "PeriodClearPackage"); } set { Set("ImportExport", "PeriodClearPackage", value); } }

        public string EMAIL_FENTEBEX { get { return Get("POST_SERVER", "EMAIL_FENTEBEX"); } set { Set("POST_SERVER", "EMAIL_FENTEBEX", value); } }
        public string EMAIL_SUB { get { return Get("POST_SERVER", "EMAIL_SUB"); } set { Set("POST_SERVER", "EMAIL_SUB", value); } }
        /// <summary>
        /// Property and stored names differ here: SERVER_SMTP is stored as SERVER_NAME and
        /// SMTP_PORT as SERVER_PORT.
        /// </summary>
        public string SERVER_SMTP { get { return Get("POST_SERVER", "SERVER_NAME"); } set { Set("POST_SERVER", "SERVER_NAME", value); } }
        public int SMTP_PORT { get { return GetInt("POST_SERVER", "SERVER_PORT"); } set { Set("POST_SERVER", "SERVER_PORT", value); } }
        public bool SMTP_SSL { get { return GetBool("POST_SERVER", "SMTP_SSL"); } set { Set("POST_SERVER", "SMTP_SSL", value); } }
        public string SERVER_POP3 { get { return Get("POST_SERVER", "SERVER_POP3"); } set { Set("POST_SERVER", "SERVER_POP3", value); } }
        public int POP3_PORT { get { return GetInt("POST_SERVER", "POP3_PORT"); } set { Set("POST_SERVER", "POP3_PORT", value); } }
        public bool POP3_SSL { get { return GetBool("POST_SERVER", "POP3_SSL"); } set { Set("POST_SERVER", "POP3_SSL", value); } }
        public string POP3_USER { get { return Get("POST_SERVER", "USERNAME"); } set { Set("POST_SERVER", "USERNAME", value); } }
        public string POP3_PASSWORD { get { return Get("POST_SERVER", "PASSWORD"); } set { Set("POST_SERVER", "PASSWORD", value); } }
        public bool isExchange { get { return GetBool("POST_SERVER", "EXCHANGE_USE"); } set { Set("POST_SERVER", "EXCHANGE_USE", value); } }
        public string Exchange_USER { get { return Get("POST_SERVER", "EXCHANGE_USER"); } set { Set("POST_SERVER", "EXCHANGE_USER", value); } }
        public string Exchange_PASSWORD { get { return Get("POST_SERVER", "EXCHANGE_PASSWORD"); } set { Set("POST_SERVER", "EXCHANGE_PASSWORD", value); } }

        /// <summary>
        /// Сколько дней хранить записи лога уровня (0 - хранить всегда)
        /// </summary>
        public int fatal { get { return GetInt("Log", "Fatal"); } set { Set("Log", "Fatal", value); } }
        public int error { get { return GetInt("Log", "Error"); } set { Set("Log", "Error", value); } }
        public int warning { get { return GetInt("Log", "Warning"); } set { Set("Log", "Warning", value); } }
        public int information { get { return GetInt("Log", "Information"); } set { Set("Log", "Information", value); } }
        public int debug { get { return GetInt("Log", "Debug"); } set { Set("Log", "Debug", value); } }

        /// <summary>
        /// Сохраняет измененные настройки в базе
        /// </summary>
        public void Save()
        {
            DM.getInstance().SaveSetting();
        }

        /// <summary>
        /// Отменяет несохраненные изменения настроек
        /// </summary>
        public void Restart()
        {
            // Undoes every edit since the table last accepted changes; rows added by Set since
            // then are removed.
            Table.RejectChanges();
        }

        /// <summary>
        /// Пишет настройки в лог (пароли скрыты)
        /// </summary>
        public void SaveToLog(string caption)
        {
            // Lists each live row as group/name: value; a row whose name contains PASSWORD, such
            // as EXCHANGE_PASSWORD, shows *** instead of its value.
            Logger.LogInfo(caption);
            foreach (DataRow row in Table.Rows)
                if (row.RowState != DataRowState.Deleted)
                    Logger.LogInfo(String.Format("{0}/{1}: {2}", row["Group"], row["Name"],
                        row["Name"].ToString().Contains("PASSWORD") ? "***" : row["Value"]));
        }

        /// <summary>
        /// Заполняет и сохраняет настройки ОКПО, папки обмена и почты
        /// </summary>
        public void FillSetting(string okpo, string pathImpExp, bool useMail, DTO_SettingMail settingMail)
        {
            // settingMail and its SMTP, POP3 and Exchange members are read without null checks, so
            // a null there throws before Save is reached.
            this.okpo = okpo;
            PATH_IMP_EXP = pathImpExp;
            USE = useMail;
            EMAIL_FENTEBEX = settingMail.EmailFENTEBEX;
            EMAIL_SUB = settingMail.EMailSub;
            SERVER_SMTP = settingMail.SMTP.Host;
            SMTP_PORT = settingMail.SMTP.Port;
            SMTP_SSL = settingMail.SMTP.SSL;
            SERVER_POP3 = settingMail.POP3.Host;
            POP3_PORT = settingMail.POP3.Port;
            POP3_SSL = settingMail.POP3.SSL;
            POP3_USER = settingMail.POP3.User;
            POP3_PASSWORD = settingMail.POP3.Password;
            isExchange = settingMail.IsExchangeUse;
            Exchange_USER = settingMail.Exchange.User;
            Exchange_PASSWORD = settingMail.Exchange.Password;
            // Save runs once after all sixteen setters, so the whole set is written together.
            Save();
        }

        /// <summary>
        /// Почтовые настройки одним объектом
        /// </summary>
        public DTO_SettingMail GET_DTOSettingMail()
        {
            // A new object is built from the current rows on each call; unset values come back as
            // null, 0 or false.
            var m = new DTO_SettingMail { EmailFENTEBEX = EMAIL_FENTEBEX, EMailSub = EMAIL_SUB, IsExchangeUse = isExchange };
            m.SMTP = new ConfigSMTP { Host = SERVER_SMTP, Port = SMTP_PORT, SSL = SMTP_SSL };
            m.POP3 = new ConfigPOP3 { Host = SERVER_POP3, Port = POP3_PORT, SSL = POP3_SSL, User = POP3_USER, Password = POP3_PASSWORD };
            m.Exchange = new ConfigExchange { User = Exchange_USER, Password = Exchange_PASSWORD };
            return m;
        }
    }
}
