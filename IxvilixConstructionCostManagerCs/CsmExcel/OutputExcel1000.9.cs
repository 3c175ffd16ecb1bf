namespace Ixvilix.Construction.CostManager.CsmExcel
{
    /// <summary>
    /// PDF・Excel出力用クラス1000
    /// 月次一覧表(全体用)
    /// </summary>
    public partial class OutputExcel1000
    {
    }
}
