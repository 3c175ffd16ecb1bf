/*
 * Wraps a LINQ to SQL context of type CostManagerDBDataContext behind SfcDataContext, taking the
 * connection string and command timeout from AppSettings. The base class gets its Table, View,
 * Procedure and Function helpers through the four Create overrides, and the redeclared properties
 * cast them back to the nested types so callers see typed members. Reads through DbTable and
 * DbView are narrowed to the configured TargetFactoryID. The insert and delete methods pick the
 * table by the entity's runtime type and queue the change on the unfiltered table until the
 * context submits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;

using Ixvilix.Construction.Systems.DB;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	public class AppDataContext : SfcDataContext<CostManagerDBDataContext>
	{
		#region コンストラクタ
		/// <summary>
		/// Uses the configured connection string; the timeout is assigned in the body because the
		/// base constructor has already built the context by then.
		/// </summary>
		public AppDataContext()
			: base(AppSettings.ProFile.Database.ConnectionString)
		{
			base.CommandTimeout = AppSettings.ProFile.Database.CommandTimeout;
		}

		/// <summary>
		/// Lets a caller supply another connection string, but the timeout still comes from the
		/// configured Database settings, not from that string.
		/// </summary>
		public AppDataContext(string connection)
			: base(connection)
		{
			base.CommandTimeout = AppSettings.ProFile.Database.CommandTimeout;
		}
		#endregion コンストラクタ

		#region 内部クイックリンク実装
		/// <summary>
		/// データベース関連のコネクションをすべてクリアします。
		/// </summary>
		public static void ClearPool()
		{
			// Passes only the configured string, so a context built from a different string
			// through the second constructor is not named in this call.
			SfcDataContext<CostManagerDBDataContext>.ClearPool(AppSettings.ProFile.Database.ConnectionString);
		}

		/// <summary>
		/// データベースの存在を判定します。
		/// </summary>
		public static void CheckExists()
		{
			// Delegates to the base check with the configured string; what happens when the
			// database is missing is decided there.
			SfcDataContext<CostManagerDBDataContext>.CheckExists(AppSettings.ProFile.Database.ConnectionString);
		}

		/// <summary>
		/// データベースの存在を判定します。
		/// </summary>
		public static void CheckExists(int timeOutSecound)
		{
			// Same check, with the caller's timeout in seconds passed through unchanged.
			SfcDataContext<CostManagerDBDataContext>.CheckExists(AppSettings.ProFile.Database.ConnectionString, timeOutSecound);
		}

		#region オブジェクト生成の実装
		/// <summary>
		/// Called by the base class to build its Table helper; the Table property below casts the
		/// result back to DbTable, so each override and its cast must name the same type.
		/// </summary>
		protected override SfcDbEntity<CostManagerDBDataContext> CreateDbEntityTable()
		{
			return new DbTable();
		}

		protected override SfcDbEntity<CostManagerDBDataContext> CreateDbEntityView()
		{
			return new DbView();
		}

		protected override SfcDbEntity<CostManagerDBDataContext> CreateDbEntityProcedure()
		{
			return new DbProcedure();
		}

		protected override SfcDbEntity<CostManagerDBDataContext> CreateDbEntityFunction()
		{
			return new DbFunction();
		}
		#endregion オブジェクト生成の実装

		#region プロパティの新規定義
		/// <summary>
		/// Hides the base property with the concrete type; if a Create override returned some other
		/// type, this cast would throw InvalidCastException on access.
		/// </summary>
		public new DbTable Table { get { return (DbTable)base.Table; } }
		public new DbView View { get { return (DbView)base.View; } }
		public new DbProcedure Procedure { get { return (DbProcedure)base.Procedure; } }
		public new DbFunction Function { get { return (DbFunction)base.Function; } }
		#endregion プロパティの新規定義
		#endregion 内部クイックリンク実装

		#region エンティティ判別メソッド
				
		/// <summary>
		/// 指定されたエンティティを挿入の発行対象に加えます。
		/// 送信時にデータベース内でレコードが作成されます。
		/// </summary>
		/// <typeparam name="TEntity">エンティティ型を指定します。</typeparam>
		/// <param name="entity">挿入の発行対象に加えられるエンティティを指定します。</param>
		public void InsertOnSubmit<TEntity>(TEntity entity)
			where TEntity : INotifyPropertyChanging, INotifyPropertyChanged
		{
			// Checks run in this order and the first match wins; a null entity matches none of
			// them and reaches the ArgumentException.
			if (entity is LstSubExpense)
			{
				// The detour through Object is needed because C# won't cast a generic TEntity
				// straight to a concrete class. The row is queued on the unfiltered table, so the
				// caller must set its FactoryID for DbTable queries to see it.
				DataContext.LstSubExpense.InsertOnSubmit((LstSubExpense)(Object)entity);
				return;
			}
			if (entity is LstOrdererType)
			{
				DataContext.LstOrdererType.InsertOnSubmit((LstOrdererType)(Object)entity);
				return;
			}
			if (entity is MstOrderer)
			{
				DataContext.MstOrderer.InsertOnSubmit((MstOrderer)(Object)entity);
				return;
			}
			if (entity is MstSupplier)
			{
				DataContext.MstSupplier.InsertOnSubmit((MstSupplier)(Object)entity);
				return;
			}
			if (entity is MstSummary)
			{
				DataContext.MstSummary.InsertOnSubmit((MstSummary)(Object)entity);
				return;
			}
			if (entity is TrnCsmFile)
			{
				DataContext.TrnCsmFile.InsertOnSubmit((TrnCsmFile)(Object)entity);
				return;
			}
			if (entity is TrnCsm0100)
			{
				DataContext.TrnCsm0100.InsertOnSubmit((TrnCsm0100)(Object)entity);
				return;
			}
			if (entity is TrnCsm0200)
			{
				DataContext.TrnCsm0200.InsertOnSubmit((TrnCsm0200)(Object)entity);
				return;
			}
			if (entity is TrnCsm0210)
			{
				DataContext.TrnCsm0210.InsertOnSubmit((TrnCsm0210)(Object)entity);
				return;
			}
			if (entity is TrnCsm1100)
			{
				DataContext.TrnCsm1100.InsertOnSubmit((TrnCsm1100)(Object)entity);
				return;
			}
			// Reached for any type outside the ten listed, including SysFactory and SysSettings,
			// which DbTable exposes but these methods do not handle.
			throw new ArgumentException("このメソッドの対象外となる型が、'TEntity' に設定されました。");
		}
				
		/// <summary>
		/// 挿入の発行対象に一組のエンティティを追加します。
		/// 送信時にデータベース内でレコードが作成されます。
		/// </summary>
		/// <typeparam name="TEntity">エンティティ型を指定します。</typeparam>
		/// <param name="entities">挿入発行予定リストに追加するエンティティのリストを指定します。</param>
		public void InsertAllOnSubmit<TEntity>(IEnumerable<TEntity> entities)
			where TEntity : INotifyPropertyChanging, INotifyPropertyChanged
		{
			// The test is on the sequence object, not its elements. A List<MstOrderer> matches,
			// but a list typed by a shared base class matches none and throws below, even if every
			// element is one of the ten types.
			if (entities is IEnumerable<LstSubExpense>)
			{
				// Covariance of IEnumerable lets the same object be recast through Object; an
				// empty sequence still matches by type and queues nothing.
				DataContext.LstSubExpense.InsertAllOnSubmit<LstSubExpense>((IEnumerable<LstSubExpense>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<LstOrdererType>)
			{
				DataContext.LstOrdererType.InsertAllOnSubmit<LstOrdererType>((IEnumerable<LstOrdererType>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<MstOrderer>)
			{
				DataContext.MstOrderer.InsertAllOnSubmit<MstOrderer>((IEnumerable<MstOrderer>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<MstSupplier>)
			{
				DataContext.MstSupplier.InsertAllOnSubmit<MstSupplier>((IEnumerable<MstSupplier>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<MstSummary>)
			{
				DataContext.MstSummary.InsertAllOnSubmit<MstSummary>((IEnumerable<MstSummary>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsmFile>)
			{
				DataContext.TrnCsmFile.InsertAllOnSubmit<TrnCsmFile>((IEnumerable<TrnCsmFile>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm0100>)
			{
				DataContext.TrnCsm0100.InsertAllOnSubmit<TrnCsm0100>((IEnumerable<TrnCsm0100>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm0200>)
			{
				DataContext.TrnCsm0200.InsertAllOnSubmit<TrnCsm0200>((IEnumerable<TrnCsm0200>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm0210>)
			{
				DataContext.TrnCsm0210.InsertAllOnSubmit<TrnCsm0210>((IEnumerable<TrnCsm0210>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm1100>)
			{
				DataContext.TrnCsm1100.InsertAllOnSubmit<TrnCsm1100>((IEnumerable<TrnCsm1100>)(Object)entities);
				return;
			}
			// Also reached for a null sequence, since null matches no type test.
			throw new ArgumentException("このメソッドの対象外となる型が、'TEntity' に設定されました。");
		}
				
		/// <summary>
		/// 指定されたエンティティを削除の発行対象に加えます。
		/// 送信時にデータベース内でレコードが削除されます。
		/// </summary>
		/// <typeparam name="TEntity">エンティティ型を指定します。</typeparam>
		/// <param name="entity">削除の発行対象に加えられるエンティティを指定します。</param>
		public void DeleteOnSubmit<TEntity>(TEntity entity)
			where TEntity : INotifyPropertyChanging, INotifyPropertyChanged
		{
			// Dispatch mirrors InsertOnSubmit. The entity goes to the unfiltered table, so nothing
			// here compares its FactoryID with the configured one.
			if (entity is LstSubExpense)
			{
				DataContext.LstSubExpense.DeleteOnSubmit((LstSubExpense)(Object)entity);
				return;
			}
			if (entity is LstOrdererType)
			{
				DataContext.LstOrdererType.DeleteOnSubmit((LstOrdererType)(Object)entity);
				return;
			}
			if (entity is MstOrderer)
			{
				DataContext.MstOrderer.DeleteOnSubmit((MstOrderer)(Object)entity);
				return;
			}
			if (entity is MstSupplier)
			{
				DataContext.MstSupplier.DeleteOnSubmit((MstSupplier)(Object)entity);
				return;
			}
			if (entity is MstSummary)
			{
				DataContext.MstSummary.DeleteOnSubmit((MstSummary)(Object)entity);
				return;
			}
			if (entity is TrnCsmFile)
			{
				DataContext.TrnCsmFile.DeleteOnSubmit((TrnCsmFile)(Object)entity);
				return;
			}
			if (entity is TrnCsm0100)
			{
				DataContext.TrnCsm0100.DeleteOnSubmit((TrnCsm0100)(Object)entity);
				return;
			}
			if (entity is TrnCsm0200)
			{
				DataContext.TrnCsm0200.DeleteOnSubmit((TrnCsm0200)(Object)entity);
				return;
			}
			if (entity is TrnCsm0210)
			{
				DataContext.TrnCsm0210.DeleteOnSubmit((TrnCsm0210)(Object)entity);
				return;
			}
			if (entity is TrnCsm1100)
			{
				DataContext.TrnCsm1100.DeleteOnSubmit((TrnCsm1100)(Object)entity);
				return;
			}
			// Same rule as insert: null or an unlisted type ends here.
			throw new ArgumentException("このメソッドの対象外となる型が、'TEntity' に設定されました。");
		}
				
		/// <summary>
		/// 削除の発行対象に一組のエンティティを追加します。
		/// 送信時にデータベース内でレコードが削除されます。
		/// </summary>
		/// <typeparam name="TEntity">エンティティ型を指定します。</typeparam>
		/// <param name="entities">削除発行予定リストに追加するエンティティのリストを指定します。</param>
		public void DeleteAllOnSubmit<TEntity>(IEnumerable<TEntity> entities)
			where TEntity : INotifyPropertyChanging, INotifyPropertyChanged
		{
			// Matching follows the same sequence-type rule as InsertAllOnSubmit, so the list's
			// declared element type decides which table is used.
			if (entities is IEnumerable<LstSubExpense>)
			{
				DataContext.LstSubExpense.DeleteAllOnSubmit<LstSubExpense>((IEnumerable<LstSubExpense>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<LstOrdererType>)
			{
				DataContext.LstOrdererType.DeleteAllOnSubmit<LstOrdererType>((IEnumerable<LstOrdererType>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<MstOrderer>)
			{
				DataContext.MstOrderer.DeleteAllOnSubmit<MstOrderer>((IEnumerable<MstOrderer>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<MstSupplier>)
			{
				DataContext.MstSupplier.DeleteAllOnSubmit<MstSupplier>((IEnumerable<MstSupplier>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<MstSummary>)
			{
				DataContext.MstSummary.DeleteAllOnSubmit<MstSummary>((IEnumerable<MstSummary>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsmFile>)
			{
				DataContext.TrnCsmFile.DeleteAllOnSubmit<TrnCsmFile>((IEnumerable<TrnCsmFile>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm0100>)
			{
				DataContext.TrnCsm0100.DeleteAllOnSubmit<TrnCsm0100>((IEnumerable<TrnCsm0100>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm0200>)
			{
				DataContext.TrnCsm0200.DeleteAllOnSubmit<TrnCsm0200>((IEnumerable<TrnCsm0200>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm0210>)
			{
				DataContext.TrnCsm0210.DeleteAllOnSubmit<TrnCsm0210>((IEnumerable<TrnCsm0210>)(Object)entities);
				return;
			}
			if (entities is IEnumerable<TrnCsm1100>)
			{
				DataContext.TrnCsm1100.DeleteAllOnSubmit<TrnCsm1100>((IEnumerable<TrnCsm1100>)(Object)entities);
				return;
			}
			throw new ArgumentException("このメソッドの対象外となる型が、'TEntity' に設定されました。");
		}

		#endregion エンティティ判別メソッド
		#region その他自動実装したメソッドが含まれる場合のコード
		/// <summary>
		/// Each filtered property builds a fresh query on every get. The FactoryID condition is
		/// part of the IQueryable expression, so it is translated into the SQL when the query runs
		/// rather than applied in memory.
		/// </summary>
		public class DbTable : SfcDbEntity<CostManagerDBDataContext>
		{
			#region テーブルクエリ実装
			
			/// <summary>
			/// These two are returned whole as Table&lt;T&gt;, with no FactoryID filter, so callers
			/// can also insert through them directly.
			/// </summary>
			public Table<SysFactory> SysFactory { get { return DataContext.SysFactory; } }
			public Table<SysSettings> SysSettings { get { return DataContext.SysSettings; } }

			/// <summary>
			/// For example, with TargetFactoryID set to 3, MstOrderer.Count() counts only rows
			/// whose FactoryID is 3, while DataContext.MstOrderer would count every factory.
			/// </summary>
			public IQueryable<MstOrderer> MstOrderer { get { return DataContext.MstOrderer.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<MstSupplier> MstSupplier { get { return DataContext.MstSupplier.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<MstSummary> MstSummary { get { return DataContext.MstSummary.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<LstSubExpense> LstSubExpense { get { return DataContext.LstSubExpense.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<LstOrdererType> LstOrdererType { get { return DataContext.LstOrdererType.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<TrnCsmFile> TrnCsmFile { get { return DataContext.TrnCsmFile.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			/// <summary>
			/// Being IQueryable rather than Table&lt;T&gt;, these filtered members offer no
			/// InsertOnSubmit; writes go through the dispatch methods above.
			/// </summary>
			public IQueryable<TrnCsm1100> TrnCsm1100 { get { return DataContext.TrnCsm1100.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<TrnCsm0100> TrnCsm0100 { get { return DataContext.TrnCsm0100.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<TrnCsm0200> TrnCsm0200 { get { return DataContext.TrnCsm0200.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<TrnCsm0210> TrnCsm0210 { get { return DataContext.TrnCsm0210.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }
			#endregion テーブルクエリ実装
		}

		/// <summary>
		/// Views get the same factory filter as the tables; none of them is exposed unfiltered.
		/// </summary>
		public class DbView : SfcDbEntity<CostManagerDBDataContext>
		{
			#region ビュークエリ実装
			public IQueryable<ViwCsm1100SumMonthly> ViwCsm1100SumMonthly { get { return DataContext.ViwCsm1100SumMonthly.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<ViwCsm1100SubExpenseMonthly> ViwCsm1100SubExpenseMonthly { get { return DataContext.ViwCsm1100SubExpenseMonthly.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<ViwCsm1100SubExpenseSupplierMonthly> ViwCsm1100SubExpenseSupplierMonthly { get { return DataContext.ViwCsm1100SubExpenseSupplierMonthly.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }

			public IQueryable<ViwCsmFile> ViwCsmFile { get { return DataContext.ViwCsmFile.Where(row => row.FactoryID == AppSettings.ProFile.Database.TargetFactoryID); } }
			#endregion ビュークエリ実装
		}

		/// <summary>
		/// Declares no members; it exists so CreateDbEntityProcedure and the Procedure property
		/// have a concrete type to use.
		/// </summary>
		public class DbProcedure : SfcDbEntity<CostManagerDBDataContext>
		{
		}

		/// <summary>
		/// Unlike DbTable and DbView, these members apply no factory filter; they only forward to
		/// the context.
		/// </summary>
		public class DbFunction : SfcDbEntity<CostManagerDBDataContext>
		{
			
			#region ファンクション実装
			/// <summary>
			/// 指定された日付が含まれる月の初日の日付を取得する。
			/// </summary>
			/// <param name="value">日付</param>
			/// <param name="offsetMonth">オフセットとして加える月数</param>
			public DateTime? GetMonthStartDate(DateTime? value, int? offsetMonth) { return DataContext.GetMonthStartDate(value, offsetMonth); }
			
			/// <summary>
			/// 指定された日付が含まれる月の末日の日付を取得する。
			/// </summary>
			/// <param name="value">日付</param>
			/// <param name="offsetMonth">オフセットとして加える月数</param>
			public DateTime? GetMonthEndDate(DateTime? value, int? offsetMonth) { return DataContext.GetMonthEndDate(value, offsetMonth); }
			#endregion ファンクション実装
		}
		#endregion その他自動実装したメソッドが含まれる場合のコード
	}
}
