using System;
using System.Globalization;

namespace id.go.torlator.mhdoc.Helper.Extensions
{
    public static class DateTimeExtensions
    {
        public static string ToMySqlDate(this DateTime dateTime)
        {
            // The invariant culture keeps the Gregorian year in MySQL's date literal form, for
            // example 2024-03-07; time of day is dropped.
            return dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string ToMySqlDateTime(this DateTime dateTime)
        {
            // 24-hour HH keeps afternoon times unambiguous and the invariant culture keeps the
            // colons, for example 2024-03-07 14:05:09.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
