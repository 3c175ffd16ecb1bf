// 代替品: GrapeCity.Win.MultiRow / GrapeCity.Win.BaseGrid。コードは using するだけで型を使わない。
// 名前空間を存在させるための型を一つずつ置く (MoveStatus, MPosition はここに置かない)。
namespace GrapeCity.Win.MultiRow
{
    public static class MultiRowNamespace
    {
    }
}

namespace GrapeCity.Win.BaseGrid
{
    public static class BaseGridNamespace
    {
    }
}
