/*
 * UserControl shown as a screen inside a form. Open adds it to the form and brings it to the
 * front. Close raises Closing so handlers can cancel it. Only if it is not cancelled does Close
 * mark the frame closed and remove it from its parent.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// メインフォームの中に表示するユニット画面 (フレーム) の基底クラスです。
    /// </summary>
    public class SfcFrame : UserControl
    {
        /// <summary>フレームが閉じる直前に発生します。Cancel = true で閉じるのを中止します。</summary>
        public event CancelEventHandler Closing;

        /// <summary>フレームが閉じたかどうか</summary>
        public bool IsClosed { get; private set; }

        /// <summary>利用者がコントロールの値を変更したかどうか</summary>
        public bool ControlsModified { get; set; }

        /// <summary>
        /// フレームをフォームの中に表示します。
        /// </summary>
        /// <param name="owner">フレームを表示するフォーム</param>
        public void Open(Form owner)
        {
            this.IsClosed = false;
            // Adding it to the owner sets Parent, which Close later uses to detach the frame.
            owner.Controls.Add(this);
            this.BringToFront();
            this.Show();
        }

        /// <summary>
        /// フレームを閉じます。Closing イベントで中止されたときは閉じません (IsClosed は false のまま)。
        /// </summary>
        public void Close()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (this.Closing != null)
            {
                this.Closing(this, e);
            }
            if (e.Cancel == false)
            {
                this.IsClosed = true;
                // A frame that was never opened has no parent but is still flagged as closed.
                if (this.Parent != null)
                {
                    this.Parent.Controls.Remove(this);
                }
            }
        }
    }
}
