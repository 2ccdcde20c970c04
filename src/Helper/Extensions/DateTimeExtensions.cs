using System;

namespace id.go.torlator.mhdoc.Helper.Extensions
{
    public static class DateTimeExtensions
    {
        public static string ToMySqlDate(this DateTime dateTime)
        {
            // Invariant-independent pattern gives MySQL's date literal form, for example
            // 2024-03-07; time of day is dropped.
            return dateTime.ToString("yyyy-MM-dd");
        }

        public static string ToMySqlDateTime(this DateTime dateTime)
        {
            // 24-hour HH keeps afternoon times unambiguous, for example 2024-03-07 14:05:09.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
