/*
 * Holds the backup file extension, with and without its leading dot, and the -1 code meaning the
 * most recent selection. It also turns each DatabaseBackupMode value into its display name.
 */
namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// アプリケーション定数を管理するクラスです。
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// バックアップファイルの拡張子を表します。
        /// </summary>
        public const string BackupFileExtension = ".zdb";

        /// <summary>
        /// バックアップファイルの拡張子のセパレータを除いた文字列を表します。
        /// </summary>
        public const string BackupFileExtensionWithoutSeparator = "zdb";

        /// <summary>
        /// 直近の選択項目を表す定数(DefaultItemID＝-1)です。
        /// </summary>
        public const int DefaultItemID = -1;

        /// <summary>
        /// バックアップ方法の名称を表します。
        /// </summary>
        /// <param name="backupMode">バックアップ方法</param>
        /// <returns>バックアップ方法の名称</returns>
        public static string GetDatabaseBackupModeName(DatabaseBackupMode backupMode)
        {
            // Stays null for any DatabaseBackupMode value other than the three handled, such as an
            // integer cast to the enum. Callers that show the name must allow for null.
            string result = null;

            switch (backupMode)
            {
                case DatabaseBackupMode.NonBackup:
                    result = "バックアップを行わない";
                    break;

                case DatabaseBackupMode.AlwaysBackup:
                    result = "常にバックアップを実行";
                    break;

                case DatabaseBackupMode.QueryBackup:
                    result = "確認画面を表示して実行";
                    break;
            }

            return result;
        }
    }
}
