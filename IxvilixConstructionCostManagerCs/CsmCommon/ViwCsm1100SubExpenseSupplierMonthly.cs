/*
 * Maps the rows of dbo.ViwCsm1100SubExpenseSupplierMonthly for LINQ to SQL. It has the same
 * columns as ViwCsm1100SubExpenseMonthly plus nullable SupplierID and SupplierName columns. The
 * Storage names in the Column attributes let LINQ to SQL fill the private fields directly. With no
 * primary key, the type can be read but not inserted, updated or deleted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    [Table(Name = "dbo.ViwCsm1100SubExpenseSupplierMonthly")]
    public class ViwCsm1100SubExpenseSupplierMonthly
    {
        /// <summary>
        /// Each property's attribute names one of these fields as a Storage string. Renaming a
        /// field without editing that string breaks the mapping.
        /// </summary>
        private int _FactoryID;

        private int _FileID;

        private System.Nullable<int> _ExpenseID;

        private System.Nullable<int> _SubExpenseID;

        private string _SubExpenseName;

        /// <summary>
        /// Nullable because the column allows NULL, so a row without a supplier value reads as
        /// null, not 0.
        /// </summary>
        private System.Nullable<int> _SupplierID;

        private string _SupplierName;

        private System.Nullable<System.DateTime> _SummaryMonth;

        private System.Nullable<decimal> _SumAmount;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create one object per row.
        /// </summary>
        public ViwCsm1100SubExpenseSupplierMonthly()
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpenseID", DbType = "Int")]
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
                    this._ExpenseID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubExpenseID", DbType = "Int")]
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
                    this._SubExpenseID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubExpenseName", DbType = "NVarChar(MAX)")]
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
                    this._SubExpenseName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SupplierID", DbType = "Int")]
        public System.Nullable<int> SupplierID
        {
            get
            {
                return this._SupplierID;
            }
            set
            {
                // A different SupplierID is stored. An equal one, including null over null, leaves
                // the field untouched.
                if ((this._SupplierID != value))
                {
                    this._SupplierID = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) maps to string, a reference type, so a NULL column reads as null without a
        /// Nullable wrapper.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SupplierName", DbType = "NVarChar(MAX)")]
        public string SupplierName
        {
            get
            {
                return this._SupplierName;
            }
            set
            {
                if ((this._SupplierName != value))
                {
                    this._SupplierName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SummaryMonth", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SummaryMonth
        {
            get
            {
                return this._SummaryMonth;
            }
            set
            {
                if ((this._SummaryMonth != value))
                {
                    this._SummaryMonth = value;
                }
            }
        }

        /// <summary>
        /// Decimal(19,8) leaves 19 - 8 = 11 digits before the point. Decimal equality compares
        /// value, so assigning 5.00 over a stored 5.0 is skipped and the field keeps 5.0 with its
        /// scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SumAmount", DbType = "Decimal(19,8)")]
        public System.Nullable<decimal> SumAmount
        {
            get
            {
                return this._SumAmount;
            }
            set
            {
                if ((this._SumAmount != value))
                {
                    this._SumAmount = value;
                }
            }
        }

    }
}
