using System.Linq;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// 入力を禁止する文字の種類です。
    /// </summary>
    public enum InvalidCharsType
    {
        /// <summary>禁止する文字はありません。</summary>
        None,
        /// <summary>ファイル名に使えない文字 (半角の記号 \ / : * ? " &lt; &gt; | と制御文字)</summary>
        FileName,
        /// <summary>ファイル名に使えない半角の記号 \ / : * ? " &lt; &gt; |</summary>
        Halfwidth,
    }

    /// <summary>
    /// 禁止文字を扱います。
    /// </summary>
    public static class InvalidChars
    {
        private const string HalfwidthChars = "\\/:*?\"<>|";

        /// <summary>
        /// 文字が指定の種類の禁止文字かどうかを返します。
        /// </summary>
        public static bool IsInvalid(char c, InvalidCharsType type)
        {
            switch (type)
            {
                case InvalidCharsType.FileName:
                    return HalfwidthChars.IndexOf(c) >= 0 || char.IsControl(c);
                case InvalidCharsType.Halfwidth:
                    return HalfwidthChars.IndexOf(c) >= 0;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 文字列の中の禁止文字を置き換えます。
        /// </summary>
        /// <param name="value">対象の文字列</param>
        /// <param name="type">禁止文字の種類</param>
        /// <param name="replacement">置き換える文字列</param>
        public static string Replace(string value, InvalidCharsType type, string replacement)
        {
            return string.Concat(value.Select(c => IsInvalid(c, type) ? replacement : c.ToString()));
        }
    }
}
