/*
 * Keeps a comma-separated software information string and works out a Windows 10 flag from it each
 * time the string is set. A null string leaves the flag false.
 */
using System;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>ライセンス情報を操作</summary>
    public class AppLicenseInfo
    {
        #region インスタンス変数

        /// <summary>ソフトウェア情報</summary>
        private string _softwareInfomation;

        #endregion インスタンス変数

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        internal AppLicenseInfo()
        {
            this._softwareInfomation = null;
            this.EnabledWindows10 = false;
        }

        #endregion コンストラクタ

        #region プロパティ

        /// <summary>ソフトウェア情報</summary>
        public string SoftwareInfomation
        {
            get
            {
                return this._softwareInfomation;
            }
            set
            {
                this._softwareInfomation = value;
                // The flag is reset before parsing, so a new value without the token clears a flag
                // left over from the previous value.
                this.EnabledWindows10 = false;
                if (this._softwareInfomation != null)
                {
                    foreach (string part in this._softwareInfomation.Split(','))
                    {
                        // The match is exact and case-sensitive on each comma-split part, so a
                        // value such as "a, [EnabledWindows10]" leaves the flag false because of
                        // the leading space.
                        if (part == "[EnabledWindows10]")
                        {
                            this.EnabledWindows10 = true;
                        }
                    }
                }
            }
        }

        /// <summary>Windows10が利用可能か</summary>
        public bool EnabledWindows10 { get; private set; }

        #endregion プロパティ
    }
}
