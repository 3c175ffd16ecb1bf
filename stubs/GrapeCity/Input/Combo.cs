// 代替品: GrapeCity InputMan の Combo (コンボコントロール)。WinForms の ComboBox の上で動きます。
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.Input
{
    /// <summary>
    /// コンボコントロールです。
    /// ドロップダウンリストには項目の内容 (Content) と説明 (Description) を 2 列で表示します。
    /// </summary>
    public class Combo : ComboBox, ISupportInitialize
    {
        private readonly ComboItemCollection _items;

        public Combo()
        {
            _items = new ComboItemCollection(base.Items);
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>項目のコレクション</summary>
        public new ComboItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>選択されている項目</summary>
        public new ComboItem SelectedItem
        {
            get { return base.SelectedItem as ComboItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>説明列の幅 (0 のときは説明列を表示しません)</summary>
        public int DescriptionWidth { get; set; }

        /// <summary>説明列の幅を自動調整するかどうか</summary>
        public bool DescriptionAutoFit { get; set; }

        /// <summary>スピンボタン (代替品では表示しません)</summary>
        public Spin Spin { get; set; }

        /// <summary>ドロップダウンリストの表示スタイル</summary>
        public ListBoxStyle ListBoxStyle { get; set; }

        /// <summary>スクロールバーの表示</summary>
        public ScrollBarMode ScrollBarMode { get; set; }

        /// <summary>水平方向の配置</summary>
        public AlignHorizontal TextHAlign { get; set; }

        /// <summary>フォーカス取得時の文字列の選択</summary>
        public HighlightText HighlightText { get; set; }

        /// <summary>入力書式</summary>
        public string InputFormat { get; set; }

        /// <summary>項目を内容と説明の 2 列で描画します。</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < _items.Count)
            {
                ComboItem item = _items[e.Index];
                Rectangle bounds = e.Bounds;
                bool showDescription = this.DescriptionWidth > 0 && item.Description != null && (e.State & DrawItemState.ComboBoxEdit) == 0;
                if (showDescription)
                {
                    bounds.Width = this.DropDownWidth - this.DescriptionWidth;
                    Rectangle description = new Rectangle(e.Bounds.Left + bounds.Width, e.Bounds.Top, this.DescriptionWidth, e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, item.Description, e.Font, description, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            base.OnDrawItem(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
