using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PObjects
{
    /// <summary>
    /// Скан-копии документов. Файл записи OR_DOCUMENT_DOC лежит в папке скан-копий программы под
    /// именем "IE_GUID записи_вид документа_расширение", в столбце имени файла - исходное имя.
    /// </summary>
    class ScanCopy
    {
        /// <summary>
        /// Действия ссылки на файл (LinkData ссылок LinkLabel)
        /// </summary>
        public const string ACTION_LOAD = "load";
        public const string ACTION_OPEN = "open";
        public const string ACTION_DELETE = "delete";

        private const long MAX_SIZE = 10 * 1024 * 1024;
        private const string MSG_MAX_SIZE = "Прикрепленный файл превышает 10 мб";

        private static ScanCopy instance;

        public static ScanCopy Instance
        {
            get
            {
                if (instance == null)
                    instance = new ScanCopy();
                return instance;
            }
        }

        private ScanCopy()
        {
        }

        /// <summary>
        /// Часть имени файла, указывающая вид документа
        /// </summary>
        public string getFileAliasByType(string devCode)
        {
            return devCode;
        }

        /// <summary>
        /// Ссылка на файл: без файла - "Прикрепить файл"; с файлом - имя файла (открыть) и "удалить".
        /// </summary>
        public void InitLinkLabel(LinkLabel label, string fileName, bool enabled)
        {
            const string textDelete = "удалить";
            label.Text = string.IsNullOrEmpty(fileName) ? "Прикрепить файл" : fileName + "  " + textDelete;
            label.Links.Clear();
            if (string.IsNullOrEmpty(fileName))
            {
                label.Links.Add(0, label.Text.Length, ACTION_LOAD);
            }
            else
            {
                label.Links.Add(0, fileName.Length, ACTION_OPEN);
                label.Links.Add(label.Text.Length - textDelete.Length, textDelete.Length, ACTION_DELETE);
            }
            label.Enabled = enabled;
        }

        /// <summary>
        /// Размер файлов записи не больше 10 мб
        /// </summary>
        public bool CheckSize(DataRow fileRow)
        {
            foreach (string file in GetFiles(fileRow["IE_GUID"].ToString() + "_*"))
            {
                if (new FileInfo(file).Length > MAX_SIZE)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Действие ссылки на файл записи fileRow (OR_DOCUMENT_DOC): прикрепить файл (его имя -
        /// в столбец fileNameColumn), открыть, удалить запись. При isReadOnly файл можно только открыть.
        /// </summary>
        public void LinkLabelClick_Handle(LinkLabel label, string action, string fileNameColumn, DataRow fileRow, bool isReadOnly)
        {
            DataSet1.OR_DOCUMENT_DOCRow row = (DataSet1.OR_DOCUMENT_DOCRow)fileRow;
            string mask = row.getFileName() + "_*";
            switch (action)
            {
                case ACTION_OPEN:
                    string[] files = GetFiles(mask);
                    if (files.Length == 0)
                        throw new ExceptionScanCopy("Файл скан-копии не найден");
                    Process.Start(files[0]);
                    break;
                case ACTION_LOAD:
                    if (isReadOnly)
                        return;
                    using (OpenFileDialog dialog = new OpenFileDialog())
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                        FileInfo info = new FileInfo(dialog.FileName);
                        if (info.Length > MAX_SIZE)
                            throw new ExceptionScanCopy(MSG_MAX_SIZE);
                        GlobalFunc.deleteFiles(GlobalFunc.GetPath_ScanCopy(), mask);
                        Directory.CreateDirectory(GlobalFunc.GetPath_ScanCopy());
                        string name = string.Format("{0}_{1}_{2}", row.getFileName(), getFileAliasByType(row.OR_DOCUMENT_TYPERow.dev_code), info.Extension);
                        info.CopyTo(Path.Combine(GlobalFunc.GetPath_ScanCopy(), name), true);
                        row[fileNameColumn] = info.Name;
                        InitLinkLabel(label, info.Name, true);
                    }
                    break;
                case ACTION_DELETE:
                    if (isReadOnly)
                        return;
                    // Файл остается, пока не сохранено удаление записи (без записи он - лишний файл папки)
                    row.Delete();
                    InitLinkLabel(label, "", true);
                    break;
            }
        }

        /// <summary>
        /// Удаляет файлы документов указанных видов, записанные под guid
        /// </summary>
        public void ClearFile(string guid, string[] devCodes)
        {
            foreach (string devCode in devCodes)
                GlobalFunc.deleteFiles(GlobalFunc.GetPath_ScanCopy(), guid + "_" + getFileAliasByType(devCode) + "_*");
        }

        /// <summary>
        /// Удаляет все скан-копии
        /// </summary>
        public void ClearFiles()
        {
            GlobalFunc.deleteFiles(GlobalFunc.GetPath_ScanCopy(), "*");
        }

        private static string[] GetFiles(string mask)
        {
            string path = GlobalFunc.GetPath_ScanCopy();
            return Directory.Exists(path) ? Directory.GetFiles(path, mask) : new string[0];
        }
    }

    /// <summary>
    /// Ошибка работы со скан-копией (сообщение показывается пользователю)
    /// </summary>
    class ExceptionScanCopy : Exception
    {
        public ExceptionScanCopy(string message) : base(message)
        {
        }
    }
}
