namespace Ixvilix.Construction.Systems.Windows.Forms
{
    /// <summary>
    /// 名前空間 Ixvilix.Construction.Systems.Windows.Forms (Windows フォームの補助)。
    /// 呼び出し元はこの名前空間を using するだけで、使う型はまだない。using が解決できるようにこの型を置く
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
