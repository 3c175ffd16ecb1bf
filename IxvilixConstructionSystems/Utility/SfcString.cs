/*
 * String helpers for formatting, fitting text to a fixed display width, and quoting. AdjustString
 * holds the only real logic. It normalises line breaks, keeps at most a given number of lines, and
 * cuts each line by display width, where half-width characters count 1 and all others count 2.
 */
using System;
using System.Globalization;
using System.Text;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 文字列
    /// </summary>
    public static class SfcString
    {
        /// <summary>
        /// 書式化 (string.Format と同じ)
        /// </summary>
        public static string Format(string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// 数値を書式で文字列にする。null は空文字列
        /// </summary>
        public static string AdjustNumber(decimal? value, string format)
        {
            // Formats with the current culture, so separators and decimal marks follow the user's
            // settings.
            return value == null ? string.Empty : value.Value.ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 文字列を lines 行まで、各行を length 桁 (半角 1 桁、全角 2 桁) までに切り詰める
        /// </summary>
        public static string AdjustString(string value, int length, int lines)
        {
            if (value == null)
            {
                return null;
            }

            // CRLF is collapsed to LF first so that both styles split the same way; the kept lines
            // are joined again with CRLF.
            string[] sourceLines = value.Replace("\r\n", "\n").Split('\n');
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < sourceLines.Length && i < lines; i++)
            {
                if (i > 0)
                {
                    result.Append("\r\n");
                }
                int width = 0;
                foreach (char c in sourceLines[i])
                {
                    // ASCII と半角カナは 1 桁、それ以外は 2 桁
                    width += (c < 0x80 || (c >= '\uFF61' && c <= '\uFF9F')) ? 1 : 2;
                    // The width is tested after the character is counted, so a character that
                    // would overrun is dropped. With length 5, "ab" plus two full-width characters
                    // reaches 1, 2, 4 and then 6, so three characters are kept. The break ends
                    // only this line.
                    if (width > length)
                    {
                        break;
                    }
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// ダブルクォーテーションで囲む (コマンドライン引数用)
        /// </summary>
        public static string Quoting(this string value)
        {
            return "\"" + value + "\"";
        }
    }
}
