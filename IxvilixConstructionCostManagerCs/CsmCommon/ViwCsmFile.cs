/*
 * Maps each row of the dbo.ViwCsmFile view to an object for LINQ to SQL reads. A row carries
 * identifiers, status codes, names, contract and construction periods, money amounts and orderer
 * details, each held in a private field behind a property with a Column attribute. The Storage
 * name in each attribute lets LINQ to SQL write the field directly when it materializes a row, so
 * the setters run only when other code calls them. No column is marked as primary key, so LINQ to
 * SQL does not track these objects, and values set on them are never written back by
 * SubmitChanges.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// This Table name is the class's only link to the database object; if the view is renamed, it
    /// must change here too.
    /// </summary>
    [Table(Name = "dbo.ViwCsmFile")]
    public class ViwCsmFile
    {
        /// <summary>
        /// FactoryID and FileID are the only NOT NULL columns and so the only non-nullable fields.
        /// Every other value-type field is Nullable and can read as null.
        /// </summary>
        private int _FactoryID;

        private int _FileID;

        /// <summary>
        /// Status and RegisterType are raw int codes. The class gives them no meaning or range, so
        /// any int or null read from the view is kept as it is.
        /// </summary>
        private System.Nullable<int> _Status;

        private System.Nullable<int> _RegisterType;

        /// <summary>
        /// The text columns are NVarChar(MAX) and map to string, so a NULL value reads as null.
        /// </summary>
        private string _ConstructionName;

        private string _OutputFileName;

        private string _ConstructionSite;

        /// <summary>
        /// Each start and end date is a separate nullable column. Nothing here checks that a start
        /// comes before its end, so either may be null or out of order.
        /// </summary>
        private System.Nullable<System.DateTime> _ContractPeriodStart;

        private System.Nullable<System.DateTime> _ContractPeriodEnd;

        private System.Nullable<System.DateTime> _ConstructionPeriodStart;

        private System.Nullable<System.DateTime> _ConstructionPeriodEnd;

        private System.Nullable<System.DateTime> _CompletedDate;

        /// <summary>
        /// OrdererType, OrdererName, OrdererKana and OrdererTypeName come in the same row as
        /// OrdererID, so showing them needs no separate lookup.
        /// </summary>
        private System.Nullable<int> _OrdererID;

        private string _ChargePersonName;

        /// <summary>
        /// Every money and margin field is Decimal(19,8): 19 digits with 8 after the point, leaving
        /// 11 before it. The largest absolute value is therefore 99999999999.99999999.
        /// </summary>
        private System.Nullable<decimal> _ContractAmount;

        private System.Nullable<decimal> _BudgetAmount;

        /// <summary>
        /// GrossProfit and GrossMargin hold whatever the view supplies. This class computes neither
        /// from the other amounts.
        /// </summary>
        private System.Nullable<decimal> _GrossProfit;

        private System.Nullable<decimal> _GrossMargin;

        /// <summary>
        /// The Before fields match ContractAmount, BudgetAmount, GrossProfit and GrossMargin one
        /// for one in type, giving each row a second set of the four values.
        /// </summary>
        private System.Nullable<decimal> _BeforeContractAmount;

        private System.Nullable<decimal> _BeforeBudgetAmount;

        private System.Nullable<decimal> _BeforeGrossProfit;

        private System.Nullable<decimal> _BeforeGrossMargin;

        private System.Nullable<int> _OrdererType;

        private string _OrdererName;

        private string _OrdererKana;

        private string _OrdererTypeName;

        /// <summary>
        /// Empty parameterless constructor; LINQ to SQL requires it to create an instance for each
        /// row before filling the fields.
        /// </summary>
        public ViwCsmFile()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FactoryID", DbType = "Int NOT NULL")]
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
                    this._FactoryID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileID", DbType = "Int NOT NULL")]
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
                    this._FileID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "Int")]
        public System.Nullable<int> Status
        {
            get
            {
                return this._Status;
            }
            // The != test on Nullable<int> is lifted. Null against null is equal and skips the
            // store, while null against 2 differs and stores 2.
            set
            {
                if ((this._Status != value))
                {
                    this._Status = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegisterType", DbType = "Int")]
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
                    this._RegisterType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConstructionName", DbType = "NVarChar(MAX)")]
        public string ConstructionName
        {
            get
            {
                return this._ConstructionName;
            }
            // String != compares content, so assigning an equal string from another instance keeps
            // the existing reference.
            set
            {
                if ((this._ConstructionName != value))
                {
                    this._ConstructionName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutputFileName", DbType = "NVarChar(MAX)")]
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
                    this._OutputFileName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConstructionSite", DbType = "NVarChar(MAX)")]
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
                    this._ConstructionSite = value;
                }
            }
        }

        /// <summary>
        /// A DateTime column maps to Nullable&lt;DateTime&gt;. The range of SQL datetime lies
        /// within that of .NET DateTime, so every value read fits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContractPeriodStart", DbType = "DateTime")]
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
                    this._ContractPeriodStart = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContractPeriodEnd", DbType = "DateTime")]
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
                    this._ContractPeriodEnd = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConstructionPeriodStart", DbType = "DateTime")]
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
                    this._ConstructionPeriodStart = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConstructionPeriodEnd", DbType = "DateTime")]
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
                    this._ConstructionPeriodEnd = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompletedDate", DbType = "DateTime")]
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
                    this._CompletedDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrdererID", DbType = "Int")]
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
                    this._OrdererID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChargePersonName", DbType = "NVarChar(MAX)")]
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
                    this._ChargePersonName = value;
                }
            }
        }

        /// <summary>
        /// Storage names _ContractAmount, so when LINQ to SQL reads rows it sets the field and
        /// bypasses this setter's comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContractAmount", DbType = "Decimal(19,8)")]
        public System.Nullable<decimal> ContractAmount
        {
            get
            {
                return this._ContractAmount;
            }
            // Decimal equality ignores trailing zeros, so assigning 100.00 over a stored 100.0 is
            // skipped and the old scale remains. This shows if the value is later formatted as
            // text.
            set
            {
                if ((this._ContractAmount != value))
                {
                    this._ContractAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetAmount", DbType = "Decimal(19,8)")]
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
                    this._BudgetAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GrossProfit", DbType = "Decimal(19,8)")]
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
                    this._GrossProfit = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GrossMargin", DbType = "Decimal(19,8)")]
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
                    this._GrossMargin = value;
                }
            }
        }

        /// <summary>
        /// Through the using System directive, Nullable&lt;decimal&gt; is the same type as the
        /// System.Nullable&lt;decimal&gt; used elsewhere in the class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforeContractAmount", DbType = "Decimal(19,8)")]
        public Nullable<decimal> BeforeContractAmount
        {
            get
            {
                return this._BeforeContractAmount;
            }
            set
            {
                if ((this._BeforeContractAmount != value))
                {
                    this._BeforeContractAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforeBudgetAmount", DbType = "Decimal(19,8)")]
        public Nullable<decimal> BeforeBudgetAmount
        {
            get
            {
                return this._BeforeBudgetAmount;
            }
            set
            {
                if ((this._BeforeBudgetAmount != value))
                {
                    this._BeforeBudgetAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforeGrossProfit", DbType = "Decimal(19,8)")]
        public Nullable<decimal> BeforeGrossProfit
        {
            get
            {
                return this._BeforeGrossProfit;
            }
            set
            {
                if ((this._BeforeGrossProfit != value))
                {
                    this._BeforeGrossProfit = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforeGrossMargin", DbType = "Decimal(19,8)")]
        public Nullable<decimal> BeforeGrossMargin
        {
            get
            {
                return this._BeforeGrossMargin;
            }
            set
            {
                if ((this._BeforeGrossMargin != value))
                {
                    this._BeforeGrossMargin = value;
                }
            }
        }


        /// <summary>
        /// OrdererType is kept as a nullable int code next to the OrdererTypeName text. Nothing in
        /// this class ties the two together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrdererType", DbType = "Int")]
        public Nullable<int> OrdererType
        {
            get
            {
                return this._OrdererType;
            }
            set
            {
                if ((this._OrdererType != value))
                {
                    this._OrdererType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrdererName", DbType = "NVarChar(MAX)")]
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
                    this._OrdererName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrdererKana", DbType = "NVarChar(MAX)")]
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
                    this._OrdererKana = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrdererTypeName", DbType = "NVarChar(MAX)")]
        public string OrdererTypeName
        {
            get
            {
                return this._OrdererTypeName;
            }
            set
            {
                if ((this._OrdererTypeName != value))
                {
                    this._OrdererTypeName = value;
                }
            }
        }

    }
}
