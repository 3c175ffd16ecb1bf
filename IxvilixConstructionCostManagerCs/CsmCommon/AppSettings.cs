/*
 * Holds process-wide settings in static members. The static constructor derives the data folder
 * and profile path, and a first command-line argument can replace that path. LoadProFile reads or
 * creates the XML profile, and SaveProFile writes it back. LoadSysSettings caches the SysSettings
 * table; GetSysSettingsValue and SetSysSettingsValue work only on that cache, and nothing reaches
 * the database until SaveSysSettings upserts every cached row in one submit. ProFile and the list
 * both start as null, so LoadProFile must run before GetSysFactory, and LoadSysSettings before the
 * other settings calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

using Ixvilix.Construction.Systems.DB;

using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    public static class AppSettings
    {
        //▽================================================================▽//
        // Logical layer
        //============================================================

        /// <summary>
        /// アプリケーションデータフォルダーパス
        /// </summary>
        public static string AppDataFolderPath { get; private set; }

        /// <summary>
        /// プロファイルパス
        /// </summary>
        public static string ProFilePath { get; private set; }

        /// <summary>
        /// プロファイル
        /// </summary>
        public static AppProFile ProFile { get; private set; }

        /// <summary>
        /// ライセンス情報
        /// </summary>
        public static AppLicenseInfo License { get; private set; }

        /// <summary>
        /// システム設定リスト
        /// </summary>
        private static List<SysSettings> _sysSettingsList;

        //============================================================
        // Check (引数検査) : a_
        // Wrapper (ラッパー) : w_
        // Return, Out (戻り値, 出力パラメーター) : r_
        // ***** Is, Can functions are return and out parameter only.
        //============================================================
        // Converter (変換) : cv_
        // Put, Get (設定, 取得) : p_, g_
        //============================================================
        #region AssemblyInfo

        static AppSettings()
        {
            // Runs once, before any member of the class is first used. The entry assembly's name
            // picks both the data subfolder and the profile file name.
            SfcAssemblyInfo assemblyInfo = SfcAssemblyInfo.EntryAssembly;

            // アプリケーションデータフォルダーパス
            string commonAppDataFolderPath
                = System.Environment.GetFolderPath(
                    Environment.SpecialFolder.CommonApplicationData);

            // Example: for an assembly named App, the folder is the common application data
            // folder, then a fixed subfolder, then App. ProFilePath is that folder plus
            // App.Settings.xml.
            AppDataFolderPath
                = Path.Combine(commonAppDataFolderPath,
                    @"Ixvilix\" + assemblyInfo.AssemblyName);

            // プロファイルパス
            ProFilePath
                = Path.Combine(AppDataFolderPath,
                    assemblyInfo.AssemblyName + ".Settings.xml");

            // プロファイル
            ProFile = null;

            // ライセンス情報
            License = new AppLicenseInfo();

            // 指定されたプロファイルの取得
            string[] commandLineArgs = System.Environment.GetCommandLineArgs();
            // Index 0 of GetCommandLineArgs is the program itself, so a length of two or more
            // means at least one user argument. Only the first is taken; it replaces the derived
            // profile path, while AppDataFolderPath keeps its derived value.
            if (commandLineArgs.Length >= 2)
            {
                ProFilePath = commandLineArgs[1];
            }
        }
        #endregion

        //============================================================
        // Check (引数検査) : a_
        // Wrapper (ラッパー) : w_
        // Return, Out (戻り値, 出力パラメーター) : r_
        // ***** Is, Can functions are return and out parameter only.
        //============================================================
        #region プロファイル

        /// <summary>
        /// プロファイルの読み込み
        /// </summary>
        //------------------------------------------------------------
        public static void LoadProFile()
        {
            // With no file present, a default AppProFile is built and written at once, and
            // SaveProFile creates the data folder for it.
            if (File.Exists(ProFilePath) == false)
            {
                ProFile = new AppProFile();
                SaveProFile();
            }
            else
            {
                ProFile = SfcXml.Read<AppProFile>(ProFilePath, true);

                // A profile without a server share path gets a default. For a data folder
                // ...\X\App this becomes ...\X\SQLFileIO, one level above the data folder, and the
                // client path is cleared with it. This fill-in stays in memory until SaveProFile
                // runs.
                if (ProFile.Database.IoShareFolderPathOfServer == null)
                {
                    // サーバーの入出力ファイル共有フォルダーパス
                    string parent = Path.GetDirectoryName(AppDataFolderPath);
                    ProFile.Database.IoShareFolderPathOfServer
                        = Path.Combine(parent, @"SQLFileIO");

                    // クライアントの入出力ファイル共有フォルダーパス
                    ProFile.Database.IoShareFolderPathOfClient = null;
                }
            }
        }

        /// <summary>
        /// プロファイルの保存
        /// </summary>
        //------------------------------------------------------------
        public static void SaveProFile()
        {
            // Creates the folder on demand, since writing into a missing directory would fail.
            // CreateDirectory also builds any missing parents.
            if (Directory.Exists(AppDataFolderPath) == false)
            {
                Directory.CreateDirectory(AppDataFolderPath);
            }

            SfcXml.Write<AppProFile>(ProFile, ProFilePath);
        }
        #endregion

        #region システム設定

        /// <summary>
        /// システム設定の読み込み
        /// </summary>
        //------------------------------------------------------------
        public static void LoadSysSettings()
        {
            // ToList materializes the rows before the context is disposed, so the cached objects
            // stay readable afterwards. Calling this again drops unsaved edits made through
            // SetSysSettingsValue.
            using (AppDataContext dataContext = new AppDataContext())
            {
                _sysSettingsList = (
                    from item in dataContext.Table.SysSettings
                    select item
                    ).ToList();
            }
        }

        /// <summary>
        /// システム設定の保存
        /// </summary>
        //------------------------------------------------------------
        public static void SaveSysSettings()
        {
            using (AppDataContext dataContext = new AppDataContext())
            {
                // Each cached entry is matched to a database row by section and key.
                // SingleOrDefault gives null when no row matches and throws if several match. A
                // found row gets only its KeyValue copied; a missing one is queued for insert.
                foreach (SysSettings listItem in _sysSettingsList)
                {
                    var target = (
                        from item in dataContext.Table.SysSettings
                        where item.SectionName == listItem.SectionName
                            && item.KeyName == listItem.KeyName
                        select item
                        ).SingleOrDefault();

                    if (target != null)
                    {
                        target.KeyValue = listItem.KeyValue;
                    }
                    else
                    {
                        dataContext.Table.SysSettings.InsertOnSubmit(listItem);
                    }
                }

                // A single SubmitChanges sends all the updates and inserts together after the
                // loop.
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// システム設定文字列の取得
        /// </summary>
        /// <typeparam name="T">取得する型</typeparam>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <returns>システム設定値</returns>
        //------------------------------------------------------------
        public static T GetSysSettingsValue<T>(string sectionName, string keyName)
        {
            // Starts as null, so a section and key that are not found reach the conversion as
            // null. What that becomes for T is up to SfcConvert.ChangeType.
            string r_settingValue = null;

            // Linear scan of the cache. The first entry whose section and key match under
            // SfcSqlString.Equals wins.
            foreach (SysSettings item in _sysSettingsList)
            {
                if (SfcSqlString.Equals(item.SectionName, sectionName)
                    && SfcSqlString.Equals(item.KeyName, keyName))
                {
                    r_settingValue = item.KeyValue;
                    break;
                }
            }

            return SfcConvert.ChangeType<T>(r_settingValue);
        }

        /// <summary>
        /// システム設定文字列の設定
        /// </summary>
        /// <typeparam name="T">設定する型</typeparam>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="value">設定する値</param>
        //------------------------------------------------------------
        public static void SetSysSettingsValue<T>(
            string sectionName, string keyName, T value)
        {
            string settingValue = null;

            // When the type reported for T is DateTime, the value is written with a fixed
            // year/month/day, 24-hour, to-the-second pattern, so stored dates share one layout.
            // Every other type uses the default conversion.
            if (SfcConvert.GetUnderlyingType(typeof(T)) == typeof(DateTime))
            {
                // 日付型

                settingValue
                    = SfcConvert.ChangeType<string>(value, "yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                settingValue = SfcConvert.ChangeType<string>(value);
            }

            bool found = false;

            // Only the in-memory entry changes here. SaveSysSettings must follow to persist it.
            foreach (SysSettings item in _sysSettingsList)
            {
                if (SfcSqlString.Equals(item.SectionName, sectionName)
                    && SfcSqlString.Equals(item.KeyName, keyName))
                {
                    item.KeyValue = settingValue;
                    found = true;
                    break;
                }
            }

            // A pair that is not yet cached is appended with a null Comment, and SaveSysSettings
            // will later insert it.
            if (found == false)
            {
                SysSettings newItem = new SysSettings();
                {
                    newItem.SectionName = sectionName;
                    newItem.KeyName = keyName;
                    newItem.KeyValue = settingValue;
                    newItem.Comment = null; 
                    _sysSettingsList.Add(newItem);
                }
            }
        }

        #endregion
        #region 事業所

        /// <summary>
        /// The row stays tracked by the caller's context, so it can be changed and submitted there.
        /// The filter reads TargetFactoryID from ProFile, so LoadProFile must already have run.
        /// </summary>
        public static SysFactory GetSysFactory(AppDataContext dataContext)
        {
            SysFactory r_sysFactory = null;

            var query = (
                from item in dataContext.Table.SysFactory
                where item.FactoryID == ProFile.Database.TargetFactoryID
                select item
                );

            // Single throws when zero rows or more than one row have that ID. A profile naming an
            // unknown factory therefore fails here instead of returning null.
            r_sysFactory = query.Single();

            return r_sysFactory;
        }

        public static SysFactory GetSysFactory()
        {
            SysFactory r_sysFactory = null;

            // Opens a private context and disposes it before returning, so the row comes back with
            // no open context. To edit and submit it, use the overload that takes a context.
            AppDataContext dataContext = new AppDataContext();
            r_sysFactory = AppSettings.GetSysFactory(dataContext);
            dataContext.Dispose();

            return r_sysFactory;
        }

        #endregion
    }
}
