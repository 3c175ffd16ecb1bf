namespace Ixvilix.Construction.Controls
{
    /// <summary>
    /// 名前空間 Ixvilix.Construction.Controls (コントロール)。
    /// 呼び出し元はこの名前空間を using するだけで、使う型はまだない。using が解決できるようにこの型を置く
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
