using System;
using System.Data;

namespace MelvinixDataLib
{
    /// <summary>The company's parameters, read from its row in the Company table.</summary>
    public static class Parameters
    {
        /// <summary>
        /// The first day of this financial year: the 1st of the start month this year, or last
        /// year while today is still before that month.
        /// </summary>
        public static DateTime GetFirstPeriodThis()
        {
            int startMonth = Convert.ToInt32(Company()["FinYearStartMonth"]);
            DateTime today = DateTime.Today;
            return new DateTime(today.Month >= startMonth ? today.Year : today.Year - 1, startMonth, 1);
        }

        public static bool EnableCashInvoicePaymentLater()
        {
            return Convert.ToBoolean(Company()["CashInvoicePaymentLater"]);
        }

        public static string GetQuotationString()
        {
            return (string)Company()["QuotationString"];
        }

        internal static DataRow Company()
        {
            return Database.Row("SELECT * FROM Company");
        }
    }
}
