-- 原価管理データベースの作成 (master で実行。%…% は AppProFile.GetCreateSqlString が置き換える)
-- 同名のデータベースがあれば削除して作り直す (DBManagerDialog.CreateDatabase で確認済み)
IF DB_ID(N'%DatabaseName%') IS NOT NULL
    DROP DATABASE [%DatabaseName%]
GO
CREATE DATABASE [%DatabaseName%]
    ON PRIMARY (NAME = %LogicalFileName%, FILENAME = %PhysicalFilePath%)
    LOG ON (NAME = %LogicalLogFileName%, FILENAME = %PhysicalLogFilePath%)
    COLLATE Japanese_CI_AS
GO
