-- 原価管理データベースを v1.1 にする (DBVersion が 1.1 より前のときだけ DBManagerDialog.UpdateDatabase が実行する)
UPDATE dbo.SysSettings SET KeyValue = N'1.1' WHERE SectionName = N'Database' AND KeyName = N'DBVersion'
GO
