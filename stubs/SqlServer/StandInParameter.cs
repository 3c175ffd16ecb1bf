// 代替品: SQL Server のパラメーター (SqlParameter, SqlParameterCollection) の代わり。
// LINQ to SQL は SqlParameter 以外のパラメーターにはリフレクションで SqlDbType を設定するので、その型を Npgsql の型に写す。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// 代替のパラメーター
    /// </summary>
    public sealed class StandInParameter : DbParameter
    {
        private DbType _dbType = DbType.String;
        private SqlDbType? _sqlDbType;

        /// <summary>
        /// DbType and SqlDbType are stored apart and never update each other, unlike SqlParameter,
        /// where setting one sets the other; ToNpgsql uses DbType only while SqlDbType is unset.
        /// </summary>
        public override DbType DbType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }

        /// <summary>SQL Server の型 (LINQ to SQL が設定する)</summary>
        public SqlDbType SqlDbType
        {
            get { return _sqlDbType ?? SqlDbType.NVarChar; }
            set { _sqlDbType = value; }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        /// <summary>
        /// Stored but not passed to Npgsql, whereas SqlParameter uses Size as the length of the
        /// value it sends.
        /// </summary>
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            _dbType = DbType.String;
            _sqlDbType = null;
        }

        /// <summary>Npgsql のパラメーターにします。</summary>
        internal NpgsqlParameter ToNpgsql()
        {
            object value = Value ?? DBNull.Value;
            if (value is DateTime)
            {
                // SQL Server の datetime は種類 (Local/Utc) を持たない
                value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Unspecified);
            }
            var parameter = new NpgsqlParameter { ParameterName = ParameterName, Value = value, Direction = Direction };
            if (_sqlDbType.HasValue)
            {
                parameter.NpgsqlDbType = ToNpgsqlDbType(_sqlDbType.Value);
            }
            else
            {
                parameter.DbType = _dbType;
            }
            return parameter;
        }

        private static NpgsqlDbType ToNpgsqlDbType(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.Int: return NpgsqlDbType.Integer;
                case SqlDbType.BigInt: return NpgsqlDbType.Bigint;
                case SqlDbType.SmallInt: return NpgsqlDbType.Smallint;
                case SqlDbType.Bit: return NpgsqlDbType.Boolean;
                case SqlDbType.Decimal: return NpgsqlDbType.Numeric;
                case SqlDbType.Float: return NpgsqlDbType.Double;
                case SqlDbType.Real: return NpgsqlDbType.Real;
                case SqlDbType.DateTime: return NpgsqlDbType.Timestamp;
                // Every other type, such as NVarChar, UniqueIdentifier, VarBinary or Money,
                // becomes text, whereas SqlParameter sends each with its own SQL Server type.
                default: return NpgsqlDbType.Text;
            }
        }
    }

    /// <summary>
    /// 代替のパラメーターコレクション
    /// </summary>
    public sealed class StandInParameterCollection : DbParameterCollection
    {
        private readonly List<StandInParameter> _items = new List<StandInParameter>();

        internal List<StandInParameter> Items
        {
            get { return _items; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public override int Add(object value)
        {
            _items.Add((StandInParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return _items.Contains((StandInParameter)value);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf((StandInParameter)value);
        }

        public override int IndexOf(string parameterName)
        {
            return _items.FindIndex(item => item.ParameterName == parameterName);
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, (StandInParameter)value);
        }

        public override void Remove(object value)
        {
            _items.Remove((StandInParameter)value);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            _items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return _items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = (StandInParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[IndexOf(parameterName)] = (StandInParameter)value;
        }
    }
}
