/*
 * Handles the queries for the summary-item master table. It can create unsaved records, look one
 * up by ID, list records with an optional name filter in one of three sort orders, check whether a
 * row exists with a given name, unit, unit price and sub-expense ID, number new IDs, and save an
 * item. SaveSummary ties these together on a single data context. It looks for a row that matches
 * all four values and refreshes its UsedDate if one is found; otherwise it takes the next ID from
 * GetNewSummaryID, builds the row with New, and inserts it. Overloads without a context parameter
 * create a context, delegate, and dispose it before returning.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	/// <summary>
	/// マスタ細目のクエリを処理します。
	/// </summary>
	public static class QueryMstSummary
	{
		//====================================================================
		// 初期化
		//====================================================================

		#region New メソッド

		/// <summary>
		/// 新しいマスタ細目のレコードを作成します。
		/// </summary>
		/// <param name="summaryID">新しい ID を設定します。</param>
		public static MstSummary New(int? summaryID)
		{
			/////////////////////////////////////////////////////////
			// テーブルに存在しないレコード作成
			/////////////////////////////////////////////////////////

			// レコード作成
			var retValue = new MstSummary();

			// 初期値の設定
			retValue.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
			// A null ID is stored as -1. SaveSummary never reaches this case, because it always
			// passes the number returned by GetNewSummaryID. FactoryID comes from the application
			// settings, so every record built here belongs to the configured target factory.
			retValue.SummaryID = summaryID ?? -1;

			// 返却
			return (retValue);
		}

		#endregion	// New メソッド

		#region Single メソッド

		/// <summary>
		/// マスタ細目を問合わせて単一結果を返します。
		/// </summary>
		public static MstSummary Single(int? summaryID, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstSummary retValue = null;

			// IQueryable を作成します。
			var query = from item in dataContext.Table.MstSummary
						where item.SummaryID == summaryID
						select item;

			// 単一結果を取得します。
			retValue = query.SingleOrDefault();

			// 返却
			return (retValue);
		}
		/// <summary>
		/// マスタ細目を問合わせて単一結果を返します。
		/// </summary>
		public static MstSummary Single(int? summaryID)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			MstSummary retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ細目の単一結果を取得します。
			retValue = Single(summaryID, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// Single メソッド

		//====================================================================
		// ソートタイプの定義
		//====================================================================

		#region マスタ細目のソート順の定義

		/// <summary>
		/// マスタ細目のソート順を定義します。
		/// </summary>
		public enum SortType
		{
			/// <summary>
			/// ID でソートします。
			/// </summary>
			ID	= 0x01,

			/// <summary>
			/// 名前でソートします。
			/// </summary>
			Name	= 0x02,

			/// <summary>
			/// 最終使用日でソートします。
			/// </summary>
			UsedDate	= 0x03,
		}
		#endregion	// マスタ細目のソート順の定義

		//====================================================================
		// ToList メソッド
		//====================================================================

		#region マスタ細目の一覧表示

		/// <summary>
		/// マスタ細目を問合わせて一覧結果を返します。
		/// </summary>
		/// <param name="sortType">ソート順を指定します。</param>
		/// <param name="summaryName">細目名を指定します。大文字小文字を区別しません。</param>
		/// <param name="dataContext">データコンテキストを指定します。</param>
		/// <returns>マスタ細目のリストを返します。</returns>
		public static List<MstSummary> ToList(SortType sortType, string summaryName, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			List<MstSummary> retValue = null;

			// IQueryable を作成します。
			var query = from item in dataContext.Table.MstSummary
						select item;

			// 細目名を指定した場合はそれを一部として含む文字列のみ取得します。
			if (summaryName != null)
			{
				// With a null name, every row is kept. Otherwise the name must occur somewhere in
				// SummaryName. The filter only composes the query; it runs against the database
				// when ToList executes.
				query = from item in query
						where item.SummaryName.Contains(summaryName)
						select item;
			}

			// 取得順序を指定します。
			switch (sortType)
			{
				// The switch has no default branch. A SortType value other than the three listed
				// leaves the list unordered, returned in whatever order the database gives.
				case SortType.ID:
				{
					// マスタ細目の ID 順で取得して表示します。
					query = from item in query
							orderby item.SummaryID
							select item;
				}
				break;
				// Equal names are ordered by ascending ID. Two items with the same name and IDs 12
				// and 4 come back as 4, then 12.
				case SortType.Name:
				{
					// マスタ細目の名前順で取得して表示します。
					query = from item in query
							orderby item.SummaryName, item.SummaryID
							select item;
				}
				break;
				// The newest UsedDate comes first, then ascending ID among rows stamped at the
				// same moment. SaveSummary sets UsedDate on every save, both on update and on
				// insert, so recently saved items move to the top of this list.
				case SortType.UsedDate:
				{
					// マスタ細目の最終使用日の新しい順で取得して表示します。
					query = from item in query
							orderby item.UsedDate descending, item.SummaryID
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
		/// マスタ細目を問合わせて一覧結果を返します。
		/// </summary>
		/// <param name="sortType">ソート順を指定します。</param>
		/// <param name="summaryName">細目名を指定します。大文字小文字を区別しません。</param>
		/// <returns>マスタ細目のリストを返します。</returns>
		public static List<MstSummary> ToList(SortType sortType, string summaryName)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			List<MstSummary> retValue = null;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ細目の細目名を問い合わせて一覧結果を返します。
			retValue = ToList(sortType, summaryName, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// マスタ細目の一覧表示

		//====================================================================
		// Any メソッド
		//====================================================================

		#region Any メソッド

		/// <summary>
		/// マスタ細目を検索します。
		/// </summary>
		public static bool Any(string summaryName, string unitName, decimal? unitPrice, int? subExpenseID, AppDataContext dataContext)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			IQueryable<MstSummary> query = from item in dataContext.Table.MstSummary
						where (((((object.Equals(item.SummaryName, summaryName)
						&& object.Equals(item.UnitName, unitName)
						&& object.Equals(item.UnitPrice, unitPrice))
						&& object.Equals(item.SubExpenseID, subExpenseID))
						))
						)
						select item;
			// 返却
			return query.Any();
		}
		/// <summary>
		/// マスタ細目を検索します。
		/// </summary>
		public static bool Any(string summaryName, string unitName, decimal? unitPrice, int? subExpenseID)
		{
			//--------------------------------------------------------------------
			// IQueryable を作成します。
			//--------------------------------------------------------------------
			bool retValue = false;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// マスタ細目を検索します。
			retValue = Any(summaryName, unitName, unitPrice, subExpenseID, dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// Any メソッド

		//====================================================================
		// コードの採番
		//====================================================================

		#region コードの採番

		/// <summary>
		/// ユニークないコードを採番します。
		/// </summary>
		/// <returns></returns>
		public static int GetNewSummaryID(AppDataContext dataContext)
		{
			/////////////////////////////////////////////////////////
			// ユニークないコードを採番
			/////////////////////////////////////////////////////////

			//--------------------------------------------------------------------
			// コードを採番します。
			//--------------------------------------------------------------------
			int retValue = 0;

			// 現在保存されているコードを列挙します。
			var query = from item in dataContext.Table.MstSummary
						select item.SummaryID;

			// コードが既に存在している場合はコードを加算して返却
			if (query.Any() == true)
			{
				// 採番したコードを保存
				retValue = query.Max() + 1;
			}
			// コードが一つもまだ保存されていない場合はコード1を返却
			else
			{
				// 1ベースとします。
				retValue = 1;
			}

			// 返却
			return (retValue);
		}

		/// <summary>
		/// 新しい細目番号を採番します。
		/// </summary>
		/// <returns></returns>
		public static int GetNewSummaryID()
		{
			/////////////////////////////////////////////////////////
			// 新しい細目番号を採番
			/////////////////////////////////////////////////////////

			//--------------------------------------------------------------------
			// 細目番号を採番します。
			//--------------------------------------------------------------------

			// マスタ細目番号の値
			int retValue = 0;

			// データコンテキストを作成
			var dataContext = new AppDataContext();

			// ユニークないコードを採番
			retValue = GetNewSummaryID(dataContext);

			// 後処理
			dataContext.Dispose();

			// 返却
			return (retValue);
		}

		#endregion	// コードの採番

		//====================================================================
		//  細目の保存
		//====================================================================

		#region  細目の保存

		/// <summary>
		/// 細目を保存します。(更新日は保存します。)
		/// </summary>
		/// <param name="saveSummaryName">保存する細目名を設定します。</param>
		/// <param name="subExpenseID">経費1IDを設定します。</param>
		/// <param name="unitName">単位を設定します。</param>
		/// <param name="unitPrice">単価を設定します。</param>
		/// <returns>保存した細目を返します。細目名が null の場合は null を返します。</returns>
		public static MstSummary SaveSummary(
			string saveSummaryName,
			int?	subExpenseID,
			string unitName,
			decimal? unitPrice)
		{
			/////////////////////////////////////////////////////////
			// 細目の保存
			/////////////////////////////////////////////////////////

			//--------------------------------------------------------------------
			// 細目を保存します。
			//--------------------------------------------------------------------

			// エラーメッセージを作成
			MstSummary retValue = null;
			// Only a null name sets this message. In that case no query runs, the context is
			// disposed before the message box is shown, and the caller gets null back. Any
			// non-null name goes on to the search-or-insert path instead.
			string errorMessageText = null;

			// データコンテキストを作成します。
			var dataContext = new AppDataContext();

			// 保存する細目名に値が格納されている場合
			if (saveSummaryName != null)
			{
				//----------------------------------------
				//  保存する細目名から細目を検索します。
				//----------------------------------------

				// 細目を Update しやすいように取り込みます。
				var query = from item in dataContext.Table.MstSummary
							where((item.SummaryName == saveSummaryName) && object.Equals(item.SubExpenseID, subExpenseID) && object.Equals(item.UnitName, unitName) && object.Equals(item.UnitPrice, unitPrice))
							orderby item.SummaryID
							select item;

				// 見つかった先頭のレコードを入れて返します。
				retValue = query.FirstOrDefault();

				//----------------------------------------
				//  細目 を更新します。
				//----------------------------------------

				// 保存できそうな細目が見つかった場合
				if(retValue != null)
				{
					// 最終使用日を「現在」に更新します。
					retValue.UsedDate = SfcDateTime.NowWithoutMillisecond;
					// When several rows match all four values, the orderby on SummaryID ahead of
					// FirstOrDefault selects the lowest ID. For example, matches with IDs 4 and 9
					// update only row 4. Only UsedDate changes, and it is written here before the
					// context is disposed.
					dataContext.SubmitChanges();
				}
				//----------------------------------------
				//  新しい細目 を追加します。
				//----------------------------------------
				else
				{
					// 最終の細目番号を取得して加算する
					var newsummaryID = GetNewSummaryID(dataContext);

					// 新しい細目を作成
					retValue = QueryMstSummary.New(newsummaryID);
					// These four fields are the same values the lookup above matches on. A later
					// save with identical values therefore finds this row and only refreshes its
					// date, rather than inserting another. The ID was assigned by GetNewSummaryID
					// on this same context as the highest stored ID plus one, or 1 on an empty
					// table. For example, with IDs 1, 2 and 7 stored, the new row gets 8.
					retValue.SummaryName  = saveSummaryName;	// (1) 細目名
					retValue.SubExpenseID = subExpenseID;		// (2) 費目1-ID
					retValue.UnitName     = unitName;			// (3) 単位
					retValue.UnitPrice    = unitPrice;			// (4) 単価

					// 最終使用日を「現在」に追加します。
					retValue.UsedDate = SfcDateTime.NowWithoutMillisecond;		// (34) 最終使用日

					// InsertOnSubmit only queues the new record. Nothing is written to the table
					// until SubmitChanges runs.
					dataContext.InsertOnSubmit(retValue);

					// Once this insert is written, the next GetNewSummaryID call sees the new ID
					// as the maximum and returns one higher.
					dataContext.SubmitChanges();
				}
			}
			// 保存する細目名が NULL の場合はエラーとします。
			else
			{
				// 細目名なしの細目は保存できないようにします
				errorMessageText = "空の細目名は登録できません。";
			}

			// 後処理
			dataContext.Dispose();

			// エラーメッセージがセットされている場合
			if (errorMessageText != null)
			{
				// エラーを表示
				SfcMessageBox.Show(errorMessageText, SfcMessageBoxButton.OK, SfcMessageBoxIcon.Error);
			}

			// 返却
			return (retValue);
		}
		#endregion		//  細目の保存
	}
}
