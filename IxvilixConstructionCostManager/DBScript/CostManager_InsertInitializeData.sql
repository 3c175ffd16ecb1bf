-- 原価管理データベースの初期データ
-- 工場 (AppMainForm がデータベース作成後に TargetFactoryID = 1 とする)
INSERT INTO dbo.SysFactory (FactoryID, FactoryName) VALUES (1, N'本社')
GO
-- システム設定 (プログラムが読むキーすべて)
INSERT INTO dbo.SysSettings (SectionName, KeyName, KeyValue, Comment) VALUES
    (N'Database', N'DBName', DB_NAME(), N'データベース名'),
    (N'Database', N'DBVersion', N'1.1', N'データベースのバージョン'),
    (N'Database', N'SQLVersion', CONVERT(nvarchar(128), SERVERPROPERTY('ProductVersion')), N'SQL Server のバージョン'),
    (N'DefaultValue', N'DefaultRegisterType', N'1', N'登録方法の初期値 (1:実行金額から入力 2:粗利益率から入力)'),
    (N'DefaultValue', N'DefaultGrossMargin', NULL, N'粗利益率の初期値'),
    (N'DefaultValue', N'UnitNames', N'式,m,m2,m3,kg,t,本,枚,台,個', N'単位名称'),
    (N'DefaultSortType', N'OrdererMasterScreen', N'1', N'発注者マスタの並び順'),
    (N'DefaultSortType', N'OrdererSearchScreen', N'3', N'発注者検索の並び順'),
    (N'DefaultSortType', N'SupplierMasterScreen', N'1', N'仕入先マスタの並び順'),
    (N'DefaultSortType', N'SupplierSearchScreen', N'3', N'仕入先検索の並び順'),
    (N'DefaultSortType', N'SummaryMasterScreen', N'2', N'細目マスタの並び順'),
    (N'DefaultSortType', N'SummarySearchScreen', N'3', N'細目検索の並び順'),
    (N'DefaultSortType', N'Csm1100SearchScreen', N'2', N'工事元帳検索の並び順'),
    (N'Print', N'PrintCompanyName', N'', N'帳票に印刷する会社名'),
    (N'Print', N'PrintDateFormatType', N'1', N'帳票の日付形式 (1:西暦 2:和暦)'),
    (N'MaxRowCount', N'MaxBudgetMonthly', N'24', N'科目別計画の月数')
GO
