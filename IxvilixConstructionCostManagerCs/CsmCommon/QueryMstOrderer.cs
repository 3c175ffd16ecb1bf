/*
 * Builds and runs the queries for the orderer master table. It can look up one record by ID,
 * create a new record that is not yet saved, list records with optional type, name and kana
 * filters in one of three sort orders, and let the user pick a record through a modal search
 * dialog. Most operations come in pairs. One overload takes a data context owned by the caller and
 * does the work; the other creates its own context, delegates to the first, and disposes the
 * context before returning. SingleOrNew combines Single and New, so an ID that is not found yields
 * a fresh record that has not been inserted, and saving it is left to the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	/// <summary>
	/// マスタ発注先のクエリを処理します。
	/// </summary>
	public static class QueryMstOrderer
	{
		//====================================================================
		// 初期化
		//====================================================================

		#region New メソッド

		/// <summary>
		/// 新しいマスタ発注先のレコードを作成します。
		/// </summary>
		/// <param name="ordererID">新しい ID を設定します。</param>
		public static MstOrderer New(int? ordererID)
		{
			/////////////////////////////////////////////////////////
			// テーブルに存在しないレコード作成
			/////////////////////////////////////////////////////////

			// レコード作成
			var retValue = new MstOrderer();

			// 初期値の設定
			retValue.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
			// A null ID is stored as -1, so a record created before its ID is known carries -1
			// until the caller assigns a real one. FactoryID is read from the application settings
			// on each call, so the record belongs to the currently configured target factory.
			retValue.OrdererID = ordererID ?? -1;

			// 返却
			return (retValue);
		}

		#endregion	// New メソッド

		#region Single メソッド

		/// <summary>
		/// マスタ発注先を問合わせて単一結果を返します。
		/// </summary>
		public static MstOrderer Single(int? ordererID, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstOrderer retValue = null;

			// IQueryable を作成します。
			var query = from item in dataContext.Table.MstOrderer
						where item.OrdererID == ordererID
						select item;

			// 単一結果を取得します。
			retValue = query.SingleOrDefault();

			// 返却
			return (retValue);
		}
		/// <summary>
		/// マスタ発注先を問合わせて単一結果を返します。
		/// </summary>
		public static MstOrderer Single(int? ordererID)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstOrderer retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ発注先の単一結果を取得します。
			retValue = Single(ordererID, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		/// <summary>
		/// マスタ発注先を問合わせて単一結果を返します。
		/// </summary>
		public static MstOrderer SingleOrNew(int? ordererID, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstOrderer retValue = null;

			// マスタ発注先の単一結果を取得します。
			retValue = Single(ordererID, dataContext);

			// レコードがない場合は新しいレコードを作成する
			if (retValue == null)
			{
				// 新しいレコードを作成
				retValue = New(ordererID);
			}

			// 返却
			return (retValue);
		}
		/// <summary>
		/// マスタ発注先を問合わせて単一結果を返します。
		/// 対象のレコードがない場合は新規作成する
		/// </summary>
		public static MstOrderer SingleOrNew(int? ordererID)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstOrderer retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ発注先の単一結果を取得します。
			retValue = SingleOrNew(ordererID, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// Single メソッド

		//====================================================================
		// ソートタイプの定義
		//====================================================================

		#region マスタ発注先のソート順の定義

		/// <summary>
		/// マスタ発注先のソート順を定義します。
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
		#endregion	// マスタ発注先のソート順の定義

		//====================================================================
		// ToList メソッド
		//====================================================================

		#region マスタ発注先の一覧表示

		/// <summary>
		/// マスタ発注先を問合わせて一覧結果を返します。
		/// </summary>
		/// <param name="sortType">ソート順を指定します。</param>
		/// <param name="ordererType">発注先区分を指定します。</param>
		/// <param name="ordererName">発注先名を指定します。大文字小文字を区別しません。</param>
		/// <param name="ordererKana">発注先フリガナを指定します。大文字小文字を区別しません。</param>
		/// <param name="dataContext">データコンテキストを指定します。</param>
		/// <returns>マスタ発注先のリストを返します。</returns>
		public static List<MstOrderer> ToList(SortType sortType, int? ordererType, string ordererName, string ordererKana, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			List<MstOrderer> retValue = null;

			// IQueryable を作成します。
			var query = from item in dataContext.Table.MstOrderer
						select item;

			// 区分を指定した場合はそれを抽出して返します。
			if (ordererType != null)
			{
				// Each filter wraps the previous query, so all supplied filters are combined with
				// AND. Nothing is sent to the database until ToList runs below. A null type skips
				// this filter, and orderers of every type are returned.
				query = from item in query
						where item.OrdererType == ordererType
						select item;
			}

			// 発注先を指定した場合はそれを一部として含む文字列のみ取得します。
			if (ordererName != null)
			{
				// The given text may appear anywhere in OrdererName. A null name skips this filter
				// and keeps every row.
				query = from item in query
						where item.OrdererName.Contains(ordererName)
						select item;
			}

			// 発注先フリガナを指定した場合はそれを先頭として含む文字列のみ取得します。
			if (ordererKana != null)
			{
				// Unlike the name filter, the kana must match the start of OrdererKana. For
				// example, "ア" keeps "アイ" but not "イア". A null kana skips this filter.
				query = from item in query
						where item.OrdererKana.StartsWith(ordererKana)
						select item;
			}

			// 取得順序を指定します。
			switch (sortType)
			{
				// The switch has no default branch. A SortType value other than the three listed
				// leaves the query without any orderby, so rows come back in whatever order the
				// database returns them.
				case SortType.ID:
				{
					// マスタ発注先の ID 順で取得して表示します。
					query = from item in query
							orderby item.OrdererID
							select item;
				}
				break;
				// Rows with equal kana are ordered by ascending ID. Two orderers with the same
				// kana and IDs 7 and 3 come back as 3, then 7.
				case SortType.Kana:
				{
					// マスタ発注先の名前カナで取得して表示します。
					query = from item in query
							orderby item.OrdererKana, item.OrdererID
							select item;
				}
				break;
				// The most recently used rows come first. Rows with the same UsedDate fall back to
				// ascending OrdererID, which keeps the order repeatable between calls.
				case SortType.UsedDate:
				{
					// マスタ発注先の最終使用日の新しい順で取得して表示します。
					query = from item in query
							orderby item.UsedDate descending, item.OrdererID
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
		/// マスタ発注先を問合わせて一覧結果を返します。
		/// </summary>
		/// <param name="sortType">ソート順を指定します。</param>
		/// <param name="ordererType">発注先区分を指定します。</param>
		/// <param name="ordererName">発注先名を指定します。大文字小文字を区別しません。</param>
		/// <param name="ordererKana">発注先フリガナを指定します。大文字小文字を区別しません。</param>
		/// <returns>マスタ発注先のリストを返します。</returns>
		public static List<MstOrderer> ToList(SortType sortType, int? ordererType, string ordererName, string ordererKana)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			List<MstOrderer> retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ発注先の発注先名を問い合わせて一覧結果を返します。
			retValue = ToList(sortType, ordererType, ordererName, ordererKana, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// マスタ発注先の一覧表示

		#region SearchOrdererDialog を表示して結果を受け取る

		/// <summary>
		/// SearchOrdererDialog を表示して結果を受け取ります。
		/// </summary>
		public static MstOrderer ShowSearchDialog(string defaultSearchName)
		{
			//--------------------------------------------------------------------
			// 初期化
			//--------------------------------------------------------------------

			// 発注先選択ダイアログを開く
			MstOrderer retValue = null;

			// SearchOrdererDialog を表示
			var dlg = new Ixvilix.Construction.CostManager.CsmCommon.SearchOrdererDialog(defaultSearchName);
			// SearchResult is read after ShowDialog returns and before Dispose. The selected
			// record is therefore already held in retValue when the dialog is released.
			dlg.ShowDialog();

			// 結果を格納
			retValue = dlg.SearchResult;

			// with 文 または using 文相当の処理
			dlg.Dispose();

			// 返却
			return (retValue);
		}
		#endregion	// SearchOrdererDialog を表示して結果を受け取る
	}
}
