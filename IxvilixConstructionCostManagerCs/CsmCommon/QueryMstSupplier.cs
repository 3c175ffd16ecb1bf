/*
 * Builds and runs the queries for the supplier master table. It can look up one record by ID,
 * create a new unsaved record, list records filtered by name and kana in one of three sort orders,
 * and let the user choose a supplier through a modal search dialog. Each operation that touches
 * the database has two overloads: one uses a context the caller keeps open, and the other opens
 * its own context, delegates, and disposes it before returning. SingleOrNew falls back to New when
 * no row has the ID, and the record it returns in that case is not yet in the table.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	/// <summary>
	/// マスタ仕入先のクエリを処理します。
	/// </summary>
	public static class QueryMstSupplier
	{
		//====================================================================
		// 初期化
		//====================================================================

		#region New メソッド

		/// <summary>
		/// 新しいマスタ仕入先のレコードを作成します。
		/// </summary>
		/// <param name="supplierID">新しい ID を設定します。</param>
		public static MstSupplier New(int? supplierID)
		{
			/////////////////////////////////////////////////////////
			// テーブルに存在しないレコード作成
			/////////////////////////////////////////////////////////

			// レコード作成
			var retValue = new MstSupplier();

			// 初期値の設定
			retValue.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
			// A missing ID becomes -1, so a new supplier record carries -1 until a real ID is
			// assigned. FactoryID is taken from the application settings, which ties the record to
			// the configured target factory.
			retValue.SupplierID = supplierID ?? -1;

			// 返却
			return (retValue);
		}

		#endregion	// New メソッド

		#region Single メソッド

		/// <summary>
		/// マスタ仕入先を問合わせて単一結果を返します。
		/// </summary>
		public static MstSupplier Single(int? supplierID, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstSupplier retValue = null;

			// IQueryable を作成します。
			var query = from item in dataContext.Table.MstSupplier
						where item.SupplierID == supplierID
						select item;

			// 単一結果を取得します。
			retValue = query.SingleOrDefault();

			// 返却
			return (retValue);
		}
		/// <summary>
		/// マスタ仕入先を問合わせて単一結果を返します。
		/// </summary>
		public static MstSupplier Single(int? supplierID)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstSupplier retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ仕入先の単一結果を取得します。
			retValue = Single(supplierID, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		/// <summary>
		/// マスタ仕入先を問合わせて単一結果を返します。
		/// </summary>
		public static MstSupplier SingleOrNew(int? supplierID, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstSupplier retValue = null;

			// マスタ仕入先の単一結果を取得します。
			retValue = Single(supplierID, dataContext);

			// レコードがない場合は新しいレコードを作成する
			if (retValue == null)
			{
				// 新しいレコードを作成
				retValue = New(supplierID);
			}

			// 返却
			return (retValue);
		}
		/// <summary>
		/// マスタ仕入先を問合わせて単一結果を返します。
		/// 対象のレコードがない場合は新規作成する
		/// </summary>
		public static MstSupplier SingleOrNew(int? supplierID)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstSupplier retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ仕入先の単一結果を取得します。
			retValue = SingleOrNew(supplierID, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// Single メソッド

		//====================================================================
		// ソートタイプの定義
		//====================================================================

		#region マスタ仕入先のソート順の定義

		/// <summary>
		/// マスタ仕入先のソート順を定義します。
		/// </summary>
		public enum SortType
		{
			/// <summary>
			/// ID でソートします。
			/// </summary>
			ID = 0x01,

			/// <summary>
			/// フリガナでソートします。
			/// </summary>
			Kana = 0x02,

			/// <summary>
			/// 最終使用日でソートします。
			/// </summary>
			UsedDate = 0x03,
		}
		#endregion	// マスタ仕入先のソート順の定義

		//====================================================================
		// ToList メソッド
		//====================================================================

		#region マスタ仕入先の一覧表示

		/// <summary>
		/// マスタ仕入先を問合わせて一覧結果を返します。
		/// </summary>
		/// <param name="sortType">ソート順を指定します。</param>
		/// <param name="supplierName">仕入先名を指定します。大文字小文字を区別しません。</param>
		/// <param name="supplierKana">仕入先フリガナを指定します。大文字小文字を区別しません。</param>
		/// <param name="dataContext">データコンテキストを指定します。</param>
		/// <returns>マスタ仕入先のリストを返します。</returns>
		public static List<MstSupplier> ToList(SortType sortType, string supplierName, string supplierKana, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			List<MstSupplier> retValue = null;

			// IQueryable を作成します。
			var query = from item in dataContext.Table.MstSupplier
						select item;

			// 仕入先を指定した場合はそれを一部として含む文字列のみ取得します。
			if (supplierName != null)
			{
				// The filters are applied in sequence, so supplying both a name and a kana keeps
				// only rows that pass both. The database is queried only when ToList runs. A null
				// name leaves every row; otherwise the text may appear anywhere in SupplierName.
				query = from item in query
						where item.SupplierName.Contains(supplierName)
						select item;
			}

			// 仕入先フリガナを指定した場合はそれを先頭として含む文字列のみ取得します。
			if (supplierKana != null)
			{
				// The kana filter matches only at the start of SupplierKana. For example, "カ"
				// keeps "カナ" but not "ナカ". A null kana skips this filter.
				query = from item in query
						where item.SupplierKana.StartsWith(supplierKana)
						select item;
			}

			// 取得順序を指定します。
			switch (sortType)
			{
				// The switch has no default branch. A SortType value outside ID, Kana and UsedDate
				// adds no ordering, so the database decides the row order.
				case SortType.ID:
				{
					// マスタ仕入先の ID 順で取得して表示します。
					query = from item in query
							orderby item.SupplierID
							select item;
				}
				break;
				// Suppliers with identical kana are ordered by ascending SupplierID. Kana ties
				// between IDs 10 and 2 come back as 2, then 10.
				case SortType.Kana:
				{
					// マスタ仕入先の名前カナで取得して表示します。
					query = from item in query
							orderby item.SupplierKana, item.SupplierID
							select item;
				}
				break;
				// Suppliers used most recently come first. Ties on UsedDate are broken by
				// ascending SupplierID, so repeated calls list them in the same order.
				case SortType.UsedDate:
				{
					// マスタ仕入先の最終使用日の新しい順で取得して表示します。
					query = from item in query
							orderby item.UsedDate descending, item.SupplierID
							select item;
				}
				break;
			}

			// リスト結果を取得します。
			retValue = query.ToList();

			// 返却
			return (retValue);
		}

		/// <summary>
		/// マスタ仕入先を問合わせて一覧結果を返します。
		/// </summary>
		/// <param name="sortType">ソート順を指定します。</param>
		/// <param name="supplierName">仕入先名を指定します。大文字小文字を区別しません。</param>
		/// <param name="supplierKana">仕入先フリガナを指定します。大文字小文字を区別しません。</param>
		/// <returns>マスタ仕入先のリストを返します。</returns>
		public static List<MstSupplier> ToList(SortType sortType, string supplierName, string supplierKana)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			List<MstSupplier> retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ仕入先の仕入先名を問い合わせて一覧結果を返します。
			retValue = ToList(sortType, supplierName, supplierKana, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// マスタ仕入先の一覧表示

		#region SearchSupplierDialog を表示して結果を受け取る

		/// <summary>
		/// SearchSupplierDialog を表示して結果を受け取ります。
		/// </summary>
		public static MstSupplier ShowSearchDialog(string defaultSearchName)
		{
			//--------------------------------------------------------------------
			// 初期化
			//--------------------------------------------------------------------

			// 仕入先選択ダイアログを開く
			MstSupplier retValue = null;

			// SearchSupplierDialog を表示
			var dlg = new Ixvilix.Construction.CostManager.CsmCommon.SearchSupplierDialog(defaultSearchName);
			// The chosen supplier is taken from SearchResult after ShowDialog returns. Dispose is
			// called only after that value is held in retValue.
			dlg.ShowDialog();

			// 結果を格納
			retValue = dlg.SearchResult;

			// with 文 または using 文相当の処理
			dlg.Dispose();

			// 返却
			return (retValue);
		}
		#endregion	// SearchSupplierDialog を表示して結果を受け取る
	}
}
