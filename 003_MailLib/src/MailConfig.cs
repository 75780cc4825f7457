namespace MailLib
{
    /// <summary>
    /// Параметры подключения к почтовому серверу: SMTP для отправки, POP3 для получения
    /// </summary>
    public class MailConfig
    {
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        public bool SmtpSSL { get; set; }
        public string Pop3Host { get; set; }
        public int Pop3Port { get; set; }
        public bool Pop3SSL { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }
}
