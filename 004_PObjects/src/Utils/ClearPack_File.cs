using System;
using System.Collections.Generic;
using System.IO;

namespace PObjects.Utils
{
    /// <summary>
    /// Удаление файлов старых пакетов обмена из папки: файлы пакета находятся по маске с его номером.
    /// </summary>
    public class ClearPack_File
    {
        public delegate void DeleteFilePack(int idPack, string numPack);

        /// <summary>
        /// Перед удалением файлов пакета
        /// </summary>
        public event DeleteFilePack BeforeDeleteFilePack;
        /// <summary>
        /// После удаления файлов пакета
        /// </summary>
        public event DeleteFilePack AfterDeleteFilePack;
        /// <summary>
        /// Удален файл (полное имя)
        /// </summary>
        public event Action<string> onDeleteFilePack;

        /// <summary>
        /// Удаляет в папке folder файлы каждого пакета из списка; маска maskFormat получает номер пакета в {0},
        /// например "*_{0}*.*".
        /// </summary>
        public void Clear(List<DocPackage> packs, string maskFormat, string folder)
        {
            foreach (DocPackage pack in packs)
            {
                BeforeDeleteFilePack?.Invoke(pack.IDPack, pack.NumPack);

                foreach (string file in Directory.GetFiles(folder, String.Format(maskFormat, pack.NumPack)))
                {
                    File.Delete(file);
                    onDeleteFilePack?.Invoke(file);
                }

                AfterDeleteFilePack?.Invoke(pack.IDPack, pack.NumPack);
            }
        }
    }
}
