/*
 * Loads and builds LstSubExpense rows the same way, with lookups keyed on SubExpenseID through a
 * passed or self-created AppDataContext. SingleOrNew falls back to an unsaved row that carries the
 * target FactoryID. ToList sorts in two stages: first in the database query, then in memory by
 * ExpenseItem.GetSortNo of each row's ExpenseID. This puts expense groups in the order that method
 * defines while keeping the database order inside each group. GetBudgetList merges rows marked
 * UseBudget == 1 with one placeholder row for each ExpenseID that has other rows. Overloads
 * without a context create one, delegate to the overload that takes it, and then dispose it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
// Data Linq
using System.Data.Linq;

namespace Ixvilix.Construction.CostManager.CsmCommon {
  /// <summary>LstSubExpense(小経費項目)に関するQueryクラスです。</summary>
  public static class QueryLstSubExpense {

    /// <summary>LstSubExpense(小経費項目)の並び替えの種類を定義します。</summary>
    public enum SortType {
      /// <summary>SubExpenseID(小経費コード)の昇順で並び替えます。</summary>
      ID = 1,
      /// <summary>SortNo(並び順)の昇順で並び替えます。</summary>
      View = 2,
      /// <summary>ExpenseID(経費コード)の昇順で並び替えます。</summary>
      Expense = 3,
    }

    /// <summary>LstSubExpense(小経費項目)の新しいインスタンスを作成します。</summary>
    /// <param name="subExpenseID">SubExpenseID(小経費コード)</param>
    /// <returns>生成したLstSubExpense(小経費項目)</returns>
    public static LstSubExpense New(
       int? subExpenseID
      ) {

      var item = new LstSubExpense();

      item.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
      // A null ID is stored as -1, for example New(null) gives SubExpenseID -1.
      item.SubExpenseID = subExpenseID ?? -1;
      return item;
    }

    /// <summary>LstSubExpense(小経費項目)のインスタンスを取得します。</summary>
    /// <param name="subExpenseID">SubExpenseID(小経費コード)</param>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したLstSubExpense(小経費項目)</returns>
    public static LstSubExpense Single(
       int? subExpenseID
      , AppDataContext dataContext) {

      LstSubExpense item = null;

      // The filter checks SubExpenseID only; FactoryID is not part of it.
      var list = dataContext.Table.LstSubExpense.Where(
        item_ => (item_.SubExpenseID == subExpenseID));

      // Returns null on no match, and throws InvalidOperationException if several rows share the
      // ID.
      item = list.SingleOrDefault();

      return item;
    }

    /// <summary>LstSubExpense(小経費項目)のインスタンスを取得します。</summary>
    /// <param name="subExpenseID">SubExpenseID(小経費コード)</param>
    /// <returns>取得したLstSubExpense(小経費項目)</returns>
    public static LstSubExpense Single(
       int? subExpenseID
      ) {

      LstSubExpense item = null;

      var dataContext = new AppDataContext();

      item = Single(subExpenseID, dataContext);

      dataContext.Dispose();

      return item;
    }

    /// <summary>LstSubExpense(小経費項目)のインスタンスを取得します。
    /// 取得できない場合は、 新しいインスタンスを作成します。</summary>
    /// <param name="subExpenseID">SubExpenseID(小経費コード)</param>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したLstSubExpense(小経費項目)</returns>
    public static LstSubExpense SingleOrNew(
       int? subExpenseID
      , AppDataContext dataContext) {

      LstSubExpense item = null;
      item = Single(subExpenseID, dataContext);
      if (item == null) {
        // Reached only when Single found nothing, so this row is not attached to dataContext.
        item = New(subExpenseID);
      }

      return item;
    }

    /// <summary>LstSubExpense(小経費項目)のインスタンスを取得します。
    /// 取得できない場合は、 新しいインスタンスを作成します。</summary>
    /// <param name="subExpenseID">SubExpenseID(小経費コード)</param>
    /// <returns>取得したLstSubExpense(小経費項目)</returns>
    public static LstSubExpense SingleOrNew(
       int? subExpenseID
      ) {

      LstSubExpense item = null;

      var dataContext = new AppDataContext();

      item = SingleOrNew(subExpenseID, dataContext);

      dataContext.Dispose();

      return item;
    }

    /// <summary>LstSubExpense(小経費項目)のリストを取得します。</summary>
    /// <param name="sortType">並び順</param>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したリスト</returns>
    public static List<LstSubExpense> ToList(
       SortType sortType
      , AppDataContext dataContext) {

      List<LstSubExpense> list = null;

      var query = from item
                    in dataContext.Table.LstSubExpense
                  select item;

      switch (sortType) {
        // SubExpenseID(小経費コード)の昇順で並び替える
        case SortType.ID:
          query = query.OrderBy(item => item.SubExpenseID);
          break;
        // SortNo(並び順)の昇順で並び替える
        case SortType.View:
          // ExpenseID comes first, so SubExpenseSortNo orders rows only within one expense. For
          // example, rows (expense 2, sort 1) and (expense 1, sort 5) come out with expense 1
          // first.
          query = query.OrderBy(item => item.ExpenseID)
                       .ThenBy(item => item.SubExpenseSortNo)
                       .ThenBy(item => item.SubExpenseID);
          break;
        // ExpenseID(経費コード)の昇順で並び替える
        case SortType.Expense:
          query = query.OrderBy(item => item.ExpenseID)
                       .ThenBy(item => item.SubExpenseID);
          break;
      }
      list = query.ToList();
      // This second, in-memory pass applies to View and Expense only. Enumerable.OrderBy is
      // stable, so rows tied on GetSortNo and ExpenseID keep the database order set above; only
      // the order of the expense groups changes. ID results stay as queried.
      switch (sortType) {
        // SortNo(並び順)の昇順で並び替える
        case SortType.View:
          // 　ここでもう一度ExpenseItem.GetSortNo()でソートしてあげるとよい
          list = list.OrderBy(row => ExpenseItem.GetSortNo(row.ExpenseID))
                     .ThenBy(row => row.ExpenseID).ToList();
          break;
        // ExpenseID(経費コード)の昇順で並び替える
        case SortType.Expense:
          list = list.OrderBy(row => ExpenseItem.GetSortNo(row.ExpenseID))
                     .ThenBy(row => row.ExpenseID).ToList();
          break;
      }

      return list;
    }

    /// <summary>LstSubExpense(小経費項目)のリストを取得します。</summary>
    /// <param name="sortType">並び順</param>
    /// <returns>取得したリスト</returns>
    public static List<LstSubExpense> ToList(
       SortType sortType) {

      List<LstSubExpense> list = null;

      var dataContext = new AppDataContext();

      list = ToList(sortType, dataContext);

      dataContext.Dispose();

      return list;
    }

    // 実行予算書設定画面専用

    /// <summary>
    /// 実行予算書設定画面専用。
    /// 実行予算書使用(UseBudget=1)の件数にあわせて経費グループ(ExpenseID)を挿入したリストを返します
    /// </summary>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したリスト</returns>
    public static List<LstSubExpense> GetBudgetList(AppDataContext dataContext) {
      List<LstSubExpense> list = null;

      // Rows marked UseBudget == 1 are kept individually, one entry per sub-expense.
      var qUse =
        from row
          in dataContext.Table.LstSubExpense
        where row.UseBudget == 1
        orderby row.ExpenseID, row.SubExpenseSortNo, row.SubExpenseID
        select row;

      // Rows not marked UseBudget == 1 are grouped by ExpenseID, so each expense with any such
      // rows yields exactly one group, however many rows it has.
      var qNotUse =
        from row
          in dataContext.Table.LstSubExpense
        where row.UseBudget != 1
        group row by new { row.ExpenseID } into g
        orderby g.Key.ExpenseID
        select g;

      list = qUse.ToList();
      // Each group becomes one placeholder row: SubExpenseID -1 and SubExpenseSortNo 999 mark it,
      // and FactoryID is copied from the group's first row. It is a new object that is not
      // attached to the context.
      list.AddRange(
        qNotUse.ToList()
               .Select(g => new LstSubExpense()
               {
                 FactoryID = g.First().FactoryID,
                 ExpenseID = g.Key.ExpenseID,
                 SubExpenseID = -1,
                 SubExpenseName = null,
                 SubExpenseSortNo = 999, // 経費区分ごとの小経費想定数より多ければよい
                 UseBudget = 0
               })
      );

      // The order is expense group by GetSortNo, then ExpenseID, then SubExpenseSortNo, then
      // SubExpenseID. A SortNo of 999 places each placeholder after the used rows of its expense
      // whose SortNo is lower. Example: expense 2 with used rows at sort 1 and 2 plus two unused
      // rows yields (2,1), (2,2), (2,placeholder).
      list = list.OrderBy(row => ExpenseItem.GetSortNo(row.ExpenseID))
                     .ThenBy(row => row.ExpenseID)
                     .ThenBy(row => row.SubExpenseSortNo)
                     .ThenBy(row => row.SubExpenseID).ToList();

      return list;
    }
    /// <summary>
    /// Creates its own AppDataContext, delegates to GetBudgetList(dataContext), and then disposes
    /// the context, so the returned rows come from a context that is already disposed.
    /// </summary>
    public static List<LstSubExpense> GetBudgetList() {
      List<LstSubExpense> list = null;

      var dataContext = new AppDataContext();

      list = GetBudgetList(dataContext);

      dataContext.Dispose();

      return list;
    }
  }
}
