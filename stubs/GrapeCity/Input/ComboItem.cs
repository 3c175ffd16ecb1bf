// 代替品: GrapeCity InputMan の ComboItem と ComboItemCollection。コードが使うメンバーのみ。
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace GrapeCity.Win.Input
{
    /// <summary>
    /// コンボの 1 項目です。Content が表示する内容、Description が説明列、Value が項目の値です。
    /// </summary>
    public class ComboItem
    {
        public ComboItem()
        {
        }

        /// <summary>
        /// This stub keeps only content, description and value and drops the other arguments,
        /// unlike InputMan, whose item keeps them.
        /// </summary>
        public ComboItem(uint imageIndex, object image, string content, string description, object value,
            Color backColor, bool enabled, Color foreColor, string toolTipText, bool visible)
        {
            this.Content = content;
            this.Description = description;
            this.Value = value;
        }

        /// <summary>表示する内容</summary>
        public object Content { get; set; }

        /// <summary>説明列に表示する文字列</summary>
        public string Description { get; set; }

        /// <summary>項目の値</summary>
        public object Value { get; set; }

        /// <summary>表示する内容の文字列です。</summary>
        public override string ToString()
        {
            return Convert.ToString(this.Content);
        }
    }

    /// <summary>
    /// コンボの項目のコレクションです。内部の ComboBox の項目と同期します。
    /// </summary>
    public class ComboItemCollection : Collection<ComboItem>
    {
        private readonly System.Windows.Forms.ComboBox.ObjectCollection _items;

        internal ComboItemCollection(System.Windows.Forms.ComboBox.ObjectCollection items)
        {
            _items = items;
        }

        public void AddRange(ComboItem[] items)
        {
            foreach (ComboItem item in items)
            {
                this.Add(item);
            }
        }

        protected override void InsertItem(int index, ComboItem item)
        {
            base.InsertItem(index, item);
            _items.Insert(index, item);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _items.Clear();
        }
    }
}
