using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// チェックボックスです。値はチェックありが 1、なしが 0 です。
    /// </summary>
    public class SelriniaCheckBox : CheckBox
    {
        /// <summary>値 (1: チェックあり、0: なし、null: チェックなしとして扱います)</summary>
        public int? Value
        {
            get { return this.Checked ? 1 : 0; }
            set { this.Checked = value == 1; }
        }
    }
}
