// 代替品: GrapeCity ElTabelle の TemplateData (シートのレイアウト)。
// .resx では文字列で持ち、TemplateDataConverter が変換する。1 行 1 列: Key|Caption|Width|CellType[|Format]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace GrapeCity.Win.ElTabelle
{
    /// <summary>
    /// セルの種類
    /// </summary>
    public enum CellType
    {
        Text,
        Number,
        Date,
        Check,
        Combo,
        Label,
    }

    /// <summary>
    /// テンプレートの 1 列
    /// </summary>
    public class TemplateColumn
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public CellType CellType { get; set; }
        public string Format { get; set; }
    }

    /// <summary>
    /// シートのレイアウト (列の並び)
    /// </summary>
    [TypeConverter(typeof(TemplateDataConverter))]
    public class TemplateData
    {
        public List<TemplateColumn> Columns { get; } = new List<TemplateColumn>();

        /// <summary>
        /// 文字列のレイアウトを読む
        /// </summary>
        public static TemplateData Parse(string text)
        {
            var data = new TemplateData();
            foreach (var raw in text.Replace("\r", "").Split('\n'))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                var fields = line.Split('|');
                if (fields.Length < 4)
                {
                    throw new FormatException("TemplateData: " + line);
                }
                data.Columns.Add(new TemplateColumn
                {
                    Key = fields[0],
                    Caption = fields[1],
                    Width = int.Parse(fields[2], CultureInfo.InvariantCulture),
                    CellType = (CellType)Enum.Parse(typeof(CellType), fields[3], true),
                    Format = fields.Length > 4 ? fields[4] : null,
                });
            }
            return data;
        }
    }

    /// <summary>
    /// 文字列から TemplateData への変換
    /// </summary>
    public class TemplateDataConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            return text != null ? TemplateData.Parse(text) : base.ConvertFrom(context, culture, value);
        }
    }
}
