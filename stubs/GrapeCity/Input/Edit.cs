// 代替品: GrapeCity InputMan の Edit (文字列入力コントロール)。WinForms の TextBox として動きます。
using System.ComponentModel;
using System.Windows.Forms;

namespace GrapeCity.Win.Input
{
    /// <summary>
    /// 文字列入力コントロールです。
    /// </summary>
    public class Edit : TextBox, ISupportInitialize
    {
        /// <summary>行の罫線 (代替品では描画しません)</summary>
        public Line GridLine { get; set; }

        /// <summary>垂直方向の配置 (TextBox は常に上詰めです)</summary>
        public AlignVertical TextVAlign { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
