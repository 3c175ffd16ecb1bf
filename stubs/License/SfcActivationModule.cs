// 代替品 (stand-in): 製造元のライセンスサービス (SfcActivationModule) の代わり。
// ライセンスサービスはここにないため、認証は常に拒否し、ソフトウェア情報にはライセンスのフラグを何も返さない。
// 認証を通す方法 (キー・設定・日付・起動オプション) はない。
using System;

namespace Ixvilix.Construction.Systems.License
{
    /// <summary>
    /// ライセンス認証 (代替品: 常に拒否する)
    /// </summary>
    public class SfcActivationModule
    {
        /// <summary>
        /// ライセンスを認証する。代替品なので常に false
        /// </summary>
        public bool CheckLicense(string productName, string productVersion, string dbVersion)
        {
            Console.Error.WriteLine("ライセンスを認証できません (ライセンスサービスの代替品は常に拒否します): " + productName + " " + productVersion);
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
