/*
 * Exercises the sheet control on its own. The tests cover a sheet built from a layout string, cell
 * values read by key and by position, editors shared per column, rows supplied on demand,
 * initialization, and editing through the inner DataGridView. Each test builds a fresh sheet with
 * CreateSheet, so no state is shared between tests.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle;
using GrapeCity.Win.ElTabelle.Editors;
using Ixvilix.Construction.Windows.Controls;
using Xunit;

namespace CostManager.Tests.Grid
{
    /// <summary>
    /// シート (SfcSheet と ElTabelle 代替) の、各業務が頼る振る舞い
    /// </summary>
    public class SheetTests
    {
        /// <summary>
        /// Each column line is key|caption|width|type, with an optional format. The heading line
        /// and the blank line add no column, so this layout gives six columns, with BudgetAmount at
        /// index 1 and SubExpenseID at index 3.
        /// </summary>
        private const string Layout = "# 月別計画\r\nMonth|年月|80|Date|yyyy/MM\r\n\r\nBudgetAmount|予算|100|Number|###,###,##0\r\nUnit||20|Label\r\nSubExpenseID|科目|120|Combo\r\nChecked||30|Check\r\nUnitName|単位|60|Text";

        private static SfcSheet CreateSheet(int mrows)
        {
            var sheet = new SfcSheet();
            // デザイナと同じく .resx の文字列を TypeConverter で TemplateData にする
            sheet.Data = (TemplateData)TypeDescriptor.GetConverter(typeof(TemplateData)).ConvertFrom(Layout);
            sheet.MaxMRows = mrows;
            return sheet;
        }

        [Fact]
        public void Data_BuildsColumnsFromLayoutString()
        {
            var sheet = CreateSheet(1);

            Assert.Equal(6, sheet.MaxColumns);
            Assert.Equal("予算", sheet.ColumnHeaders[1, 0].Caption);
            // MPosition(0, 3, 0) addresses column 3 of row 0, which is SubExpenseID.
            Assert.Equal("SubExpenseID", sheet[new MPosition(0, 3, 0)].Key);
        }

        [Fact]
        public void Cells_HoldNullDecimalAndInt32ByKeyAndIndex()
        {
            var sheet = CreateSheet(2);
            // An int written to the Number column reads back as decimal 1500, while the Check
            // column keeps an int. An unset Number cell reads null.
            sheet.Cells[1, "BudgetAmount"].Value = 1500;
            sheet.Cells[1, "Checked"].Value = 1;

            Assert.Null((decimal?)sheet.Cells[0, "BudgetAmount"].Value);
            Assert.Equal(1500m, (decimal?)sheet[new MPosition(1, 1, 0)].Value);
            Assert.Equal(1, (int?)sheet.Cells[1, "Checked"].Value);
        }

        [Fact]
        public void ColumnFooter_ValueReadsBackCaption()
        {
            var sheet = CreateSheet(1);
            sheet.ColumnFooters[1, 0].Caption = "1,500";

            Assert.Equal("1,500", (string)sheet.ColumnFooters[1, 0].Value);
        }

        [Fact]
        public void Editor_IsSharedByColumnAndReassignedByRanges()
        {
            var sheet = CreateSheet(3);
            var editor = (NumberEditor)sheet[0, "BudgetAmount"].Editor;
            var other = new NumberEditor { ReadOnly = true };

            // One editor instance serves the whole column until a range assigns another. The
            // four-argument range covers rows 0 and 1 only, so row 2 keeps the original; the
            // six-argument range over all rows puts the original back.
            Assert.Same(editor, sheet[2, "BudgetAmount"].Editor);
            sheet[0, "BudgetAmount", 1, "BudgetAmount"].Editor = other;
            Assert.Same(other, sheet[1, "BudgetAmount"].Editor);
            Assert.Same(editor, sheet[2, "BudgetAmount"].Editor);
            sheet[0, 1, 0, sheet.MaxMRows - 1, 1, 0].Editor = editor;
            Assert.Same(editor, sheet[1, "BudgetAmount"].Editor);
        }

        [Fact]
        public void CellValueNeeded_SuppliesVirtualListByMRow()
        {
            var list = new List<string> { "工事A", "工事B", "工事C" };
            var sheet = CreateSheet(0);
            // The handler is attached before MaxMRows is set and answers by row index. Every
            // column other than Month gets null.
            sheet.CellValueNeeded += (s, e) => e.Value = sheet[e.Position].Key == "Month" ? list[e.Position.MRow] : null;
            sheet.MaxMRows = list.Count;

            Assert.Equal(3, sheet.MRows.Count);
            Assert.Equal("工事C", sheet.Cells[2, "Month"].Value);
        }

        [Fact]
        public void Initialize_EscapeUnitSkipsLabelCells_AndComboItemsBecomeInt()
        {
            var sheet = CreateSheet(1);
            var combo = (SuperiorComboEditor)sheet[0, "SubExpenseID"].Editor;
            combo.Items.Add(new ComboItem { Content = "材料費", Value = "1" });

            // With escapeUnit, the Label column Unit can no longer be activated, while the Number
            // column still can. InitializeComboItems<int> turns item values given as strings, such
            // as "1", into ints.
            sheet.Initialize(escapeUnit: true, localize: false);
            sheet.InitializeComboItems<int>();

            Assert.False(sheet.TCells["Unit"].CanActivate);
            Assert.True(sheet.TCells["BudgetAmount"].CanActivate);
            Assert.Equal(1, combo.Items[0].Value);
        }

        [Fact]
        public void Edit_OverHeldValues_ComboTakesPickedItem_NumberTakesGroupedDigits_TextStopsAtInputLength()
        {
            using (var form = new Form())
            {
                var sheet = CreateSheet(1);
                var combo = (SuperiorComboEditor)sheet[0, "SubExpenseID"].Editor;
                combo.Items.Add(new ComboItem { Content = "材料費", Value = "1" });
                combo.Items.Add(new ComboItem { Content = "労務費", Value = "2" });
                sheet.InitializeComboItems<int>();
                sheet.TCells["UnitName"].InputLength = 4;
                // The held value 1 makes the drop-down open on 材料費. Choosing 労務費 stores its value,
                // 2, as an int.
                sheet.Cells[0, "SubExpenseID"].Value = 1;
                sheet.Cells[0, "BudgetAmount"].Value = 1500;
                form.Controls.Add(sheet);
                form.Show();
                var grid = sheet.Controls.OfType<DataGridView>().Single();

                // 利用者と同じく、セルを編集してドロップダウンから選び、確定する
                sheet.ActiveCellKey = "SubExpenseID";
                Assert.True(grid.BeginEdit(true));
                var dropDown = (ComboBox)grid.EditingControl;
                Assert.Equal(new object[] { "材料費", "労務費" }, dropDown.Items.Cast<object>());
                Assert.Equal("材料費", dropDown.SelectedItem);
                dropDown.SelectedItem = "労務費";
                Assert.True(grid.EndEdit());
                Assert.Equal(2, sheet.Cells[0, "SubExpenseID"].Value);

                sheet.ActiveCellKey = "BudgetAmount";
                Assert.True(grid.BeginEdit(true));
                // The grouped input "2,500" is stored as the decimal 2500.
                grid.EditingControl.Text = "2,500";
                Assert.True(grid.EndEdit());
                Assert.Equal(2500m, sheet.Cells[0, "BudgetAmount"].Value);

                sheet.ActiveCellKey = "UnitName";
                Assert.True(grid.BeginEdit(true));
                // InputLength becomes the text box's MaxLength. The edit is cancelled, so nothing
                // is written.
                Assert.Equal(4, ((TextBox)grid.EditingControl).MaxLength);
                grid.CancelEdit();
            }
        }
    }
}
