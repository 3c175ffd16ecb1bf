using System.Globalization;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// カルチャ情報
    /// </summary>
    public static class SfcCultureInfo
    {
        /// <summary>和暦のカルチャ (読み取り専用)</summary>
        private static readonly CultureInfo _cultureJP = CreateCultureJP();

        /// <summary>
        /// 和暦 (JapaneseCalendar) の日本語カルチャ。書式 "ggy年MM月" で "令和6年03月" となる
        /// </summary>
        public static CultureInfo CultureJP
        {
            get { return _cultureJP; }
        }

        /// <summary>和暦のカルチャを作成する</summary>
        private static CultureInfo CreateCultureJP()
        {
            CultureInfo culture = new CultureInfo("ja-JP");
            culture.DateTimeFormat.Calendar = new JapaneseCalendar();
            return CultureInfo.ReadOnly(culture);
        }
    }
}
