/*
 * Maps two database tables, dbo.TrnCsmFile and dbo.LstOrdererType, onto LINQ to SQL entity
 * classes, and turns off the missing XML documentation warning for this code. Each class is keyed
 * by FactoryID plus a second ID and holds a foreign-key reference to its SysFactory parent. Every
 * column setter checks for a real change, then raises PropertyChanging, writes the field and
 * raises PropertyChanged. TrnCsmFile also owns three child collections, and their attach and
 * detach callbacks keep each child's back reference in step with membership. Setting SysFactory
 * copies the parent's key into FactoryID and moves this entity between the parents' collections.
 */
#pragma warning disable 1591

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	// Table(Name="dbo.TrnCsmFile")
	[Table(Name="dbo.TrnCsmFile")]
	public class TrnCsmFile : INotifyPropertyChanging, INotifyPropertyChanged
	{

		#region Static
		/// <summary>
		/// One args object is shared by every PropertyChanging raise on every instance, so no
		/// allocation happens per change, and handlers cannot learn from it which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs =
			new PropertyChangingEventArgs(String.Empty);
		#endregion

		#region Fields
		/// <summary>
		/// First half of the composite primary key. The SysFactory setter writes this field
		/// directly, with no FactoryID change events.
		/// </summary>
		private int _FactoryID;
		
		/// <summary>
		/// Second half of the composite primary key; no reference in this class is derived from it.
		/// </summary>
		private int _FileID;
		
		private System.Nullable<int> _Status;
		
		private System.Nullable<int> _RegisterType;
		
		private string _ConstructionName;
		
		private string _OutputFileName;
		
		private string _ConstructionSite;
		
		private System.Nullable<System.DateTime> _ContractPeriodStart;
		
		private System.Nullable<System.DateTime> _ContractPeriodEnd;
		
		private System.Nullable<System.DateTime> _ConstructionPeriodStart;
		
		private System.Nullable<System.DateTime> _ConstructionPeriodEnd;
		
		private System.Nullable<System.DateTime> _CompletedDate;
		
		private System.Nullable<int> _OrdererID;
		
		private string _ChargePersonName;
		
		/// <summary>
		/// This and the amount, profit and margin fields below map to Decimal(19,8), which allows
		/// eight digits after the point. Null stands for a missing database value, not zero.
		/// </summary>
		private System.Nullable<decimal> _ContractAmount;
		
		private System.Nullable<decimal> _BudgetAmount;
		
		private System.Nullable<decimal> _GrossProfit;
		
		private System.Nullable<decimal> _GrossMargin;
		
		private System.Nullable<decimal> _BeforeContractAmount;
		
		private System.Nullable<decimal> _BeforeBudgetAmount;
		
		private System.Nullable<decimal> _BeforeGrossProfit;
		
		private System.Nullable<decimal> _BeforeGrossMargin;
		
		/// <summary>
		/// Child rows matched on both FactoryID and FileID. The constructor wires this and the next
		/// two sets to this object's attach and detach callbacks.
		/// </summary>
		private EntitySet<TrnCsm0100> _TrnCsm0100;
		
		private EntitySet<TrnCsm0200> _TrnCsm0200;
		
		private EntitySet<TrnCsm1100> _TrnCsm1100;
		
		/// <summary>
		/// Holds the parent factory. Its HasLoadedOrAssignedValue flag decides whether FactoryID
		/// may still be set directly.
		/// </summary>
		private EntityRef<SysFactory> _SysFactory;
		#endregion

		#region Constructor
		public TrnCsmFile()
		{
			// The callbacks run whenever an entity is added to or removed from a set, so the
			// children's back references follow the collections.
			this._TrnCsm0100 = new EntitySet<TrnCsm0100>(new Action<TrnCsm0100>(this.attach_TrnCsm0100), new Action<TrnCsm0100>(this.detach_TrnCsm0100));
			this._TrnCsm0200 = new EntitySet<TrnCsm0200>(new Action<TrnCsm0200>(this.attach_TrnCsm0200), new Action<TrnCsm0200>(this.detach_TrnCsm0200));
			this._TrnCsm1100 = new EntitySet<TrnCsm1100>(new Action<TrnCsm1100>(this.attach_TrnCsm1100), new Action<TrnCsm1100>(this.detach_TrnCsm1100));
			// An empty reference reports no loaded or assigned value, so a newly built object
			// accepts a direct FactoryID assignment.
			this._SysFactory = default(EntityRef<SysFactory>);
		}
		#endregion

		#region Properties
		// Column(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)
		[Column(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FactoryID
		{
			get
			{
				return this._FactoryID;
			}
			set
			{
				// Equal values return early, which keeps the entity from being reported as
				// changed.
				if ((this._FactoryID != value))
				{
					// Once a parent is loaded or assigned, the key may change only through
					// SysFactory, so that key and reference agree. For example, after SysFactory
					// is set to a factory with FactoryID 3, assigning 5 throws, while assigning 3
					// does nothing.
					if (this._SysFactory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the write, so a listener such as the DataContext's change
					// tracker can capture the old value first.
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
				}
			}
		}
		
		// Column(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)
		[Column(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Unlike FactoryID, this key part has no reference guard and can be changed
					// freely.
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
				}
			}
		}
		
		// Column(Storage="_Status", DbType="Int")
		[Column(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// The lifted != on nullable ints treats null against a value as different and null
				// against null as equal, so setting null twice raises nothing.
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		// Column(Storage="_RegisterType", DbType="Int")
		[Column(Storage="_RegisterType", DbType="Int")]
		public System.Nullable<int> RegisterType
		{
			get
			{
				return this._RegisterType;
			}
			set
			{
				if ((this._RegisterType != value))
				{
					this.SendPropertyChanging();
					this._RegisterType = value;
					this.SendPropertyChanged("RegisterType");
				}
			}
		}
		
		// Column(Storage="_ConstructionName", DbType="NVarChar(MAX)")
		[Column(Storage="_ConstructionName", DbType="NVarChar(MAX)")]
		public string ConstructionName
		{
			get
			{
				return this._ConstructionName;
			}
			set
			{
				// String != compares text, not instances, so assigning an equal string from
				// another source raises no events.
				if ((this._ConstructionName != value))
				{
					this.SendPropertyChanging();
					this._ConstructionName = value;
					this.SendPropertyChanged("ConstructionName");
				}
			}
		}
		
		// Column(Storage="_OutputFileName", DbType="NVarChar(MAX)")
		[Column(Storage="_OutputFileName", DbType="NVarChar(MAX)")]
		public string OutputFileName
		{
			get
			{
				return this._OutputFileName;
			}
			set
			{
				if ((this._OutputFileName != value))
				{
					this.SendPropertyChanging();
					this._OutputFileName = value;
					this.SendPropertyChanged("OutputFileName");
				}
			}
		}
		
		// Column(Storage="_ConstructionSite", DbType="NVarChar(MAX)")
		[Column(Storage="_ConstructionSite", DbType="NVarChar(MAX)")]
		public string ConstructionSite
		{
			get
			{
				return this._ConstructionSite;
			}
			set
			{
				if ((this._ConstructionSite != value))
				{
					this.SendPropertyChanging();
					this._ConstructionSite = value;
					this.SendPropertyChanged("ConstructionSite");
				}
			}
		}
		
		// Column(Storage="_ContractPeriodStart", DbType="DateTime")
		[Column(Storage="_ContractPeriodStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> ContractPeriodStart
		{
			get
			{
				return this._ContractPeriodStart;
			}
			set
			{
				if ((this._ContractPeriodStart != value))
				{
					this.SendPropertyChanging();
					this._ContractPeriodStart = value;
					this.SendPropertyChanged("ContractPeriodStart");
				}
			}
		}
		
		// Column(Storage="_ContractPeriodEnd", DbType="DateTime")
		[Column(Storage="_ContractPeriodEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> ContractPeriodEnd
		{
			get
			{
				return this._ContractPeriodEnd;
			}
			set
			{
				if ((this._ContractPeriodEnd != value))
				{
					this.SendPropertyChanging();
					this._ContractPeriodEnd = value;
					this.SendPropertyChanged("ContractPeriodEnd");
				}
			}
		}
		
		// Column(Storage="_ConstructionPeriodStart", DbType="DateTime")
		[Column(Storage="_ConstructionPeriodStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> ConstructionPeriodStart
		{
			get
			{
				return this._ConstructionPeriodStart;
			}
			set
			{
				if ((this._ConstructionPeriodStart != value))
				{
					this.SendPropertyChanging();
					this._ConstructionPeriodStart = value;
					this.SendPropertyChanged("ConstructionPeriodStart");
				}
			}
		}
		
		// Column(Storage="_ConstructionPeriodEnd", DbType="DateTime")
		[Column(Storage="_ConstructionPeriodEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> ConstructionPeriodEnd
		{
			get
			{
				return this._ConstructionPeriodEnd;
			}
			set
			{
				if ((this._ConstructionPeriodEnd != value))
				{
					this.SendPropertyChanging();
					this._ConstructionPeriodEnd = value;
					this.SendPropertyChanged("ConstructionPeriodEnd");
				}
			}
		}
		
		// Column(Storage="_CompletedDate", DbType="DateTime")
		[Column(Storage="_CompletedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CompletedDate
		{
			get
			{
				return this._CompletedDate;
			}
			set
			{
				if ((this._CompletedDate != value))
				{
					this.SendPropertyChanging();
					this._CompletedDate = value;
					this.SendPropertyChanged("CompletedDate");
				}
			}
		}
		
		// Column(Storage="_OrdererID", DbType="Int")
		[Column(Storage="_OrdererID", DbType="Int")]
		public System.Nullable<int> OrdererID
		{
			get
			{
				return this._OrdererID;
			}
			set
			{
				if ((this._OrdererID != value))
				{
					this.SendPropertyChanging();
					this._OrdererID = value;
					this.SendPropertyChanged("OrdererID");
				}
			}
		}
		
		// Column(Storage="_ChargePersonName", DbType="NVarChar(MAX)")
		[Column(Storage="_ChargePersonName", DbType="NVarChar(MAX)")]
		public string ChargePersonName
		{
			get
			{
				return this._ChargePersonName;
			}
			set
			{
				if ((this._ChargePersonName != value))
				{
					this.SendPropertyChanging();
					this._ChargePersonName = value;
					this.SendPropertyChanged("ChargePersonName");
				}
			}
		}
		
		// Column(Storage="_ContractAmount", DbType="Decimal(19,8)")
		[Column(Storage="_ContractAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ContractAmount
		{
			get
			{
				return this._ContractAmount;
			}
			set
			{
				// Decimal equality is numeric, so 1.0 and 1.00 compare equal. Assigning 1.00 over
				// 1.0 raises nothing, and the old scale is kept.
				if ((this._ContractAmount != value))
				{
					this.SendPropertyChanging();
					this._ContractAmount = value;
					this.SendPropertyChanged("ContractAmount");
				}
			}
		}
		
		// Column(Storage="_BudgetAmount", DbType="Decimal(19,8)")
		[Column(Storage="_BudgetAmount", DbType="Decimal(19,8)")]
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
		
		// Column(Storage="_GrossProfit", DbType="Decimal(19,8)")
		[Column(Storage="_GrossProfit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GrossProfit
		{
			get
			{
				return this._GrossProfit;
			}
			set
			{
				if ((this._GrossProfit != value))
				{
					this.SendPropertyChanging();
					this._GrossProfit = value;
					this.SendPropertyChanged("GrossProfit");
				}
			}
		}
		
		// Column(Storage="_GrossMargin", DbType="Decimal(19,8)")
		[Column(Storage="_GrossMargin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GrossMargin
		{
			get
			{
				return this._GrossMargin;
			}
			set
			{
				if ((this._GrossMargin != value))
				{
					this.SendPropertyChanging();
					this._GrossMargin = value;
					this.SendPropertyChanged("GrossMargin");
				}
			}
		}
		
		// Column(Storage="_BeforeContractAmount", DbType="Decimal(19,8)")
		[Column(Storage="_BeforeContractAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BeforeContractAmount
		{
			get
			{
				return this._BeforeContractAmount;
			}
			set
			{
				if ((this._BeforeContractAmount != value))
				{
					this.SendPropertyChanging();
					this._BeforeContractAmount = value;
					this.SendPropertyChanged("BeforeContractAmount");
				}
			}
		}
		
		// Column(Storage="_BeforeBudgetAmount", DbType="Decimal(19,8)")
		[Column(Storage="_BeforeBudgetAmount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BeforeBudgetAmount
		{
			get
			{
				return this._BeforeBudgetAmount;
			}
			set
			{
				if ((this._BeforeBudgetAmount != value))
				{
					this.SendPropertyChanging();
					this._BeforeBudgetAmount = value;
					this.SendPropertyChanged("BeforeBudgetAmount");
				}
			}
		}
		
		// Column(Storage="_BeforeGrossProfit", DbType="Decimal(19,8)")
		[Column(Storage="_BeforeGrossProfit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BeforeGrossProfit
		{
			get
			{
				return this._BeforeGrossProfit;
			}
			set
			{
				if ((this._BeforeGrossProfit != value))
				{
					this.SendPropertyChanging();
					this._BeforeGrossProfit = value;
					this.SendPropertyChanged("BeforeGrossProfit");
				}
			}
		}
		
		// Column(Storage="_BeforeGrossMargin", DbType="Decimal(19,8)")
		[Column(Storage="_BeforeGrossMargin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BeforeGrossMargin
		{
			get
			{
				return this._BeforeGrossMargin;
			}
			set
			{
				if ((this._BeforeGrossMargin != value))
				{
					this.SendPropertyChanging();
					this._BeforeGrossMargin = value;
					this.SendPropertyChanged("BeforeGrossMargin");
				}
			}
		}
		#endregion

		#region Association
		// Association(Name="TrnCsmFile_TrnCsm0100", Storage="_TrnCsm0100", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID")
		[Association(Name="TrnCsmFile_TrnCsm0100", Storage="_TrnCsm0100", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID")]
		public EntitySet<TrnCsm0100> TrnCsm0100
		{
			get
			{
				return this._TrnCsm0100;
			}
			set
			{
				// Assign replaces the set's contents. Removed entities pass through the detach
				// callback and added ones through attach, so their back references are updated.
				this._TrnCsm0100.Assign(value);
			}
		}
		
		// Association(Name="TrnCsmFile_TrnCsm0200", Storage="_TrnCsm0200", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID")
		[Association(Name="TrnCsmFile_TrnCsm0200", Storage="_TrnCsm0200", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID")]
		public EntitySet<TrnCsm0200> TrnCsm0200
		{
			get
			{
				return this._TrnCsm0200;
			}
			set
			{
				this._TrnCsm0200.Assign(value);
			}
		}
		
		// Association(Name="TrnCsmFile_TrnCsm1100", Storage="_TrnCsm1100", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID")
		[Association(Name="TrnCsmFile_TrnCsm1100", Storage="_TrnCsm1100", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID")]
		public EntitySet<TrnCsm1100> TrnCsm1100
		{
			get
			{
				return this._TrnCsm1100;
			}
			set
			{
				this._TrnCsm1100.Assign(value);
			}
		}
		
		// Association(Name="SysFactory_TrnCsmFile", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")
		[Association(Name="SysFactory_TrnCsmFile", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SysFactory SysFactory
		{
			get
			{
				return this._SysFactory.Entity;
			}
			set
			{
				SysFactory previousValue = this._SysFactory.Entity;
				// The second condition makes the first assignment run even when both values are
				// null. On a new object, setting null still records an assigned value and sets
				// FactoryID to 0, and after that the FactoryID guard applies.
				if (((previousValue != value) 
							|| (this._SysFactory.HasLoadedOrAssignedValue == false)))
				{
					// The change notification goes out before either the old or the new parent is
					// touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a re-entrant call to this
						// setter with null finds no difference and returns without work.
						this._SysFactory.Entity = null;
						previousValue.TrnCsmFile.Remove(this);
					}
					this._SysFactory.Entity = value;
					if ((value != null))
					{
						// The entity joins the new parent's collection, and the parent's key is
						// copied in. This skips the FactoryID setter, so no FactoryID events fire
						// and the foreign-key check is bypassed.
						value.TrnCsmFile.Add(this);
						this._FactoryID = value.FactoryID;
					}
					else
					{
						// With no parent, the key falls back to 0, not to its earlier value.
						this._FactoryID = default(int);
					}
					this.SendPropertyChanged("SysFactory");
				}
			}
		}
		#endregion

		#region PropertyChanged
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Listeners always receive the shared args object, whichever property is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built on each call, carrying the name
		/// the caller passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region EntitySetAssociation
		/// <summary>
		/// Runs when a child is added to the set. It raises changing on this parent, then points
		/// the child's reference at this object.
		/// </summary>
		private void attach_TrnCsm0100(TrnCsm0100 entity)
		{
			this.SendPropertyChanging();
			entity.TrnCsmFile = this;
		}
		
		/// <summary>
		/// Runs when a child is removed. It clears the child's reference to this object.
		/// </summary>
		private void detach_TrnCsm0100(TrnCsm0100 entity)
		{
			this.SendPropertyChanging();
			entity.TrnCsmFile = null;
		}
		
		/// <summary>
		/// Same pattern as the first set, applied to the second child collection.
		/// </summary>
		private void attach_TrnCsm0200(TrnCsm0200 entity)
		{
			this.SendPropertyChanging();
			entity.TrnCsmFile = this;
		}
		
		private void detach_TrnCsm0200(TrnCsm0200 entity)
		{
			this.SendPropertyChanging();
			entity.TrnCsmFile = null;
		}
		
		/// <summary>
		/// Same pattern, applied to the third child collection.
		/// </summary>
		private void attach_TrnCsm1100(TrnCsm1100 entity)
		{
			this.SendPropertyChanging();
			entity.TrnCsmFile = this;
		}
		
		private void detach_TrnCsm1100(TrnCsm1100 entity)
		{
			this.SendPropertyChanging();
			entity.TrnCsmFile = null;
		}
		#endregion
	}

	// Table(Name="dbo.LstOrdererType")
	[Table(Name="dbo.LstOrdererType")]
	public class LstOrdererType : INotifyPropertyChanging, INotifyPropertyChanged
	{

		#region Static
		/// <summary>
		/// Shared per class, like the one in TrnCsmFile, and reused for every changing event raised
		/// here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs =
			new PropertyChangingEventArgs(String.Empty);
		#endregion

		#region Fields
		/// <summary>
		/// Key part that also serves as the foreign key. The SysFactory setter writes it directly.
		/// </summary>
		private int _FactoryID;
		
		/// <summary>
		/// Second key part, with no reference guard.
		/// </summary>
		private int _OrdererTypeID;
		
		private string _OrdererTypeName;
		
		/// <summary>
		/// This class has no child collections, so this parent reference is its only association.
		/// </summary>
		private EntityRef<SysFactory> _SysFactory;
		#endregion

		#region Constructor
		public LstOrdererType()
		{
			// Starts unloaded and unassigned, so FactoryID can be set directly until a parent is
			// loaded or assigned.
			this._SysFactory = default(EntityRef<SysFactory>);
		}
		#endregion

		#region Properties
		// Column(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)
		[Column(Storage="_FactoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Same guard as in TrnCsmFile: after a parent is known, a differing FactoryID
					// throws instead of letting key and reference drift apart.
					if (this._SysFactory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FactoryID = value;
					this.SendPropertyChanged("FactoryID");
				}
			}
		}
		
		// Column(Storage="_OrdererTypeID", DbType="Int NOT NULL", IsPrimaryKey=true)
		[Column(Storage="_OrdererTypeID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OrdererTypeID
		{
			get
			{
				return this._OrdererTypeID;
			}
			set
			{
				// A new value raises changing, writes the field, then raises changed. An equal
				// value does nothing.
				if ((this._OrdererTypeID != value))
				{
					this.SendPropertyChanging();
					this._OrdererTypeID = value;
					this.SendPropertyChanged("OrdererTypeID");
				}
			}
		}
		
		// Column(Storage="_OrdererTypeName", DbType="NVarChar(MAX)")
		[Column(Storage="_OrdererTypeName", DbType="NVarChar(MAX)")]
		public string OrdererTypeName
		{
			get
			{
				return this._OrdererTypeName;
			}
			set
			{
				// The ordinal string comparison skips notifications when the same name is assigned
				// again.
				if ((this._OrdererTypeName != value))
				{
					this.SendPropertyChanging();
					this._OrdererTypeName = value;
					this.SendPropertyChanged("OrdererTypeName");
				}
			}
		}
		#endregion

		#region Association
		// Association(Name="SysFactory_LstOrdererType", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")
		[Association(Name="SysFactory_LstOrdererType", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SysFactory SysFactory
		{
			get
			{
				return this._SysFactory.Entity;
			}
			set
			{
				SysFactory previousValue = this._SysFactory.Entity;
				// Runs on a real change, or on the first assignment even when the value is null,
				// so the reference is then marked as assigned.
				if (((previousValue != value) 
							|| (this._SysFactory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old parent's collection, so a re-entrant
						// null assignment finds nothing to change.
						this._SysFactory.Entity = null;
						previousValue.LstOrdererType.Remove(this);
					}
					this._SysFactory.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's LstOrdererType collection and copies the parent's
						// FactoryID without raising FactoryID events.
						value.LstOrdererType.Add(this);
						this._FactoryID = value.FactoryID;
					}
					else
					{
						// Clearing the parent resets the key part to 0.
						this._FactoryID = default(int);
					}
					this.SendPropertyChanged("SysFactory");
				}
			}
		}
		#endregion

		#region PropertyChanged
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Listeners receive the class's shared args object, which names no specific property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args carrying the given property name, and raises nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
