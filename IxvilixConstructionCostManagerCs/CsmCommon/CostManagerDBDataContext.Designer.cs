using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Reflection;
using System.Linq.Expressions;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CostManagerDB")]
	public class CostManagerDBDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public CostManagerDBDataContext() : 
				base(global::Ixvilix.Construction.CostManager.CsmCommon.Properties.Settings.Default.CostManagerDBConnectionString1, mappingSource)
		{
		}
		
		public CostManagerDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CostManagerDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CostManagerDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CostManagerDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<SysSettings> SysSettings
		{
			get
			{
				return this.GetTable<SysSettings>();
			}
		}
		
		public System.Data.Linq.Table<SysFactory> SysFactory
		{
			get
			{
				return this.GetTable<SysFactory>();
			}
		}
		
		public System.Data.Linq.Table<LstSubExpense> LstSubExpense
		{
			get
			{
				return this.GetTable<LstSubExpense>();
			}
		}
		
		public System.Data.Linq.Table<MstSummary> MstSummary
		{
			get
			{
				return this.GetTable<MstSummary>();
			}
		}
		
		public System.Data.Linq.Table<MstSupplier> MstSupplier
		{
			get
			{
				return this.GetTable<MstSupplier>();
			}
		}
		
		public System.Data.Linq.Table<TrnCsm0100> TrnCsm0100
		{
			get
			{
				return this.GetTable<TrnCsm0100>();
			}
		}
		
		public System.Data.Linq.Table<TrnCsm0200> TrnCsm0200
		{
			get
			{
				return this.GetTable<TrnCsm0200>();
			}
		}
		
		public System.Data.Linq.Table<TrnCsm0210> TrnCsm0210
		{
			get
			{
				return this.GetTable<TrnCsm0210>();
			}
		}
		
		public System.Data.Linq.Table<TrnCsm1100> TrnCsm1100
		{
			get
			{
				return this.GetTable<TrnCsm1100>();
			}
		}
		
		public System.Data.Linq.Table<MstOrderer> MstOrderer
		{
			get
			{
				return this.GetTable<MstOrderer>();
			}
		}
		
		public System.Data.Linq.Table<TrnCsmFile> TrnCsmFile
		{
			get
			{
				return this.GetTable<TrnCsmFile>();
			}
		}
		
		public System.Data.Linq.Table<LstOrdererType> LstOrdererType
		{
			get
			{
				return this.GetTable<LstOrdererType>();
			}
		}
		
		public System.Data.Linq.Table<ViwCsmFile> ViwCsmFile
		{
			get
			{
				return this.GetTable<ViwCsmFile>();
			}
		}
		
		public System.Data.Linq.Table<ViwCsm1100SumMonthly> ViwCsm1100SumMonthly
		{
			get
			{
				return this.GetTable<ViwCsm1100SumMonthly>();
			}
		}
		
		public System.Data.Linq.Table<ViwCsm1100SubExpenseMonthly> ViwCsm1100SubExpenseMonthly
		{
			get
			{
				return this.GetTable<ViwCsm1100SubExpenseMonthly>();
			}
		}
		
		public System.Data.Linq.Table<ViwCsm1100SubExpenseSupplierMonthly> ViwCsm1100SubExpenseSupplierMonthly
		{
			get
			{
				return this.GetTable<ViwCsm1100SubExpenseSupplierMonthly>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMonthEndDate", IsComposable=true)]
		public System.Nullable<System.DateTime> GetMonthEndDate([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> value, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> offsetMonth)
		{
			return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), value, offsetMonth).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMonthStartDate", IsComposable=true)]
		public System.Nullable<System.DateTime> GetMonthStartDate([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> value, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> offsetMonth)
		{
			return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), value, offsetMonth).ReturnValue));
		}
	}
}
#pragma warning restore 1591
