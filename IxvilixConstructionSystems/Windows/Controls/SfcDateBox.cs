/*
 * Date box over GrapeCity.Win.Input.Date. It stores the value on entry or when code sets it. On
 * leave it compares again, raises ValueModified and marks the nearest frame or form as modified if
 * the value differs.
 */
using System;
using System.Drawing;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// 日付入力ボックスです。空欄の値は null です。
    /// 利用者が値を変更してフォーカスを移したときに ValueModified が発生します (コードで Value を設定したときは発生しません)。
    /// </summary>
    public class SfcDateBox : GrapeCity.Win.Input.Date
    {
        private DateTime? _committedValue;

        /// <summary>利用者が値を変更したときに発生します。</summary>
        public event EventHandler ValueModified;

        /// <summary>値。空欄は null です。</summary>
        public new DateTime? Value
        {
            get { return base.Value; }
            // Setting from code also moves the baseline, so the next leave sees no change and
            // raises nothing.
            set { base.Value = value; _committedValue = base.Value; }
        }

        /// <summary>空欄 (null) を受け付けるかどうか。false のときは空欄にすると元の値に戻します。</summary>
        public bool AcceptsNull { get; set; } = true;

        /// <summary>使用不可のときの背景色</summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>使用不可のときの文字色</summary>
        public Color DisabledForeColor { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            _committedValue = base.Value;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // The restore comes before the comparison, so it returns the box to its entry value
            // silently.
            if (this.AcceptsNull == false && base.Value == null)
            {
                base.Value = _committedValue;
            }
            // Lifted comparison: null against null is equal, while null against a date counts as a
            // change.
            if (base.Value != _committedValue)
            {
                _committedValue = base.Value;
                this.ValueModified?.Invoke(this, EventArgs.Empty);
                SfcForm.SetControlsModified(this);
            }
            base.OnLeave(e);
        }
    }
}
