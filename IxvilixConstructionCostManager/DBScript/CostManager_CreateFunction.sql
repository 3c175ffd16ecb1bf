-- 原価管理データベースのファンクション (テーブルより先に作成する)
-- 指定された日付が含まれる月の初日の日付を取得する。@offsetMonth はオフセットとして加える月数。
CREATE FUNCTION dbo.GetMonthStartDate (@value datetime, @offsetMonth int)
RETURNS datetime
AS
BEGIN
    RETURN DATEADD(month, ISNULL(@offsetMonth, 0), DATEADD(day, 1 - DAY(@value), CONVERT(date, @value)))
END
GO
-- 指定された日付が含まれる月の末日の日付を取得する。@offsetMonth はオフセットとして加える月数。
CREATE FUNCTION dbo.GetMonthEndDate (@value datetime, @offsetMonth int)
RETURNS datetime
AS
BEGIN
    RETURN DATEADD(day, -1, dbo.GetMonthStartDate(@value, ISNULL(@offsetMonth, 0) + 1))
END
GO
