/*
 * Panel that builds one RadioButton per RadioItem and lays them out in a row. Adding to Items goes
 * through InsertItem, which calls AddButton, so button i pairs with item i, and Value maps the
 * checked button to its item. Each button's CheckedChanged handler compares a user choice with
 * _committedValue, while the Value setter raises _settingValue to silence these handlers. The
 * layout properties call PerformLayout so that OnLayout applies them again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// ラジオボタンのグループです。Items の項目ごとにラジオボタンを作り、左から順に並べます。
    /// 値 (Value) は選んだ項目の値、何も選んでいないときは null です。
    /// 利用者が項目を選んだときに ValueModified が発生します (コードで Value を設定したときは発生しません)。
    /// </summary>
    public class SfcRadioGroup : Panel
    {
        /// <summary>
        /// ラジオボタン 1 つ分の項目です。
        /// </summary>
        public class RadioItem
        {
            /// <summary>表示する文字列</summary>
            public string Text { get; set; }

            /// <summary>項目の値</summary>
            public int? Value { get; set; }

            /// <summary>選ばれているときの背景色</summary>
            public Color CheckedBackColor { get; set; }

            /// <summary>表示するかどうか</summary>
            public bool Visible { get; set; } = true;
        }

        /// <summary>
        /// 項目のコレクションです。項目を追加するとラジオボタンを作ります。
        /// </summary>
        public class RadioItemCollection : Collection<RadioItem>
        {
            private readonly SfcRadioGroup _owner;

            internal RadioItemCollection(SfcRadioGroup owner)
            {
                _owner = owner;
            }

            protected override void InsertItem(int index, RadioItem item)
            {
                base.InsertItem(index, item);
                // AddButton always appends, so buttons match items by index when items are added
                // at the end, as Add does.
                _owner.AddButton(item);
            }
        }

        private readonly RadioItemCollection _items;
        /// <summary>
        /// Parallel to _items; Value and OnLayout both rely on the index pairing.
        /// </summary>
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int? _committedValue;
        /// <summary>
        /// True only while the Value setter is checking buttons, so their handlers do not take code
        /// changes for user choices.
        /// </summary>
        private bool _settingValue;
        private Appearance _appearance = Appearance.Normal;
        private bool _itemAutoSize = true;
        private Size _itemSize;
        private ContentAlignment _textAlign = ContentAlignment.MiddleLeft;

        public SfcRadioGroup()
        {
            _items = new RadioItemCollection(this);
        }

        /// <summary>利用者が値を変更したときに発生します。</summary>
        public event EventHandler ValueModified;

        /// <summary>項目のコレクション</summary>
        public RadioItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>値。何も選んでいないときは null です。</summary>
        public int? Value
        {
            get
            {
                for (int i = 0; i < _buttons.Count; i++)
                {
                    if (_buttons[i].Checked)
                    {
                        // The first checked button wins; its item's value, which may itself be
                        // null, is returned.
                        return _items[i].Value;
                    }
                }
                return null;
            }
            set
            {
                // The baseline is set before the buttons change, so clicking the same value later
                // raises nothing.
                _committedValue = value;
                _settingValue = true;
                for (int i = 0; i < _buttons.Count; i++)
                {
                    // A null value, or one that matches no item, leaves every button unchecked.
                    _buttons[i].Checked = value != null && _items[i].Value == value;
                }
                _settingValue = false;
            }
        }

        /// <summary>値の変更をフォームの ControlsModified に記録するかどうか</summary>
        public bool SetFormModified { get; set; } = true;

        /// <summary>ラジオボタンの外観</summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; this.PerformLayout(); }
        }

        /// <summary>ラジオボタンの大きさを文字列に合わせるかどうか。false のときは ItemSize の大きさです。</summary>
        public bool ItemAutoSize
        {
            get { return _itemAutoSize; }
            set { _itemAutoSize = value; this.PerformLayout(); }
        }

        /// <summary>ラジオボタンの大きさ</summary>
        public Size ItemSize
        {
            get { return _itemSize; }
            set { _itemSize = value; this.PerformLayout(); }
        }

        /// <summary>ラジオボタンの文字列の配置</summary>
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; this.PerformLayout(); }
        }

        /// <summary>使用不可のときの背景色</summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>使用不可のときの文字色</summary>
        public Color DisabledForeColor { get; set; }

        /// <summary>
        /// 項目のラジオボタンを作ります。
        /// </summary>
        private void AddButton(RadioItem item)
        {
            RadioButton button = new RadioButton();
            button.Text = item.Text;
            button.CheckedChanged += (sender, e) =>
            {
                // The back colour follows every change, from code or user, because it is set
                // before the _settingValue test.
                button.BackColor = button.Checked ? item.CheckedBackColor : Color.Empty;
                // The button being unchecked also fires this handler but is filtered out, and
                // reselecting the current value is skipped by the baseline comparison.
                if (button.Checked && !_settingValue && item.Value != _committedValue)
                {
                    _committedValue = item.Value;
                    this.ValueModified?.Invoke(this, EventArgs.Empty);
                    // Setting SetFormModified to false lets the group report its own change
                    // without flagging the enclosing frame or form.
                    if (this.SetFormModified)
                    {
                        SfcForm.SetControlsModified(this);
                    }
                }
            };
            _buttons.Add(button);
            this.Controls.Add(button);
        }

        /// <summary>
        /// ラジオボタンを左から順に並べます。
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int left = 0;
            for (int i = 0; i < _buttons.Count; i++)
            {
                RadioButton button = _buttons[i];
                button.Appearance = _appearance;
                button.TextAlign = _textAlign;
                button.Visible = _items[i].Visible;
                Size textSize = TextRenderer.MeasureText(button.Text, this.Font);
                // Auto size pads the measured text by 30 in width and 4 in height, so text
                // measuring 40 by 15 gives a 70 by 19 button.
                button.Size = _itemAutoSize ? new Size(textSize.Width + 30, textSize.Height + 4) : _itemSize;
                // Centres each button vertically within the panel's client height.
                button.Location = new Point(left, (this.ClientSize.Height - button.Height) / 2);
                // Hidden items keep a position but do not advance left, so visible buttons close
                // the gap. With visible widths 70 and 50, the second button starts at 74.
                if (_items[i].Visible)
                {
                    left += button.Width + 4;
                }
            }
            base.OnLayout(levent);
        }
    }
}
