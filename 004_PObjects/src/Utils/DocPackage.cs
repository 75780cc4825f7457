namespace PObjects.Utils
{
    /// <summary>
    /// Пакет обмена из журнала IE_DOC_PACKAGE: его код и номер (префикс имен его файлов)
    /// </summary>
    public class DocPackage
    {
        public int IDPack { get; set; }
        public string NumPack { get; set; }
    }
}
