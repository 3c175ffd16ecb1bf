-- 原価管理データベースのテーブル (CostAmount.cs, CsmCommon*.cs の対応付けのとおり)
-- システム設定テーブル
CREATE TABLE dbo.SysSettings (
    SectionName nvarchar(50) NOT NULL,
    KeyName nvarchar(50) NOT NULL,
    KeyValue nvarchar(max) NULL,
    Comment nvarchar(max) NULL,
    CONSTRAINT PK_SysSettings PRIMARY KEY CLUSTERED (SectionName, KeyName)
)
GO
-- 工場テーブル
CREATE TABLE dbo.SysFactory (
    FactoryID int NOT NULL,
    FactoryName nvarchar(max) NULL,
    CONSTRAINT PK_SysFactory PRIMARY KEY CLUSTERED (FactoryID)
)
GO
-- 科目
CREATE TABLE dbo.LstSubExpense (
    FactoryID int NOT NULL,
    SubExpenseID int NOT NULL,
    ExpenseID int NULL,
    SubExpenseName nvarchar(max) NULL,
    SubExpenseSortNo int NULL,
    UseBudget int NULL,
    CONSTRAINT PK_LstSubExpense PRIMARY KEY CLUSTERED (FactoryID, SubExpenseID),
    CONSTRAINT FK_LstSubExpense_SysFactory FOREIGN KEY (FactoryID) REFERENCES dbo.SysFactory (FactoryID) ON DELETE CASCADE
)
GO
-- 発注者区分
CREATE TABLE dbo.LstOrdererType (
    FactoryID int NOT NULL,
    OrdererTypeID int NOT NULL,
    OrdererTypeName nvarchar(max) NULL,
    CONSTRAINT PK_LstOrdererType PRIMARY KEY CLUSTERED (FactoryID, OrdererTypeID),
    CONSTRAINT FK_LstOrdererType_SysFactory FOREIGN KEY (FactoryID) REFERENCES dbo.SysFactory (FactoryID) ON DELETE CASCADE
)
GO
-- マスタ細目
CREATE TABLE dbo.MstSummary (
    FactoryID int NOT NULL,
    SummaryID int NOT NULL,
    SummaryName nvarchar(max) NULL,
    SubExpenseID int NULL,
    UnitName nvarchar(max) NULL,
    UnitPrice decimal(19, 8) NULL,
    UsedDate datetime NULL,
    CONSTRAINT PK_MstSummary PRIMARY KEY CLUSTERED (FactoryID, SummaryID),
    CONSTRAINT FK_MstSummary_SysFactory FOREIGN KEY (FactoryID) REFERENCES dbo.SysFactory (FactoryID) ON DELETE CASCADE
)
GO
-- マスタ仕入先
CREATE TABLE dbo.MstSupplier (
    FactoryID int NOT NULL,
    SupplierID int NOT NULL,
    SupplierName nvarchar(max) NULL,
    SupplierKana nvarchar(max) NULL,
    UsedDate datetime NULL,
    CONSTRAINT PK_MstSupplier PRIMARY KEY CLUSTERED (FactoryID, SupplierID),
    CONSTRAINT FK_MstSupplier_SysFactory FOREIGN KEY (FactoryID) REFERENCES dbo.SysFactory (FactoryID) ON DELETE CASCADE
)
GO
-- マスタ発注者
CREATE TABLE dbo.MstOrderer (
    FactoryID int NOT NULL,
    OrdererID int NOT NULL,
    OrdererType int NULL,
    OrdererName nvarchar(max) NULL,
    OrdererKana nvarchar(max) NULL,
    ChargePersonName nvarchar(max) NULL,
    UsedDate datetime NULL,
    CONSTRAINT PK_MstOrderer PRIMARY KEY CLUSTERED (FactoryID, OrdererID),
    CONSTRAINT FK_MstOrderer_SysFactory FOREIGN KEY (FactoryID) REFERENCES dbo.SysFactory (FactoryID) ON DELETE CASCADE
)
GO
-- 工事台帳 (ファイル情報)
CREATE TABLE dbo.TrnCsmFile (
    FactoryID int NOT NULL,
    FileID int NOT NULL,
    Status int NULL,
    RegisterType int NULL,
    ConstructionName nvarchar(max) NULL,
    OutputFileName nvarchar(max) NULL,
    ConstructionSite nvarchar(max) NULL,
    ContractPeriodStart datetime NULL,
    ContractPeriodEnd datetime NULL,
    ConstructionPeriodStart datetime NULL,
    ConstructionPeriodEnd datetime NULL,
    CompletedDate datetime NULL,
    OrdererID int NULL,
    ChargePersonName nvarchar(max) NULL,
    ContractAmount decimal(19, 8) NULL,
    BudgetAmount decimal(19, 8) NULL,
    GrossProfit decimal(19, 8) NULL,
    GrossMargin decimal(19, 8) NULL,
    BeforeContractAmount decimal(19, 8) NULL,
    BeforeBudgetAmount decimal(19, 8) NULL,
    BeforeGrossProfit decimal(19, 8) NULL,
    BeforeGrossMargin decimal(19, 8) NULL,
    CONSTRAINT PK_TrnCsmFile PRIMARY KEY CLUSTERED (FactoryID, FileID),
    CONSTRAINT FK_TrnCsmFile_SysFactory FOREIGN KEY (FactoryID) REFERENCES dbo.SysFactory (FactoryID) ON DELETE CASCADE
)
GO
-- 月別計画
CREATE TABLE dbo.TrnCsm0100 (
    FactoryID int NOT NULL,
    FileID int NOT NULL,
    FiscalMonth int NOT NULL,
    BudgetAmount decimal(19, 8) NULL,
    PayinginAmount decimal(19, 8) NULL,
    CONSTRAINT PK_TrnCsm0100 PRIMARY KEY CLUSTERED (FactoryID, FileID, FiscalMonth),
    CONSTRAINT FK_TrnCsm0100_TrnCsmFile FOREIGN KEY (FactoryID, FileID) REFERENCES dbo.TrnCsmFile (FactoryID, FileID) ON DELETE CASCADE
)
GO
-- 科目別計画
CREATE TABLE dbo.TrnCsm0200 (
    FactoryID int NOT NULL,
    FileID int NOT NULL,
    ExpenseID int NOT NULL,
    SubExpenseID int NOT NULL,
    SubExpenseAmount decimal(19, 8) NULL,
    SubExpenseRate decimal(19, 8) NULL,
    CONSTRAINT PK_TrnCsm0200 PRIMARY KEY CLUSTERED (FactoryID, FileID, ExpenseID, SubExpenseID),
    CONSTRAINT FK_TrnCsm0200_TrnCsmFile FOREIGN KEY (FactoryID, FileID) REFERENCES dbo.TrnCsmFile (FactoryID, FileID) ON DELETE CASCADE
)
GO
-- 科目別月別計画
CREATE TABLE dbo.TrnCsm0210 (
    FactoryID int NOT NULL,
    FileID int NOT NULL,
    ExpenseID int NOT NULL,
    SubExpenseID int NOT NULL,
    FiscalMonth int NOT NULL,
    BudgetAmount decimal(19, 8) NULL,
    CONSTRAINT PK_TrnCsm0210 PRIMARY KEY CLUSTERED (FactoryID, FileID, ExpenseID, SubExpenseID, FiscalMonth),
    CONSTRAINT FK_TrnCsm0210_TrnCsm0200 FOREIGN KEY (FactoryID, FileID, ExpenseID, SubExpenseID) REFERENCES dbo.TrnCsm0200 (FactoryID, FileID, ExpenseID, SubExpenseID) ON DELETE CASCADE
)
GO
-- 工事元帳 (工事経費)
CREATE TABLE dbo.TrnCsm1100 (
    FactoryID int NOT NULL,
    FileID int NOT NULL,
    RowIndex int NOT NULL,
    SummaryDate datetime NULL,
    SupplierID int NULL,
    Summary nvarchar(max) NULL,
    Quantity decimal(19, 8) NULL,
    UnitName nvarchar(max) NULL,
    UnitPrice decimal(19, 8) NULL,
    Amount decimal(19, 8) NULL,
    SubExpenseID int NULL,
    Memo nvarchar(max) NULL,
    CONSTRAINT PK_TrnCsm1100 PRIMARY KEY CLUSTERED (FactoryID, FileID, RowIndex),
    CONSTRAINT FK_TrnCsm1100_TrnCsmFile FOREIGN KEY (FactoryID, FileID) REFERENCES dbo.TrnCsmFile (FactoryID, FileID) ON DELETE CASCADE
)
GO
