/*
 * Maps four database tables to LINQ to SQL entity classes: settings rows keyed by section and key
 * name, factory rows, and two kinds of factory-owned rows each keyed by factory plus their own
 * number. Every column setter follows one order: it returns at once when the value is unchanged,
 * then calls the partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name, and calls the partial Changed hook. SysFactory holds one
 * EntitySet per child table, and each child holds an EntityRef back to its factory. Attach and
 * detach callbacks on the factory side and the SysFactory setter on the child side call each
 * other, so a link made or broken from either side leaves both sides and the copied FactoryID in
 * agreement.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	/// <summary>
	/// システム設定テーブル
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysSettings")]
	public partial class SysSettings : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every change notification, so raising PropertyChanging
		/// allocates nothing; because its property name is empty, a listener learns only that this
		/// row is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _SectionName;
		private string _KeyName;
		private string _KeyValue;
		private string _Comment;
		/// <summary>
		/// No field is set here, so all four strings start as null until a query or the caller
		/// fills them; OnCreated runs only when a partial part of this class supplies a body for
		/// it.
		/// </summary>
		public SysSettings()
		{
			OnCreated();
		}
		/// <summary>
		/// セクション名
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SectionName
		{
			get
			{
				return this._SectionName;
			}
			// SectionName and KeyName together form the primary key. The != test compares string
			// contents, so assigning an equal string raises no events, and any change of key is
			// reported the same way as a change of value.
			set
			{
				if ((this._SectionName != value))
				{
					this.OnSectionNameChanging(value);
					// PropertyChanging must fire before the field is written so that a tracking
					// listener such as a DataContext can still read the old value; firing it
					// afterwards would record the new value as the original.
					this.SendPropertyChanging();
					this._SectionName = value;
					this.SendPropertyChanged("SectionName");
					this.OnSectionNameChanged();
				}
			}
		}
		/// <summary>
		/// キー名
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string KeyName
		{
			get
			{
				return this._KeyName;
			}
			set
			{
				if ((this._KeyName != value))
				{
					this.OnKeyNameChanging(value);
					this.SendPropertyChanging();
					this._KeyName = value;
					this.SendPropertyChanged("KeyName");
					this.OnKeyNameChanged();
				}
			}
		}
		/// <summary>
		/// キー値
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyValue", DbType="NVarChar(MAX)")]
		public string KeyValue
		{
			get
			{
				return this._KeyValue;
			}
			set
			{
				if ((this._KeyValue != value))
				{
					this.OnKeyValueChanging(value);
					this.SendPropertyChanging();
					this._KeyValue = value;
					this.SendPropertyChanged("KeyValue");
					this.OnKeyValueChanged();
				}
			}
		}
		/// <summary>
		/// 備考
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both notification helpers are virtual and check for null before raising, so a row with
		/// no subscribers is changed silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because, unlike PropertyChanging,
		/// this event carries the column name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSectionNameChanging(string value);
		partial void OnSectionNameChanged();
		partial void OnKeyNameChanging(string value);
		partial void OnKeyNameChanged();
		partial void OnKeyValueChanging(string value);
		partial void OnKeyValueChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		#endregion
	}
	
	/// <summary>
	/// 工場テーブル
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysFactory")]
	public partial class SysFactory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private string _FactoryName;
		
		/// <summary>
		/// These six collections hold the rows of other tables whose FactoryID equals this row's
		/// FactoryID, per the ThisKey/OtherKey pairs on the properties below.
		/// </summary>
		private EntitySet<LstSubExpense> _LstSubExpense;
		
		private EntitySet<MstSummary> _MstSummary;

		private EntitySet<MstSupplier> _MstSupplier;

		private EntitySet<MstOrderer> _MstOrderer;

		private EntitySet<TrnCsmFile> _TrnCsmFile;
		private EntitySet<LstOrdererType> _LstOrdererType;

		#region 拡張定義
		partial void OnCreated();
		partial void OnFactoryIDChanging(int value);
		partial void OnFactoryIDChanged();
		partial void OnFactoryNameChanging(string value);
		partial void OnFactoryNameChanged();
		#endregion
		
		/// <summary>
		/// Each EntitySet gets this row's attach and detach callbacks, so adding a child to a
		/// collection sets the child's SysFactory to this row, and removing it sets the child's
		/// SysFactory to null.
		/// </summary>
		public SysFactory()
		{
			this._LstSubExpense = new EntitySet<LstSubExpense>(new Action<LstSubExpense>(this.attach_LstSubExpense), new Action<LstSubExpense>(this.detach_LstSubExpense));
			this._MstSummary = new EntitySet<MstSummary>(new Action<MstSummary>(this.attach_MstSummary), new Action<MstSummary>(this.detach_MstSummary));
			this._MstSupplier = new EntitySet<MstSupplier>(new Action<MstSupplier>(this.attach_MstSupplier), new Action<MstSupplier>(this.detach_MstSupplier));
			this._MstOrderer = new EntitySet<MstOrderer>(new Action<MstOrderer>(this.attach_MstOrderer), new Action<MstOrderer>(this.detach_MstOrderer));
			this._TrnCsmFile = new EntitySet<TrnCsmFile>(new Action<TrnCsmFile>(this.attach_TrnCsmFile), new Action<TrnCsmFile>(this.detach_TrnCsmFile));
            this._LstOrdererType = new EntitySet<LstOrdererType>(new Action<LstOrdererType>(this.attach_LstOrdererType), new Action<LstOrdererType>(this.detach_LstOrdererType));
			OnCreated();
		}
		
		/// <summary>
		/// FactoryID can be changed freely here, but children already linked keep the FactoryID
		/// they copied at the moment they were linked; the new number does not reach them through
		/// this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FactoryID
		{
			get
			{
				return this._FactoryID;
			}
			set
			{
				if ((this._FactoryID != value))
				{
					this.OnFactoryIDChanging(value);
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
					this.OnFactoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactoryName", DbType="NVarChar(MAX)")]
		public string FactoryName
		{
			get
			{
				return this._FactoryName;
			}
			set
			{
				if ((this._FactoryName != value))
				{
					this.OnFactoryNameChanging(value);
					this.SendPropertyChanging();
					this._FactoryName = value;
					this.SendPropertyChanged("FactoryName");
					this.OnFactoryNameChanged();
				}
			}
		}
		
        /// <summary>
        /// 工程関連
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_LstSubExpense", Storage="_LstSubExpense", ThisKey="FactoryID", OtherKey="FactoryID")]
		public EntitySet<LstSubExpense> LstSubExpense
		{
			get
			{
				return this._LstSubExpense;
			}
			// Assign replaces the whole contents of the existing set with the items of the given
			// sequence, and the attach and detach callbacks run for the items that come and go;
			// the set object itself is never swapped out.
			set
			{
				this._LstSubExpense.Assign(value);
			}
		}
		
		/// <summary>
		/// 工種
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_MstSummary", Storage="_MstSummary", ThisKey="FactoryID", OtherKey="FactoryID")]
		public EntitySet<MstSummary> MstSummary
		{
			get
			{
				return this._MstSummary;
			}
			set
			{
				this._MstSummary.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_MstSupplier", Storage="_MstSupplier", ThisKey="FactoryID", OtherKey="FactoryID")]
		public EntitySet<MstSupplier> MstSupplier
		{
			get
			{
				return this._MstSupplier;
			}
			set
			{
				this._MstSupplier.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_MstOrderer", Storage="_MstOrderer", ThisKey="FactoryID", OtherKey="FactoryID")]
		public EntitySet<MstOrderer> MstOrderer
		{
			get
			{
				return this._MstOrderer;
			}
			set
			{
				this._MstOrderer.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_TrnCsmFile", Storage="_TrnCsmFile", ThisKey="FactoryID", OtherKey="FactoryID")]
		public EntitySet<TrnCsmFile> TrnCsmFile
		{
			get
			{
				return this._TrnCsmFile;
			}
			set
			{
				this._TrnCsmFile.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_LstOrdererType", Storage="_LstOrdererType", ThisKey="FactoryID", OtherKey="FactoryID")]
		public EntitySet<LstOrdererType> LstOrdererType
		{
			get
			{
				return this._LstOrdererType;
			}
			set
			{
				this._LstOrdererType.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on the factory, then assigns the child's back-reference. The
		/// child's setter then tries to add itself to this set again, but it returns early because
		/// its reference already points here (see the child's setter).
		/// </summary>
		private void attach_LstSubExpense(LstSubExpense entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = this;
		}
		
		/// <summary>
		/// Setting the reference to null also resets the child's FactoryID to 0. Because the
		/// child's association is marked DeleteOnNull, a child removed this way is deleted when
		/// changes are submitted rather than left without a factory.
		/// </summary>
		private void detach_LstSubExpense(LstSubExpense entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = null;
		}
		
		private void attach_MstSummary(MstSummary entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = this;
		}
		
		private void detach_MstSummary(MstSummary entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = null;
		}

		private void attach_MstSupplier(MstSupplier entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = this;
		}
		
		private void detach_MstSupplier(MstSupplier entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = null;
		}
		
		private void attach_MstOrderer(MstOrderer entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = this;
		}
		
		private void detach_MstOrderer(MstOrderer entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = null;
		}

		private void attach_TrnCsmFile(TrnCsmFile entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = this;
		}
		
		private void detach_TrnCsmFile(TrnCsmFile entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = null;
		}

		private void attach_LstOrdererType(LstOrdererType entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = this;
		}
		
		private void detach_LstOrdererType(LstOrdererType entity)
		{
			this.SendPropertyChanging();
			entity.SysFactory = null;
		}
	}
	
	/// <summary>
	/// 工程関連
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LstSubExpense")]
	public partial class LstSubExpense : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _SubExpenseID;
		
		private System.Nullable<int> _ExpenseID;
		
		private string _SubExpenseName;
		
		private System.Nullable<int> _SubExpenseSortNo;
		
		private System.Nullable<int> _UseBudget;
		
		/// <summary>
		/// Starts as an empty EntityRef that has neither loaded nor assigned a value; that state is
		/// what lets FactoryID be set directly on a fresh row.
		/// </summary>
		private EntityRef<SysFactory> _SysFactory;

		#region 拡張定義
		partial void OnCreated();
		partial void OnFactoryIDChanging(int value);
		partial void OnFactoryIDChanged();
		partial void OnSubExpenseIDChanging(int value);
		partial void OnSubExpenseIDChanged();
		partial void OnExpenseIDChanging(System.Nullable<int> value);
		partial void OnExpenseIDChanged();
		partial void OnSubExpenseNameChanging(string value);
		partial void OnSubExpenseNameChanged();
		partial void OnSubExpenseSortNoChanging(System.Nullable<int> value);
		partial void OnSubExpenseSortNoChanged();
		partial void OnUseBudgetChanging(System.Nullable<int> value);
		partial void OnUseBudgetChanged();
		#endregion
		
		public LstSubExpense()
		{
			this._SysFactory = default(EntityRef<SysFactory>);
			OnCreated();
		}
		
		/// <summary>
		/// FactoryID and SubExpenseID together form the primary key, so the same SubExpenseID may
		/// appear once under each factory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FactoryID
		{
			get
			{
				return this._FactoryID;
			}
			set
			{
				if ((this._FactoryID != value))
				{
					// Once the SysFactory reference has been loaded or assigned, the key must be
					// changed through that reference instead. For example, a row read with factory
					// 3 that is given FactoryID = 5 throws here, while SysFactory = factory5
					// succeeds and copies 5.
					if (this._SysFactory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFactoryIDChanging(value);
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
					this.OnFactoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubExpenseID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SubExpenseID
		{
			get
			{
				return this._SubExpenseID;
			}
			set
			{
				if ((this._SubExpenseID != value))
				{
					this.OnSubExpenseIDChanging(value);
					this.SendPropertyChanging();
					this._SubExpenseID = value;
					this.SendPropertyChanged("SubExpenseID");
					this.OnSubExpenseIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable columns compare with lifted !=, so null to null is no change but null to 0 is a
		/// change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseID", DbType="Int")]
		public System.Nullable<int> ExpenseID
		{
			get
			{
				return this._ExpenseID;
			}
			set
			{
				if ((this._ExpenseID != value))
				{
					this.OnExpenseIDChanging(value);
					this.SendPropertyChanging();
					this._ExpenseID = value;
					this.SendPropertyChanged("ExpenseID");
					this.OnExpenseIDChanged();
				}
			}
		}
		
		/// <summary>
		/// 工程名
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubExpenseName", DbType="NVarChar(MAX)")]
		public string SubExpenseName
		{
			get
			{
				return this._SubExpenseName;
			}
			set
			{
				if ((this._SubExpenseName != value))
				{
					this.OnSubExpenseNameChanging(value);
					this.SendPropertyChanging();
					this._SubExpenseName = value;
					this.SendPropertyChanged("SubExpenseName");
					this.OnSubExpenseNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubExpenseSortNo", DbType="Int")]
		public System.Nullable<int> SubExpenseSortNo
		{
			get
			{
				return this._SubExpenseSortNo;
			}
			set
			{
				if ((this._SubExpenseSortNo != value))
				{
					this.OnSubExpenseSortNoChanging(value);
					this.SendPropertyChanging();
					this._SubExpenseSortNo = value;
					this.SendPropertyChanged("SubExpenseSortNo");
					this.OnSubExpenseSortNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseBudget", DbType="Int")]
		public System.Nullable<int> UseBudget
		{
			get
			{
				return this._UseBudget;
			}
			set
			{
				if ((this._UseBudget != value))
				{
					this.OnUseBudgetChanging(value);
					this.SendPropertyChanging();
					this._UseBudget = value;
					this.SendPropertyChanged("UseBudget");
					this.OnUseBudgetChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the child side of the SysFactory_LstSubExpense link. DeleteOnNull means that
		/// setting the reference to null marks this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_LstSubExpense", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SysFactory SysFactory
		{
			get
			{
				return this._SysFactory.Entity;
			}
			set
			{
				// Proceeds when the target differs or when the reference has never been loaded or
				// assigned, so even assigning null to a fresh row goes through, marks the
				// reference assigned and sets FactoryID to 0.
				SysFactory previousValue = this._SysFactory.Entity;
				if (((previousValue != value) 
							|| (this._SysFactory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. When Remove runs detach, and
						// detach sets this property to null, the guard above sees null equal to
						// null on an assigned reference and stops, which ends the round trip.
						this._SysFactory.Entity = null;
						previousValue.LstSubExpense.Remove(this);
					}
					// The reference is set before Add for the same reason: when attach sets this
					// property back to value, the guard sees no change and returns instead of
					// adding again.
					this._SysFactory.Entity = value;
					if ((value != null))
					{
						value.LstSubExpense.Add(this);
						// The key is copied only at link time. Moving a row from factory 1 to
						// factory 2 removes it from factory 1's set, adds it to factory 2's set,
						// and leaves _FactoryID at 2.
						this._FactoryID = value.FactoryID;
					}
					else
					{
						// With no factory the foreign key falls back to 0; the field is written
						// directly, so no FactoryID change events are raised.
						this._FactoryID = default(int);
					}
					this.SendPropertyChanged("SysFactory");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// 見積書工種テーブル
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MstSummary")]
	public partial class MstSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _SummaryID;
		
		private string _SummaryName;
		
		private System.Nullable<int> _SubExpenseID;
		
		private string _UnitName;
		
		/// <summary>
		/// Decimal(19,8) holds up to 11 digits before the point and 8 after, so a price such as
		/// 12345.6789 is stored exactly.
		/// </summary>
		private System.Nullable<decimal> _UnitPrice;

		/// <summary>
		/// Nullable, so null means no date has been recorded for this row.
		/// </summary>
		private System.Nullable<System.DateTime> _UsedDate;

		private EntityRef<SysFactory> _SysFactory;

		#region 拡張定義
		partial void OnCreated();
		partial void OnFactoryIDChanging(int value);
		partial void OnFactoryIDChanged();
		partial void OnSummaryIDChanging(int value);
		partial void OnSummaryIDChanged();
		partial void OnSummaryNameChanging(string value);
		partial void OnSummaryNameChanged();
		partial void OnSubExpenseIDChanging(System.Nullable<int> value);
		partial void OnSubExpenseIDChanged();
		partial void OnUnitNameChanging(string value);
		partial void OnUnitNameChanged();
		partial void OnUnitPriceChanging(System.Nullable<decimal> value);
		partial void OnUnitPriceChanged();
		partial void OnUsedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUsedDateChanged();
		#endregion
		
		/// <summary>
		/// As in LstSubExpense, the factory reference starts unloaded, so FactoryID can be set
		/// directly until a factory is loaded or assigned.
		/// </summary>
		public MstSummary()
		{
			this._SysFactory = default(EntityRef<SysFactory>);
			OnCreated();
		}
		
		/// <summary>
		/// FactoryID and SummaryID together form the primary key, so each factory numbers its own
		/// summary rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FactoryID
		{
			get
			{
				return this._FactoryID;
			}
			set
			{
				if ((this._FactoryID != value))
				{
					// Same rule as in LstSubExpense: after the factory reference is loaded or
					// assigned, the FactoryID setter throws, and the key can only move by
					// assigning SysFactory.
					if (this._SysFactory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFactoryIDChanging(value);
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
					this.OnFactoryIDChanged();
				}
			}
		}
		
		/// <summary>
		/// 工種コード
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SummaryID
		{
			get
			{
				return this._SummaryID;
			}
			set
			{
				if ((this._SummaryID != value))
				{
					this.OnSummaryIDChanging(value);
					this.SendPropertyChanging();
					this._SummaryID = value;
					this.SendPropertyChanged("SummaryID");
					this.OnSummaryIDChanged();
				}
			}
		}
		
		/// <summary>
		/// 工種
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryName", DbType="NVarChar(MAX)")]
		public string SummaryName
		{
			get
			{
				return this._SummaryName;
			}
			set
			{
				if ((this._SummaryName != value))
				{
					this.OnSummaryNameChanging(value);
					this.SendPropertyChanging();
					this._SummaryName = value;
					this.SendPropertyChanged("SummaryName");
					this.OnSummaryNameChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain nullable number column. No association joins it to LstSubExpense, so
		/// changing it updates only this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubExpenseID", DbType="Int")]
		public System.Nullable<int> SubExpenseID
		{
			get
			{
				return this._SubExpenseID;
			}
			set
			{
				if ((this._SubExpenseID != value))
				{
					this.OnSubExpenseIDChanging(value);
					this.SendPropertyChanging();
					this._SubExpenseID = value;
					this.SendPropertyChanged("SubExpenseID");
					this.OnSubExpenseIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(MAX)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this.OnUnitNameChanging(value);
					this.SendPropertyChanging();
					this._UnitName = value;
					this.SendPropertyChanged("UnitName");
					this.OnUnitNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				if ((this._UnitPrice != value))
				{
					this.OnUnitPriceChanging(value);
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
					this.OnUnitPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UsedDate
		{
			get
			{
				return this._UsedDate;
			}
			set
			{
				if ((this._UsedDate != value))
				{
					this.OnUsedDateChanging(value);
					this.SendPropertyChanging();
					this._UsedDate = value;
					this.SendPropertyChanged("UsedDate");
					this.OnUsedDateChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the child side of the SysFactory_MstSummary link, and it updates the factory's
		/// MstSummary set. DeleteOnNull marks the row for deletion when the reference becomes null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_MstSummary", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SysFactory SysFactory
		{
			get
			{
				return this._SysFactory.Entity;
			}
			set
			{
				SysFactory previousValue = this._SysFactory.Entity;
				if (((previousValue != value) 
							|| (this._SysFactory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove keeps detach from re-entering this
						// setter with a change, just as in LstSubExpense.
						this._SysFactory.Entity = null;
						previousValue.MstSummary.Remove(this);
					}
					this._SysFactory.Entity = value;
					if ((value != null))
					{
						// Add runs attach, which sets this property to the factory that was just
						// stored; the guard sees no change and returns. The factory's key is then
						// copied into this row.
						value.MstSummary.Add(this);
						this._FactoryID = value.FactoryID;
					}
					else
					{
						this._FactoryID = default(int);
					}
					this.SendPropertyChanged("SysFactory");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, each call allocates its own args, because the property name
		/// travels with the event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
