/*
 * Wraps a GrapeCity Edit box so that empty text reads as null, and so that typed characters
 * rejected by InvalidChars.IsInvalid for InvalidCharsType are suppressed. The value on focus
 * entry, or at the last Value assignment, is kept in _committedValue. On leave the current value
 * is compared with it, and only a difference raises ValueModified and marks the form modified.
 * Assignments from code therefore never fire it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// 文字列入力ボックスです。空欄の値は null です。
    /// 利用者が値を変更してフォーカスを移したときに ValueModified が発生します (コードで Value を設定したときは発生しません)。
    /// </summary>
    public class SfcTextBox : GrapeCity.Win.Input.Edit
    {
        private string _committedValue;

        /// <summary>利用者が値を変更したときに発生します。</summary>
        public event EventHandler ValueModified;

        /// <summary>値。空欄は null です。</summary>
        public string Value
        {
            get { return this.Text.Length == 0 ? null : this.Text; }
            // Value is read back after setting, so _committedValue holds null for an empty string
            // and the comparison on leave sees no change.
            set { this.Text = value ?? ""; _committedValue = this.Value; }
        }

        /// <summary>空欄 (null) を受け付けるかどうか。false のときは空欄にすると元の値に戻します。</summary>
        public bool AcceptsNull { get; set; } = true;

        /// <summary>入力できる最大文字数</summary>
        public int InputLength
        {
            get { return this.MaxLength; }
            set { this.MaxLength = value; }
        }

        /// <summary>入力できる行数</summary>
        public int InputLineCount { get; set; }

        /// <summary>入力を禁止する文字の種類</summary>
        public InvalidCharsType InvalidCharsType { get; set; }

        /// <summary>使用不可のときの背景色</summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>使用不可のときの文字色</summary>
        public Color DisabledForeColor { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (InvalidChars.IsInvalid(e.KeyChar, this.InvalidCharsType))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            _committedValue = this.Value;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (this.AcceptsNull == false && this.Value == null)
            {
                // With AcceptsNull false, clearing the box restores the value from entry. If that
                // value was null too, the box stays empty and no change is reported.
                this.Text = _committedValue ?? "";
            }
            if (this.Value != _committedValue)
            {
                _committedValue = this.Value;
                this.ValueModified?.Invoke(this, EventArgs.Empty);
                SfcForm.SetControlsModified(this);
            }
            base.OnLeave(e);
        }
    }
}
