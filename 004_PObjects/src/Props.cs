using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PObjects
{
    /// <summary>
    /// Настройки программы, общие для всех баз ОКПО: файл Props.xml в папке программы.
    /// </summary>
    public class Props
    {
        public class PropsFields
        {
            /// <summary>
            /// Переход на отдельную базу для каждого ОКПО уже выполнен
            /// </summary>
            public bool IsUpdateMultiOKPO;
            /// <summary>
            /// Базы ОКПО
            /// </summary>
            public List<OKPOInfo> listOKPO = new List<OKPOInfo>();
            /// <summary>
            /// ОКПО, с которым работали последним
            /// </summary>
            public string LastWorkOKPO;
            /// <summary>
            /// Работать только с последним ОКПО
            /// </summary>
            public bool WorkOnlyOKPO;
            /// <summary>
            /// Номер последнего выполненного разового преобразования данных
            /// </summary>
            public int VersionConversion;
            /// <summary>
            /// Время ожидания ответа MS Exchange, мс
            /// </summary>
            public int TimeoutExchange = 100000;
            /// <summary>
            /// Разрешено менять заполненные почтовые настройки
            /// </summary>
            public bool ModifMail = true;
        }

        public PropsFields Fields = new PropsFields();

        static string FileName
        {
            get { return Path.Combine(GlobalFunc.GetPath_Program(), "Props.xml"); }
        }

        /// <summary>
        /// Читает настройки из файла; без файла остаются значения по умолчанию.
        /// </summary>
        public void ReadXml()
        {
            if (!File.Exists(FileName))
            {
                Fields = new PropsFields();
                return;
            }
            using (FileStream fs = File.OpenRead(FileName))
            {
                Fields = (PropsFields)new XmlSerializer(typeof(PropsFields)).Deserialize(fs);
            }
        }

        public void WriteXml()
        {
            using (FileStream fs = File.Create(FileName))
            {
                new XmlSerializer(typeof(PropsFields)).Serialize(fs, Fields);
            }
        }

        /// <summary>
        /// База ОКПО, с которой работали последней, или null.
        /// </summary>
        public OKPOInfo getLastWorkOKPOINfo()
        {
            return Fields.listOKPO.Find(t => t.OKPO == Fields.LastWorkOKPO);
        }
    }

    /// <summary>
    /// База данных одного ОКПО
    /// </summary>
    public class OKPOInfo
    {
        public string OKPO;
        /// <summary>
        /// e-mail Балансодержателя
        /// </summary>
        public string Mail;
        /// <summary>
        /// Путь к файлу базы данных
        /// </summary>
        public string DB;
        /// <summary>
        /// Номер разовых преобразований, выполненных в этой базе
        /// </summary>
        public int Version;

        public OKPOInfo()
        {
        }

        public OKPOInfo(string okpo, string mail, string db)
        {
            OKPO = okpo;
            Mail = mail;
            DB = db;
        }
    }
}
