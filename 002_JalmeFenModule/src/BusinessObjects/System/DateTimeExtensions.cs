using System;

namespace JalmeFen.Module.BusinessObjects.System
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The date (midnight) of the last <paramref name="startOfWeek"/> on or before <paramref name="dt"/>.
        /// </summary>
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.Date.AddDays(-diff);
        }
    }
}
