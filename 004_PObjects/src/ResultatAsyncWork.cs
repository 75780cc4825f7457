namespace PObjects
{
    /// <summary>
    /// Результат фоновой работы: отмена, сообщение пользователю и признак выхода из программы.
    /// </summary>
    public class ResultatAsyncWork
    {
        /// <summary>
        /// Работа отменена (или завершилась ошибкой)
        /// </summary>
        public bool isCancel { get; private set; }
        /// <summary>
        /// Сообщение для пользователя (null, если сообщать нечего)
        /// </summary>
        public string Message { get; private set; }
        /// <summary>
        /// Работа прервана ошибкой, после которой программу нужно закрыть, предложив сохранить файл ошибок
        /// </summary>
        public bool IsExitProgram { get; }

        public void setCancel(string message)
        {
            isCancel = true;
            Message = message;
        }

        public void setMessage(string message)
        {
            Message = message;
        }
    }
}
