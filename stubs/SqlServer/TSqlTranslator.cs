// 代替品: SQL Server の T-SQL 処理系の代わり。このプログラムが SQL Server へ送る T-SQL (LINQ to SQL の SQL Server 2008 方言、
// DBScript のスクリプト、BACKUP / RESTORE) を PostgreSQL の SQL にする。扱うのはこのプログラムが実際に送る形だけ。
// 名前: [角括弧] の名前は小文字の "引用名" に、括弧なしの名前はそのまま (PostgreSQL が小文字にたたむ) にして、どちらも同じ名前になる。
// データベース名だけは大文字小文字を保って引用する (接続文字列の Initial Catalog と同じ名前)。
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// T-SQL から PostgreSQL への翻訳
    /// </summary>
    internal static class TSqlTranslator
    {
        /// <summary>何もしない文 (処理を済ませたバッチの代わりに実行する)</summary>
        internal const string Nothing = "SELECT NULL WHERE FALSE";

        private enum Kind { Space, Comment, String, Quoted, Param, Word, Number, Symbol }

        private struct Token
        {
            public Kind Kind;
            public string Text;

            public string Upper
            {
                get { return Kind == Kind.Word ? Text.ToUpperInvariant() : Text; }
            }
        }

        /// <summary>ORDER BY と TOP を閉じるための、括弧ごとの状態</summary>
        private sealed class Scope
        {
            public string Limit;
            public bool OrderBy;
            public bool Desc;
        }

        /// <summary>
        /// T-SQL のバッチを PostgreSQL の SQL にします。BACKUP / RESTORE と IF DB_ID(…) はここで実行します。
        /// </summary>
        internal static string Translate(string tsql, StandInConnection connection)
        {
            List<Token> t = Tokenize(tsql);
            int first = Next(t, 0, t.Count);
            if (first < 0)
            {
                return Nothing;
            }
            switch (t[first].Upper)
            {
                case "BACKUP":
                    // BACKUP DATABASE 名前 TO DISK = 'ファイル' WITH …
                    {
                        // Only the name and the first string literal after it are read, so WITH
                        // options are not passed on.
                        int name = Next(t, Next(t, first + 1, t.Count) + 1, t.Count);
                        BackupRestore.Backup(Name(t[name]), StringValue(t[FindString(t, name)]), connection);
                        return Nothing;
                    }
                case "RESTORE":
                    // RESTORE DATABASE 名前 FROM DISK = 'ファイル' WITH MOVE …, REPLACE
                    {
                        // As for BACKUP, only the name and the first string after it are read, so
                        // the WITH MOVE and REPLACE options are not passed to
                        // BackupRestore.Restore.
                        int name = Next(t, Next(t, first + 1, t.Count) + 1, t.Count);
                        BackupRestore.Restore(Name(t[name]), StringValue(t[FindString(t, name)]), connection);
                        return Nothing;
                    }
                case "IF":
                    // IF DB_ID(N'名前') IS NOT NULL 文
                    {
                        // Only the first string literal and the NULL after it are located, so the
                        // rest runs exactly when the database exists, whatever condition the IF
                        // spells out.
                        int name = FindString(t, first);
                        int rest = Next(t, Find(t, name, "NULL") + 1, t.Count);
                        if (!BackupRestore.DatabaseExists(StringValue(t[name]), connection))
                        {
                            return Nothing;
                        }
                        return Statement(t.GetRange(rest, t.Count - rest));
                    }
                default:
                    return Statement(t);
            }
        }

        /// <summary>1 つの文 (またはバッチ) を翻訳します。</summary>
        private static string Statement(List<Token> t)
        {
            int first = Next(t, 0, t.Count);
            int second = Next(t, first + 1, t.Count);
            string head = t[first].Upper + " " + (second < 0 ? "" : t[second].Upper);
            switch (head)
            {
                case "CREATE DATABASE":
                    // ON PRIMARY (…) LOG ON (…) のファイル指定は PostgreSQL では不要
                    return "CREATE DATABASE " + Quote(Name(t[Next(t, second + 1, t.Count)]));
                case "DROP DATABASE":
                    // WITH (FORCE) makes PostgreSQL end other sessions on the database first,
                    // whereas SQL Server's DROP DATABASE fails while the database is in use.
                    return "DROP DATABASE " + Quote(Name(t[Next(t, second + 1, t.Count)])) + " WITH (FORCE)";
                case "CREATE FUNCTION":
                    return Function(t, second + 1);
                default:
                    return Walk(t, 0, t.Count, null);
            }
        }

        /// <summary>
        /// CREATE FUNCTION 名前 (@引数 型, …) RETURNS 型 AS BEGIN RETURN 式 END を SQL 関数にします。
        /// </summary>
        private static string Function(List<Token> t, int from)
        {
            int open = Find(t, from, "(");
            int close = Match(t, open);
            var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var types = new List<string>();
            foreach (int[] range in Split(t, open + 1, close))
            {
                int name = Next(t, range[0], range[1]);
                args[t[name].Text] = "$" + (types.Count + 1);
                types.Add(Walk(t, name + 1, range[1], null).Trim());
            }
            int returns = Find(t, close, "RETURNS");
            int asIndex = Find(t, returns, "AS");
            // Only the expression from the first RETURN up to the last END becomes the body, so
            // statements between BEGIN and that RETURN are dropped.
            int body = Find(t, Find(t, asIndex, "BEGIN"), "RETURN");
            int end = t.FindLastIndex(token => token.Upper == "END");
            return "CREATE FUNCTION " + Walk(t, from, open, null).Trim() + "(" + string.Join(", ", types) + ") RETURNS "
                + Walk(t, returns + 1, asIndex, null).Trim() + " AS $$ SELECT " + Walk(t, body + 1, end, args).Trim() + " $$ LANGUAGE sql";
        }

        /// <summary>
        /// 字句を順に書き換えます (名前、型、関数、LIKE、TOP、ORDER BY の NULL の位置)。
        /// </summary>
        private static string Walk(List<Token> t, int from, int to, Dictionary<string, string> args)
        {
            var sb = new StringBuilder();
            var scopes = new Stack<Scope>();
            scopes.Push(new Scope());
            for (int i = from; i < to; i++)
            {
                Token token = t[i];
                int next = Next(t, i + 1, to);
                string nextText = next < 0 ? null : t[next].Upper;
                switch (token.Kind)
                {
                    case Kind.Comment:
                        sb.Append(' ');
                        break;
                    case Kind.String:
                        sb.Append(token.Text.StartsWith("N", StringComparison.OrdinalIgnoreCase) ? token.Text.Substring(1) : token.Text);
                        break;
                    case Kind.Param:
                        string value;
                        sb.Append(args != null && args.TryGetValue(token.Text, out value) ? value : token.Text);
                        break;
                    case Kind.Quoted:
                        // A dbo. prefix is dropped so the name resolves through PostgreSQL's
                        // search path rather than through a dbo schema.
                        if (nextText == "." && Name(token).Equals("dbo", StringComparison.OrdinalIgnoreCase))
                        {
                            i = next;
                            break;
                        }
                        sb.Append(Quote(Name(token).ToLowerInvariant()));
                        break;
                    case Kind.Symbol:
                        if (token.Text == "(")
                        {
                            scopes.Push(new Scope());
                        }
                        else if (token.Text == ")")
                        {
                            Close(sb, scopes.Pop());
                        }
                        else if (token.Text == ",")
                        {
                            EndItem(sb, scopes.Peek());
                        }
                        else if (token.Text == ";")
                        {
                            Close(sb, scopes.Peek());
                        }
                        sb.Append(token.Text);
                        break;
                    case Kind.Word:
                        if (nextText == "(" && IsFunction(token.Upper))
                        {
                            int close = Match(t, next);
                            var list = new List<string>();
                            foreach (int[] range in Split(t, next + 1, close))
                            {
                                list.Add(Walk(t, range[0], range[1], args).Trim());
                            }
                            sb.Append(CallFunction(token.Upper, list));
                            i = close;
                            break;
                        }
                        i = Word(t, i, next, to, sb, scopes.Peek(), args);
                        break;
                    default:
                        sb.Append(token.Text);
                        break;
                }
            }
            Close(sb, scopes.Pop());
            return sb.ToString();
        }

        /// <summary>語を 1 つ書き換え、読み進めた最後の位置を返します。</summary>
        private static int Word(List<Token> t, int i, int next, int to, StringBuilder sb, Scope scope, Dictionary<string, string> args)
        {
            string nextText = next < 0 ? null : t[next].Upper;
            switch (t[i].Upper)
            {
                case "DBO":
                    if (nextText == ".")
                    {
                        return next;
                    }
                    break;
                case "TOP":
                    // SELECT TOP (n) … → SELECT … LIMIT n (この括弧の終わりで付ける)
                    if (nextText == "(")
                    {
                        int close = Match(t, next);
                        scope.Limit = Walk(t, next + 1, close, args).Trim();
                        return close;
                    }
                    // TOP n PERCENT and WITH TIES are not recognised; the token right after TOP is
                    // taken as the row count.
                    scope.Limit = t[next].Text;
                    return next;
                case "ORDER":
                    scope.OrderBy = true;
                    break;
                case "DESC":
                    scope.Desc = true;
                    break;
                case "LIKE":
                    // 大文字小文字を区別しない照合順序の代わり
                    sb.Append("ILIKE");
                    return i;
                case "NVARCHAR":
                case "VARCHAR":
                    if (nextText == "(" && t[Next(t, next + 1, to)].Upper == "MAX")
                    {
                        sb.Append("text");
                        return Match(t, next);
                    }
                    sb.Append("varchar");
                    return i;
                case "NCHAR":
                    sb.Append("char");
                    return i;
                case "DATETIME":
                    // timestamp keeps microseconds, which is finer than datetime, which SQL Server
                    // rounds to steps of .000, .003 or .007 seconds.
                    sb.Append("timestamp");
                    return i;
                case "BIT":
                    sb.Append("boolean");
                    return i;
                case "CLUSTERED":
                    // Dropped, so the key becomes an ordinary PostgreSQL index and rows are not
                    // stored in key order as SQL Server stores them for a clustered index.
                    return i;
                case "ISNULL":
                    sb.Append("COALESCE");
                    return i;
                case "DB_NAME":
                    sb.Append("current_database");
                    return i;
            }
            sb.Append(t[i].Text);
            return i;
        }

        private static bool IsFunction(string name)
        {
            return name == "CONVERT" || name == "DATEADD" || name == "DAY" || name == "SERVERPROPERTY";
        }

        private static string CallFunction(string name, List<string> arguments)
        {
            switch (name)
            {
                case "CONVERT":
                    // A style argument, the third one, is ignored, so CONVERT date and number
                    // format codes have no effect.
                    return "CAST(" + arguments[1] + " AS " + arguments[0] + ")";
                case "DATEADD":
                    return "(" + arguments[2] + " + (" + arguments[1] + ") * INTERVAL '1 " + arguments[0] + "')";
                case "DAY":
                    return "CAST(EXTRACT(DAY FROM " + arguments[0] + ") AS integer)";
                default:
                    // SERVERPROPERTY('ProductVersion')
                    return "current_setting('server_version')";
            }
        }

        /// <summary>ORDER BY の項目の終わり: SQL Server と同じく NULL を昇順で先頭、降順で末尾にします。</summary>
        private static void EndItem(StringBuilder sb, Scope scope)
        {
            if (scope.OrderBy)
            {
                sb.Append(scope.Desc ? " NULLS LAST" : " NULLS FIRST");
                scope.Desc = false;
            }
        }

        private static void Close(StringBuilder sb, Scope scope)
        {
            EndItem(sb, scope);
            scope.OrderBy = false;
            if (scope.Limit != null)
            {
                sb.Append(" LIMIT " + scope.Limit);
                scope.Limit = null;
            }
        }

        //--------------------------------------------------------------------
        // 字句
        //--------------------------------------------------------------------

        private static List<Token> Tokenize(string s)
        {
            var list = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                Kind kind;
                if (char.IsWhiteSpace(c))
                {
                    kind = Kind.Space;
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                }
                else if (c == '-' && At(s, i + 1) == '-')
                {
                    kind = Kind.Comment;
                    while (i < s.Length && s[i] != '\n') i++;
                }
                else if (c == '/' && At(s, i + 1) == '*')
                {
                    kind = Kind.Comment;
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? s.Length : end + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && At(s, i + 1) == '\''))
                {
                    kind = Kind.String;
                    i = Closing(s, s.IndexOf('\'', i) + 1, '\'');
                }
                else if (c == '[')
                {
                    kind = Kind.Quoted;
                    i = Closing(s, i + 1, ']');
                }
                else if (c == '"')
                {
                    kind = Kind.Quoted;
                    i = Closing(s, i + 1, '"');
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    kind = c == '@' ? Kind.Param : Kind.Word;
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                }
                else if (char.IsDigit(c))
                {
                    kind = Kind.Number;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                }
                else
                {
                    kind = Kind.Symbol;
                    i++;
                }
                list.Add(new Token { Kind = kind, Text = s.Substring(start, i - start) });
            }
            return list;
        }

        private static char At(string s, int i)
        {
            return i < s.Length ? s[i] : '\0';
        }

        /// <summary>閉じ文字の次の位置 (閉じ文字 2 つは 1 文字の逃がし)。</summary>
        private static int Closing(string s, int i, char close)
        {
            while (i < s.Length)
            {
                if (s[i] == close)
                {
                    if (At(s, i + 1) != close)
                    {
                        return i + 1;
                    }
                    i++;
                }
                i++;
            }
            return s.Length;
        }

        /// <summary>空白と注釈以外の次の字句の位置 (なければ -1)。</summary>
        private static int Next(List<Token> t, int i, int to)
        {
            for (; i >= 0 && i < to; i++)
            {
                if (t[i].Kind != Kind.Space && t[i].Kind != Kind.Comment)
                {
                    return i;
                }
            }
            return -1;
        }

        private static int Find(List<Token> t, int i, string upper)
        {
            while (t[i].Upper != upper) i++;
            return i;
        }

        private static int FindString(List<Token> t, int i)
        {
            while (t[i].Kind != Kind.String) i++;
            return i;
        }

        /// <summary>開き括弧に対応する閉じ括弧の位置。</summary>
        private static int Match(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth == 0) return i;
            }
            return t.Count;
        }

        /// <summary>括弧の中をいちばん外側のカンマで区切ります。</summary>
        private static List<int[]> Split(List<Token> t, int from, int to)
        {
            var list = new List<int[]>();
            int depth = 0;
            int start = from;
            for (int i = from; i < to; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                else if (t[i].Text == "," && depth == 0)
                {
                    list.Add(new[] { start, i });
                    start = i + 1;
                }
            }
            if (Next(t, start, to) >= 0)
            {
                list.Add(new[] { start, to });
            }
            return list;
        }

        /// <summary>名前の字句から名前を取り出します ([x] と "x" は括弧を外す)。</summary>
        private static string Name(Token token)
        {
            if (token.Kind != Kind.Quoted)
            {
                return token.Text;
            }
            char close = token.Text[0] == '[' ? ']' : '"';
            return token.Text.Substring(1, token.Text.Length - 2).Replace(new string(close, 2), close.ToString());
        }

        /// <summary>文字列リテラルの値。</summary>
        private static string StringValue(Token token)
        {
            int start = token.Text.IndexOf('\'');
            return token.Text.Substring(start + 1, token.Text.Length - start - 2).Replace("''", "'");
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
