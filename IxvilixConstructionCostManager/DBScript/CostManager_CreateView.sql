-- 原価管理データベースのビュー
-- 工事台帳 (発注者と発注者区分の名前付き)
CREATE VIEW dbo.ViwCsmFile
AS
SELECT f.FactoryID, f.FileID, f.Status, f.RegisterType, f.ConstructionName, f.OutputFileName, f.ConstructionSite,
    f.ContractPeriodStart, f.ContractPeriodEnd, f.ConstructionPeriodStart, f.ConstructionPeriodEnd, f.CompletedDate,
    f.OrdererID, f.ChargePersonName, f.ContractAmount, f.BudgetAmount, f.GrossProfit, f.GrossMargin,
    f.BeforeContractAmount, f.BeforeBudgetAmount, f.BeforeGrossProfit, f.BeforeGrossMargin,
    o.OrdererType, o.OrdererName, o.OrdererKana, t.OrdererTypeName
FROM dbo.TrnCsmFile f
    LEFT OUTER JOIN dbo.MstOrderer o ON o.FactoryID = f.FactoryID AND o.OrdererID = f.OrdererID
    LEFT OUTER JOIN dbo.LstOrdererType t ON t.FactoryID = o.FactoryID AND t.OrdererTypeID = o.OrdererType
GO
-- 工事元帳の月別集計 (SummaryMonth は計上日の月の初日)
CREATE VIEW dbo.ViwCsm1100SumMonthly
AS
SELECT d.FactoryID, d.FileID, dbo.GetMonthStartDate(d.SummaryDate, 0) AS SummaryMonth, SUM(d.Amount) AS SumAmount
FROM dbo.TrnCsm1100 d
GROUP BY d.FactoryID, d.FileID, dbo.GetMonthStartDate(d.SummaryDate, 0)
GO
-- 工事元帳の科目別・月別集計
CREATE VIEW dbo.ViwCsm1100SubExpenseMonthly
AS
SELECT g.FactoryID, g.FileID, s.ExpenseID, g.SubExpenseID, s.SubExpenseName, g.SummaryMonth, g.SumAmount
FROM (
    SELECT d.FactoryID, d.FileID, d.SubExpenseID, dbo.GetMonthStartDate(d.SummaryDate, 0) AS SummaryMonth, SUM(d.Amount) AS SumAmount
    FROM dbo.TrnCsm1100 d
    GROUP BY d.FactoryID, d.FileID, d.SubExpenseID, dbo.GetMonthStartDate(d.SummaryDate, 0)
) g
    LEFT OUTER JOIN dbo.LstSubExpense s ON s.FactoryID = g.FactoryID AND s.SubExpenseID = g.SubExpenseID
GO
-- 工事元帳の科目別・業者別・月別集計
CREATE VIEW dbo.ViwCsm1100SubExpenseSupplierMonthly
AS
SELECT g.FactoryID, g.FileID, s.ExpenseID, g.SubExpenseID, s.SubExpenseName, g.SupplierID, p.SupplierName, g.SummaryMonth, g.SumAmount
FROM (
    SELECT d.FactoryID, d.FileID, d.SubExpenseID, d.SupplierID, dbo.GetMonthStartDate(d.SummaryDate, 0) AS SummaryMonth, SUM(d.Amount) AS SumAmount
    FROM dbo.TrnCsm1100 d
    GROUP BY d.FactoryID, d.FileID, d.SubExpenseID, d.SupplierID, dbo.GetMonthStartDate(d.SummaryDate, 0)
) g
    LEFT OUTER JOIN dbo.LstSubExpense s ON s.FactoryID = g.FactoryID AND s.SubExpenseID = g.SubExpenseID
    LEFT OUTER JOIN dbo.MstSupplier p ON p.FactoryID = g.FactoryID AND p.SupplierID = g.SupplierID
GO
