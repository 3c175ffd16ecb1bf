/*
 * Shows a small modal dialog that compares the running file version with the version listed for a
 * product key in an update feed. The constructor loads the feed, picks the message, and stores the
 * update location only when the feed version is newer. That stored location alone decides whether
 * the update button is enabled. Clicking update opens the location with the shell and closes the
 * dialog with OK; the other ways out give Cancel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.Systems.Updater
{
    /// <summary>
    /// 最新バージョンの確認ダイアログ。
    /// 更新情報の配信元 (App.config の appSettings "UpdateFeed"、環境変数 CSM_UPDATE_FEED が優先) から最新バージョンを読み、
    /// 新しいバージョンがあるときだけ「更新」で更新を始めて OK を返す
    /// </summary>
    /// <remarks>
    /// 配信元の形式: &lt;UpdateFeed&gt;&lt;Product Key="[CostManager]" Version="1.2.0.0" Url="更新ファイルの場所" /&gt;&lt;/UpdateFeed&gt;
    /// </remarks>
    public class SfcUpdaterForm : Form
    {
        /// <summary>更新ファイルの場所</summary>
        private readonly string _updateUrl;

        /// <summary>
        /// コンストラクタ (配信元を読み、表示を作る)
        /// </summary>
        /// <param name="productKey">配信元での製品キー (例 "[CostManager]")</param>
        /// <param name="assemblyInfo">実行中のアプリケーションの情報</param>
        public SfcUpdaterForm(string productKey, SfcAssemblyInfo assemblyInfo)
        {
            // FileVersion parses the AssemblyFileVersion attribute, so the comparison below uses
            // that value, not the assembly version.
            Version currentVersion = assemblyInfo.FileVersion;
            Version newestVersion = null;
            string message;
            try
            {
                // First throws when no Product has the given key; that lands in the same catch as
                // an unreachable or malformed feed.
                XElement product = XDocument.Load(SfcEnvironment.GetSetting("CSM_UPDATE_FEED", "UpdateFeed")).Root.Elements("Product")
                    .First(item => (string)item.Attribute("Key") == productKey);
                // An absent or malformed Version attribute throws here and is reported through the
                // catch.
                newestVersion = new Version((string)product.Attribute("Version"));
                if (newestVersion > currentVersion)
                {
                    // _updateUrl stays null in every other path, including errors.
                    _updateUrl = (string)product.Attribute("Url");
                    message = "新しいバージョンがあります。「更新」で更新を開始します。";
                }
                else
                {
                    message = "お使いのバージョンは最新です。";
                }
            }
            catch (Exception ex)
            {
                // 配信元が設定されていない、届かない、形式が違う
                message = "更新情報を取得できませんでした。" + Environment.NewLine + ex.Message;
            }

            this.Text = "最新バージョンの確認";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 164);

            Label lblVersion = new Label();
            lblVersion.Location = new Point(16, 16);
            lblVersion.Size = new Size(388, 40);
            // When the feed could not be read, the newest version shows as a dash.
            lblVersion.Text = assemblyInfo.ProductName + "\n"
                + "現在のバージョン: " + currentVersion + "　最新のバージョン: " + (newestVersion == null ? "－" : newestVersion.ToString());

            Label lblMessage = new Label();
            lblMessage.Location = new Point(16, 60);
            lblMessage.Size = new Size(388, 48);
            lblMessage.Text = message;

            Button btnUpdate = new Button();
            btnUpdate.Text = "更新";
            btnUpdate.Location = new Point(218, 118);
            btnUpdate.Size = new Size(90, 30);
            // Only a newer version with a stored location can be started.
            btnUpdate.Enabled = _updateUrl != null;
            btnUpdate.Click += btnUpdate_Click;

            Button btnClose = new Button();
            btnClose.Text = "閉じる";
            btnClose.Location = new Point(314, 118);
            btnClose.Size = new Size(90, 30);
            // Setting DialogResult on the button closes a modal dialog with Cancel without a click
            // handler.
            btnClose.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { lblVersion, lblMessage, btnUpdate, btnClose });
            // Enter also closes, so the update never starts by accident from the keyboard.
            this.AcceptButton = btnClose;
            this.CancelButton = btnClose;
        }

        /// <summary>
        /// 更新ボタン: 更新ファイルを開いて (更新を開始して) OK で閉じる
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The dialog returns OK once the location is handed to the shell; the update itself is
            // not awaited.
            SfcDiagnostics.OpenWithShell(_updateUrl);
            this.DialogResult = DialogResult.OK;
        }
    }
}
