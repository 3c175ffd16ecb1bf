using System.Data.Linq;

namespace Ixvilix.Construction.Systems.DB
{
    /// <summary>
    /// テーブル・ビュー・プロシージャ・ファンクションをまとめる入れ物の基底クラスです。
    /// SfcDataContext が作成時に DataContext を設定します。
    /// </summary>
    /// <typeparam name="TDataContext">LINQ to SQL の型付き DataContext</typeparam>
    public class SfcDbEntity<TDataContext>
        where TDataContext : DataContext
    {
        /// <summary>
        /// 型付き DataContext
        /// </summary>
        protected internal TDataContext DataContext { get; internal set; }
    }
}
