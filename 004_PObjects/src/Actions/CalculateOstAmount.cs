using System;

namespace PObjects.Actions
{
    /// <summary>
    /// Остаточная стоимость объекта при линейном списании первоначальной стоимости за срок
    /// полезного использования
    /// </summary>
    internal class CalculateOstAmount
    {
        /// <summary>
        /// Стоимость на дату расчета: первоначальная стоимость уменьшается на равную долю за каждый
        /// полный месяц от даты стоимости до даты расчета; по истечении срока остаток равен 0.
        /// Например, 1200 при сроке 12 мес. через 3 месяца дает 900.
        /// </summary>
        /// <param name="amount">Первоначальная стоимость</param>
        /// <param name="period">Срок полезного использования (мес.)</param>
        /// <param name="asOfDate">Дата, на которую указана стоимость</param>
        /// <param name="calcDate">Дата расчета</param>
        public decimal Execute(decimal amount, int period, DateTime asOfDate, DateTime calcDate)
        {
            int months = (calcDate.Year - asOfDate.Year) * 12 + calcDate.Month - asOfDate.Month;
            if (calcDate.Day < asOfDate.Day)
                months--;
            if (months < 0)
                months = 0;
            if (months >= period)
                return 0;
            return Math.Round(amount * (period - months) / period, 2);
        }
    }
}
