/*
 * Maps the rows of the dbo.ViwCsm1100SubExpenseMonthly view for reading through LINQ to SQL. Each
 * property has a Column attribute: its Storage names the backing field, which LINQ to SQL fills
 * directly when it builds an object from a row, and its DbType records the column's SQL type. No
 * property is marked as a primary key, so LINQ to SQL treats the type as read-only and rejects
 * inserts, updates and deletes through it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// Queries over this type are translated into SQL against this view name.
    /// </summary>
    [Table(Name = "dbo.ViwCsm1100SubExpenseMonthly")]
    public class ViwCsm1100SubExpenseMonthly
    {
        private int _FactoryID;

        private int _FileID;

        /// <summary>
        /// A nullable int because the column allows NULL. FactoryID and FileID are NOT NULL and so
        /// are plain int.
        /// </summary>
        private System.Nullable<int> _ExpenseID;

        private System.Nullable<int> _SubExpenseID;

        private string _SubExpenseName;

        private System.Nullable<System.DateTime> _SummaryMonth;

        private System.Nullable<decimal> _SumAmount;

        public ViwCsm1100SubExpenseMonthly()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FactoryID", DbType = "Int NOT NULL")]
        public int FactoryID
        {
            get
            {
                return this._FactoryID;
            }
            // Assigns only when the value differs. Nothing else happens on change, as the class
            // raises no change events.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SummaryMonth", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SummaryMonth
        {
            get
            {
                return this._SummaryMonth;
            }
            set
            {
                // Lifted Nullable comparison: null against null counts as equal and skips the
                // store, while null against any date counts as different.
                if ((this._SummaryMonth != value))
                {
                    this._SummaryMonth = value;
                }
            }
        }

        /// <summary>
        /// Decimal(19,8) holds 19 digits, 8 of them after the point, which leaves 11 before it. For
        /// example, 12345678901.12345678 fits.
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
