using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// メッセージボックス (タイトルは製品名)
    /// </summary>
    public static class SfcMessageBox
    {
        /// <summary>
        /// スタイル (ボタン・アイコン・既定のボタンの組み合わせ) を指定して表示する
        /// </summary>
        public static DialogResult Show(string text, SfcMessageBoxStyle style)
        {
            // 各ビットの値は MessageBoxButtons / MessageBoxIcon / MessageBoxDefaultButton の値と同じ
            return MessageBox.Show(text, SfcAssemblyInfo.EntryAssembly.ProductName,
                (MessageBoxButtons)((int)style & 0x000F),
                (MessageBoxIcon)((int)style & 0x00F0),
                (MessageBoxDefaultButton)((int)style & 0x0F00));
        }

        /// <summary>
        /// ボタンとアイコンを指定して表示する
        /// </summary>
        public static DialogResult Show(string text, SfcMessageBoxButton button, SfcMessageBoxIcon icon)
        {
            return MessageBox.Show(text, SfcAssemblyInfo.EntryAssembly.ProductName, (MessageBoxButtons)button, (MessageBoxIcon)icon);
        }
    }

    /// <summary>
    /// メッセージボックスのスタイル。ボタン (下位 4 ビット)、アイコン (16～64)、既定のボタン (256) を | で組み合わせる
    /// </summary>
    public enum SfcMessageBoxStyle
    {
        /// <summary>OK ボタン</summary>
        OK = MessageBoxButtons.OK,
        /// <summary>OK・キャンセル ボタン</summary>
        OKCancel = MessageBoxButtons.OKCancel,
        /// <summary>はい・いいえ・キャンセル ボタン</summary>
        YesNoCancel = MessageBoxButtons.YesNoCancel,
        /// <summary>エラー (停止) アイコン</summary>
        Stop = MessageBoxIcon.Stop,
        /// <summary>疑問符アイコン</summary>
        Question = MessageBoxIcon.Question,
        /// <summary>警告アイコン</summary>
        Warning = MessageBoxIcon.Warning,
        /// <summary>情報アイコン</summary>
        Information = MessageBoxIcon.Information,
        /// <summary>1 番目のボタンが既定</summary>
        DefaultButton1 = MessageBoxDefaultButton.Button1,
        /// <summary>2 番目のボタンが既定 (はい・いいえ・キャンセルでは「いいえ」)</summary>
        DefaultButton2 = MessageBoxDefaultButton.Button2,
    }

    /// <summary>
    /// メッセージボックスのボタン
    /// </summary>
    public enum SfcMessageBoxButton
    {
        /// <summary>OK ボタン</summary>
        OK = MessageBoxButtons.OK,
    }

    /// <summary>
    /// メッセージボックスのアイコン
    /// </summary>
    public enum SfcMessageBoxIcon
    {
        /// <summary>エラー アイコン</summary>
        Error = MessageBoxIcon.Error,
    }
}
