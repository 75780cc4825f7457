using System.Data;
using PObjects.CommonClass;

namespace PObjects.Rules
{
    /// <summary>
    /// Проверка позиции заявления на дубликат: другая позиция того же заявления или другой объект
    /// учета с тем же инвентарным номером, кадастровым номером и наименованием. Verify при дубликате
    /// выбрасывает ExceptionPObject с сообщением для пользователя.
    /// </summary>
    public class BuilderRuleCheckDublicate : IRule
    {
        private readonly DataSet1.OR_DOCUMENT_LISTRow row;

        /// <summary>
        /// Без позиции проверять нечего
        /// </summary>
        public BuilderRuleCheckDublicate()
        {
        }

        public BuilderRuleCheckDublicate(DataSet1.OR_DOCUMENT_LISTRow row)
        {
            this.row = row;
        }

        public void Verify()
        {
            if (row == null)
                return;
            string key = Key(row);
            if (row.OR_DOCUMENTRow != null)
            {
                foreach (DataSet1.OR_DOCUMENT_LISTRow other in row.OR_DOCUMENTRow.GetOR_DOCUMENT_LISTRows())
                {
                    if (other != row && Key(other) == key)
                        throw new ExceptionPObject("В заявлении уже есть позиция с тем же инвентарным номером, кадастровым номером и наименованием.");
                }
            }
            foreach (DataRow asset in ((DataSet1)row.Table.DataSet).CP_ASSETS_OBJECT.Select())
            {
                if (!asset["CPASO_ID"].Equals(row["CPASO_ID"]) && Key(asset) == key)
                    throw new ExceptionPObject("Объект учета с тем же инвентарным номером, кадастровым номером и наименованием уже есть.");
            }
        }

        private static string Key(DataRow r)
        {
            return string.Concat(r["CPASO_INVENTORY_NUMBER"], "|", r["CPASO_CADASTRE_CODE"], "|", r["CPASO_NAME"]);
        }
    }
}
