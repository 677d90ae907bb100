/*
 * Builds today's date in the Republic of China calendar form as a compact string, from the local
 * system clock.
 */
using System;

namespace BaseClass
{
    public class Date
    {
        /// <summary>
        /// 取得今天的民國日期，例如 1151213
        /// </summary>
        public static string GetCurrentRocDate()
        {
            DateTime dtNow = DateTime.Now;
            // The year is Gregorian minus 1911 and is not zero-padded, followed by two-digit month
            // and day.
            return (dtNow.Year - 1911).ToString() + dtNow.ToString("MMdd");
        }
    }
}
