// 代替品: GrapeCity.Win 名前空間 (ElTabelle / InputMan の共通ルート) の代替。
// コードは `using GrapeCity.Win;` するだけで型を使わないため、名前空間を成り立たせる型を 1 つだけ置きます。
namespace GrapeCity.Win
{
    /// <summary>
    /// このアセンブリが GrapeCity 製品の代替品であることを示します。
    /// </summary>
    public static class StandIn
    {
    }
}
