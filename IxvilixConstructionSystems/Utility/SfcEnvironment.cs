using System;
using System.Configuration;
using Microsoft.Win32;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 実行環境
    /// </summary>
    public static class SfcEnvironment
    {
        /// <summary>
        /// Windows のバージョン (Windows 以外と Windows 10 より前は Other)
        /// </summary>
        public static SfcWindowsVersion OSVersion
        {
            get
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    return SfcWindowsVersion.Other;
                }
                // Environment.OSVersion はマニフェストのないアプリに Windows 8 と答えるため、レジストリから読む
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                {
                    // CurrentMajorVersionNumber は Windows 10 以降にだけある
                    int major = (int)(key.GetValue("CurrentMajorVersionNumber") ?? 0);
                    int build = int.Parse((string)key.GetValue("CurrentBuildNumber"));
                    if (major < 10)
                    {
                        return SfcWindowsVersion.Other;
                    }
                    // Windows 11 はメジャーバージョン 10 のままビルド番号 22000 以降
                    return build >= 22000 ? SfcWindowsVersion.Win11 : SfcWindowsVersion.Win10;
                }
            }
        }

        /// <summary>
        /// 設定値 (環境変数 environmentVariable、なければ App.config の appSettings の key)
        /// </summary>
        internal static string GetSetting(string environmentVariable, string key)
        {
            string value = Environment.GetEnvironmentVariable(environmentVariable);
            return string.IsNullOrEmpty(value) ? ConfigurationManager.AppSettings[key] : value;
        }
    }

    /// <summary>
    /// Windows のバージョン (新しいものほど大きい値)
    /// </summary>
    public enum SfcWindowsVersion
    {
        /// <summary>Windows 10 より前の Windows、または Windows 以外</summary>
        Other = 0,
        /// <summary>Windows 10</summary>
        Win10 = 100,
        /// <summary>Windows 11</summary>
        Win11 = 110,
    }
}
