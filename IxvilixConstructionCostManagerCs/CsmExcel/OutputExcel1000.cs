/*
 * Keeps the SfcExcelIO passed to the constructor in a field, so the class works through that one
 * instance.
 */
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.CostManager.CsmCommon;
using System.Windows;
using Ixvilix.Construction.Systems.DB;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
	/// <summary>
	/// PDF・Excel出力用クラス1000
	/// 月次一覧表(全体用)
	/// </summary>
	public partial class OutputExcel1000
	{
		/// <summary>
		/// Set only in the constructor; it is stored as given, with no null check.
		/// </summary>
		SfcExcelIO _excel;

		public OutputExcel1000(SfcExcelIO excel)
		{
			_excel = excel;
		}


	}
}
