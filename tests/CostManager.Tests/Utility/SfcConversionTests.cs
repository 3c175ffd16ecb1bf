/*
 * Checks the date, number and text conversions used by the app on fixed inputs, with expected
 * outputs written out.
 */
using System;
using Ixvilix.Construction.Systems.Utility;
using Xunit;

namespace CostManager.Tests.Utility
{
    /// <summary>帳票・ダイアログ・設定が使う日付と数値の変換</summary>
    public class SfcConversionTests
    {
        [Fact]
        public void JapaneseEraFormatSwitchesToReiwaOnMay1st2019()
        {
            // The switch is checked on both days. With "ggy", the first Reiwa year prints as 1,
            // not as 元.
            Assert.Equal("平成31年04月30日", SfcConvert.ToString(new DateTime(2019, 4, 30), "ggy年MM月dd日", SfcCultureInfo.CultureJP));
            Assert.Equal("令和1年05月", SfcConvert.ToString(new DateTime(2019, 5, 1), "ggy年MM月", SfcCultureInfo.CultureJP));
        }

        [Fact]
        public void MonthStartAndEndDates()
        {
            DateTime? start = new DateTime(2024, 1, 31, 13, 5, 0);
            // 2024-01-31 13:05 with offset 1 gives 2024-02-01. The start moves one month ahead and
            // the time is dropped.
            Assert.Equal(new DateTime(2024, 2, 1), start.GetMonthStartDate(1));
            // 2024 is a leap year, so February ends on the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), SfcDateTime.GetMonthEndDate(new DateTime(2024, 2, 10)));
            Assert.Null(SfcDateTime.GetMonthStartDate(null));
        }

        [Fact]
        public void FooterAmountParsesBackWithThousandsSeparators()
        {
            string caption = SfcString.AdjustNumber(1234567m, "#,###,###,##0");
            // The formatted caption, with its separators, must parse back to the same value.
            Assert.Equal(1234567m, SfcConvert.ToDecimal(caption));
            Assert.Equal(string.Empty, SfcString.AdjustNumber(null, "#,###,###,##0"));
        }

        [Fact]
        public void RoundIsHalfAwayFromZeroAndTruncateGoesTowardZero()
        {
            // Rounds half away from zero: 2.5 gives 3, where decimal.Round by default gives 2. In
            // the same way, -12.345 gives -12.35.
            Assert.Equal(3m, SfcMath.Round(2.5m, 0));
            Assert.Equal(-12.35m, SfcMath.Round(-12.345m, 2));
            // Truncate goes toward zero: -1.9 gives -1, not -2.
            Assert.Equal(-1m, SfcMath.Truncate(-1.9m, 0));
        }

        [Fact]
        public void SummarySkipsNullsAndIsNullWithoutValues()
        {
            // Nulls are skipped (2 + 3 = 5), and a list of only nulls sums to null, not 0.
            Assert.Equal(5m, new decimal?[] { 2m, null, 3m }.GetSummary());
            Assert.Null(new decimal?[] { null }.GetSummary());
        }

        [Fact]
        public void SettingValuesConvertThroughTheirStoredText()
        {
            // Stores the value as text in the given format and converts it back, so the round trip
            // keeps every field down to the second.
            string stored = SfcConvert.ChangeType<string>(new DateTime(2020, 1, 5, 13, 4, 9), "yyyy/MM/dd HH:mm:ss");
            Assert.Equal("2020/01/05 13:04:09", stored);
            Assert.Equal(new DateTime(2020, 1, 5, 13, 4, 9), SfcConvert.ChangeType<DateTime?>(stored));
            Assert.Equal(12.5m, SfcConvert.ChangeType<decimal?>(SfcConvert.ChangeType<string>(12.5m)));
            // An empty string converts to null for a nullable target.
            Assert.Null(SfcConvert.ChangeType<int?>(""));
        }
    }
}
