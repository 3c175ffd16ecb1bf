/*
 * Maps dbo.ViwCsm1100SumMonthly for read-only LINQ to SQL queries. It carries FactoryID, FileID,
 * SummaryMonth and SumAmount, which are the columns of ViwCsm1100SubExpenseMonthly without the
 * expense and sub-expense ones.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// No column is marked as primary key, so LINQ to SQL throws if an insert, update or delete of
    /// this type is submitted.
    /// </summary>
    [Table(Name = "dbo.ViwCsm1100SumMonthly")]
    public class ViwCsm1100SumMonthly
    {
        private int _FactoryID;

        private int _FileID;

        /// <summary>
        /// Nullable because the DateTime column is not declared NOT NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _SummaryMonth;

        private System.Nullable<decimal> _SumAmount;

        public ViwCsm1100SumMonthly()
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
        /// Decimal(19,8) allows 11 integer and 8 fractional digits. A NULL column reads as null
        /// rather than 0.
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
