using System;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 日付・時刻
    /// </summary>
    public static class SfcDateTime
    {
        /// <summary>
        /// 現在日時 (ミリ秒以下を切り捨て)
        /// </summary>
        public static DateTime NowWithoutMillisecond
        {
            get
            {
                DateTime now = DateTime.Now;
                return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            }
        }

        /// <summary>
        /// 月初日 (offsetMonth か月後の月の 1 日)。null は null
        /// </summary>
        public static DateTime? GetMonthStartDate(this DateTime? value, int offsetMonth = 0)
        {
            if (value == null)
            {
                return null;
            }
            return new DateTime(value.Value.Year, value.Value.Month, 1).AddMonths(offsetMonth);
        }

        /// <summary>
        /// 月末日。null は null
        /// </summary>
        public static DateTime? GetMonthEndDate(this DateTime? value)
        {
            return GetMonthStartDate(value, 1)?.AddDays(-1);
        }
    }
}
