/*
 * Base form that turns Enter into focus movement and holds the ControlsModified flag set by input
 * controls. ProcessDialogKey handles Return and Shift+Return unless ProcessReturnKey is Special.
 * The static SetControlsModified walks up from a control to the nearest SfcFrame or SfcForm and
 * sets that flag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// アプリケーションのフォームの基底クラスです。
    /// Enter キーで次のコントロールへ移動 (Shift+Enter で前へ) し、
    /// 利用者が入力コントロールの値を変更したことを ControlsModified に記録します。
    /// </summary>
    public class SfcForm : Form
    {
        /// <summary>
        /// Enter キーの処理方法です。
        /// </summary>
        public enum ProcessReturnKeyItem
        {
            /// <summary>Enter キーで次のコントロールへ移動します。</summary>
            Default = 0,
            /// <summary>Enter キーをフォームでは処理しません (AcceptButton やコントロールに渡します)。</summary>
            Special = 1,
        }

        /// <summary>Enter キーの処理方法</summary>
        public ProcessReturnKeyItem ProcessReturnKey { get; set; }

        /// <summary>利用者がコントロールの値を変更したかどうか</summary>
        public bool ControlsModified { get; set; }

        /// <summary>
        /// フォームの大きさを画面の作業領域に収まるように調整します。
        /// </summary>
        protected void AdjustFormSize()
        {
            Rectangle area = Screen.FromControl(this).WorkingArea;
            // Only shrinks: each side is clamped to the working area of the form's screen, and the
            // location is left as is.
            this.Size = new Size(System.Math.Min(this.Width, area.Width), System.Math.Min(this.Height, area.Height));
        }

        /// <summary>
        /// Enter キー (Shift+Enter) をフォーカスの移動に置き換えます。
        /// ボタンにフォーカスがあるときと ProcessReturnKey が Special のときは通常の処理です。
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Masking out Shift lets both Return and Shift+Return match, while Ctrl or Alt
            // combinations go to the base handling.
            if ((keyData & ~Keys.Shift) == Keys.Return && this.ProcessReturnKey == ProcessReturnKeyItem.Default)
            {
                Control active = this.ActiveControl;
                // Descends through nested containers to the innermost focused control, so the tab
                // order starts from where focus actually is.
                while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
                {
                    active = ((ContainerControl)active).ActiveControl;
                }
                if (active != null && !(active is IButtonControl))
                {
                    // Moves forward unless Shift is held. Only tab stops are visited, nested
                    // controls are included, and focus wraps from the last control to the first.
                    this.SelectNextControl(active, (keyData & Keys.Shift) == 0, true, true, true);
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 利用者がコントロールの値を変更したことを、コントロールを含む最も近いフレームまたはフォームに記録します。
        /// </summary>
        internal static void SetControlsModified(Control control)
        {
            // A frame is matched before a form, so controls inside an SfcFrame mark the frame and
            // not the hosting form; a control with neither ancestor changes nothing.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is SfcFrame)
                {
                    ((SfcFrame)parent).ControlsModified = true;
                    return;
                }
                if (parent is SfcForm)
                {
                    ((SfcForm)parent).ControlsModified = true;
                    return;
                }
            }
        }
    }
}
