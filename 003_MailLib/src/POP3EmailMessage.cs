namespace MailLib
{
    /// <summary>
    /// Письмо в ящике POP3: номер на сервере (с 1), размер в байтах и признак, что оно уже получено
    /// </summary>
    public class POP3EmailMessage
    {
        public int msgNumber { get; set; }
        public int msgSize { get; set; }
        public bool msgRecived { get; set; }
    }
}
