// 代替品: GrapeCity InputMan (GrapeCity.Win.Input) の列挙型。コードが使うメンバーのみ。
namespace GrapeCity.Win.Input
{
    /// <summary>ボタンの位置</summary>
    public enum ButtonPosition { Default, Inside, Outside, Left, Right, RightInside, None }

    /// <summary>ボタンの表示方法</summary>
    public enum Visibility { Default, Always, Auto, Automatic, NotShown }

    /// <summary>フォーカス取得時の文字列の選択</summary>
    public enum HighlightText { None, All }

    /// <summary>ドロップダウンリストの表示スタイル</summary>
    public enum ListBoxStyle { List, Table, MultiColumn, AutoComplete }

    /// <summary>スクロールバーの表示</summary>
    public enum ScrollBarMode { None, Automatic, Never, Uniform }

    /// <summary>水平方向の配置</summary>
    public enum AlignHorizontal { Left, Center, Right }

    /// <summary>垂直方向の配置</summary>
    public enum AlignVertical { Top }

    /// <summary>罫線のスタイル</summary>
    public enum LineStyle { Dot }

    /// <summary>ドロップダウンカレンダーの種類</summary>
    public enum CalendarType { YearMonth }
}
