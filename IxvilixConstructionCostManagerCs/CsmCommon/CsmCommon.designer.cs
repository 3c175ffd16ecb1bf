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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnCsm1100")]
	public partial class TrnCsm1100 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _FileID;
		
		private int _RowIndex;
		
		private System.Nullable<System.DateTime> _SummaryDate;
		
		private System.Nullable<int> _SupplierID;
		
		private string _Summary;
		
		private System.Nullable<decimal> _Quantity;
		
		private string _UnitName;
		
		private System.Nullable<decimal> _UnitPrice;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _SubExpenseID;
		
		private string _Memo;
		
		private EntityRef<TrnCsmFile> _TrnCsmFile;
		
    #region 拡張メソッド定義
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFactoryIDChanging(int value);
    partial void OnFactoryIDChanged();
    partial void OnFileIDChanging(int value);
    partial void OnFileIDChanged();
    partial void OnRowIndexChanging(int value);
    partial void OnRowIndexChanged();
    partial void OnSummaryDateChanging(System.Nullable<System.DateTime> value);
    partial void OnSummaryDateChanged();
    partial void OnSupplierIDChanging(System.Nullable<int> value);
    partial void OnSupplierIDChanged();
    partial void OnSummaryChanging(string value);
    partial void OnSummaryChanged();
    partial void OnQuantityChanging(System.Nullable<decimal> value);
    partial void OnQuantityChanged();
    partial void OnUnitNameChanging(string value);
    partial void OnUnitNameChanged();
    partial void OnUnitPriceChanging(System.Nullable<decimal> value);
    partial void OnUnitPriceChanged();
    partial void OnAmountChanging(System.Nullable<decimal> value);
    partial void OnAmountChanged();
    partial void OnSubExpenseIDChanging(System.Nullable<int> value);
    partial void OnSubExpenseIDChanged();
    partial void OnMemoChanging(string value);
    partial void OnMemoChanged();
    #endregion
		
		public TrnCsm1100()
		{
			this._TrnCsmFile = default(EntityRef<TrnCsmFile>);
			OnCreated();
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
					if (this._TrnCsmFile.HasLoadedOrAssignedValue)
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
					this.OnFileIDChanging(value);
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
					this.OnFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowIndex", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowIndex
		{
			get
			{
				return this._RowIndex;
			}
			set
			{
				if ((this._RowIndex != value))
				{
					this.OnRowIndexChanging(value);
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
					this.OnRowIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SummaryDate
		{
			get
			{
				return this._SummaryDate;
			}
			set
			{
				if ((this._SummaryDate != value))
				{
					this.OnSummaryDateChanging(value);
					this.SendPropertyChanging();
					this._SummaryDate = value;
					this.SendPropertyChanged("SummaryDate");
					this.OnSummaryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID", DbType="Int")]
		public System.Nullable<int> SupplierID
		{
			get
			{
				return this._SupplierID;
			}
			set
			{
				if ((this._SupplierID != value))
				{
					this.OnSupplierIDChanging(value);
					this.SendPropertyChanging();
					this._SupplierID = value;
					this.SendPropertyChanged("SupplierID");
					this.OnSupplierIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="NVarChar(MAX)")]
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				if ((this._Summary != value))
				{
					this.OnSummaryChanging(value);
					this.SendPropertyChanging();
					this._Summary = value;
					this.SendPropertyChanged("Summary");
					this.OnSummaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="NVarChar(MAX)")]
		public string Memo
		{
			get
			{
				return this._Memo;
			}
			set
			{
				if ((this._Memo != value))
				{
					this.OnMemoChanging(value);
					this.SendPropertyChanging();
					this._Memo = value;
					this.SendPropertyChanged("Memo");
					this.OnMemoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnCsmFile_TrnCsm1100", Storage="_TrnCsmFile", ThisKey="FactoryID,FileID", OtherKey="FactoryID,FileID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.TrnCsm1100.Remove(this);
					}
					this._TrnCsmFile.Entity = value;
					if ((value != null))
					{
						value.TrnCsm1100.Add(this);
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MstOrderer")]
	public partial class MstOrderer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FactoryID;
		
		private int _OrdererID;
		
		private System.Nullable<int> _OrdererType;
		
		private string _OrdererName;
		
		private string _OrdererKana;
		
		private string _ChargePersonName;
		
		private System.Nullable<System.DateTime> _UsedDate;
		
		private EntityRef<SysFactory> _SysFactory;
		
    #region 拡張メソッド定義
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFactoryIDChanging(int value);
    partial void OnFactoryIDChanged();
    partial void OnOrdererIDChanging(int value);
    partial void OnOrdererIDChanged();
    partial void OnOrdererTypeChanging(System.Nullable<int> value);
    partial void OnOrdererTypeChanged();
    partial void OnOrdererNameChanging(string value);
    partial void OnOrdererNameChanged();
    partial void OnOrdererKanaChanging(string value);
    partial void OnOrdererKanaChanged();
    partial void OnChargePersonNameChanging(string value);
    partial void OnChargePersonNameChanged();
    partial void OnUsedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUsedDateChanged();
    #endregion
		
		public MstOrderer()
		{
			this._SysFactory = default(EntityRef<SysFactory>);
			OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdererID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OrdererID
		{
			get
			{
				return this._OrdererID;
			}
			set
			{
				if ((this._OrdererID != value))
				{
					this.OnOrdererIDChanging(value);
					this.SendPropertyChanging();
					this._OrdererID = value;
					this.SendPropertyChanged("OrdererID");
					this.OnOrdererIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdererType", DbType="Int")]
		public System.Nullable<int> OrdererType
		{
			get
			{
				return this._OrdererType;
			}
			set
			{
				if ((this._OrdererType != value))
				{
					this.OnOrdererTypeChanging(value);
					this.SendPropertyChanging();
					this._OrdererType = value;
					this.SendPropertyChanged("OrdererType");
					this.OnOrdererTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdererName", DbType="NVarChar(MAX)")]
		public string OrdererName
		{
			get
			{
				return this._OrdererName;
			}
			set
			{
				if ((this._OrdererName != value))
				{
					this.OnOrdererNameChanging(value);
					this.SendPropertyChanging();
					this._OrdererName = value;
					this.SendPropertyChanged("OrdererName");
					this.OnOrdererNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdererKana", DbType="NVarChar(MAX)")]
		public string OrdererKana
		{
			get
			{
				return this._OrdererKana;
			}
			set
			{
				if ((this._OrdererKana != value))
				{
					this.OnOrdererKanaChanging(value);
					this.SendPropertyChanging();
					this._OrdererKana = value;
					this.SendPropertyChanged("OrdererKana");
					this.OnOrdererKanaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargePersonName", DbType="NVarChar(MAX)")]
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
					this.OnChargePersonNameChanging(value);
					this.SendPropertyChanging();
					this._ChargePersonName = value;
					this.SendPropertyChanged("ChargePersonName");
					this.OnChargePersonNameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFactory_MstOrderer", Storage="_SysFactory", ThisKey="FactoryID", OtherKey="FactoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						this._SysFactory.Entity = null;
						previousValue.MstOrderer.Remove(this);
					}
					this._SysFactory.Entity = value;
					if ((value != null))
					{
						value.MstOrderer.Add(this);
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
