/*
 * Holds fixed colours for input states (read-only, disabled, warning, entered) and one colour for
 * each of the five expense categories. GetColor maps an ExpenseItem code to one of those colours,
 * and ToList returns the five category colours in field order.
 */
using System.Drawing;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// アプリケーションの色情報を管理します。
    /// </summary>
    public static class AppColors
    {
        /// <summary>
        /// 参照のみ
        /// </summary>
        public static readonly Color ReadOnly = Color.FromArgb(255, 255, 192);
        /// <summary>
        /// 無効な参照値
        /// </summary>
        public static readonly Color Disable = Color.LightGray;
        /// <summary>
        /// 無効な入力地
        /// </summary>
        public static readonly Color Warning = Color.FromArgb(255, 192, 255);
        /// <summary>
        /// 入力済み
        /// </summary>
        public static readonly Color Entered = Color.FromArgb(192, 255, 192);
    }

    /// <summary>
    /// 工事実行の色情報を管理します。
    /// </summary>
    public static class ExpenseColors
    {
        /// <summary>
        /// 工事実行1
        /// </summary>
        public static readonly Color SubExpense01 = Color.FromArgb(200, 218, 240);
        /// <summary>
        /// 工事実行2
        /// </summary>
        public static readonly Color SubExpense02 = Color.FromArgb(197, 233, 197);
        /// <summary>
        /// 工事実行3
        /// </summary>
        public static readonly Color SubExpense03 = Color.FromArgb(247, 218, 200);
        /// <summary>
        /// 工事実行4
        /// </summary>
        public static readonly Color SubExpense04 = Color.FromArgb(218, 200, 240);
        /// <summary>
        /// 工事実行5
        /// </summary>
        public static readonly Color SubExpense05 = Color.FromArgb(236, 234, 164);

        /// <summary>
        /// 工事実行の色一覧を取得します。
        /// </summary>
        public static Color[] ToList()
        {
            // Builds a new array on each call, in field order SubExpense01 to SubExpense05.
            // Indexing it by code minus one does not match GetColor for codes 4 and 5. GeneralCost
            // (4) gets SubExpense05, which is at index 4, and OtherCost (5) gets SubExpense04,
            // which is at index 3.
            return new Color[] { 
                                    SubExpense01,
                                    SubExpense02,
                                    SubExpense03,
                                    SubExpense04,
                                    SubExpense05 };
        }

        /// <summary>
        /// 工事実行コードに応じた色情報を取得します。
        /// </summary>
        /// <param name="expenseID">工事実行コード</param>
        /// <returns>色情報</returns>
        public static Color GetColor(int expenseID)
        {
            // Color.Empty stays as the result for any code outside the five ExpenseItem constants,
            // such as 0 or -1.
            Color value = Color.Empty;

            // Case labels are the ExpenseItem int constants, so the switch is on the raw code and
            // not on its display rank.
            switch (expenseID)
            {
                case ExpenseItem.ConstructionCost:
                    value = SubExpense01;
                    break;

                case ExpenseItem.TemporaryCost:
                    value = SubExpense02;
                    break;

                case ExpenseItem.ManagementCost:
                    value = SubExpense03;
                    break;

                // Codes 1 to 3 take the colour with the same number. Code 5 (OtherCost) and code 4
                // (GeneralCost) cross over, taking SubExpense04 and SubExpense05.
                case ExpenseItem.OtherCost:
                    value = SubExpense04;
                    break;

                case ExpenseItem.GeneralCost:
                    value = SubExpense05;
                    break;
            }

            return value;
        }
    }
}
