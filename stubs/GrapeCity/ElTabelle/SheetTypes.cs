// 代替品: GrapeCity ElTabelle の小さな型 (位置・範囲・セル・ヘッダ/フッタ・イベント引数・列挙)。呼ばれるメンバーのみ。
using System;
using System.Drawing;

namespace GrapeCity.Win.ElTabelle
{
    /// <summary>
    /// セル位置 (MRow, 列, MRow 内の行)
    /// </summary>
    public class MPosition
    {
        /// <summary>
        /// This stub drops the row argument, so a position here keeps no row within the MRow,
        /// unlike ElTabelle, whose position also carries that row.
        /// </summary>
        public MPosition(int mrow, int column, int row)
        {
            this.MRow = mrow;
            this.Column = column;
        }

        public int MRow { get; }
        public int Column { get; }
    }

    /// <summary>
    /// 選択範囲 (連続した MRow)
    /// </summary>
    public class MRange
    {
        internal MRange(int top, int bottom)
        {
            this.TopMRow = top;
            this.BottomMRow = bottom;
        }

        public int TopMRow { get; }
        public int BottomMRow { get; }
    }

    /// <summary>
    /// MRow の集まり (件数のみ)
    /// </summary>
    public class MRowCollection
    {
        private readonly Sheet _sheet;

        internal MRowCollection(Sheet sheet)
        {
            _sheet = sheet;
        }

        public int Count => _sheet.MaxMRows;
    }

    /// <summary>
    /// 1 セル
    /// </summary>
    public class MCell
    {
        private readonly Sheet _sheet;
        private readonly int _mrow;
        private readonly int _column;

        internal MCell(Sheet sheet, int mrow, int column)
        {
            _sheet = sheet;
            _mrow = mrow;
            _column = column;
        }

        public string Key => _sheet.GetKey(_column);

        public object Value
        {
            get { return _sheet.GetValue(_mrow, _column); }
            set { _sheet.SetValue(_mrow, _column, value); }
        }

        public object Editor
        {
            get { return _sheet.GetEditor(_mrow, _column); }
            set { _sheet.SetCellProperty(_sheet.CellEditors, _mrow, _column, value); }
        }

        public Color BackColor
        {
            set { _sheet.SetCellProperty(_sheet.CellBackColors, _mrow, _column, value); }
        }

        public Color ForeColor
        {
            set { _sheet.SetCellProperty(_sheet.CellForeColors, _mrow, _column, value); }
        }
    }

    /// <summary>
    /// セル範囲 (矩形)
    /// </summary>
    public class MCellRange
    {
        private readonly Sheet _sheet;
        private readonly int _mrow1, _column1, _mrow2, _column2;

        internal MCellRange(Sheet sheet, int mrow1, int column1, int mrow2, int column2)
        {
            _sheet = sheet;
            _mrow1 = mrow1;
            _column1 = column1;
            _mrow2 = mrow2;
            _column2 = column2;
        }

        public object Editor
        {
            set { Each(c => c.Editor = value); }
        }

        public Color BackColor
        {
            set { Each(c => c.BackColor = value); }
        }

        private void Each(Action<MCell> action)
        {
            for (int r = _mrow1; r <= _mrow2; r++)
            {
                for (int c = _column1; c <= _column2; c++)
                {
                    action(new MCell(_sheet, r, c));
                }
            }
        }
    }

    /// <summary>
    /// セルの集まり (MRow 番号と列キーで引く)
    /// </summary>
    public class MCellCollection
    {
        private readonly Sheet _sheet;

        internal MCellCollection(Sheet sheet)
        {
            _sheet = sheet;
        }

        public MCell this[int mrow, string key] => _sheet[mrow, key];
    }

    /// <summary>
    /// テンプレートのセル (列の定義)
    /// </summary>
    public class TemplateCell
    {
        internal TemplateCell(TemplateColumn column, object editor)
        {
            this.CellType = column.CellType;
            this.Editor = editor;
        }

        public CellType CellType { get; }

        /// <summary>列の既定のエディタ (その列の全 MRow が共有する)</summary>
        public object Editor { get; }

        /// <summary>入力できる文字数 (0 は無制限)</summary>
        public int InputLength { get; set; }

        /// <summary>キー操作でアクティブにできるか</summary>
        public bool CanActivate { get; set; } = true;
    }

    /// <summary>
    /// テンプレートのセルの集まり
    /// </summary>
    public class TemplateCellCollection
    {
        private readonly Sheet _sheet;

        internal TemplateCellCollection(Sheet sheet)
        {
            _sheet = sheet;
        }

        public TemplateCell this[string key] => _sheet.TemplateCells[_sheet.GetColumnIndex(key)];

        public TemplateCell this[int column] => _sheet.TemplateCells[column];
    }

    /// <summary>
    /// ヘッダ/フッタのセル
    /// </summary>
    public class MHeaderFooterCell
    {
        private readonly Action _changed;
        private string _caption;
        private Color _backColor;
        private Color _foreColor;

        internal MHeaderFooterCell(string caption, Action changed)
        {
            _caption = caption;
            _changed = changed;
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; _changed(); }
        }

        /// <summary>表示している文字列</summary>
        public object Value => _caption;

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; _changed(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; _changed(); }
        }
    }

    /// <summary>
    /// 列/行のヘッダ・フッタ
    /// </summary>
    public class MHeaderFooters
    {
        private readonly System.Collections.Generic.Dictionary<int, MHeaderFooterCell> _cells = new System.Collections.Generic.Dictionary<int, MHeaderFooterCell>();
        private readonly Func<int, string> _defaultCaption;
        private readonly Action _changed;

        internal MHeaderFooters(Func<int, string> defaultCaption, Action changed)
        {
            _defaultCaption = defaultCaption;
            _changed = changed;
        }

        public DirectionMode AllowResize { get; set; }
        public bool Highlight { get; set; }
        public int MaxMHeaders { get; set; }
        public int MaxMFooters { get; set; }

        /// <summary>列 column の行 row (常に 0) のセル</summary>
        public MHeaderFooterCell this[int column, int row]
        {
            get
            {
                MHeaderFooterCell cell;
                if (!_cells.TryGetValue(column, out cell))
                {
                    cell = new MHeaderFooterCell(_defaultCaption(column), _changed);
                    _cells[column] = cell;
                    _changed();
                }
                return cell;
            }
        }

        internal int Count => _cells.Count;

        internal MHeaderFooterCell Find(int column)
        {
            MHeaderFooterCell cell;
            return _cells.TryGetValue(column, out cell) ? cell : null;
        }

        internal void Clear()
        {
            _cells.Clear();
        }
    }

    public class BorderLine
    {
        public BorderLine(Color color, BorderLineStyle style)
        {
            this.Color = color;
            this.Style = style;
        }

        public Color Color { get; }
        public BorderLineStyle Style { get; }
    }

    public class GridLine
    {
        public GridLine(GridLineStyle style, Color color)
        {
            this.Style = style;
            this.Color = color;
        }

        public GridLineStyle Style { get; }
        public Color Color { get; }
    }

    public delegate void MCellValueEventHandler(object sender, MCellValueEventArgs e);

    public class MCellValueEventArgs : EventArgs
    {
        internal MCellValueEventArgs(MPosition position)
        {
            this.Position = position;
        }

        public MPosition Position { get; }
        public object Value { get; set; }
    }

    public delegate void MClickEventHandler(object sender, MClickEventArgs e);

    public class MClickEventArgs : EventArgs
    {
        internal MClickEventArgs(MPosition position)
        {
            this.Position = position;
        }

        public MPosition Position { get; }
    }

    public delegate void MLeaveCellEventHandler(object sender, MLeaveCellEventArgs e);

    public class MLeaveCellEventArgs : EventArgs
    {
        internal MLeaveCellEventArgs(MoveStatus moveStatus, MPosition newPosition)
        {
            this.MoveStatus = moveStatus;
            this.NewPosition = newPosition;
        }

        public MoveStatus MoveStatus { get; }
        public bool Cancel { get; set; }
        public MPosition NewPosition { get; set; }
    }

    /// <summary>編集の型。Editable, Overwrite, AllKeysSelector 以外は編集不可</summary>
    public enum EditType
    {
        Editable = 0,
        Overwrite = 1,
        ReadOnly = 2,
        Read = 3,
        View = 4,
        Binding = 5,
        AllKeysSelector = 6,
    }

    public enum MViewMode
    {
        Standard = 0,
        Row = 1,
        NoIconAndScrollBar = 2,
        Dynamic = 3,
        AddNew = 4,
        OriginalMRowWise = 5,
    }

    public enum DirectionMode
    {
        None = 0,
    }

    /// <summary>選択の型。MultiRange は複数の MRow 範囲を選べる</summary>
    public enum SelectionType
    {
        MultiRange = 2,
    }

    public enum GridLineStyle
    {
        None,
    }

    public enum BorderLineStyle
    {
        Thin,
        Dotted,
    }

    /// <summary>セルを離れる操作 (Tab/Enter は Next、Shift+Tab は Previous)</summary>
    public enum MoveStatus
    {
        Next,
        Previous,
    }
}
