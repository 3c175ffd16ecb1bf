using System;

namespace Ixvilix.Construction.Systems.DB
{
    /// <summary>
    /// SQL 文字列の操作
    /// </summary>
    public static class SfcSqlString
    {
        /// <summary>
        /// 値を T-SQL の文字列リテラル (N'…'、' は二重化) にします。
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>引用符付きの文字列リテラル</returns>
        public static string SanitizeSQL(string value)
        {
            return "N'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// SQL Server の既定の照合順序と同じく、大文字小文字と末尾の空白を区別せずに比較します。
        /// </summary>
        /// <param name="a">文字列 1</param>
        /// <param name="b">文字列 2</param>
        /// <returns>等しければ true</returns>
        public static bool Equals(string a, string b)
        {
            return string.Equals(a?.TrimEnd(' '), b?.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
        }
    }
}
