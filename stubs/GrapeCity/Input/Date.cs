// 代替品: GrapeCity InputMan の Date (日付入力コントロール)。WinForms の TextBox の上で動きます。
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace GrapeCity.Win.Input
{
    /// <summary>
    /// 日付入力コントロールです。
    /// 値は表示書式 (DisplayFormat) で表示し、空欄は null です。
    /// 入力は表示書式・入力書式 (Format) のほか "2014/5/30"、"20140530"、"2014/5"、"201405" の形で受け付けます。
    /// </summary>
    public class Date : TextBox, ISupportInitialize
    {
        private DateDisplayFormat _displayFormat = new DateDisplayFormat("yyyy/MM/dd", "", "");
        private DateFormat _format = new DateFormat("yyyy/MM/dd", "", "");
        private readonly DropDownCalendar _dropDownCalendar = new DropDownCalendar();

        /// <summary>表示書式</summary>
        public DateDisplayFormat DisplayFormat
        {
            get { return _displayFormat; }
            set { DateTime? current = this.Value; _displayFormat = value; this.Value = current; }
        }

        /// <summary>入力書式</summary>
        public DateFormat Format
        {
            get { return _format; }
            set { _format = value; }
        }

        /// <summary>スピンボタン (代替品では表示しません)</summary>
        public Spin Spin { get; set; }

        /// <summary>ドロップダウンカレンダーの設定 (代替品では表示しません)</summary>
        public DropDownCalendar DropDownCalendar
        {
            get { return _dropDownCalendar; }
        }

        /// <summary>値。空欄または日付として読めない入力は null です。</summary>
        public DateTime? Value
        {
            get
            {
                string[] patterns = { _displayFormat.Pattern, _format.Pattern, "yyyy/M/d", "yyyyMMdd", "yyyy/M", "yyyyMM" };
                DateTime value;
                if (DateTime.TryParseExact(this.Text.Trim(), patterns, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                {
                    return value;
                }
                return null;
            }
            set { this.Text = value.HasValue ? value.Value.ToString(_displayFormat.Pattern, CultureInfo.InvariantCulture) : ""; }
        }

        /// <summary>フォーカスを失うときに表示書式で表示し直します。</summary>
        protected override void OnLeave(EventArgs e)
        {
            this.Value = this.Value;
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
