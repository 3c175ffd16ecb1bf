using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// アセンブリの情報 (製品名・説明・ファイルバージョンなど) を取得する
    /// </summary>
    public sealed class SfcAssemblyInfo
    {
        /// <summary>対象のアセンブリ</summary>
        private readonly Assembly _assembly;

        /// <summary>コンストラクタ</summary>
        private SfcAssemblyInfo(Assembly assembly)
        {
            _assembly = assembly;
        }

        /// <summary>
        /// 実行中のアプリケーション (エントリ アセンブリ) の情報
        /// </summary>
        public static SfcAssemblyInfo EntryAssembly
        {
            get { return new SfcAssemblyInfo(Assembly.GetEntryAssembly() ?? FindApplicationAssembly()); }
        }

        /// <summary>
        /// エントリ アセンブリのない AppDomain (テストランナーなど) では、アプリケーション フォルダーにある唯一の実行ファイル (.exe)
        /// </summary>
        private static Assembly FindApplicationAssembly()
        {
            string path = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.exe").Single();
            return Assembly.Load(System.Reflection.AssemblyName.GetAssemblyName(path));
        }

        /// <summary>製品名 (AssemblyProduct)</summary>
        public string ProductName
        {
            get { return GetAttribute<AssemblyProductAttribute>()?.Product; }
        }

        /// <summary>説明 (AssemblyDescription)</summary>
        public string Description
        {
            get { return GetAttribute<AssemblyDescriptionAttribute>()?.Description; }
        }

        /// <summary>ファイルバージョン (AssemblyFileVersion)</summary>
        public Version FileVersion
        {
            get { return new Version(GetAttribute<AssemblyFileVersionAttribute>().Version); }
        }

        /// <summary>アセンブリのあるフォルダーのパス</summary>
        public string FolderPath
        {
            get { return Path.GetDirectoryName(_assembly.Location); }
        }

        /// <summary>アセンブリ名</summary>
        public string AssemblyName
        {
            get { return _assembly.GetName().Name; }
        }

        /// <summary>アセンブリ属性を取得する</summary>
        private T GetAttribute<T>() where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(_assembly, typeof(T));
        }
    }
}
