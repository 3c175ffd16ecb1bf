/*
 * Converts between contract amount, cost budget, gross profit and margin percent, spreads a budget
 * over months, and computes percentage rates and summed actual amounts for construction cost data.
 * The two margin methods read some properties of the Budget passed in and overwrite the others, so
 * the caller's object is the shared state. GetUseBudget picks either the "Before" figures or the
 * current ones through IsUseBeforeBudget, and the view overload copies its figures into a new
 * TrnCsmFile and delegates. GetUseSubExpenseList and ConvertBudgetSubExpenseGroup build
 * sub-expense rows in which SubExpenseID -1 stands for an expense-level catch-all, and both sort
 * by the expense sort number first.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

#endregion

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    public class Calculation
    {
        #region Public

        public class Budget
        {
            public decimal? ContractAmount { get; set; }

            public decimal? BudgetAmount { get; set; }

            public decimal? GrossProfit { get; set; }

            /// <summary>
            /// Held as a percentage: 25.5 means 25.5 percent, as the /100 and *100 in the margin
            /// methods show.
            /// </summary>
            public decimal? GrossMargin { get; set; }
        }

        #endregion

        #region Static methodWriter

        /// <summary>
        /// Splits the budget into monthCount equal shares truncated to whole units, with the last month
        /// absorbing the remainder so the shares add back to budgetAmount. Example: 1000 over 3
        /// months gives 333, 333, 334.
        /// </summary>
        public static List<decimal?> CalcMonthlyBudget(decimal? budgetAmount, int? monthCount)
        {
            List<decimal?> ret = new List<decimal?>();

            // A null or zero monthCount returns an empty list.
            if (monthCount != null)
            {
                decimal? innerAmount = null;
                decimal? lastAmount = null;

                if (monthCount != 0 && monthCount != null)
                {
                    // With a null budgetAmount the list still gets monthCount entries, all null.
                    if (budgetAmount != null)
                    {
                        innerAmount = budgetAmount / monthCount;
                        innerAmount = SfcMath.Truncate(innerAmount, 0);

                        lastAmount = budgetAmount - innerAmount * (monthCount - 1);
                    }

                    for (int i = 0; i < monthCount; i++)
                    {
                        // True only on the final pass, so the remainder lands in the last month;
                        // with one month, that entry is the whole budget.
                        if (i >= monthCount - 1)
                        {
                            ret.Add(lastAmount);
                        }
                        else
                        {
                            ret.Add(innerAmount);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 売上総利益から原価見積を計算
        /// </summary>
        public static void CalcBudgetAmountFromMargin(Budget budget)
        {
            // Example: contract 10000 and margin 25.5 give 255000 / 100 = 2550 profit, then budget
            // 10000 - 2550 = 7450. GrossMargin is left as given.
            decimal? budgetAmount = null;
            decimal? grossProfit = null;

            if (budget.ContractAmount != null && budget.GrossMargin != null)
            {
                grossProfit = budget.ContractAmount * budget.GrossMargin;
                if (grossProfit != null)
                {
                    grossProfit = grossProfit / 100;
                    grossProfit = SfcMath.Round(grossProfit, 0);
                }
            }

            if (budget.ContractAmount != null && grossProfit != null)
            {
                budgetAmount = budget.ContractAmount - grossProfit;
            }

            // Both outputs are written even when null, so a missing contract amount or margin
            // clears any earlier BudgetAmount and GrossProfit.
            budget.BudgetAmount = budgetAmount;
            budget.GrossProfit = grossProfit;
        }

        /// <summary>
        /// 原価見積から売上総利益を計算
        /// </summary>
        public static void CalcGrossMarginFromAmount(Budget budget)
        {
            // Example: contract 10000 and budget 7450 give profit 2550 and margin 2550 / 10000 *
            // 100 = 25.5.
            decimal? grossProfit = null;
            decimal? grossMargin = null;

            if (budget.ContractAmount != null && budget.BudgetAmount != null)
            {
                grossProfit = budget.ContractAmount - budget.BudgetAmount;
            }

            if (budget.ContractAmount != null && grossProfit != null)
            {
                grossMargin = 0;
                // A zero contract amount yields margin 0 instead of a division by zero, while a
                // null contract or budget clears both outputs.
                if (budget.ContractAmount != 0)
                {
                    grossMargin = (grossProfit / budget.ContractAmount) * 100;
                    grossMargin = SfcMath.Round(grossMargin, 2);
                }
            }

            budget.GrossProfit = grossProfit;
            budget.GrossMargin = grossMargin;
        }

        /// <summary>
        /// Returns target as a percent of budgetAmount, rounded to 2 places: budget 8000 and target
        /// 2000 give 25. Null if either input is null, 0 if the budget is zero.
        /// </summary>
        public static decimal? CalcBudgetAmountRate(decimal? budgetAmount, decimal? target)
        {
            decimal? rtn = null;

            if (budgetAmount != null && target != null)
            {
                rtn = 0;
                if (budgetAmount != 0)
                {
                    rtn = (target / budgetAmount) * 100;
                    rtn = SfcMath.Round(rtn, 2);
                }
            }

            return rtn;
        }

        /// <summary>
        /// Same rule with the actual result: budget 7450 and result 3725 give 50. Null if either
        /// input is null, 0 for a zero budget.
        /// </summary>
        public static decimal? CalcBudgetProgress(decimal? budgetAmount, decimal? result)
        {
            decimal? rtn = null;

            if (budgetAmount != null && result != null)
            {
                rtn = 0;
                if (budgetAmount != 0)
                {
                    rtn = (result / budgetAmount) * 100;
                    rtn = SfcMath.Round(rtn, 2);
                }
            }

            return rtn;
        }

        /// <summary>
        /// 経費月締集計から実行額を計算
        /// </summary>
        public static decimal? GetResultAmount(List<TrnCsm1100> trnCsm1100List, DateTime? fromDate, DateTime? toDate)
        {
            decimal? rtn = null;

            // An empty list returns null, not 0.
            if (trnCsm1100List.Count > 0)
            {
                var selected = trnCsm1100List as IEnumerable<TrnCsm1100>;

                // Both bounds are inclusive and a null bound leaves that side open; a row with a
                // null SummaryDate fails a lifted comparison, so any bound excludes it.
                if (fromDate != null)
                {
                    selected = selected.Where(row => row.SummaryDate >= fromDate);
                }

                if (toDate != null)
                {
                    selected = selected.Where(row => row.SummaryDate <= toDate);
                }

                // Null is returned when no row in range has an amount, keeping "no data" apart
                // from a zero total; Sum skips null amounts.
                if (selected.Any(row => row.Amount != null))
                {
                    rtn = selected.Sum(row => row.Amount);
                }
            }

            return rtn;
        }

        /// <summary>
        /// 使用する工事科目リストを作成
        /// </summary>
        public static List<LstSubExpense> GetUseSubExpenseList(List<TrnCsm0200> trnCsm0200List)
        {
            List<LstSubExpense> rtn = new List<LstSubExpense>();

            // One entry is added per input row, so rows sharing a SubExpenseID give repeated
            // entries.
            foreach (TrnCsm0200 data in trnCsm0200List)
            {
                LstSubExpense subData = QueryLstSubExpense.SingleOrNew(data.SubExpenseID);
                // A record with SubExpenseID -1 becomes an expense-level placeholder named after
                // the expense.
                if (subData.SubExpenseID == -1)
                {
                    subData.ExpenseID = data.ExpenseID;
                    subData.SubExpenseName = ExpenseItem.GetStr(data.ExpenseID);
                    // 999 sorts the placeholder after sub-expenses with lower sort numbers inside
                    // the same expense.
                    subData.SubExpenseSortNo = 999;
                    subData.UseBudget = 0;
                }

                rtn.Add(subData);
            }

            // Entries without an ExpenseID are dropped before sorting.
            rtn = rtn.Where(row => row.ExpenseID != null).ToList();

            // Ordered by expense sort number, then expense ID, sub-expense sort number and
            // sub-expense ID.
            return rtn.OrderBy(row => ExpenseItem.GetSortNo(row.ExpenseID)).ThenBy(row => row.ExpenseID).ThenBy(row => row.SubExpenseSortNo).ThenBy(row => row.SubExpenseID).ToList();
        }

        /// <summary>
        /// 指定した工事データから使用する値を取得
        /// </summary>
        public static Budget GetUseBudget(TrnCsmFile trnCsmFile)
        {
            Budget budget = new Budget();

            // 合併前見積があるなら合併前、無ければ合併後見積を返す
            if (IsUseBeforeBudget(trnCsmFile))
            {
                budget.ContractAmount = trnCsmFile.BeforeContractAmount;
                budget.BudgetAmount = trnCsmFile.BeforeBudgetAmount;
                budget.GrossMargin = trnCsmFile.BeforeGrossMargin;
                budget.GrossProfit = trnCsmFile.BeforeGrossProfit;
            }
            else
            {
                budget.ContractAmount = trnCsmFile.ContractAmount;
                budget.BudgetAmount = trnCsmFile.BudgetAmount;
                budget.GrossMargin = trnCsmFile.GrossMargin;
                budget.GrossProfit = trnCsmFile.GrossProfit;
            }

            return budget;
        }

        /// <summary>
        /// 指定した工事データから使用する値を取得
        /// </summary>
        public static Budget GetUseBudget(ViwCsmFile viwCsmFile)
        {
            // Only the eight budget fields are copied, because GetUseBudget reads nothing else.
            TrnCsmFile trnCsmFile = QueryTrnCsmFile.New(viwCsmFile.FileID);
            trnCsmFile.ContractAmount = viwCsmFile.ContractAmount;
            trnCsmFile.BudgetAmount = viwCsmFile.BudgetAmount;
            trnCsmFile.GrossProfit = viwCsmFile.GrossProfit;
            trnCsmFile.GrossMargin = viwCsmFile.GrossMargin;
            trnCsmFile.BeforeContractAmount = viwCsmFile.BeforeContractAmount;
            trnCsmFile.BeforeBudgetAmount = viwCsmFile.BeforeBudgetAmount;
            trnCsmFile.BeforeGrossProfit = viwCsmFile.BeforeGrossProfit;
            trnCsmFile.BeforeGrossMargin = viwCsmFile.BeforeGrossMargin;

            return GetUseBudget(trnCsmFile);
        }

        /// <summary>
        /// 合併前見積を使用するか
        /// </summary>
        public static bool IsUseBeforeBudget(TrnCsmFile trnCsmFile)
        {
            // One non-null Before field is enough to select the whole Before set, so the returned
            // Budget can mix values and nulls.
            if (trnCsmFile.BeforeBudgetAmount == null
                && trnCsmFile.BeforeContractAmount == null
                && trnCsmFile.BeforeGrossMargin == null
                && trnCsmFile.BeforeGrossProfit == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static void CalcAmount1100(TrnCsm1100 data)
        {
            // Amount is left untouched when quantity or unit price is null; otherwise the product
            // is rounded to whole units.
            if (data.Quantity != null && data.UnitPrice != null)
            {
                data.Amount = data.Quantity * data.UnitPrice;
                data.Amount = SfcMath.Round(data.Amount, 0);
            }
        }

        public static List<ViwCsm1100SubExpenseMonthly> ConvertBudgetSubExpenseGroup(
            List<ViwCsm1100SubExpenseMonthly> viwList,
            List<LstSubExpense> subExpenseList
            )
        {
            List<ViwCsm1100SubExpenseMonthly> ret = new List<ViwCsm1100SubExpenseMonthly>();

            // Sub-expense -1 is excluded so placeholder entries never count as a match.
            List<LstSubExpense> targetSubExpenseList = subExpenseList.Where(row => row.SubExpenseID != -1).ToList();
            List<int> targetSubExpenseIDs = targetSubExpenseList.Select(row => row.SubExpenseID).ToList();

            // A null SubExpenseID is read as -1, so such rows always fall into notHit.
            List<ViwCsm1100SubExpenseMonthly> hit = viwList.Where(row => targetSubExpenseIDs.Contains(row.SubExpenseID ?? -1)).ToList();
            List<ViwCsm1100SubExpenseMonthly> notHit = viwList.Where(row => !targetSubExpenseIDs.Contains(row.SubExpenseID ?? -1)).ToList();

            // Unmatched rows collapse into one -1 row per factory, file, expense and month, with
            // SumAmount totalled through SfcMath.GetSummary; other properties of these new rows
            // keep their defaults.
            List<ViwCsm1100SubExpenseMonthly> notHitList = notHit.GroupBy(
                row => new { row.FactoryID, row.FileID, row.ExpenseID, row.SummaryMonth }).Select(
                expenseMonthGroup => new ViwCsm1100SubExpenseMonthly()
                {
                    FactoryID = expenseMonthGroup.Key.FactoryID,
                    FileID = expenseMonthGroup.Key.FileID,
                    ExpenseID = expenseMonthGroup.Key.ExpenseID,
                    SummaryMonth = expenseMonthGroup.Key.SummaryMonth,
                    SubExpenseID = -1,
                    SubExpenseName = ExpenseItem.GetStr(expenseMonthGroup.Key.ExpenseID),
                    SumAmount = SfcMath.GetSummary(expenseMonthGroup.Select(row => row.SumAmount)),
                }
                ).ToList();

            ret.AddRange(hit);
            ret.AddRange(notHitList);

            // Ordered by file, month, expense sort number, expense ID, then sub-expense ID, which
            // puts the -1 rows first within each expense.
            ret = ret.OrderBy(row => row.FileID).ThenBy(row => row.SummaryMonth).ThenBy(row => ExpenseItem.GetSortNo(row.ExpenseID)).ThenBy(row => row.ExpenseID).ThenBy(row => row.SubExpenseID).ToList();

            return ret;
        }

        /// <summary>
        /// Returns the zero-based line row of a CRLF-separated string: "a\r\nb" gives "b" for row 1
        /// and null for row 2. A null string gives null, and a lone "\n" does not split.
        /// </summary>
        public static string GetStrintRow(string str, int row)
        {
            string ret = null;

            if (str != null)
            {
                string[] strs = str.Split(new[] { "\r\n" }, StringSplitOptions.None);
                if (row < strs.Length)
                {
                    ret = strs[row];
                }
            }

            return ret;
        }

        #endregion
    }
}
