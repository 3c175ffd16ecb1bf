/*
 * Declares thin subclasses of Windows Forms controls. Only the tab control adds behavior: it
 * selects its current page again after a page is removed.
 */
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>ボタンです。</summary>
    public class SfcButton : Button
    {
    }

    /// <summary>パネルです。</summary>
    public class SfcPanel : Panel
    {
    }

    /// <summary>グループボックスです。</summary>
    public class SfcGroupBox : GroupBox
    {
    }

    /// <summary>プログレスバーです。</summary>
    public class SfcProgressBar : ProgressBar
    {
    }

    /// <summary>タブコントロールです。</summary>
    public class SfcTabControl : TabControl
    {
        /// <summary>
        /// ページを外したとき、選択中のページを選び直して表示します
        /// (Mono は選択中のページを外すと、次に選ばれたページを表示しないため)。
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            int index = this.SelectedIndex;
            if (index >= 0)
            {
                // Going through -1 makes the next assignment a change of index rather than a
                // repeat of the current one, so the page is selected again.
                this.SelectedIndex = -1;
                this.SelectedIndex = index;
            }
        }
    }
}
