// 代替品: GrapeCity InputMan の Number (数値入力コントロール)。WinForms の TextBox の上で動きます。
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace GrapeCity.Win.Input
{
    /// <summary>
    /// 数値入力コントロールです。
    /// 値は表示書式 (DisplayFormat) で表示し、空欄は null です。
    /// </summary>
    public class Number : TextBox, ISupportInitialize
    {
        private NumberDisplayFormat _displayFormat = new NumberDisplayFormat("", "", "", "-", "", "", "");

        public Number()
        {
            this.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>表示書式</summary>
        public NumberDisplayFormat DisplayFormat
        {
            get { return _displayFormat; }
            set { decimal? current = this.Value; _displayFormat = value; this.Value = current; }
        }

        /// <summary>ドロップダウンボタン (代替品では表示しません)</summary>
        public DropDown DropDown { get; set; }

        /// <summary>スピンボタン (代替品では表示しません)</summary>
        public Spin Spin { get; set; }

        /// <summary>値。空欄または数値として読めない入力は null です。</summary>
        public decimal? Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(this.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : (decimal?)null;
            }
            set { this.Text = value.HasValue ? value.Value.ToString(_displayFormat.Pattern, CultureInfo.CurrentCulture) : ""; }
        }

        /// <summary>数字・符号・小数点・桁区切り以外のキー入力を受け付けません。</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>フォーカスを失うときに表示書式で表示し直します。</summary>
        protected override void OnLeave(System.EventArgs e)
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
