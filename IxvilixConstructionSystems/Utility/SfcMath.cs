using System;
using System.Collections.Generic;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 計算
    /// </summary>
    public static class SfcMath
    {
        /// <summary>
        /// null を除いた合計。値が一つもなければ null (SQL の SUM と同じ)
        /// </summary>
        public static decimal? GetSummary(this IEnumerable<decimal?> values)
        {
            decimal? result = null;
            foreach (decimal? value in values)
            {
                if (value != null)
                {
                    result = (result ?? 0) + value;
                }
            }
            return result;
        }

        /// <summary>
        /// 四捨五入 (小数点以下 decimals 桁)。null は null
        /// </summary>
        public static decimal? Round(decimal? value, int decimals)
        {
            if (value == null)
            {
                return null;
            }
            return Math.Round(value.Value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 切り捨て (小数点以下 decimals 桁、0 の方向へ)。null は null
        /// </summary>
        public static decimal? Truncate(decimal? value, int decimals)
        {
            if (value == null)
            {
                return null;
            }
            decimal scale = (decimal)Math.Pow(10, decimals);
            return Math.Truncate(value.Value * scale) / scale;
        }
    }
}
