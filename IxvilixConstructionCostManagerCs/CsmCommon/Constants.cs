/*
 * Defines the code sets used across the cost manager: expense category, job status and
 * registration method as int constants with list and name helpers, plus enums for calculation,
 * backup, file and master handling, and list highlighting. The int-constant classes share one
 * pattern. ToList gives the codes in display order, and GetStr-style lookups take a nullable code
 * and return null for null or an unknown code. FileHandleMode takes its values from
 * MasterHandleMode (New 0, Copy 1, Edit 2, Delete 3) and adds Close as -1, so those four cases
 * cast between the two enums.
 */
using System.Collections.Generic;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 工事実行の一覧を管理するクラスです。
    /// </summary>
    public static class ExpenseItem
    {
        /// <summary>
        /// 直接工事費
        /// </summary>
        public const int ConstructionCost = 1;

        /// <summary>
        /// 共通仮設費
        /// </summary>
        public const int TemporaryCost = 2;

        /// <summary>
        /// 現場管理費
        /// </summary>
        public const int ManagementCost = 3;

        /// <summary>
        /// 一般管理費
        /// </summary>
        public const int GeneralCost = 4;

        /// <summary>
        /// その他管理費
        /// </summary>
        public const int OtherCost = 5;

        /// <summary>
        /// 工事実行のリストを取得します。
        /// </summary>
        /// <returns>工事実行のリスト</returns>
        public static List<int> ToList()
        {
            // The list is in display order, not code order. ManagementCost (3) comes before
            // TemporaryCost (2), so walking this list gives GetSortNo ranks 1, 2, 3, 4, 5.
            return new List<int>()
            {
                ConstructionCost,
                ManagementCost,
                TemporaryCost,
                GeneralCost,
                OtherCost
            };
        }

        /// <summary>
        /// 工事実行コードに応じたソート順序を取得します。
        /// </summary>
        public static int GetSortNo(int? item)
        {
            // 999 is the rank for null and for any unknown code, so such rows sort after all five
            // categories.
            int value = 999;

            if (item != null)
            {
                // The nullable code is compared with each int constant. A value with no case
                // leaves the rank at 999.
                switch (item)
                {
                    case ConstructionCost:         //直接工事費     
                        value = 1;
                        break;

                    // TemporaryCost is code 2 but ranks 3, while ManagementCost is code 3 but
                    // ranks 2. Sorting by this value therefore puts ManagementCost rows before
                    // TemporaryCost rows.
                    case TemporaryCost:         //    共通仮設費       
                        value = 3;
                        break;

                    case ManagementCost:         //現場管理費       
                        value = 2;
                        break;

                    case GeneralCost:         //    一般管理費     
                        value = 4;
                        break;

                    case OtherCost:         //    その他管理費     
                        value = 5;
                        break;
                }
            }

            return value;
        }    

        /// <summary>
        /// 工事実行コードに応じた名称を取得します。
        /// </summary>
        public static string GetStr(int? item)
        {
            // Returns the full category name, or null for null or any code other than the five
            // constants.
            string result = null;

            if (item != null)
            {
                // Matches the same five constants as GetSortNo and GetStrShort. A new category
                // code needs a case in each of them.
                switch (item)
                {
                    case ConstructionCost:         //直接工事費     
                        result = "直接工事費";
                        break;

                    case TemporaryCost:         //    共通仮設費       
                        result = "共通仮設費";
                        break;

                    case ManagementCost:         //現場管理費       
                        result = "現場管理費";
                        break;

                    case GeneralCost:         //    一般管理費     
                        result = "一般管理費";
                        break;

                    case OtherCost:         //    その他管理費     
                        result = "その他管理費";
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// 工事実行コードに応じた短縮名称を取得します。
        /// </summary>
        public static string GetStrShort(int? item)
        {
            // Uses the same mapping as GetStr but gives abbreviated names. Null and unknown codes
            // give null.
            string result = null;

            if (item != null)
            {
                switch (item)
                {
                    case ConstructionCost:         //直接工事費     
                        result = "直工";
                        break;

                    case TemporaryCost:         //    共通仮設費       
                        result = "共通";
                        break;

                    case ManagementCost:         //現場管理費       
                        result = "現場";
                        break;

                    case GeneralCost:         //    一般管理費     
                        result = "一般";
                        break;

                    case OtherCost:         //    その他管理費     
                        result = "他";
                        break;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// 工事状態の一覧を管理するクラスです。
    /// </summary>
    public static class CsmStatusItem
    {
        /// <summary>
        /// 仕掛
        /// </summary>
        public const int Begining = 1;

        /// <summary>
        /// 竣工
        /// </summary>
        public const int Completed = 2;

        /// <summary>
        /// 工事状態のリストを取得します。
        /// </summary>
        /// <returns>リスト</returns>
        public static List<int> ToList()
        {
            // Begining (1) comes before Completed (2), the same as their code order.
            return new List<int>()
            {
                Begining,
                Completed
            };
        }

        /// <summary>
        /// 工事状態に応じた名称を取得します。
        /// </summary>
        public static string GetStr(int? item)
        {
            // Returns null when the status is null or is neither 1 nor 2.
            string result = null;

            if (item != null)
            {
                switch (item)
                {
                    case Begining:
                        result = "仕掛";
                        break;

                    case Completed:
                        result = "竣工";
                        break;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// 登録方法の一覧を管理するクラスです。
    /// </summary>
    public static class RegisterTypeItem
    {
        /// <summary>
        /// 実行金額
        /// </summary>
        public const int Amount = 1;

        /// <summary>
        /// 粗利益率
        /// </summary>
        public const int Margin = 2;

        /// <summary>
        /// 登録方法のリストを取得します。
        /// </summary>
        /// <returns>リスト</returns>
        public static List<int> ToList()
        {
            // Amount (1) comes before Margin (2), the same as their code order.
            return new List<int>()
            {
                Amount,
                Margin
            };
        }

        /// <summary>
        /// 登録方法に応じた名称を取得します。
        /// </summary>
        public static string GetStr(int? item)
        {
            // Returns null when no method is set or the code is neither 1 nor 2.
            string result = null;

            if (item != null)
            {
                switch (item)
                {
                    case Amount:
                        result = "実行金額から入力";
                        break;

                    case Margin:
                        result = "粗利益率から入力";
                        break;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// 計算方法を表します。
    /// </summary>
    public enum CalculationMode
    {
        /// <summary>
        /// 通常計算(数量×単価=金額)を表します。
        /// </summary>
        Normal,

        /// <summary>
        /// 逆算(金額÷数量=単価)を表します。
        /// </summary>
        Reverse
    }

    /// <summary>
    /// データベースのバックアップ方法を表します。
    /// </summary>
    public enum DatabaseBackupMode
    {
        /// <summary>
        /// バックアップを行わないを表します。
        /// </summary>
        NonBackup,

        /// <summary>
        /// 常にバックアップを実行を表します。
        /// </summary>
        AlwaysBackup,

        /// <summary>
        /// 常に確認画面を表示して実行を表します。
        /// </summary>
        QueryBackup
    }

    /// <summary>
    /// 工事管理台帳の取扱い状態を表します。
    /// </summary>
    public enum FileHandleMode
    {
        /// <summary>
        /// 対象なしを表します。
        /// </summary>
        Close = -1,

        /// <summary>
        /// 新規を表します。
        /// </summary>
        New = (int)MasterHandleMode.New,

        /// <summary>
        /// コピーを表します。
        /// </summary>
        Copy = (int)MasterHandleMode.Copy,

        /// <summary>
        /// 修正を表します。
        /// </summary>
        Edit = (int)MasterHandleMode.Edit,

        /// <summary>
        /// 削除を表します。
        /// </summary>
        Delete = (int)MasterHandleMode.Delete
    }

    /// <summary>
    /// リストの選択状態を表します。
    /// </summary>
    public enum HighlightPosition
    {
        /// <summary>
        /// 状態を保持を表します。
        /// </summary>
        Keep,

        /// <summary>
        /// 先頭行を表します。
        /// </summary>
        First,

        /// <summary>
        /// 最終行を表します。
        /// </summary>
        Last
    }

    /// <summary>
    /// 取扱い状態を表します。
    /// </summary>
    public enum MasterHandleMode
    {
        /// <summary>
        /// 新規を表します。
        /// </summary>
        New,

        /// <summary>
        /// コピーを表します。
        /// </summary>
        Copy,

        /// <summary>
        /// 修正を表します。
        /// </summary>
        Edit,

        /// <summary>
        /// 削除を表します。
        /// </summary>
        Delete
    }

    /// <summary>
    /// データ備考情報に対して印刷日付のフォーマットの種別を表します。
    /// </summary>
    public static class PrintDateFormatType
    {
        /// <summary>
        /// グレゴリご表記を表します。
        /// </summary>
        public const int Gregoriano = 1;

        /// <summary>
        /// 日本表記を表します。
        /// </summary>
        public const int Japanese = 2;
    }

    /// <summary>
    /// 行数の規定数を表します。
    /// </summary>
    public static class RowCount
    {
        /// <summary>
        /// 明細の最後に用意する空白行の行数
        /// </summary>
        public const int BlankRowCount = 8;

    }
}
