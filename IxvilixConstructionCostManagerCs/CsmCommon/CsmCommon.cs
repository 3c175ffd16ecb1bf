/*
 * Maps four database tables for LINQ to SQL change tracking: suppliers per factory, monthly rows
 * per file, expense and sub-expense rows per file, and monthly budget rows per sub-expense. Each
 * class keeps its column values in private fields. Every setter raises PropertyChanging before
 * writing and PropertyChanged after, so a tracking context can capture the old state first. A
 * foreign key column can't be set directly once its EntityRef is loaded or assigned; it changes by
 * assigning the reference, which copies the parent's key values. TrnCsm0200 also owns an EntitySet
 * of TrnCsm0210 rows, and its attach and detach callbacks keep each child's back-reference in step
 * with the collection.
 */
namespace Ixvilix.Construction.CostManager.CsmCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MstSupplier")]
	public class MstSupplier : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable instance with an empty property name is reused for every
		/// PropertyChanging event. Writes allocate nothing for it, but listeners can't tell which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _SupplierID;
		
		private string _SupplierName;
		
		private string _SupplierKana;
		
		private System.Nullable<System.DateTime> _UsedDate;
		
		/// <summary>
		/// Starts in the default, unassigned state. HasLoadedOrAssignedValue stays false until the
		/// reference is loaded or the SysFactory setter runs, and that flag is what unlocks direct
		/// writes to FactoryID.
		/// </summary>
		private EntityRef<SysFactory> _SysFactory;
		
		public MstSupplier()
		{
			this._SysFactory = default(EntityRef<SysFactory>);
		}
		
		/// <summary>
		/// FactoryID is half of the composite key (FactoryID, SupplierID) and is also the foreign
		/// key used by the SysFactory association.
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
					// If the reference is already loaded or assigned, changing the key alone would
					// leave key and reference pointing at different factories, so it throws. To
					// move the row, assign SysFactory instead; that setter writes the field
					// directly and does not pass through this guard.
					if (this._SysFactory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing has to fire before the field is written so a listener can still see
					// the old value; Changed fires after. No events fire when the new value equals
					// the current one.
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
				}
			}
		}
		
		/// <summary>
		/// SupplierID is not part of any association, so unlike FactoryID it has no foreign-key
		/// guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SupplierID
		{
			get
			{
				return this._SupplierID;
			}
			set
			{
				if ((this._SupplierID != value))
				{
					this.SendPropertyChanging();
					this._SupplierID = value;
					this.SendPropertyChanged("SupplierID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="NVarChar(MAX)")]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events; null
				// and empty count as different.
				if ((this._SupplierName != value))
				{
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierKana", DbType="NVarChar(MAX)")]
		public string SupplierKana
		{
			get
			{
				return this._SupplierKana;
			}
			set
			{
				if ((this._SupplierKana != value))
				{
					this.SendPropertyChanging();
					this._SupplierKana = value;
					this.SendPropertyChanged("SupplierKana");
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
				// Lifted nullable comparison: null to null is equal and raises nothing, while null
				// to any date counts as a change.
				if ((this._UsedDate != value))
				{
					this.SendPropertyChanging();
					this._UsedDate = value;
					this.SendPropertyChanged("UsedDate");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null on a tracked row marks the row
		/// for deletion rather than leaving it without a factory.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_MstSupplier", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SysFactory SysFactory
		{
			get
			{
				return this._SysFactory.Entity;
			}
			set
			{
				SysFactory previousValue = this._SysFactory.Entity;
				// The setter also runs when the reference has never been loaded or assigned. A
				// first assignment, even of null, therefore still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._SysFactory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If that removal calls back into this setter with null, it finds nothing
						// left to undo.
						this._SysFactory.Entity = null;
						previousValue.MstSupplier.Remove(this);
					}
					this._SysFactory.Entity = value;
					if ((value != null))
					{
						value.MstSupplier.Add(this);
						// Writing the field directly keeps FactoryID matching the new parent
						// without tripping the guard in the FactoryID setter. No separate
						// FactoryID change event is raised.
						this._FactoryID = value.FactoryID;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._FactoryID = default(int);
					}
					this.SendPropertyChanged("SysFactory");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when at least one handler is attached; with none it does nothing.
		/// </summary>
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
	/// The primary key is (FactoryID, FileID, FiscalMonth). The first two columns together form the
	/// foreign key to TrnCsmFile.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnCsm0100")]
	public class TrnCsm0100 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _FileID;
		
		private int _FiscalMonth;
		
		private System.Nullable<decimal> _BudgetAmount;
		
		private System.Nullable<decimal> _PayinginAmount;
		
		private EntityRef<TrnCsmFile> _TrnCsmFile;
		
		public TrnCsm0100()
		{
			this._TrnCsmFile = default(EntityRef<TrnCsmFile>);
		}
		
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
					// Both FactoryID and FileID carry this guard because both appear in the
					// TrnCsmFile association's ThisKey.
					if (this._TrnCsmFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					if (this._TrnCsmFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
				}
			}
		}
		
		/// <summary>
		/// FiscalMonth is a key column but not part of the association, so any int is accepted with
		/// no guard or range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiscalMonth", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FiscalMonth
		{
			get
			{
				return this._FiscalMonth;
			}
			set
			{
				if ((this._FiscalMonth != value))
				{
					this.SendPropertyChanging();
					this._FiscalMonth = value;
					this.SendPropertyChanged("FiscalMonth");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,8) leaves 11 digits before the point and 8 after. The column is nullable, and
		/// null and 0 compare unequal, so writing 0 over null raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BudgetAmount
		{
			get
			{
				return this._BudgetAmount;
			}
			set
			{
				if ((this._BudgetAmount != value))
				{
					this.SendPropertyChanging();
					this._BudgetAmount = value;
					this.SendPropertyChanged("BudgetAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayinginAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PayinginAmount
		{
			get
			{
				return this._PayinginAmount;
			}
			set
			{
				if ((this._PayinginAmount != value))
				{
					this.SendPropertyChanging();
					this._PayinginAmount = value;
					this.SendPropertyChanged("PayinginAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnCsmFile_TrnCsm0100", Storage="_TrnCsmFile", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnCsmFile TrnCsmFile
		{
			get
			{
				return this._TrnCsmFile.Entity;
			}
			set
			{
				TrnCsmFile previousValue = this._TrnCsmFile.Entity;
				// Same pattern as the supplier's factory reference, applied to a two-column key.
				if (((previousValue != value) 
							|| (this._TrnCsmFile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnCsmFile.Entity = null;
						previousValue.TrnCsm0100.Remove(this);
					}
					this._TrnCsmFile.Entity = value;
					if ((value != null))
					{
						// Adding to the parent's collection happens after Entity is set. If the
						// add calls back into this setter with the same parent, previousValue
						// already equals value and the reference is marked assigned, so the nested
						// call does nothing.
						value.TrnCsm0100.Add(this);
						// Both key columns are copied from the parent. For example, a file with
						// FactoryID 3 and FileID 7 gives this row 3 and 7.
						this._FactoryID = value.FactoryID;
						this._FileID = value.FileID;
					}
					else
					{
						// With no parent, both key parts fall back to 0.
						this._FactoryID = default(int);
						this._FileID = default(int);
					}
					this.SendPropertyChanged("TrnCsmFile");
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
	/// The primary key is (FactoryID, FileID, ExpenseID, SubExpenseID). The first two point to
	/// TrnCsmFile, and all four are the key that TrnCsm0210 rows copy.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnCsm0200")]
	public class TrnCsm0200 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _FileID;
		
		private int _ExpenseID;
		
		private int _SubExpenseID;
		
		private System.Nullable<decimal> _SubExpenseAmount;
		
		private System.Nullable<decimal> _SubExpenseRate;
		
		private EntitySet<TrnCsm0210> _TrnCsm0210;
		
		private EntityRef<TrnCsmFile> _TrnCsmFile;
		
		public TrnCsm0200()
		{
			// The child set is wired to attach_TrnCsm0210 and detach_TrnCsm0210. Adding a child to
			// it or removing one from it sets that child's TrnCsm0200 back-reference.
			this._TrnCsm0210 = new EntitySet<TrnCsm0210>(new Action<TrnCsm0210>(this.attach_TrnCsm0210), new Action<TrnCsm0210>(this.detach_TrnCsm0210));
			this._TrnCsmFile = default(EntityRef<TrnCsmFile>);
		}
		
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
					// Only FactoryID and FileID are guarded here, because they are the only
					// columns in this row's own foreign-key association.
					if (this._TrnCsmFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					if (this._TrnCsmFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ExpenseID
		{
			get
			{
				return this._ExpenseID;
			}
			set
			{
				if ((this._ExpenseID != value))
				{
					this.SendPropertyChanging();
					this._ExpenseID = value;
					this.SendPropertyChanged("ExpenseID");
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
					this.SendPropertyChanging();
					this._SubExpenseID = value;
					this.SendPropertyChanged("SubExpenseID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubExpenseAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SubExpenseAmount
		{
			get
			{
				return this._SubExpenseAmount;
			}
			set
			{
				if ((this._SubExpenseAmount != value))
				{
					this.SendPropertyChanging();
					this._SubExpenseAmount = value;
					this.SendPropertyChanged("SubExpenseAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubExpenseRate", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SubExpenseRate
		{
			get
			{
				return this._SubExpenseRate;
			}
			set
			{
				if ((this._SubExpenseRate != value))
				{
					this.SendPropertyChanging();
					this._SubExpenseRate = value;
					this.SendPropertyChanged("SubExpenseRate");
				}
			}
		}
		
		/// <summary>
		/// This side has no IsForeignKey, so it is the parent end. The children carry the foreign
		/// key and the four-part match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnCsm0200_TrnCsm0210", Storage="_TrnCsm0210", ThisKey="FactoryID,FileID,ExpenseID,SubExpenseID", OtherKey="FactoryID,FileID,ExpenseID,SubExpenseID")]
		public EntitySet<TrnCsm0210> TrnCsm0210
		{
			get
			{
				return this._TrnCsm0210;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in a new
				// instance, so the attach and detach callbacks from the constructor stay in
				// effect.
				this._TrnCsm0210.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnCsmFile_TrnCsm0200", Storage="_TrnCsmFile", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnCsmFile TrnCsmFile
		{
			get
			{
				return this._TrnCsmFile.Entity;
			}
			set
			{
				TrnCsmFile previousValue = this._TrnCsmFile.Entity;
				if (((previousValue != value) 
							|| (this._TrnCsmFile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnCsmFile.Entity = null;
						previousValue.TrnCsm0200.Remove(this);
					}
					this._TrnCsmFile.Entity = value;
					if ((value != null))
					{
						// As with the other references, Entity is set before the parent's
						// collection is updated, so any callback into this setter is a no-op.
						value.TrnCsm0200.Add(this);
						this._FactoryID = value.FactoryID;
						this._FileID = value.FileID;
					}
					else
					{
						this._FactoryID = default(int);
						this._FileID = default(int);
					}
					this.SendPropertyChanged("TrnCsmFile");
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
		
		private void attach_TrnCsm0210(TrnCsm0210 entity)
		{
			// The parent signals a change first, because its child collection is about to change.
			this.SendPropertyChanging();
			// Routes through the child's setter, which copies this row's four key values into the
			// child. Because this set already holds the child at that point, the child's own Add
			// call finds it present.
			entity.TrnCsm0200 = this;
		}
		
		private void detach_TrnCsm0210(TrnCsm0210 entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference to null resets the child's four copied key columns to
			// 0. Because of DeleteOnNull, a tracked child is marked for deletion.
			entity.TrnCsm0200 = null;
		}
	}
	
	/// <summary>
	/// The primary key has five columns. FactoryID, FileID, ExpenseID and SubExpenseID are copied
	/// from the parent TrnCsm0200 row, and FiscalMonth distinguishes the months under it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnCsm0210")]
	public class TrnCsm0210 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _FileID;
		
		private int _ExpenseID;
		
		private int _SubExpenseID;
		
		private int _FiscalMonth;
		
		private System.Nullable<decimal> _BudgetAmount;
		
		private EntityRef<TrnCsm0200> _TrnCsm0200;
		
		public TrnCsm0210()
		{
			this._TrnCsm0200 = default(EntityRef<TrnCsm0200>);
		}
		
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
					// All four columns shared with TrnCsm0200 are guarded the same way. Each one
					// may be set directly only while no parent reference is loaded or assigned.
					if (this._TrnCsm0200.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					if (this._TrnCsm0200.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ExpenseID
		{
			get
			{
				return this._ExpenseID;
			}
			set
			{
				if ((this._ExpenseID != value))
				{
					if (this._TrnCsm0200.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ExpenseID = value;
					this.SendPropertyChanged("ExpenseID");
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
					if (this._TrnCsm0200.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubExpenseID = value;
					this.SendPropertyChanged("SubExpenseID");
				}
			}
		}
		
		/// <summary>
		/// FiscalMonth is the only key column not taken from the parent, so it can change at any
		/// time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiscalMonth", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FiscalMonth
		{
			get
			{
				return this._FiscalMonth;
			}
			set
			{
				if ((this._FiscalMonth != value))
				{
					this.SendPropertyChanging();
					this._FiscalMonth = value;
					this.SendPropertyChanged("FiscalMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BudgetAmount
		{
			get
			{
				return this._BudgetAmount;
			}
			set
			{
				if ((this._BudgetAmount != value))
				{
					this.SendPropertyChanging();
					this._BudgetAmount = value;
					this.SendPropertyChanged("BudgetAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnCsm0200_TrnCsm0210", Storage="_TrnCsm0200", ThisKey="FactoryID,FileID,ExpenseID,SubExpenseID", OtherKey="FactoryID,FileID,ExpenseID,SubExpenseID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnCsm0200 TrnCsm0200
		{
			get
			{
				return this._TrnCsm0200.Entity;
			}
			set
			{
				// Trace: assigning a parent with keys (1,2,5,9) stores it in Entity, then adds
				// this row to parent.TrnCsm0210. That add runs attach_TrnCsm0210, which calls this
				// setter again with the same parent; previousValue now equals value and the flag
				// is set, so the nested call skips.
				TrnCsm0200 previousValue = this._TrnCsm0200.Entity;
				if (((previousValue != value) 
							|| (this._TrnCsm0200.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the removal. The detach callback then sets this
						// property to null, finds previousValue already null with the reference
						// marked assigned, and returns without doing anything.
						this._TrnCsm0200.Entity = null;
						previousValue.TrnCsm0210.Remove(this);
					}
					this._TrnCsm0200.Entity = value;
					if ((value != null))
					{
						value.TrnCsm0210.Add(this);
						// Copies all four shared key parts. With a parent keyed (1,2,5,9), this
						// row becomes (1,2,5,9,FiscalMonth).
						this._FactoryID = value.FactoryID;
						this._FileID = value.FileID;
						this._ExpenseID = value.ExpenseID;
						this._SubExpenseID = value.SubExpenseID;
					}
					else
					{
						// Without a parent, all four inherited key parts become 0 while
						// FiscalMonth keeps its value.
						this._FactoryID = default(int);
						this._FileID = default(int);
						this._ExpenseID = default(int);
						this._SubExpenseID = default(int);
					}
					this.SendPropertyChanged("TrnCsm0200");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same guarded raise as the other entities; with no subscribers the call does nothing.
		/// </summary>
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
}
