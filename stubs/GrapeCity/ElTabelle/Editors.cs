// 代替品: GrapeCity ElTabelle のセルエディタ (GrapeCity.Win.ElTabelle.Editors)。呼ばれるメンバーのみ。
using System.Collections.Generic;

namespace GrapeCity.Win.ElTabelle.Editors
{
    /// <summary>
    /// 数値エディタ。ReadOnly なら、このエディタを持つセルは編集できない
    /// </summary>
    public class NumberEditor
    {
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// コンボエディタ。セルの値に一致する項目の Content を表示する
    /// </summary>
    public class SuperiorComboEditor
    {
        public List<ComboItem> Items { get; } = new List<ComboItem>();
    }

    public class ComboItem
    {
        public object Content { get; set; }
        public object Value { get; set; }
    }
}
