// 代替品: GrapeCity InputMan (GrapeCity.Win.Input) の設定用の値型。コードが使うコンストラクタのみ。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.Input
{
    /// <summary>スピンボタンの設定 (代替品では表示しません)</summary>
    public class Spin
    {
        public Spin(int increment, int wait)
        {
        }

        public Spin(int increment, int wait, bool allowSpin, bool wrap, ButtonPosition position, bool spinOnKeys, Visibility visible, FlatStyle flatStyle)
        {
        }
    }

    /// <summary>ドロップダウンボタンの設定 (代替品では表示しません)</summary>
    public class DropDown
    {
        public DropDown(ButtonPosition position, bool autoDropDown, Visibility visible, FlatStyle flatStyle)
        {
        }
    }

    /// <summary>罫線の設定</summary>
    public class Line
    {
        public Line(LineStyle style, Color color)
        {
        }
    }

    /// <summary>数値の表示書式。先頭の書式文字列 (例: "###,###,##0") を使います。</summary>
    public class NumberDisplayFormat
    {
        internal readonly string Pattern;

        public NumberDisplayFormat(string pattern, string positivePrefix, string positiveSuffix, string negativePrefix, string negativeSuffix, string zeroText, string nullText)
        {
            // Only the pattern is kept; the prefixes, suffixes, zero text and null text are
            // ignored here, whereas InputMan displays them.
            this.Pattern = pattern;
        }
    }

    /// <summary>日付の表示書式。先頭の書式文字列 (例: "yyyy年MM月dd日") を使います。</summary>
    public class DateDisplayFormat
    {
        internal readonly string Pattern;

        public DateDisplayFormat(string pattern, string emptyText, string nullText)
        {
            this.Pattern = pattern;
        }
    }

    /// <summary>日付の入力書式。先頭の書式文字列を使います。</summary>
    public class DateFormat
    {
        internal readonly string Pattern;

        public DateFormat(string pattern, string emptyText, string nullText)
        {
            this.Pattern = pattern;
        }
    }

    /// <summary>拡張日付型</summary>
    public class DateTimeEx
    {
        public DateTimeEx(DateTime value)
        {
        }
    }

    /// <summary>ドロップダウンカレンダーの設定 (Date.DropDownCalendar)</summary>
    public class DropDownCalendar
    {
        public DateTimeEx FocusDate { get; set; }
        public DateTimeEx SelectedDate { get; set; }
        public Size Size { get; set; }
        public CalendarType CalendarType { get; set; }
    }
}
