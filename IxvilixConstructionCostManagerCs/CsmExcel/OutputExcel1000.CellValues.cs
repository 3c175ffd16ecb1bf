/*
 * Static selector functions for the sheet-building code in this partial class, plus two key
 * classes for grouping rows by value. Most methods take one row and return one nullable amount,
 * either SumAmount, BudgetAmount or PayinginAmount. The GroupBy selectors build keys for a
 * two-level grouping of supplier-monthly rows: first by supplier, then by sub-expense. The Add
 * selectors total SumAmount over one supplier group through SfcMath.GetSummary. The key classes
 * compare by field values, so keys built separately from matching rows end up in the same group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.Utility;
using System.Windows.Forms;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    public partial class OutputExcel1000
    {
        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_I(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_J(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_K(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_L(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_M(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_N(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_O(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_P(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// Block B reads two row types. U and X take PayinginAmount and W takes BudgetAmount from
        /// TrnCsm0100. V and Y take SumAmount from ViwCsm1100SumMonthly.
        /// </summary>
        private static decimal? OutputSummary_1000_BlockB_Under_FillCell_U(TrnCsm0100 row)
        {
            return row.PayinginAmount;
        }

        private static decimal? OutputSummary_1000_BlockB_Under_FillCell_V(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockB_Under_FillCell_W(TrnCsm0100 row)
        {
            return row.BudgetAmount;
        }

        private static decimal? OutputSummary_1000_BlockB_Under_FillCell_X(TrnCsm0100 row)
        {
            return row.PayinginAmount;
        }

        private static decimal? OutputSummary_1000_BlockB_Under_FillCell_Y(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// Z, AA and AB repeat the block B pattern for the 1100 sheet: budget and paying-in come
        /// from TrnCsm0100, and the summed amount comes from the monthly view.
        /// </summary>
        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_Z(TrnCsm0100 row)
        {
            return row.BudgetAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_AA(TrnCsm0100 row)
        {
            return row.PayinginAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_AB(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// The key is the non-nullable SubExpenseID, so a GroupBy using this selector never
        /// produces a null key.
        /// </summary>
        private static int OutputCostOfSubExpenseSupplier_1200_GroupBy_I(LstSubExpense row)
        {
            return row.SubExpenseID;
        }

        /// <summary>
        /// Z and AB read BudgetAmount from TrnCsm0210 rows, and AA and AC read SumAmount from
        /// sub-expense monthly rows. A null budget is returned unchanged.
        /// </summary>
        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_Z(TrnCsm0210 row)
        {
            return row.BudgetAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_AA(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_AB(TrnCsm0210 row)
        {
            return row.BudgetAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_AC(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// Builds a new key object per row. Grouping still works because SupplierGroupKey compares
        /// by value. The names are part of the key, so rows with the same SupplierID but a
        /// different SupplierName fall into separate groups.
        /// </summary>
        private static SupplierGroupKey<int, int?, int?, string, int?, string> OutputCostOfSubExpenseSupplier_1200_GroupBy_K(ViwCsm1100SubExpenseSupplierMonthly row)
        {
            return new SupplierGroupKey<int, int?, int?, string, int?, string>
            (
                row.FileID,
                row.ExpenseID,
                row.SubExpenseID,
                row.SubExpenseName,
                row.SupplierID,
                row.SupplierName
            );
        }

        /// <summary>
        /// Regroups supplier groups by dropping the two supplier fields. For example, suppliers 5
        /// and 7 under sub-expense 3 of file 1 form two supplier groups but one sub-expense group.
        /// The four fields copied here must match the first four fields of SupplierGroupKey.
        /// </summary>
        private static SubExpenseGroupKey<int, int?, int?, string> OutputCostOfSubExpenseSupplier_1200_GroupBy_L(IGrouping<SupplierGroupKey<int, int?, int?, string, int?, string>, ViwCsm1100SubExpenseSupplierMonthly> row)
        {
            return new SubExpenseGroupKey<int, int?, int?, string>
            (
                row.Key.FileID,
                row.Key.ExpenseID,
                row.Key.SubExpenseID,
                row.Key.SubExpenseName
            );
        }

        /// <summary>
        /// Block E columns F to J all read SumAmount from ViwCsm1100SumMonthly. The month or period
        /// depends on the row the caller supplies.
        /// </summary>
        private static decimal? OutputSummary_1000_BlockE_Under_FillCell_F(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockE_Under_FillCell_G(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockE_Under_FillCell_H(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockE_Under_FillCell_I(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockE_Under_FillCell_J(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// Supplier-level selectors for columns U to Y. They read SumAmount from
        /// ViwCsm1100SubExpenseSupplierMonthly rows, one row per call.
        /// </summary>
        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_U(ViwCsm1100SubExpenseSupplierMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_V(ViwCsm1100SubExpenseSupplierMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_W(ViwCsm1100SubExpenseSupplierMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_X(ViwCsm1100SubExpenseSupplierMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputCostOfSubExpenseSupplier_1200_SetCellValue_Y(ViwCsm1100SubExpenseSupplierMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// Projects every row in the supplier group to its SumAmount and hands that sequence to
        /// SfcMath.GetSummary. The result is whatever GetSummary returns for the sequence.
        /// </summary>
        private static decimal? OutputCostOfSubExpenseSupplier_1200_Add(IGrouping<SupplierGroupKey<int, int?, int?, string, int?, string>, ViwCsm1100SubExpenseSupplierMonthly> row)
        {
            return SfcMath.GetSummary(row.Select(row2 => row2.SumAmount));
        }

        /// <summary>
        /// Same body as Add, so both produce the same value for the same group.
        /// </summary>
        private static decimal? OutputCostOfSubExpenseSupplier_1200_Add1(IGrouping<SupplierGroupKey<int, int?, int?, string, int?, string>, ViwCsm1100SubExpenseSupplierMonthly> row)
        {
            return SfcMath.GetSummary(row.Select(row2 => row2.SumAmount));
        }

        /// <summary>
        /// Unlike GroupBy_I, the key is a nullable ExpenseID. Used as a LINQ GroupBy key, every
        /// sub-expense with a null ExpenseID lands in one group whose key is null.
        /// </summary>
        private static int? OutputCostOfSubExpenseSupplier_1200_GroupBy_J(LstSubExpense row)
        {
            return row.ExpenseID;
        }

        private static decimal? OutputSummary_1000_BlockA_Under_FillCell_I(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockA_Under_FillCell_J(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockA_Under_FillCell_K(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockA_Under_FillCell_L(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummary_1000_BlockA_Under_FillCell_M(ViwCsm1100SumMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_U(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_V(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_W(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_X(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        private static decimal? OutputSummaryAndEachCostOfSubExpense_1100_FillCell_Y(ViwCsm1100SubExpenseMonthly row)
        {
            return row.SumAmount;
        }

        /// <summary>
        /// Composite key with value equality over six fields. It exists because a plain class would
        /// compare by reference, and then each row would form its own group.
        /// </summary>
        private sealed class SupplierGroupKey<TFileID, TExpenseID, TSubExpenseID, TSubExpenseName, TSupplierID, TSupplierName>
        {
            /// <summary>
            /// Takes the six values with no checks. Null IDs and names are accepted, and they take
            /// part in equality and hashing.
            /// </summary>
            public SupplierGroupKey(TFileID fileID, TExpenseID expenseID, TSubExpenseID subExpenseID, TSubExpenseName subExpenseName, TSupplierID supplierID, TSupplierName supplierName)
            {
                FileID = fileID;
                ExpenseID = expenseID;
                SubExpenseID = subExpenseID;
                SubExpenseName = subExpenseName;
                SupplierID = supplierID;
                SupplierName = supplierName;
            }

            /// <summary>
            /// Setters are private, so a key cannot change after construction. A key that changed
            /// while inside a grouping or dictionary would no longer match its stored hash.
            /// </summary>
            public TFileID FileID { get; private set; }
            public TExpenseID ExpenseID { get; private set; }
            public TSubExpenseID SubExpenseID { get; private set; }
            public TSubExpenseName SubExpenseName { get; private set; }
            public TSupplierID SupplierID { get; private set; }
            public TSupplierName SupplierName { get; private set; }

            /// <summary>
            /// The as-cast gives null for null or for any other type, and the method then returns
            /// false. The default comparers treat two null fields as equal, so two rows that both
            /// lack a SupplierID still match. The checks short-circuit on the first field that
            /// differs.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as SupplierGroupKey<TFileID, TExpenseID, TSubExpenseID, TSubExpenseName, TSupplierID, TSupplierName>;
                return other != null
                    && EqualityComparer<TFileID>.Default.Equals(FileID, other.FileID)
                    && EqualityComparer<TExpenseID>.Default.Equals(ExpenseID, other.ExpenseID)
                    && EqualityComparer<TSubExpenseID>.Default.Equals(SubExpenseID, other.SubExpenseID)
                    && EqualityComparer<TSubExpenseName>.Default.Equals(SubExpenseName, other.SubExpenseName)
                    && EqualityComparer<TSupplierID>.Default.Equals(SupplierID, other.SupplierID)
                    && EqualityComparer<TSupplierName>.Default.Equals(SupplierName, other.SupplierName);
            }

            /// <summary>
            /// Folds each field hash into a running value with multiply-by-31. The default comparer
            /// gives 0 for null fields. Example: FileID 1, ExpenseID 2 and SubExpenseID 3 give 1,
            /// then 1*31+2 = 33, then 33*31+3 = 1026, before the name and supplier fields are
            /// added. In an unchecked context large values wrap around instead of throwing.
            /// </summary>
            public override int GetHashCode()
            {
                int hash = EqualityComparer<TFileID>.Default.GetHashCode(FileID);
                hash = hash * 31 + EqualityComparer<TExpenseID>.Default.GetHashCode(ExpenseID);
                hash = hash * 31 + EqualityComparer<TSubExpenseID>.Default.GetHashCode(SubExpenseID);
                hash = hash * 31 + EqualityComparer<TSubExpenseName>.Default.GetHashCode(SubExpenseName);
                hash = hash * 31 + EqualityComparer<TSupplierID>.Default.GetHashCode(SupplierID);
                hash = hash * 31 + EqualityComparer<TSupplierName>.Default.GetHashCode(SupplierName);
                return hash;
            }
        }

        /// <summary>
        /// Four-field value key for the second grouping level, filled by GroupBy_L from a
        /// SupplierGroupKey.
        /// </summary>
        private sealed class SubExpenseGroupKey<TFileID, TExpenseID, TSubExpenseID, TSubExpenseName>
        {
            public SubExpenseGroupKey(TFileID fileID, TExpenseID expenseID, TSubExpenseID subExpenseID, TSubExpenseName subExpenseName)
            {
                FileID = fileID;
                ExpenseID = expenseID;
                SubExpenseID = subExpenseID;
                SubExpenseName = subExpenseName;
            }

            /// <summary>
            /// Private setters keep the key fixed once it has been used for grouping.
            /// </summary>
            public TFileID FileID { get; private set; }
            public TExpenseID ExpenseID { get; private set; }
            public TSubExpenseID SubExpenseID { get; private set; }
            public TSubExpenseName SubExpenseName { get; private set; }

            /// <summary>
            /// Follows the same rules as SupplierGroupKey.Equals: null or other types are unequal,
            /// and null fields match null fields.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as SubExpenseGroupKey<TFileID, TExpenseID, TSubExpenseID, TSubExpenseName>;
                return other != null
                    && EqualityComparer<TFileID>.Default.Equals(FileID, other.FileID)
                    && EqualityComparer<TExpenseID>.Default.Equals(ExpenseID, other.ExpenseID)
                    && EqualityComparer<TSubExpenseID>.Default.Equals(SubExpenseID, other.SubExpenseID)
                    && EqualityComparer<TSubExpenseName>.Default.Equals(SubExpenseName, other.SubExpenseName);
            }

            /// <summary>
            /// Must hash exactly the fields that Equals compares. If a field is added to one but
            /// not the other, equal keys could hash differently and split a group.
            /// </summary>
            public override int GetHashCode()
            {
                int hash = EqualityComparer<TFileID>.Default.GetHashCode(FileID);
                hash = hash * 31 + EqualityComparer<TExpenseID>.Default.GetHashCode(ExpenseID);
                hash = hash * 31 + EqualityComparer<TSubExpenseID>.Default.GetHashCode(SubExpenseID);
                hash = hash * 31 + EqualityComparer<TSubExpenseName>.Default.GetHashCode(SubExpenseName);
                return hash;
            }
        }
    }
}
