namespace PObjects.CommonClass.Mail
{
    /// <summary>
    /// Учетная запись Microsoft Exchange
    /// </summary>
    class MailConfig_EXCHANGE
    {
        public string Login { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// e-mail ящика
        /// </summary>
        public string Mail { get; set; }
        /// <summary>
        /// Входить по логину; без логина - по e-mail
        /// </summary>
        public bool UseLogin { get { return !string.IsNullOrEmpty(Login); } }
    }
}
