/*
 * Label that defaults to a single border and centred text, and also exposes Text as Value, like
 * the Value property of the other controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// ラベルです。既定は枠線あり・中央揃えです。
    /// </summary>
    public class SfcLabel : Label
    {
        public SfcLabel()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            this.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>表示する文字列 (Text と同じです)</summary>
        public string Value
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
