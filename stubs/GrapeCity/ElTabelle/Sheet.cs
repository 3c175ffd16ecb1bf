// 代替品: GrapeCity ElTabelle のマルチロウシート (GrapeCity.Win.ElTabelle.Sheet)。
// Windows Forms の DataGridView (仮想モード) で 1 MRow を 1 行として描く。値・色・エディタはこのクラスが持つ。
// 呼ばれるメンバーのみ。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle.Editors;

namespace GrapeCity.Win.ElTabelle
{
    /// <summary>
    /// マルチロウシート
    /// </summary>
    public class Sheet : UserControl, ISupportInitialize
    {
        private readonly SheetGrid _grid;
        private readonly Panel _footer;
        private readonly List<TemplateColumn> _columns = new List<TemplateColumn>();
        private readonly List<object[]> _values = new List<object[]>();
        private int _maxMRows = 1;
        private int _activeMRow;
        private int _activeColumn;
        private int _freezeColumns;
        private bool _redraw = true;
        private EditType _editType;
        private SelectionType _selectionType;
        private bool _alternateMRowColor;
        private Color[] _mrowColorPattern;

        internal readonly List<TemplateCell> TemplateCells = new List<TemplateCell>();
        internal readonly Dictionary<(int, int), object> CellEditors = new Dictionary<(int, int), object>();
        internal readonly Dictionary<(int, int), object> CellBackColors = new Dictionary<(int, int), object>();
        internal readonly Dictionary<(int, int), object> CellForeColors = new Dictionary<(int, int), object>();

        public Sheet()
        {
            _grid = new SheetGrid(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
            };
            _footer = new Panel { Dock = DockStyle.Bottom, Visible = false };
            _footer.Paint += Footer_Paint;
            this.Controls.Add(_grid);
            this.Controls.Add(_footer);

            this.Cells = new MCellCollection(this);
            this.TCells = new TemplateCellCollection(this);
            this.MRows = new MRowCollection(this);
            this.ColumnHeaders = new MHeaderFooters(c => _columns[c].Caption, SyncHeaders);
            this.ColumnFooters = new MHeaderFooters(c => null, SyncFooters);
            this.RowHeaders = new MHeaderFooters(c => null, () => { });
            this.RowFooters = new MHeaderFooters(c => null, () => { });

            _grid.CellValueNeeded += Grid_CellValueNeeded;
            _grid.CellValuePushed += Grid_CellValuePushed;
            _grid.CellFormatting += Grid_CellFormatting;
            _grid.CellBeginEdit += Grid_CellBeginEdit;
            _grid.EditingControlShowing += Grid_EditingControlShowing;
            _grid.CurrentCellChanged += Grid_CurrentCellChanged;
            _grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            _grid.CellDoubleClick += Grid_CellDoubleClick;
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.Scroll += (s, e) => _footer.Invalidate();
            _grid.ColumnWidthChanged += (s, e) => _footer.Invalidate();
        }

        #region デザイン時のプロパティ

        public BorderLine ActiveBorder { get; set; }
        public bool ExitOnArrows { get; set; }
        public GridLine FreezeLine { get; set; }
        public bool KeepHighlighted { get; set; }
        public bool ProcessReturnKey { get; set; } = true;
        public bool ProcessTabKey { get; set; } = true;
        public MViewMode ViewMode { get; set; }

        public MHeaderFooters ColumnHeaders { get; }
        public MHeaderFooters ColumnFooters { get; }
        public MHeaderFooters RowHeaders { get; }
        public MHeaderFooters RowFooters { get; }

        /// <summary>レイアウト。列を作り直す</summary>
        public TemplateData Data
        {
            set { BuildColumns(value); }
        }

        /// <summary>編集の型。編集できない型では行全体を選ぶ</summary>
        public EditType EditType
        {
            get { return _editType; }
            set
            {
                _editType = value;
                ApplySelectionMode();
            }
        }

        public SelectionType SelectionType
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                ApplySelectionMode();
            }
        }

        /// <summary>左から固定する列数</summary>
        public int FreezeColumns
        {
            get { return _freezeColumns; }
            set
            {
                _freezeColumns = value;
                for (int c = 0; c < _grid.ColumnCount; c++)
                {
                    _grid.Columns[c].Frozen = c < value;
                }
            }
        }

        public bool AlternateMRowColor
        {
            get { return _alternateMRowColor; }
            set
            {
                _alternateMRowColor = value;
                ApplyRowColors();
            }
        }

        public Color[] MRowColorPattern
        {
            get { return _mrowColorPattern; }
            set
            {
                _mrowColorPattern = value;
                ApplyRowColors();
            }
        }

        #endregion

        #region 実行時のプロパティ・メソッド

        public MCellCollection Cells { get; }
        public TemplateCellCollection TCells { get; }
        public MRowCollection MRows { get; }

        /// <summary>MRow 数 (仮想リストではリストの件数)</summary>
        public int MaxMRows
        {
            get { return _maxMRows; }
            set
            {
                _maxMRows = value;
                while (_values.Count > value)
                {
                    _values.RemoveAt(_values.Count - 1);
                }
                while (_values.Count < value)
                {
                    _values.Add(new object[_columns.Count]);
                }
                foreach (var styles in new[] { CellEditors, CellBackColors, CellForeColors })
                {
                    foreach (var key in styles.Keys.Where(k => k.Item1 >= value).ToList())
                    {
                        styles.Remove(key);
                    }
                }
                _activeMRow = Math.Max(0, Math.Min(_activeMRow, value - 1));
                if (_grid.ColumnCount > 0)
                {
                    _grid.RowCount = value;
                    SyncCurrentCell();
                }
            }
        }

        public int MaxColumns => _columns.Count;

        public int ActiveMRowIndex
        {
            get { return _maxMRows > 0 ? _activeMRow : -1; }
            set
            {
                _activeMRow = value;
                SyncCurrentCell();
            }
        }

        public MPosition ActivePosition => new MPosition(_activeMRow, _activeColumn, 0);

        public MCell ActiveCell => new MCell(this, _activeMRow, _activeColumn);

        /// <summary>アクティブセルのキー。設定すると同じ MRow のそのキーのセルへ移る</summary>
        public string ActiveCellKey
        {
            get { return _columns.Count > 0 ? _columns[_activeColumn].Key : null; }
            set
            {
                _activeColumn = GetColumnIndex(value);
                SyncCurrentCell();
            }
        }

        /// <summary>false の間は再描画しない</summary>
        public bool Redraw
        {
            get { return _redraw; }
            set
            {
                _redraw = value;
                if (value)
                {
                    _grid.Invalidate();
                    _footer.Invalidate();
                }
            }
        }

        public MCell this[MPosition position] => new MCell(this, position.MRow, position.Column);

        public MCell this[int mrow, string key] => new MCell(this, mrow, GetColumnIndex(key));

        public MCellRange this[int mrow1, string key1, int mrow2, string key2] =>
            new MCellRange(this, mrow1, GetColumnIndex(key1), mrow2, GetColumnIndex(key2));

        /// <summary>
        /// row1 and row2 are ignored in this stub, which draws each MRow as one grid row, so the
        /// range always spans whole MRows. The multirow sheet addresses a row inside an MRow.
        /// </summary>
        public MCellRange this[int mrow1, int column1, int row1, int mrow2, int column2, int row2] =>
            new MCellRange(this, mrow1, column1, mrow2, column2);

        /// <summary>列幅を設定する。0 は列を隠す</summary>
        public void SetColumnWidth(int column, int width)
        {
            _grid.Columns[column].Visible = width > 0;
            if (width > 0)
            {
                _grid.Columns[column].Width = width;
            }
        }

        /// <summary>選択している MRow を連続した範囲ごとに返す (選択がなければアクティブな MRow)</summary>
        public MRange[] GetSelectionRanges()
        {
            var rows = _grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(_grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index))
                .Distinct().OrderBy(r => r).ToList();
            if (rows.Count == 0 && ActiveMRowIndex >= 0)
            {
                rows.Add(_activeMRow);
            }
            var ranges = new List<MRange>();
            for (int i = 0; i < rows.Count; i++)
            {
                int top = rows[i];
                while (i + 1 < rows.Count && rows[i + 1] == rows[i] + 1)
                {
                    i++;
                }
                ranges.Add(new MRange(top, rows[i]));
            }
            return ranges.ToArray();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        #region イベント

        /// <summary>仮想リスト: 表示する値を求める</summary>
        public event MCellValueEventHandler CellValueNeeded;

        public event MClickEventHandler CellDoubleClick;

        /// <summary>Tab/Enter/Shift+Tab でセルを離れる</summary>
        public event MLeaveCellEventHandler LeaveCell;

        /// <summary>利用者がセルの値を変えた (コードからの設定では起きない)</summary>
        public event EventHandler ValueModified;

        #endregion

        #region 内部

        internal string GetKey(int column) => _columns[column].Key;

        internal int GetColumnIndex(string key)
        {
            int index = _columns.FindIndex(c => c.Key == key);
            if (index < 0)
            {
                throw new ArgumentException("列キーがありません: " + key, nameof(key));
            }
            return index;
        }

        internal object GetValue(int mrow, int column)
        {
            if (CellValueNeeded != null)
            {
                var e = new MCellValueEventArgs(new MPosition(mrow, column, 0));
                CellValueNeeded(this, e);
                return e.Value;
            }
            return _values[mrow][column];
        }

        internal void SetValue(int mrow, int column, object value)
        {
            // 数値セルは decimal で持つ
            if (_columns[column].CellType == CellType.Number && value != null && !(value is string))
            {
                value = Convert.ToDecimal(value);
            }
            _values[mrow][column] = value;
            Repaint();
        }

        internal object GetEditor(int mrow, int column)
        {
            object editor;
            return CellEditors.TryGetValue((mrow, column), out editor) ? editor : TemplateCells[column].Editor;
        }

        internal void SetCellProperty(Dictionary<(int, int), object> styles, int mrow, int column, object value)
        {
            styles[(mrow, column)] = value;
            Repaint();
        }

        private void Repaint()
        {
            if (_redraw)
            {
                _grid.Invalidate();
            }
        }

        /// <summary>レイアウトから列を作る。数値/コンボの列には列で共有するエディタを一つ置く</summary>
        private void BuildColumns(TemplateData data)
        {
            _grid.RowCount = 0;
            _grid.Columns.Clear();
            _columns.Clear();
            TemplateCells.Clear();
            ColumnHeaders.Clear();
            ColumnFooters.Clear();
            foreach (var column in data.Columns)
            {
                _columns.Add(column);
                object editor = null;
                if (column.CellType == CellType.Number)
                {
                    editor = new NumberEditor();
                }
                else if (column.CellType == CellType.Combo)
                {
                    editor = new SuperiorComboEditor();
                }
                TemplateCells.Add(new TemplateCell(column, editor));

                DataGridViewColumn gridColumn;
                if (column.CellType == CellType.Check)
                {
                    gridColumn = new DataGridViewCheckBoxColumn { ValueType = typeof(bool) };
                }
                else if (column.CellType == CellType.Combo)
                {
                    gridColumn = new DataGridViewColumn(new ComboCell());
                }
                else
                {
                    gridColumn = new DataGridViewColumn(new TextCell());
                }
                gridColumn.Name = column.Key;
                gridColumn.HeaderText = column.Caption;
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.Visible = column.Width > 0;
                gridColumn.Width = Math.Max(column.Width, 5);
                if (column.CellType == CellType.Number)
                {
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (column.CellType == CellType.Check || column.CellType == CellType.Date)
                {
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                _grid.Columns.Add(gridColumn);
            }
            _values.Clear();
            CellEditors.Clear();
            CellBackColors.Clear();
            CellForeColors.Clear();
            this.FreezeColumns = _freezeColumns;
            this.MaxMRows = _maxMRows;
        }

        private void ApplySelectionMode()
        {
            _grid.SelectionMode = IsEditableSheet ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            _grid.MultiSelect = _selectionType == SelectionType.MultiRange;
        }

        private void ApplyRowColors()
        {
            if (_mrowColorPattern != null && _mrowColorPattern.Length > 0)
            {
                _grid.RowsDefaultCellStyle.BackColor = _mrowColorPattern[0];
                _grid.AlternatingRowsDefaultCellStyle.BackColor = _alternateMRowColor ? _mrowColorPattern[_mrowColorPattern.Length - 1] : _mrowColorPattern[0];
            }
        }

        private bool IsEditableSheet => _editType == EditType.Editable || _editType == EditType.Overwrite || _editType == EditType.AllKeysSelector;

        private bool IsEditable(int mrow, int column)
        {
            var editor = GetEditor(mrow, column) as NumberEditor;
            return IsEditableSheet && CellValueNeeded == null && _columns[column].CellType != CellType.Label && !(editor != null && editor.ReadOnly);
        }

        /// <summary>アクティブセルを DataGridView の現在セルに移す</summary>
        private void SyncCurrentCell()
        {
            if (_activeMRow >= 0 && _activeMRow < _grid.RowCount && _activeColumn < _grid.ColumnCount && _grid.Columns[_activeColumn].Visible)
            {
                _grid.CurrentCell = _grid[_activeColumn, _activeMRow];
            }
        }

        private void SyncHeaders()
        {
            for (int c = 0; c < _grid.ColumnCount; c++)
            {
                var cell = ColumnHeaders.Find(c);
                if (cell != null)
                {
                    _grid.Columns[c].HeaderText = cell.Caption ?? "";
                }
            }
        }

        private void SyncFooters()
        {
            _footer.Height = _grid.RowTemplate.Height;
            _footer.Visible = ColumnFooters.Count > 0;
            if (_redraw)
            {
                _footer.Invalidate();
            }
        }

        /// <summary>列フッタを列の位置に合わせて描く</summary>
        private void Footer_Paint(object sender, PaintEventArgs e)
        {
            for (int c = 0; c < _grid.ColumnCount; c++)
            {
                var rect = _grid.GetColumnDisplayRectangle(c, false);
                if (rect.Width <= 0)
                {
                    continue;
                }
                rect = new Rectangle(rect.X, 0, rect.Width, _footer.Height);
                var cell = ColumnFooters.Find(c);
                var back = cell != null && !cell.BackColor.IsEmpty ? cell.BackColor : SystemColors.Control;
                var fore = cell != null && !cell.ForeColor.IsEmpty ? cell.ForeColor : SystemColors.ControlText;
                using (var brush = new SolidBrush(back))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                if (cell != null && cell.Caption != null)
                {
                    TextRenderer.DrawText(e.Graphics, cell.Caption, this.Font, rect, fore, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= _maxMRows)
            {
                return;
            }
            object value = GetValue(e.RowIndex, e.ColumnIndex);
            e.Value = _columns[e.ColumnIndex].CellType == CellType.Check ? (object)Equals(value, 1) : value;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            object value = e.Value;
            if (_columns[e.ColumnIndex].CellType == CellType.Check)
            {
                value = Convert.ToBoolean(value) ? 1 : 0;
            }
            else if (value == null || value is string)
            {
                value = ParseInput(e.RowIndex, e.ColumnIndex, (string)value);
            }
            SetValue(e.RowIndex, e.ColumnIndex, value);
            ValueModified?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>書式・コンボの表示・セルごとの色</summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = _columns[e.ColumnIndex];
            object back, fore;
            if (CellBackColors.TryGetValue((e.RowIndex, e.ColumnIndex), out back))
            {
                e.CellStyle.BackColor = (Color)back;
            }
            if (CellForeColors.TryGetValue((e.RowIndex, e.ColumnIndex), out fore))
            {
                e.CellStyle.ForeColor = (Color)fore;
            }
            if (column.CellType == CellType.Check)
            {
                return;
            }
            var combo = GetEditor(e.RowIndex, e.ColumnIndex) as SuperiorComboEditor;
            if (combo != null && e.Value != null)
            {
                var item = combo.Items.FirstOrDefault(i => Convert.ToString(i.Value) == Convert.ToString(e.Value));
                e.Value = item != null ? Convert.ToString(item.Content) : null;
            }
            else if (column.Format != null && e.Value is IFormattable)
            {
                e.Value = ((IFormattable)e.Value).ToString(column.Format, CultureInfo.CurrentCulture);
            }
            else
            {
                e.Value = Convert.ToString(e.Value);
            }
            e.FormattingApplied = true;
        }

        /// <summary>入力された文字列をセルの型へ (空は null、読めなければ元の値)</summary>
        private object ParseInput(int mrow, int column, string text)
        {
            decimal number;
            DateTime date;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            switch (_columns[column].CellType)
            {
                case CellType.Number:
                    return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? (object)number : _values[mrow][column];
                case CellType.Date:
                    return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date : _values[mrow][column];
                case CellType.Combo:
                    // 表示 (Content) の一致する項目の値
                    var item = (GetEditor(mrow, column) as SuperiorComboEditor)?.Items.FirstOrDefault(i => Convert.ToString(i.Content) == text);
                    return item != null ? item.Value : _values[mrow][column];
                default:
                    return text;
            }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = !IsEditable(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>文字列のセルは InputLength (0 は無制限) までしか入力させない</summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            int length = TemplateCells[_grid.CurrentCell.ColumnIndex].InputLength;
            if (e.Control is TextBox && length > 0)
            {
                ((TextBox)e.Control).MaxLength = length;
            }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_grid.CurrentCell != null)
            {
                _activeMRow = _grid.CurrentCell.RowIndex;
                _activeColumn = _grid.CurrentCell.ColumnIndex;
            }
        }

        /// <summary>チェックボックスはクリックで確定する</summary>
        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                CellDoubleClick?.Invoke(this, new MClickEventArgs(new MPosition(e.RowIndex, e.ColumnIndex, 0)));
            }
        }

        /// <summary>
        /// Tab/Shift+Tab/Enter。ProcessTabKey/ProcessReturnKey が false ならフォームに任せる。
        /// そうでなければ次の (前の) アクティブにできるセルを候補として LeaveCell を起こし、取り消されなければ移る
        /// </summary>
        internal bool ProcessMoveKey(Keys keyData)
        {
            bool tab = (keyData & Keys.KeyCode) == Keys.Tab;
            bool forward = (keyData & Keys.Shift) == 0;
            if (tab && !this.ProcessTabKey)
            {
                return this.FindForm()?.SelectNextControl(this, forward, true, true, true) ?? false;
            }
            if (!tab && !this.ProcessReturnKey)
            {
                return base.ProcessDialogKey(keyData);
            }
            if (_grid.IsCurrentCellInEditMode && !_grid.EndEdit())
            {
                return true;
            }
            if (_maxMRows == 0 || _columns.Count == 0)
            {
                return false;
            }
            int count = _maxMRows * _columns.Count;
            int index = _activeMRow * _columns.Count + _activeColumn;
            for (int i = 0; i < count; i++)
            {
                index = (index + (forward ? 1 : -1) + count) % count;
                int c = index % _columns.Count;
                if (_grid.Columns[c].Visible && TemplateCells[c].CanActivate)
                {
                    break;
                }
            }
            var e = new MLeaveCellEventArgs(forward ? MoveStatus.Next : MoveStatus.Previous, new MPosition(index / _columns.Count, index % _columns.Count, 0));
            LeaveCell?.Invoke(this, e);
            if (!e.Cancel && e.NewPosition.MRow >= 0 && e.NewPosition.MRow < _maxMRows && e.NewPosition.Column >= 0 && e.NewPosition.Column < _columns.Count)
            {
                MoveActive(e.NewPosition.MRow, e.NewPosition.Column);
            }
            return true;
        }

        private void MoveActive(int mrow, int column)
        {
            _activeMRow = mrow;
            _activeColumn = column;
            SyncCurrentCell();
        }

        /// <summary>
        /// 文字列のセル。入力をそのまま返す (型へは ParseInput が直す。セルが持つ値の型へは変換しない)
        /// </summary>
        private class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return formattedValue;
            }
        }

        /// <summary>
        /// コンボのセル。ドロップダウンにセルのエディタの項目の表示 (Content) を並べ、選んだ表示をそのまま返す
        /// (値へは ParseInput が直す。セルが持つ値の型へは変換しない)。
        /// 項目は基底の Items を通さずに置く (Mono の Items はフォームの BindingContext を作らせ、編集を終わらせるため)
        /// </summary>
        private class ComboCell : DataGridViewComboBoxCell
        {
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                var editor = ((Sheet)this.DataGridView.Parent).GetEditor(rowIndex, this.ColumnIndex) as SuperiorComboEditor;
                var combo = (ComboBox)this.DataGridView.EditingControl;
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.Items.Clear();
                combo.Items.AddRange(editor.Items.Select(i => (object)Convert.ToString(i.Content)).ToArray());
                combo.SelectedItem = initialFormattedValue;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return formattedValue;
            }
        }

        /// <summary>
        /// シートの中の DataGridView。Tab/Enter をシートに回す
        /// </summary>
        private class SheetGrid : DataGridView
        {
            private readonly Sheet _sheet;

            public SheetGrid(Sheet sheet)
            {
                _sheet = sheet;
            }

            /// <summary>DataGridView が再バインドで先頭へ戻す現在セルを、シートのアクティブセルに戻す</summary>
            protected override void OnHandleCreated(EventArgs e)
            {
                var position = _sheet.ActivePosition;
                base.OnHandleCreated(e);
                _sheet.MoveActive(position.MRow, position.Column);
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                var position = _sheet.ActivePosition;
                base.OnBindingContextChanged(e);
                _sheet.MoveActive(position.MRow, position.Column);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                return IsMoveKey(keyData) ? _sheet.ProcessMoveKey(keyData) : base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return IsMoveKey(e.KeyData) ? _sheet.ProcessMoveKey(e.KeyData) : base.ProcessDataGridViewKey(e);
            }

            private static bool IsMoveKey(Keys keyData)
            {
                return keyData == Keys.Tab || keyData == (Keys.Tab | Keys.Shift) || keyData == Keys.Enter;
            }
        }

        #endregion
    }
}
