/*
 * Reads and creates LstOrdererType rows, using either an AppDataContext the caller passes in or
 * one it creates for the call. Lookups filter the table on OrdererTypeID alone. SingleOrNew falls
 * back to New when nothing matches, which gives an unsaved row stamped with the configured target
 * FactoryID. Each overload without a context creates an AppDataContext, calls the overload that
 * takes one, and disposes the context before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
// Data Linq
using System.Data.Linq;

namespace Ixvilix.Construction.CostManager.CsmCommon {
  /// <summary>LstOrdererType(発注者分類)に関するQueryクラスです。</summary>
  public static class QueryLstOrdererType {

    /// <summary>LstOrdererType(発注者分類)の並び替えの種類を定義します。</summary>
    public enum SortType {
      /// <summary>SubOrdererTypeID(発注者分類)の昇順で並び替えます。</summary>
      ID = 1,
    }

    /// <summary>LstOrdererType(発注者分類)の新しいインスタンスを作成します。</summary>
    /// <param name="subOrdererTypeID">SubOrdererTypeID(発注者分類)</param>
    /// <returns>生成したLstOrdererType(発注者分類)</returns>
    public static LstOrdererType New(
       int? subOrdererTypeID
      ) {

      var item = new LstOrdererType();

      item.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
      // A null ID is stored as -1, so New(null) gives OrdererTypeID -1 and New(5) gives 5.
      item.OrdererTypeID = subOrdererTypeID ?? -1;
      return item;
    }

    /// <summary>LstOrdererType(発注者分類)のインスタンスを取得します。</summary>
    /// <param name="subOrdererTypeID">SubOrdererTypeID(発注者分類)</param>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したLstOrdererType(発注者分類)</returns>
    public static LstOrdererType Single(
       int? subOrdererTypeID
      , AppDataContext dataContext) {

      LstOrdererType item = null;

      // The filter checks OrdererTypeID only, not FactoryID. The query does not run until
      // SingleOrDefault executes it below.
      var list = dataContext.Table.LstOrdererType.Where(
        item_ => (item_.OrdererTypeID == subOrdererTypeID));

      // Returns null when no row matches, and throws InvalidOperationException when more than one
      // row matches.
      item = list.SingleOrDefault();

      return item;
    }

    /// <summary>LstOrdererType(発注者分類)のインスタンスを取得します。</summary>
    /// <param name="subOrdererTypeID">SubOrdererTypeID(発注者分類)</param>
    /// <returns>取得したLstOrdererType(発注者分類)</returns>
    public static LstOrdererType Single(
       int? subOrdererTypeID
      ) {

      LstOrdererType item = null;

      // This context exists only for this call. A row returned from here belongs to a context that
      // has already been disposed.
      var dataContext = new AppDataContext();

      item = Single(subOrdererTypeID, dataContext);

      dataContext.Dispose();

      return item;
    }

    /// <summary>LstOrdererType(発注者分類)のインスタンスを取得します。
    /// 取得できない場合は、 新しいインスタンスを作成します。</summary>
    /// <param name="subOrdererTypeID">SubOrdererTypeID(発注者分類)</param>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したLstOrdererType(発注者分類)</returns>
    public static LstOrdererType SingleOrNew(
       int? subOrdererTypeID
      , AppDataContext dataContext) {

      LstOrdererType item = null;
      item = Single(subOrdererTypeID, dataContext);
      if (item == null) {
        // No match leads here, so the returned row may be a new object that is not attached to
        // dataContext and not yet saved.
        item = New(subOrdererTypeID);
      }

      return item;
    }

    /// <summary>LstOrdererType(発注者分類)のインスタンスを取得します。
    /// 取得できない場合は、 新しいインスタンスを作成します。</summary>
    /// <param name="subOrdererTypeID">SubOrdererTypeID(発注者分類)</param>
    /// <returns>取得したLstOrdererType(発注者分類)</returns>
    public static LstOrdererType SingleOrNew(
       int? subOrdererTypeID
      ) {

      LstOrdererType item = null;

      var dataContext = new AppDataContext();

      item = SingleOrNew(subOrdererTypeID, dataContext);

      dataContext.Dispose();

      return item;
    }

    /// <summary>LstOrdererType(発注者分類)のリストを取得します。</summary>
    /// <param name="sortType">並び順</param>
    /// <param name="dataContext">AppDataContext</param>
    /// <returns>取得したリスト</returns>
    public static List<LstOrdererType> ToList(
       SortType sortType
      , AppDataContext dataContext) {

      List<LstOrdererType> list = null;

      var query = from item
                    in dataContext.Table.LstOrdererType
                  select item;

      // Only SortType.ID adds an ordering. Any other value leaves the rows in whatever order the
      // database returns them.
      switch (sortType) {
        // SubOrdererTypeID(発注者分類)の昇順で並び替える
        case SortType.ID:
          query = query.OrderBy(item => item.OrdererTypeID);
          break;
      }
      // ToList runs the query against the database, so the list is filled before the context can
      // be disposed.
      list = query.ToList();

      return list;
    }

    /// <summary>LstOrdererType(発注者分類)のリストを取得します。</summary>
    /// <param name="sortType">並び順</param>
    /// <returns>取得したリスト</returns>
    public static List<LstOrdererType> ToList(
       SortType sortType) {

      List<LstOrdererType> list = null;

      var dataContext = new AppDataContext();

      list = ToList(sortType, dataContext);

      dataContext.Dispose();

      return list;
    }
  }
}
