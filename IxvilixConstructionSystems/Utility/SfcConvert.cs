/*
 * Converts values between types for data read from or written to storage, using invariant culture
 * for the generic path and current culture for the fixed-type helpers. ChangeType<T> handles null,
 * DBNull and empty strings as the default value and formats values into strings through
 * IFormattable. GetUnderlyingType lets nullable targets such as int? convert through their base
 * type.
 */
using System;
using System.Globalization;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 型変換
    /// </summary>
    public static class SfcConvert
    {
        /// <summary>
        /// 値を指定の型に変換する (null・DBNull は既定値、数値型と日付型では空文字列も既定値)
        /// </summary>
        public static T ChangeType<T>(object value)
        {
            // A null format gives each value's default string form in invariant culture.
            return ChangeType<T>(value, null);
        }

        /// <summary>
        /// 値を指定の型に変換する。文字列へ変換するときは書式を使う (カルチャに依存しない)
        /// </summary>
        public static T ChangeType<T>(object value, string format)
        {
            // Checked first, so even a string target gets null rather than "".
            if (value == null || value is DBNull)
            {
                return default(T);
            }

            // int? becomes int, since Convert.ChangeType cannot target a nullable type.
            Type type = GetUnderlyingType(typeof(T));
            if (type == typeof(string))
            {
                IFormattable formattable = value as IFormattable;
                // For example 12.5m with "0.00" gives "12.50" in every culture; values that are
                // not IFormattable ignore the format.
                return (T)(object)(formattable != null ? formattable.ToString(format, CultureInfo.InvariantCulture) : value.ToString());
            }
            // An empty string gives the default, such as 0 for int or null for int?, instead of a
            // parse error.
            if (value is string && ((string)value).Length == 0)
            {
                return default(T);
            }
            // Invariant culture does not accept group separators when parsing integers, so "1,234"
            // throws here; ToDecimal accepts it.
            return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Null 許容型のときは元の型、それ以外はその型を返す
        /// </summary>
        public static Type GetUnderlyingType(Type type)
        {
            // Returns null from Nullable.GetUnderlyingType for non-nullable types, so the type
            // itself is used.
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        /// <summary>
        /// 0 以外なら true
        /// </summary>
        public static bool ToBoolean(this int value)
        {
            // Any non-zero value, including negatives, gives true.
            return value != 0;
        }

        /// <summary>
        /// 桁区切りを含む数値文字列 (例 "1,234,567") を数値に変換する
        /// </summary>
        public static decimal ToDecimal(string value)
        {
            // Uses the current culture's separators; under ja-JP "1,234,567" gives 1234567, and
            // "-1,234.5" is also accepted.
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 日付を書式で文字列にする
        /// </summary>
        public static string ToString(DateTime value, string format)
        {
            return value.ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 日付を書式とカルチャ (和暦は SfcCultureInfo.CultureJP) で文字列にする
        /// </summary>
        public static string ToString(DateTime value, string format, IFormatProvider provider)
        {
            return value.ToString(format, provider);
        }

        /// <summary>
        /// 数値を書式で文字列にする (例 "00")
        /// </summary>
        public static string ToString(int value, string format)
        {
            // For example 5 with "00" gives "05".
            return value.ToString(format, CultureInfo.CurrentCulture);
        }
    }
}
