// Part of the stand-in for Microsoft SQL Server: the T-SQL lexer of the translator.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
	enum TokenKind { Ident, QuotedIdent, String, Number, Hex, Variable, SysVariable, Symbol, End }

	sealed class Token
	{
		public TokenKind Kind;
		/// <summary>Identifier name without brackets, string value without quotes, symbol text, variable with its @.</summary>
		public string Text;
		public bool National;
		public int Pos;

		public bool Is(string word) => Kind == TokenKind.Ident && string.Equals(Text, word, System.StringComparison.OrdinalIgnoreCase);
		public bool IsSym(string s) => Kind == TokenKind.Symbol && Text == s;
		public override string ToString() => Kind + ":" + Text;
	}

	static class Lexer
	{
		static readonly string[] Symbols = { "<>", "!=", "!<", "!>", "<=", ">=", "+=", "-=", "*=", "/=", "%=", "&=", "|=", "^=", "::" };

		public static List<Token> Tokenize(string sql)
		{
			var list = new List<Token>();
			int i = 0, n = sql.Length;
			while (i < n)
			{
				char c = sql[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '-' && i + 1 < n && sql[i + 1] == '-')
				{
					while (i < n && sql[i] != '\n') i++;
					continue;
				}
				if (c == '/' && i + 1 < n && sql[i + 1] == '*')
				{
					int depth = 0;
					while (i < n)
					{
						if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
						else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
						else i++;
					}
					if (depth != 0) throw new TranslationException(113, "Missing end comment mark '*/'.");
					continue;
				}
				int start = i;
				if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
				{
					i++;
					list.Add(new Token { Kind = TokenKind.String, Text = ReadQuoted(sql, ref i, '\'', '\''), National = true, Pos = start });
					continue;
				}
				if (c == '\'')
				{
					list.Add(new Token { Kind = TokenKind.String, Text = ReadQuoted(sql, ref i, '\'', '\''), Pos = start });
					continue;
				}
				if (c == '[')
				{
					list.Add(new Token { Kind = TokenKind.QuotedIdent, Text = ReadQuoted(sql, ref i, '[', ']'), Pos = start });
					continue;
				}
				// A double-quoted run always becomes an identifier here, whereas SQL Server reads
				// it as a string literal when QUOTED_IDENTIFIER is OFF.
				if (c == '"')
				{
					list.Add(new Token { Kind = TokenKind.QuotedIdent, Text = ReadQuoted(sql, ref i, '"', '"'), Pos = start });
					continue;
				}
				// Backtick-delimited identifiers are accepted here, while T-SQL has no backtick
				// quoting and SQL Server rejects them as a syntax error.
				if (c == '`')
				{
					list.Add(new Token { Kind = TokenKind.QuotedIdent, Text = ReadQuoted(sql, ref i, '`', '`'), Pos = start });
					continue;
				}
				if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
				{
					i += 2;
					while (i < n && Uri.IsHexDigit(sql[i])) i++;
					list.Add(new Token { Kind = TokenKind.Hex, Text = sql.Substring(start, i - start), Pos = start });
					continue;
				}
				// A money literal with a leading currency sign, such as $12.50, is not recognized:
				// the $ falls through to a one-character symbol, whereas SQL Server reads the
				// whole thing as a money constant.
				if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
				{
					while (i < n && char.IsDigit(sql[i])) i++;
					if (i < n && sql[i] == '.') { i++; while (i < n && char.IsDigit(sql[i])) i++; }
					if (i < n && (sql[i] == 'e' || sql[i] == 'E'))
					{
						int j = i + 1;
						if (j < n && (sql[j] == '+' || sql[j] == '-')) j++;
						if (j < n && char.IsDigit(sql[j])) { i = j; while (i < n && char.IsDigit(sql[i])) i++; }
					}
					list.Add(new Token { Kind = TokenKind.Number, Text = sql.Substring(start, i - start), Pos = start });
					continue;
				}
				if (c == '@')
				{
					bool sys = i + 1 < n && sql[i + 1] == '@';
					i += sys ? 2 : 1;
					while (i < n && IsIdentChar(sql[i])) i++;
					list.Add(new Token { Kind = sys ? TokenKind.SysVariable : TokenKind.Variable, Text = sql.Substring(start, i - start), Pos = start });
					continue;
				}
				if (IsIdentStart(c))
				{
					while (i < n && IsIdentChar(sql[i])) i++;
					list.Add(new Token { Kind = TokenKind.Ident, Text = sql.Substring(start, i - start), Pos = start });
					continue;
				}
				string sym = null;
				foreach (var s in Symbols)
					if (string.CompareOrdinal(sql, i, s, 0, s.Length) == 0) { sym = s; break; }
				if (sym == null) sym = c.ToString();
				i += sym.Length;
				list.Add(new Token { Kind = TokenKind.Symbol, Text = sym, Pos = start });
			}
			list.Add(new Token { Kind = TokenKind.End, Text = "", Pos = n });
			return list;
		}

		static bool IsIdentStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
		static bool IsIdentChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

		static string ReadQuoted(string sql, ref int i, char open, char close)
		{
			var sb = new StringBuilder();
			i++;
			while (true)
			{
				if (i >= sql.Length)
					throw new TranslationException(open == '\'' ? 105 : 1038, open == '\'' ? "Unclosed quotation mark after the character string '" + sb + "'." : "Unclosed identifier.");
				char c = sql[i];
				if (c == close)
				{
					if (i + 1 < sql.Length && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
					i++;
					return sb.ToString();
				}
				sb.Append(c);
				i++;
			}
		}
	}
}
