/*
 * Drives the Sfc input controls and SfcForm on real controls. Emptying Text makes Value null.
 * Combo values follow the declared value type or the item type set by InitializeComboItems.
 * ValueModified and ControlsModified respond to Text edits but not to Value set in code. A radio
 * group builds one button per item and keeps Value and the checked button in step. Return moves
 * focus unless the form is set to Special. The focus tests show the form before calling Focus,
 * because WinForms gives focus only to a visible control.
 */
using System.Windows.Forms;
using GrapeCity.Win.Input;
using Ixvilix.Construction.Windows.Controls;
using Xunit;

namespace CostManager.Tests.Controls
{
    /// <summary>
    /// 入力コントロールとフォームの規則 (空欄は null、コンボの値の変換、利用者の変更だけの ValueModified、
    /// ラジオグループのボタン、Enter キーでの移動) を確かめます。画面が要ります (Xvfb)。
    /// </summary>
    public class SfcControlsTests
    {
        /// <summary>
        /// Subclass whose only job is to reach the protected ProcessDialogKey, so a test can feed
        /// Return without a real key event.
        /// </summary>
        private class TestForm : SfcForm
        {
            public bool PressReturn()
            {
                // The result says whether the form handled the key; the default-mode test expects
                // true.
                return this.ProcessDialogKey(Keys.Return);
            }
        }

        [Fact]
        public void EmptyTextReadsNull()
        {
            SfcTextBox text = new SfcTextBox { Value = "ＮＮ" };
            SfcNumberBox number = new SfcNumberBox { Value = 999m };
            SfcDateBox date = new SfcDateBox { Value = new System.DateTime(2014, 5, 30) };
            // The chained assignment clears all three controls through Text, so each Value is read
            // back from the emptied text, not from the value set at construction.
            text.Text = number.Text = date.Text = "";
            Assert.Null(text.Value);
            Assert.Null(number.Value);
            Assert.Null(date.Value);
        }

        [Fact]
        public void ComboValueIsConvertedByValueType()
        {
            // With ValueType Int32, assigned values are converted to int: the string "12" reads
            // back as int 12 even though only an item with content 3 was added.
            SfcComboBox code = new SfcComboBox { ValueType = SfcComboBox.ValueTypeItem.Int32 };
            code.Items.Add(new ComboItem { Content = 3, Description = "官公庁" });
            code.Value = 3;
            Assert.Equal(3, code.Value);
            code.Value = "12";
            Assert.Equal(12, code.Value);

            SfcComboBox dateFormatType = new SfcComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            dateFormatType.Items.AddRange(new[]
            {
                new ComboItem(0, null, "西暦", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
                new ComboItem(0, null, "和暦", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            });
            // The two items differ only in display text and in the "1"/"2" argument. After
            // InitializeComboItems<int>, assigning 2 selects 和暦 and Value reads back as int 2.
            dateFormatType.InitializeComboItems<int>();
            dateFormatType.Value = 2;
            Assert.Equal("和暦", dateFormatType.Text);
            Assert.Equal(2, dateFormatType.Value);
        }

        [Fact]
        public void ValueModifiedIsRaisedForUserEditsOnly()
        {
            using (SfcForm form = new SfcForm())
            {
                SfcTextBox text = new SfcTextBox();
                SfcTextBox other = new SfcTextBox();
                int raised = 0;
                text.ValueModified += (sender, e) => raised++;
                form.Controls.AddRange(new Control[] { text, other });
                form.Show();
                text.Focus();

                // Value is assigned in code while the box has focus. Leaving the box afterwards
                // raises nothing and leaves the form unmodified.
                text.Value = "コード";
                other.Focus();
                Assert.Equal(0, raised);
                Assert.False(form.ControlsModified);

                text.Focus();
                // Assigning Text and then leaving the box counts as an edit: exactly one
                // ValueModified, and the form reports ControlsModified.
                text.Text = "利用者";
                other.Focus();
                Assert.Equal(1, raised);
                Assert.True(form.ControlsModified);
            }
        }

        [Fact]
        public void RadioGroupBuildsButtonsFromItems()
        {
            SfcRadioGroup group = new SfcRadioGroup();
            group.Items.Add(new SfcRadioGroup.RadioItem { Text = "全て", Value = 0 });
            group.Items.Add(new SfcRadioGroup.RadioItem { Text = "仕掛", Value = 1 });
            // Buttons sit in Controls in item order, so Value = 1 checks the second button, the
            // one labelled 仕掛.
            group.Value = 1;
            Assert.Equal(2, group.Controls.Count);
            Assert.Equal("仕掛", group.Controls[1].Text);
            Assert.True(((RadioButton)group.Controls[1]).Checked);
            ((RadioButton)group.Controls[0]).Checked = true;
            Assert.Equal(0, group.Value);
        }

        [Fact]
        public void ReturnKeyMovesToNextControlUnlessSpecial()
        {
            using (TestForm form = new TestForm())
            {
                SfcTextBox first = new SfcTextBox { TabIndex = 0 };
                SfcTextBox second = new SfcTextBox { TabIndex = 1 };
                form.Controls.AddRange(new Control[] { first, second });
                form.Show();
                first.Focus();

                // In the default mode Return is handled and focus moves by TabIndex, from first
                // (0) to second (1).
                Assert.True(form.PressReturn());
                Assert.True(second.Focused);

                // In Special mode Return does not move focus; the handled flag is not checked.
                form.ProcessReturnKey = SfcForm.ProcessReturnKeyItem.Special;
                form.PressReturn();
                Assert.True(second.Focused);
            }
        }
    }
}
