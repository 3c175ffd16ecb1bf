// 代替品 (stand-in): 製造元のライセンスサービス (SfcActivationModule) の代わり。
// ライセンスサービスはここにないため、認証は常に拒否して利用者にそう伝え、ソフトウェア情報にはライセンスのフラグを何も返さない。
// 認証を通す方法 (キー・設定・日付・起動オプション) はない。
using System;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.License
{
    /// <summary>
    /// ライセンス認証 (代替品: 常に拒否する)
    /// </summary>
    public class SfcActivationModule
    {
        /// <summary>
        /// ライセンスを認証する。代替品なので拒否を表示し、常に false
        /// </summary>
        public bool CheckLicense(string productName, string productVersion, string dbVersion)
        {
            string message = "ライセンスを認証できません (ライセンスサービスの代替品は常に拒否します): " + productName + " " + productVersion;
            Console.Error.WriteLine(message);
            MessageBox.Show(message, productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }

        /// <summary>
        /// ソフトウェア情報 (ライセンスのフラグのカンマ区切り)。代替品なのでフラグはない (null)
        /// </summary>
        public string GetSoftwareInfomation(string productName)
        {
            return null;
        }
    }
}
