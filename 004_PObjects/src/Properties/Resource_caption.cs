namespace PObjects.Properties
{
    /// <summary>
    /// Заголовки окон программы.
    /// </summary>
    internal static class Resource_caption
    {
        /// <summary>
        /// Заголовок главного окна.
        /// </summary>
        internal const string frm_MainForm = "PObjects - реестр объектов имущества";
    }
}
