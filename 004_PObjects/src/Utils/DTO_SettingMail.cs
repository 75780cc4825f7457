namespace PObjects.Utils
{
    /// <summary>
    /// Почтовые настройки ОКПО: адреса обмена, SMTP и POP3 или MS Exchange.
    /// Поля, а не свойства: члены структур присваиваются на месте.
    /// </summary>
    public class DTO_SettingMail
    {
        /// <summary>
        /// e-mail Балансодержателя
        /// </summary>
        public string EMailSub;
        /// <summary>
        /// e-mail ведомства
        /// </summary>
        public string EmailFENTEBEX;
        /// <summary>
        /// Обмен через MS Exchange вместо POP3/SMTP
        /// </summary>
        public bool IsExchangeUse;
        public ConfigSMTP SMTP;
        public ConfigPOP3 POP3;
        public ConfigExchange Exchange;
    }
}
