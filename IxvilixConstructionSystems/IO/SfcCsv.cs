/*
 * Converts between CSV text and rows of string fields. ToCsvList reads the text one character at a
 * time, with a single flag for whether it is inside quotes, so commas and line breaks inside
 * quotes stay in the field. ToCsvString writes the reverse: fields joined with commas, rows joined
 * with CRLF, and quotes added only where a field needs them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// CSV 形式の文字列 (カンマ区切り、ダブルクォーテーションで囲んだ項目は "" が " を表す)
    /// </summary>
    public static class SfcCsv
    {
        /// <summary>
        /// CSV 文字列を行と項目に分ける。null・空文字列は 0 行。keepEmptyField が false のときは空の項目を除く
        /// </summary>
        public static List<List<string>> ToCsvList(string csv, bool keepEmptyField)
        {
            List<List<string>> rows = new List<List<string>>();
            if (string.IsNullOrEmpty(csv))
            {
                return rows;
            }

            List<string> row = new List<string>();
            StringBuilder field = new StringBuilder();
            // While true, commas, CR and LF are field text.
            bool quoted = false;
            for (int i = 0; i < csv.Length; i++)
            {
                char c = csv[i];
                if (quoted)
                {
                    if (c != '"')
                    {
                        field.Append(c);
                    }
                    else if (i + 1 < csv.Length && csv[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else
                    {
                        // Text after a closing quote is added to the same field. Example: "ab"c,d
                        // gives the fields abc and d.
                        quoted = false;
                    }
                }
                else if (c == '"')
                {
                    // A quote can also open partway through a field. Example: a"b,c"d is read as
                    // the single field ab,cd.
                    quoted = true;
                }
                else if (c == ',')
                {
                    row.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\r')
                {
                    // 改行 CRLF の CR は読み飛ばす
                }
                else if (c == '\n')
                {
                    row.Add(field.ToString());
                    field.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else
                {
                    field.Append(c);
                }
            }
            // 最後の行 (末尾の改行の後には行を作らない)
            if (field.Length > 0 || row.Count > 0)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }

            if (!keepEmptyField)
            {
                // Dropping empty fields shifts the later ones left. Example: "a,,b" gives [a, b].
                rows.ForEach(r => r.RemoveAll(item => item.Length == 0));
            }
            return rows;
        }

        /// <summary>
        /// 行と項目を CSV 文字列 (改行は CRLF) にする。カンマ・ダブルクォーテーション・改行を含む項目は囲む
        /// </summary>
        public static string ToCsvString(List<List<string>> rows)
        {
            // Rows are joined with CRLF and no line break is added at the end, which ToCsvList
            // reads back without an extra row.
            return string.Join("\r\n", rows.Select(row => string.Join(",", row.Select(QuoteField))));
        }

        /// <summary>必要なら項目をダブルクォーテーションで囲む</summary>
        private static string QuoteField(string field)
        {
            // Leading and trailing spaces are kept as they are; only these four characters cause
            // quoting.
            if (field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return field;
            }
            // Example: say "hi" becomes "say ""hi""".
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }
    }
}
