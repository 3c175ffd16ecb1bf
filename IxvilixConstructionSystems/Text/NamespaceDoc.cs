namespace Ixvilix.Construction.Systems.Text
{
    /// <summary>
    /// 名前空間 Ixvilix.Construction.Systems.Text (文字列処理)。
    /// 呼び出し元はこの名前空間を using するだけで、使う型はまだない。using が解決できるようにこの型を置く
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
