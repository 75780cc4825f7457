using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PObjects.CommonClass;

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

        #region База данных

        /// <summary>
        /// Файл базы данных прежнего вида: одна база в папке DataBase программы.
        /// </summary>
        public static string GetFullPath_Database()
        {
            return Path.Combine(GetPath_Program(), "DataBase", "DataBase_1.sdf");
        }

        /// <summary>
        /// Файл базы данных ОКПО в той же папке.
        /// </summary>
        public static string GetFullPath_DatabaseOKPO(string okpo)
        {
            return Path.Combine(GetPath_Program(), "DataBase", "DataBase_" + okpo + ".sdf");
        }

        /// <summary>
        /// Создает файл новой базы данных ОКПО (null - базы прежнего вида) по схеме последней версии.
        /// </summary>
        public static void CreateNewBase(string okpo)
        {
            string path = okpo == null ? GetFullPath_Database() : GetFullPath_DatabaseOKPO(okpo);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string connectionString = "Data Source=" + path + ";Max Database Size=4000;";
            new System.Data.SqlServerCe.SqlCeEngine(connectionString).CreateDatabase();

            string script;
            using (var reader = new StreamReader(typeof(GlobalFunc).Assembly.GetManifestResourceStream("PObjects.SQLScripts.CreateDataBase.sql")))
                script = reader.ReadToEnd();
            using (var connection = new System.Data.SqlServerCe.SqlCeConnection(connectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    foreach (string statement in script.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                        if (statement.Trim().Length > 0)
                            new System.Data.SqlServerCe.SqlCeCommand(statement, connection) { Transaction = transaction }.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }

        #endregion

        #region Обмен: файлы и сообщения

        /// <summary>
        /// Копирует файл в папку destDir под тем же именем (файл с таким именем заменяется).
        /// </summary>
        public static void CopyFile(string sourceFile, string destDir)
        {
            File.Copy(sourceFile, Path.Combine(destDir, Path.GetFileName(sourceFile)), true);
        }

        /// <summary>
        /// Копирует все файлы папки sourceDir (если она есть) в папку destDir.
        /// </summary>
        public static void CopyAllFiles(string sourceDir, string destDir)
        {
            if (!Directory.Exists(sourceDir))
                return;
            Directory.CreateDirectory(destDir);
            foreach (string file in Directory.GetFiles(sourceDir))
                CopyFile(file, destDir);
        }

        /// <summary>
        /// Восстанавливает GUID в именах файлов скан-копий объектов: имя файла начинается с IE_GUID
        /// объекта; файл с другим GUID в начале имени переименовывается, а имя в объекте меняется.
        /// </summary>
        public static void UpdateGuidInFile()
        {
            string path = GetPath_ScanCopy();
            DataSet1.CP_ASSETS_OBJECTDataTable table = DM.getInstance().tableAssetsObject;
            DataColumn[] columns = { table.CPASC_FILE_NAMEColumn, table.CPASC_RT_FILE_NAMEColumn, table.CPASO_FILE_NAMEColumn };
            foreach (DataSet1.CP_ASSETS_OBJECTRow row in table)
            {
                if (row.RowState == DataRowState.Deleted || row.IsNull("IE_GUID"))
                    continue;
                foreach (DataColumn column in columns)
                {
                    string fileName = row[column] as string;
                    if (string.IsNullOrEmpty(fileName) || fileName.IndexOf('_') < 0)
                        continue;
                    string newName = row["IE_GUID"] + fileName.Substring(fileName.IndexOf('_'));
                    if (newName != fileName && File.Exists(Path.Combine(path, fileName)))
                    {
                        File.Move(Path.Combine(path, fileName), Path.Combine(path, newName));
                        row[column] = newName;
                    }
                }
            }
        }

        /// <summary>
        /// Сообщение о том, что новую версию программы нужно установить вручную.
        /// </summary>
        public static string getMessageUpdateProgram()
        {
            return "Получено обновление программы, которое необходимо установить вручную.\r\nРабота программы будет завершена. Установите новую версию программы и запустите ее снова.";
        }

        /// <summary>
        /// Вопрос перед закрытием программы после ошибки: сохранить файл ошибок.
        /// </summary>
        public static string getMessageExitProgram()
        {
            return "При работе программы произошла ошибка, работа программы будет завершена.\r\nСохранить файл ошибок для передачи в службу технической поддержки?";
        }

        #endregion

        #region Заявления, карточка субъекта, скан-копии

        /// <summary>
        /// Колонка таблицы для столбца данных; ее имя "col" + имя столбца.
        /// </summary>
        public static DataGridViewTextBoxColumn CreateTextBoxColumn(DataColumn column, bool visible)
        {
            return InitColumn(new DataGridViewTextBoxColumn(), column, visible);
        }

        /// <summary>
        /// Колонка-флажок для целого столбца (1 - да, 0 - нет).
        /// </summary>
        public static DataGridViewCheckBoxColumn CreateCheckBoxColumn(DataColumn column, bool visible)
        {
            DataGridViewCheckBoxColumn col = InitColumn(new DataGridViewCheckBoxColumn(), column, visible);
            if (column.DataType == typeof(int))
            {
                col.TrueValue = 1;
                col.FalseValue = 0;
            }
            return col;
        }

        private static T InitColumn<T>(T col, DataColumn column, bool visible) where T : DataGridViewColumn
        {
            col.Name = "col" + column.ColumnName;
            col.DataPropertyName = column.ColumnName;
            col.HeaderText = column.Caption;
            col.Visible = visible;
            return col;
        }

        /// <summary>
        /// Выбранная строка таблицы (под Mono щелчок по заголовку строки выбирает ее, не делая текущей),
        /// иначе текущая, или null.
        /// </summary>
        public static DataRowView FindCurrentRowInDataGridView(DataGridView grid)
        {
            DataGridViewRow row = grid.SelectedRows.Count > 0 ? grid.SelectedRows[0] : grid.CurrentRow;
            return row == null ? null : row.DataBoundItem as DataRowView;
        }

        private static readonly DateTime DateMin = new DateTime(1760, 1, 1);

        /// <summary>
        /// Дата поля не раньше 01.01.1760 и не позже сегодняшней; сообщение об ошибке кладется в Tag поля.
        /// </summary>
        public static bool CheckDateMinMax(MaskedTextBox mtb)
        {
            string message;
            bool isValid = CheckDateMinMax(mtb.Text, out message);
            mtb.Tag = message;
            return isValid;
        }

        /// <summary>
        /// Дата не раньше 01.01.1760 и не позже сегодняшней.
        /// </summary>
        public static bool CheckDateMinMax(string text, out string message)
        {
            DateTime date;
            if (!CheckDate(text, out date, out message))
                return false;
            if (date > DateTime.Today)
            {
                message = string.Format("Дата не может быть позже {0:dd.MM.yyyy}.", DateTime.Today);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Дата не раньше 01.01.1760; иначе показывает предупреждение.
        /// </summary>
        public static bool CheckDateMin(string text)
        {
            DateTime date;
            string message;
            if (CheckDate(text, out date, out message))
                return true;
            ShowMessageDialog.ShowWarning(message);
            return false;
        }

        private static bool CheckDate(string text, out DateTime date, out string message)
        {
            message = "";
            if (!DateTime.TryParse(text, out date))
                message = Properties.Resources.msg_NotCorrectDate;
            else if (date < DateMin)
                message = string.Format(Properties.Resources.msg_MinDate, DateMin.ToString("dd.MM.yyyy"));
            return message.Length == 0;
        }

        /// <summary>
        /// Закрывает элемент и все вложенные в него от изменения: поля только для чтения, списки,
        /// флажки и кнопки недоступны, у ссылок на файлы остается только "открыть".
        /// </summary>
        public static void CloseControl(Control control)
        {
            if (control is TextBoxBase)
                ((TextBoxBase)control).ReadOnly = true;
            else if (control is DataGridView)
                ((DataGridView)control).ReadOnly = true;
            else if (control is LinkLabel)
            {
                foreach (LinkLabel.Link link in ((LinkLabel)control).Links)
                    link.Enabled = ScanCopy.ACTION_OPEN.Equals(link.LinkData);
            }
            else if (control is ComboBox || control is ButtonBase || control is DateTimePicker)
                control.Enabled = false;
            foreach (Control child in control.Controls)
                CloseControl(child);
        }

        /// <summary>
        /// Символы *, %, [ и ] значения берутся в скобки, чтобы шаблон LIKE в RowFilter искал их как есть.
        /// </summary>
        public static string EscapeLikeWildcards(string value)
        {
            return Regex.Replace(value, @"[*%\[\]]", "[$0]");
        }

        /// <summary>
        /// Полный адрес строки OR_ADRESS: по адресному объекту (ФИАС), а без него - записанное
        /// наименование по старому адресу.
        /// </summary>
        public static string Get_strFullAdress(DataRow rowAdress)
        {
            DataSet1.OR_ADRESSRow row = (DataSet1.OR_ADRESSRow)rowAdress;
            if (row.AF_ADDOBJRow == null)
                return row["ORADR_NOTE_ADR"].ToString();
            InfoAdress info = new InfoAdress();
            info.PostIndex = row["ORADR_POST_INDEX"].ToString();
            info.Street = row.AF_ADDOBJRow["AF_PATH"].ToString();
            info.Home = row["ORADR_HOME"].ToString();
            info.Office = row["ORADR_OFFICE"].ToString();
            info.AbonBox = row["ORADR_ABON_BOX"].ToString();
            info.Note = row["ORADR_NOTE"].ToString();
            return info.GetStrFullAdress();
        }

        /// <summary>
        /// Ограничивает ввод в поле символами числа для числовых типов.
        /// </summary>
        public static void InitKeyPress(TextBox tb, Type valueType)
        {
            tb.KeyPress -= KeyPress_Integer;
            tb.KeyPress -= KeyPress_Decimal;
            if (valueType == typeof(int))
                tb.KeyPress += KeyPress_Integer;
            else if (valueType == typeof(decimal))
                tb.KeyPress += KeyPress_Decimal;
        }

        private static void KeyPress_Integer(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private static void KeyPress_Decimal(object sender, KeyPressEventArgs e)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // Разделитель - один, в виде, принятом в системе
                e.KeyChar = separator[0];
                e.Handled = ((TextBox)sender).Text.Contains(separator);
                return;
            }
            KeyPress_Integer(sender, e);
        }

        /// <summary>
        /// Вид заявления по коду вида запроса: изменение субъекта или объектов.
        /// </summary>
        public static TYPEDOC getTypeDocByCode(string devCode)
        {
            switch (devCode)
            {
                case "UpdSubject":
                    return TYPEDOC.tdSubj;
                case "InsObject":
                case "DelObject":
                case "UpdObject":
                case "GiveObject":
                    return TYPEDOC.tdObj;
                default:
                    return TYPEDOC.tdUnknow;
            }
        }

        /// <summary>
        /// Папка обмена данными (экспорт/импорт).
        /// </summary>
        public static string GetPath_EI()
        {
            return Path.Combine(GetPath_Program(), "EI");
        }

        /// <summary>
        /// Папка скан-копий документов.
        /// </summary>
        public static string GetPath_ScanCopy()
        {
            return Path.Combine(GetPath_Program(), "ScanCopy");
        }

        /// <summary>
        /// Файл справки.
        /// </summary>
        public static string GetFullPath_Help()
        {
            return Path.Combine(GetPath_Program(), "HELP.htm");
        }

        /// <summary>
        /// Удаляет файлы папки по маске; нет папки - нечего удалять.
        /// </summary>
        public static void deleteFiles(string directory, string searchPattern)
        {
            if (!Directory.Exists(directory))
                return;
            foreach (string file in Directory.GetFiles(directory, searchPattern))
                File.Delete(file);
        }

        /// <summary>
        /// Копирует в папку path базу данных, папку скан-копий (ScanCopy) и папку логов (Log).
        /// </summary>
        public static void Backup_DBScanLog(string path, bool isDataBase, bool isScanCopy, bool isLog)
        {
            if (isDataBase)
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = (string)Properties.Settings.Default["Database1ConnectionString"];
                string fileDataBase = (string)builder["Data Source"];
                File.Copy(fileDataBase, Path.Combine(path, Path.GetFileName(fileDataBase)), true);
            }
            if (isScanCopy)
                CopyAllFiles(GetPath_ScanCopy(), Path.Combine(path, "ScanCopy"));
            if (isLog)
                CopyAllFiles(GetPath_Log(), Path.Combine(path, "Log"));
        }

        #endregion

        /// <summary>
        /// Папка входящей почты ОКПО: PATH_IMP_EXP\okpo\Import\1_Mail (как у ImportData).
        /// </summary>
        public static string GetPath_MailInbox()
        {
            SettingProgram setting = SettingProgram.Setting;
            return Path.Combine(setting.PATH_IMP_EXP, setting.okpo, "Import", "1_Mail");
        }
    }
}
