/*
 * Combo subclass that exposes one Value, taken from the selected item or the typed text, and
 * raises ValueModified only for user edits. _committedValue is the baseline; the Value setter,
 * InitializeComboItems and OnEnter reset it. OnSelectionChangeCommitted and OnLeave both go
 * through CommitValue. When Value differs from the baseline, CommitValue fires the event and marks
 * the nearest frame or form as modified.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Input;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// コンボボックスです。
    /// 値 (Value) は選択した項目の値、項目の値が無いときは項目の内容、項目を選択していないときは入力した文字列です。
    /// ValueType が Int32 のときは値を整数に変換して返します。空欄の値は null です。
    /// 利用者が項目を選ぶか、値を変更してフォーカスを移したときに ValueModified が発生します (コードで Value を設定したときは発生しません)。
    /// </summary>
    public class SfcComboBox : Combo
    {
        /// <summary>
        /// 値の型です。
        /// </summary>
        public enum ValueTypeItem
        {
            /// <summary>値を変換せずに返します。</summary>
            Object = 0,
            /// <summary>値を整数 (int) に変換して返します。</summary>
            Int32 = 1,
        }

        private object _committedValue;

        /// <summary>利用者が値を変更したときに発生します。</summary>
        public event EventHandler ValueModified;

        /// <summary>値の型</summary>
        public ValueTypeItem ValueType { get; set; }

        /// <summary>空欄 (null) を受け付けるかどうか。false のときは空欄にすると元の値に戻します。</summary>
        public bool AcceptsNull { get; set; } = true;

        /// <summary>入力できる最大文字数</summary>
        public int InputLength
        {
            get { return this.MaxLength; }
            set { this.MaxLength = value; }
        }

        /// <summary>使用不可のときの背景色</summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>使用不可のときの文字色</summary>
        public Color DisabledForeColor { get; set; }

        /// <summary>値。空欄は null です。</summary>
        public object Value
        {
            get
            {
                ComboItem item = this.SelectedIndex >= 0 ? this.SelectedItem : null;
                object value = item != null ? (item.Value ?? item.Content) : (this.Text.Length == 0 ? null : this.Text);
                // Only a value that is not already an int is converted; text that does not parse,
                // such as "abc", gives null rather than throwing.
                if (this.ValueType == ValueTypeItem.Int32 && value != null && !(value is int))
                {
                    int number;
                    return int.TryParse(Convert.ToString(value), out number) ? number : (object)null;
                }
                return value;
            }
            set
            {
                string text = Convert.ToString(value);
                // Matching is by string form, so setting 5 selects an item whose value is 5 or
                // "5"; items with a value are searched before items matched by content.
                ComboItem item = this.Items.FirstOrDefault(i => i.Value != null && Convert.ToString(i.Value) == text)
                    ?? this.Items.FirstOrDefault(i => i.Value == null && Convert.ToString(i.Content) == text);
                if (item != null)
                {
                    this.SelectedIndex = this.Items.IndexOf(item);
                }
                else
                {
                    this.SelectedIndex = -1;
                    // A DropDownList cannot show arbitrary text, so an unmatched value clears it;
                    // otherwise the string form is shown, and null becomes empty.
                    this.Text = this.DropDownStyle == ComboBoxStyle.DropDownList ? "" : text;
                }
                // Value is read back instead of storing the argument, so the baseline has the form
                // CommitValue compares against. For example, setting "7" with Int32 stores 7.
                _committedValue = this.Value;
            }
        }

        /// <summary>
        /// 項目の値を型 T に変換します (デザイナで文字列として設定した値を数値にするときに使います)。
        /// </summary>
        public void InitializeComboItems<T>()
        {
            foreach (ComboItem item in this.Items.Where(i => i.Value != null))
            {
                // Converts in place; a value that cannot become T makes ChangeType throw.
                item.Value = Convert.ChangeType(item.Value, typeof(T));
            }
            _committedValue = this.Value;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            this.CommitValue();
        }

        protected override void OnEnter(EventArgs e)
        {
            _committedValue = this.Value;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // If null is not accepted, an emptied box is restored to the baseline before
            // CommitValue runs, so the restore is not reported as a change.
            if (this.AcceptsNull == false && this.Value == null)
            {
                this.Value = _committedValue;
            }
            this.CommitValue();
            base.OnLeave(e);
        }

        /// <summary>
        /// 値が前回から変わっていれば ValueModified を発生させます。
        /// </summary>
        private void CommitValue()
        {
            if (!Equals(this.Value, _committedValue))
            {
                _committedValue = this.Value;
                this.ValueModified?.Invoke(this, EventArgs.Empty);
                SfcForm.SetControlsModified(this);
            }
        }
    }
}
