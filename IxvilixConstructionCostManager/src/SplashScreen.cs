using System;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager
{
    /// <summary>
    /// スプラッシュスクリーン
    /// 起動時はモードレスで表示し、タイマーで自動的に閉じます。
    /// バージョン情報として表示した場合は、閉じるボタンで閉じます。
    /// </summary>
    public partial class SplashScreen : SfcForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isVersionInfo">true: バージョン情報として表示 / false: 起動時のスプラッシュとして表示</param>
        public SplashScreen(bool isVersionInfo)
        {
            InitializeComponent();

            // 製品名・説明・バージョンはエントリ アセンブリから取得します
            SfcAssemblyInfo assyInfo = SfcAssemblyInfo.EntryAssembly;
            this.lblProductName.Text = assyInfo.ProductName;
            this.lblDescription.Text = assyInfo.Description;
            this.lblVersion.Text = SfcString.Format("Version {0:0}.{1:0}.{2:0000}.{3:0000}", assyInfo.FileVersion.Major, assyInfo.FileVersion.Minor, assyInfo.FileVersion.Build, assyInfo.FileVersion.Revision);

            if (isVersionInfo)
            {
                // バージョン情報: 枠とタイトルを付け、閉じるボタンで閉じる
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.Text = "バージョン情報";
            }
            else
            {
                // スプラッシュ: 閉じるボタンは出さず、タイマーで閉じる (タイマーは ShowSplash で開始)
                this.btnClose.Visible = false;
            }
        }

        /// <summary>
        /// スプラッシュスクリーンをモードレスで表示します。
        /// 表示してから一定時間後に自動的に閉じます。
        /// </summary>
        public static void ShowSplash()
        {
            SplashScreen form = new SplashScreen(false);
            form.Show();
            // Mono starts a timer only on a thread that already has a window, so it is started
            // after Show.
            form.tmrClose.Enabled = true;
            // The message loop has not started yet at start-up, so the window is painted here at
            // once. The timer ticks once messages are pumped (the licence message box or the main
            // window), and the form disposes itself when it closes.
            form.Refresh();
        }

        /// <summary>
        /// タイマー経過時の処理
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            this.tmrClose.Enabled = false;
            this.Close();
        }
    }
}
