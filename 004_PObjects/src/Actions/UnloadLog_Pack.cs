using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using PObjects.CommonClass;
using PObjects.Model;

namespace PObjects.Actions
{
    internal class UnloadLog_Pack
    {
        private DM dm;

        /// <summary>
        /// По сути просто делает выгрузку таблицы журнала упаковки
        /// </summary>
        public UnloadLog_Pack()
        {
            dm = DM.getInstance();
        }

        /// <summary>
        /// Альтернативная выгрузка в отличии тем что результат лежит рядом с упаковкой, а не в папке описание имеет больший приоритет
        /// </summary>
        /// <param name="pathFull"> Папка назначения и имя файла для выгрузки </param>
        public void Unload(string pathFull)
        {
            try
            {
                // The whole packaging log is written as a single XML list of LogPack items.
                List<LogPack> log_Pack = dm.getLog_Pack();
                XmlSerializer ser = new XmlSerializer(typeof(List<LogPack>));

                // The writer is closed only on success; if Serialize throws, the file handle stays
                // open until collected and the file may be left partly written.
                TextWriter writer = new StreamWriter(pathFull);
                ser.Serialize(writer, log_Pack);
                writer.Close();
            }
            catch (ExceptionPObject eP)
            {
                Logging.Logger.LogException(eP.Message, eP);
            }
            catch (Exception e)
            {
                Logging.Logger.LogException(e.Message, e);
            }
        }
    }
}
