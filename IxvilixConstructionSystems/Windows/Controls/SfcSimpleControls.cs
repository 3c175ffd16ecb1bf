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
    }
}
