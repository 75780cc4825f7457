/*
 * Holds program-wide constants and static flags, and groups static helpers that do not depend on
 * one another. One helper converts a money amount held with a unit code into rubles. Another
 * checks mail settings, either by sending a test letter over SMTP and then connecting to POP3, or
 * by running Exchange autodiscovery. A pair of helpers cuts a file into numbered parts and joins
 * numbered parts back into one file. A package number is built from the current time.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Security.Cryptography;



namespace PObjects.CommonClass
{
    class Common
    {
        /// <summary>
        /// тема автоматически отправляемых сообщений
        /// </summary>
        public const string THEMA_MAIL = "ru.kazan.fentebex";

        /// <summary>
        /// Used by GenerateNumPak: four fractional digits give ten-thousandths of a second, so the
        /// result is 18 digits long.
        /// </summary>
        public const string formatDatefile = "yyyyMMddHHmmssffff";
        /// <summary>
        /// Версия приложения
        /// </summary>
        public static string verProduct = System.Windows.Forms.Application.ProductVersion;
        
        /// <summary>
        /// Переменная, определяющая было ли произведено обновление, при котором ручная установка обязательна
        /// </summary>
        public static bool isUpdateProgram = false;
        /// <summary>
        /// Переменная, инициализирующая закрытие программы
        /// </summary>
        public static bool isExitProgramm = false;

        #region Описание типов данных

        #region Тип строковой переменной
        /// <summary>
        /// Тип строковой переменной
        /// </summary>
        public static System.Type strType = System.Type.GetType("System.String");
        #endregion

        #endregion

        #region Расчитывает коэффициэнт для единицы измерения денежной суммы
        /// <summary>
        /// Расчитывает коэффициэнт для единицы измерения денежной суммы
        /// </summary>
        public static decimal GetKoef_Amount(string MSUDevCode)
        {
            decimal koef = 1;
            // Any code other than the two multiples, including "Ruble" or a non-money unit such as
            // "Meter", keeps the factor 1; a null code throws at Equals.
            if (MSUDevCode.Equals(Constants.MSU_MILLION_RUBLES))
            {
                koef = 1000000;
            }
            else if (MSUDevCode.Equals(Constants.MSU_THOUSAND_RUBLES))
            {
                koef = 1000;
            }
            else
            {
                koef = 1;
            }
            return koef;
        }
        #endregion

        #region Значение единицы измерения с поправочным коэффициэнтом
        /// <summary>
        /// Выдает значение денежной суммы в рублях
        /// </summary>
        public static decimal Get_AmountValue(object val, object MSUDevCode)
        {
            // A DBNull unit code counts as plain rubles. For example, val 2.5 with
            // "ThousandRubles" gives 1000 * 2.5 = 2500, and with DBNull it gives 2.5.
            string msuDevCode = Constants.MSU_RUBLE;
            if (MSUDevCode != DBNull.Value)
            {
                msuDevCode = MSUDevCode.ToString();
            }
            decimal koef = GetKoef_Amount(msuDevCode);

            if (val != DBNull.Value)
            {
                return koef * Convert.ToDecimal(val);
            }
            else
            {
                // A DBNull amount becomes 0 whatever the unit.
                return 0;
            }
        }
        #endregion

        #region Проверка E_MAIL Балансодержателя
        static System.Net.Mail.MailAddress CheckEMAIL_SUB(string adres)
        {
            System.Net.Mail.MailAddress mailAdr = null;
            // The MailAddress constructor throws on a badly formed address; the error is logged,
            // then rethrown with the original exception kept as inner.
            try { mailAdr = new System.Net.Mail.MailAddress(adres); return mailAdr; }
            catch (Exception ex) {
                Logging.Logger.LogException("e-mail Балансодержателя указан не верно", ex);
                throw new Exception("e-mail Балансодержателя указан не верно\r\n" + ex.Message, ex); }            
        }
        #endregion

        #region Тест почты
        /// <summary>
        /// Комплексная функция тестирования почты
        /// </summary>
        public static bool TestMail(Utils.DTO_SettingMail setting)
        {
            // обработка e-mail Балансодержателя
            System.Net.Mail.MailAddress mailAddrSUB = CheckEMAIL_SUB(setting.EMailSub);

            // будем тестировать не Exchange
            if (!setting.IsExchangeUse)
            {
                // проверка работоспособности электронной почты
                try
                {
                    // The address is checked first, so a bad address stops the test before any
                    // connection. && means POP3 is tried only after SMTP succeeds; SMTP logs in
                    // with the POP3 user and password.
                    if (TestSMTP(setting.SMTP, mailAddrSUB, setting.POP3.User, setting.POP3.Password)
                        && TestPOP3(setting.POP3))
                        return true;
                }
                catch (MailLib.MailException ex_m)
                {
                    // Flattens the MailException and all its inner exceptions into one message,
                    // one line each; the new exception carries no inner exception.
                    string comment = ex_m.Message;
                    Exception ex = ex_m.InnerException;
                    while (ex != null)
                    {
                        comment += "\r\n" + ex.Message;
                        ex = ex.InnerException;
                    }
                    throw new Exception(comment);
                }
            }
            else
            {
                // Подключаемся к Microsoft Exchange
                var service = new Microsoft.Exchange.WebServices.Data.ExchangeService();
                // ServicePointManager is process-wide, so this TLS 1.2 setting also holds for
                // every later connection in the program.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                service.TraceEnabled = true;
                service.TraceListener = new Utils.TraceListnerMSExchange();

                // Устанавливаем параметры доступа
                service.Credentials = new Microsoft.Exchange.WebServices.Data.
                    WebCredentials(setting.Exchange.User, setting.Exchange.Password);
                // Проводим автоопределение URL Exchange
                service.AutodiscoverUrl(setting.EMailSub);
                
                // Reached only if autodiscovery did not throw; a failure there leaves this method
                // as an exception.
                return true;
            }
            // Reached only when SMTP passed but TestConnectPop3 returned false.
            return false;
        }

        /// <summary>
        /// Тестирование SMTP
        /// </summary>
        static bool TestSMTP(Utils.ConfigSMTP setting, System.Net.Mail.MailAddress mailAdr, string login, string pas)
        {
            try
            {
                // инициализируем конфигурацию соединения
                MailLib.MailConfig mConfig = new MailLib.MailConfig();
                mConfig.SmtpHost = setting.Host;
                mConfig.SmtpPort = setting.Port;
                mConfig.SmtpSSL = setting.SSL;
                mConfig.Login = login;
                mConfig.Password = pas;
                // The letter goes from the holder's address to the same address.
                System.Net.Mail.MailMessage mm = new System.Net.Mail.MailMessage(mailAdr, mailAdr);
                mm.Body = "Это сообщение отправлено автоматически приложением PObject при проверке параметров учетной записи POP3 и SMTP.";
                MailLib.MailCore mCore = new MailLib.MailCore("");
                mCore.sendMail(mConfig, mm);
                return true;
            }
            catch (System.Exception ex)
            {
                Logging.Logger.LogException(ex.Message, ex);
                // Wrapping in MailException lets TestMail's catch collect the whole message chain.
                throw new MailLib.MailException("Не удалось отправить тестовое письмо по SMTP", ex);
            }
        }

        /// <summary>
        /// Тестирование POP3
        /// </summary>
        static bool TestPOP3(Utils.ConfigPOP3 setting)
        {
            try
            {
                // инициализируем конфигурацию соединения
                MailLib.MailConfig mConfig = new MailLib.MailConfig();
                mConfig.Pop3Host = setting.Host;
                mConfig.Pop3Port = setting.Port;
                mConfig.Pop3SSL = setting.SSL;
                mConfig.Login = setting.User;
                mConfig.Password = setting.Password;
                MailLib.MailCore mCore = new MailLib.MailCore("");
                return mCore.TestConnectPop3(mConfig);
            }
            catch (System.Exception ex)
            {
                // Unlike TestSMTP, this writes the error to the console, not to the log.
                System.Console.WriteLine(ex.Message);
                throw new MailLib.MailException("Не удалось подключиться к серверу POP3", ex);
            }
        }
        #endregion

        #region Разбивка файла на части и сшивание
        /// <summary>
        /// Разбивка файла на части
        /// </summary>
        /// <param name="source">Полное имя исходного файла</param>
        /// <param name="destinationFormat">Куда копировать файлы и формат их имен {0} - формат индекса. Имена файлов контролирует метод</param>
        /// <param name="size">Максимальный размер одной части</param>
        public static List<string> SplitFile(string source, string destinationFormat, long size, int firstFileNumber = 0)
        {
            List<string> listName = new List<string>();
            using (FileStream fs = File.OpenRead(source))
            {
                byte[] buffer = new byte[81920];
                Int64 position = fs.Position;
                int partIndex = firstFileNumber;
                // Each pass writes one part. An empty source writes no parts and returns an empty
                // list. size must be positive, because a non-positive size makes the read count
                // zero or negative.
                while (position < fs.Length)
                {
                    string fileName = String.Format(destinationFormat, partIndex);
                    using (System.IO.FileStream outp = File.Create(fileName))
                    {
                        int bytesRead = 0;
                        do
                        {
                            // The read count is capped at the room left in the current part, so no
                            // part exceeds size. When the part is full, a read of 0 bytes returns
                            // 0 and ends the part. For a 200000-byte file with size 100000, each
                            // part takes 81920 + 18080 bytes, and the loop stops after two parts
                            // with no empty third part.
                            bytesRead = fs.Read(buffer, 0, (int)Math.Min(buffer.LongLength, size - outp.Position));
                            outp.Write(buffer, 0, bytesRead);
                            position = position + bytesRead;
                        } while (bytesRead > 0);
                        string nameFile = outp.Name;
                        // Only the bare file name is returned, without its directory.
                        listName.Add(new FileInfo(nameFile).Name);
                    }
                    partIndex++;
                }
            }
            return listName;
        }

        public static void MergeFile(string path, string file, string format, long partSize)
        {
            bool isDone = true;
            byte[] buffer = new byte[81920];
            int partIndex = 0;

            // The target is created or truncated before any part is looked up, so if part 0 is
            // missing the result is an empty file.
            string fullPath = Path.Combine(path, file);
            using (System.IO.FileStream outp = File.Create(fullPath))
            {
                while (isDone)
                {
                    // Parts are numbered from 0 and named file + format(index) in path. Files from
                    // SplitFile join back only when it used firstFileNumber 0 and the same naming.
                    // Joining stops at the first missing index.
                    string fileName = Path.Combine(path, file + String.Format(format, partIndex));
                    FileInfo fileInfo = new FileInfo(fileName);
                    isDone = fileInfo.Exists;
                    if (isDone)
                    {
                        using (FileStream fs = File.OpenRead(fileName))
                        {
                            int bytesRead = 0;
                            Int64 position = fs.Position;
                            do
                            {
                                // The copy reads and writes one byte per call.
                                bytesRead = fs.Read(buffer, 0, (int)Math.Min(buffer.LongLength, 1));
                                outp.Write(buffer, 0, bytesRead);
                                position = position + bytesRead;
                            } while (bytesRead > 0);
                        }
                        partIndex++;
                    }
                }
            }
        }
        #endregion
        

        #region Номер пакета
        public static string GenerateNumPak()
        {
            // Uses local time; two calls within the same ten-thousandth of a second return the
            // same number.
            string num = DateTime.Now.ToString(formatDatefile);
            return num;
        }
        #endregion
    }
}
