// Part of the stand-in for Microsoft SQL Server: T-SQL expressions and queries -> MariaDB, with the SQL Server type of
// every expression (string + -> CONCAT, integer / -> DIV, datetime arithmetic, CONVERT styles, result column types).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
	/// <summary>A table in a FROM clause: a base table (Table) or a derived table (Names/Types).</summary>
	sealed class Source
	{
		public string Alias, Table;
		public List<string> Names;
		public List<TypeRef> Types;
	}

	sealed class Scope
	{
		public Scope Parent;
		public List<Source> Sources = new List<Source>();
	}

	/// <summary>Where a query is emitted: an IN/ANY/ALL subquery cannot have a LIMIT; Typed = view or procedure result.</summary>
	enum QUse { Plain, InSub, Typed }

	sealed class QueryColumns
	{
		public List<string> Names = new List<string>();
		public List<TypeRef> Types = new List<TypeRef>();
		/// <summary>False when a * could not be expanded (unknown table): the lists stop there.</summary>
		public bool Complete = true;
	}

	sealed partial class Emitter
	{
		public static string Q(string name) => "`" + name.Replace("`", "``") + "`";

		static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

		static string Str(string s) => "'" + s.Replace("'", "''") + "'";

		/// <summary>A table name: schema dropped, db.schema.table -> `db`.`table`.</summary>
		public static string TableName(List<string> parts)
		{
			int n = parts.Count;
			if (n == 1) return Q(parts[0]);
			// Any schema other than INFORMATION_SCHEMA is dropped, so tables that SQL Server keeps
			// apart by schema, such as s1.T and s2.T, both become `T` here.
			if (n == 2) return Eq(parts[0], "INFORMATION_SCHEMA") ? "information_schema." + Q(parts[1]) : Q(parts[1]);
			// With four parts the server name is dropped as well, so the table is looked up in the
			// local database, where SQL Server would go to that linked server.
			return Q(parts[n - 3]) + "." + Q(parts[n - 1]);
		}

		static string Last(List<string> parts) => parts[parts.Count - 1];

		// ------------------------------------------------------------------ scopes and column types

		Scope BuildScope(List<TableSrc> from, Scope outer)
		{
			var sc = new Scope { Parent = outer };
			foreach (var t in from) AddSources(t, sc, outer);
			return sc;
		}

		void AddSources(TableSrc t, Scope sc, Scope outer)
		{
			switch (t)
			{
				case TableRef r:
					sc.Sources.Add(new Source { Alias = r.Alias ?? Last(r.Name), Table = Last(r.Name) });
					break;
				case Derived d:
					var cols = Columns(d.Q, outer);
					sc.Sources.Add(new Source { Alias = d.Alias, Names = d.Columns ?? cols.Names, Types = cols.Types });
					break;
				case Join j:
					AddSources(j.L, sc, outer);
					AddSources(j.R, sc, outer);
					break;
			}
		}

		TypeRef SourceType(Source s, string column)
		{
			if (s.Names != null)
			{
				int i = s.Names.FindIndex(n => Eq(n, column));
				return i >= 0 && i < s.Types.Count ? s.Types[i] : null;
			}
			return schema == null || s.Table == null ? null : SqlTypes.Parse(schema.ColumnType(s.Table, column));
		}

		bool SourceHas(Source s, string column) =>
			s.Names != null ? s.Names.Any(n => Eq(n, column)) : schema != null && s.Table != null && schema.ColumnType(s.Table, column) != null;

		Source Resolve(Col c, Scope sc)
		{
			string name = Last(c.Parts);
			string qual = c.Parts.Count >= 2 ? c.Parts[c.Parts.Count - 2] : null;
			for (var s = sc; s != null; s = s.Parent)
				foreach (var src in s.Sources)
				{
					if (qual != null)
					{
						if (Eq(src.Alias, qual) || Eq(src.Table, qual)) return src;
					}
					else if (SourceHas(src, name)) return src;
				}
			return null;
		}

		/// <summary>The select list of a query: names and SQL Server types (first branch of a UNION).</summary>
		QueryColumns Columns(Query q, Scope outer)
		{
			if (q is SetOpQ so)
			{
				var l = Columns(so.L, outer);
				var r = Columns(so.R, outer);
				for (int i = 0; i < l.Types.Count; i++)
					if (i < r.Types.Count) l.Types[i] = SqlTypes.Higher(l.Types[i], r.Types[i]) ?? l.Types[i] ?? r.Types[i];
				return l;
			}
			var sel = (SelectQ)q;
			var sc = BuildScope(sel.From, outer);
			var res = new QueryColumns();
			foreach (var item in sel.Items)
			{
				if (item.Star != null)
				{
					foreach (var src in StarSources(item.Star, sc))
					{
						var names = src.Names ?? (schema == null || src.Table == null ? null : schema.Columns(src.Table)?.ToList());
						if (names == null) { res.Complete = false; return res; }
						foreach (var n in names)
						{
							res.Names.Add(n);
							res.Types.Add(SourceType(src, n));
						}
					}
					continue;
				}
				res.Names.Add(item.Alias ?? (item.E is Col c ? Last(c.Parts) : item.AssignVar ?? ""));
				res.Types.Add(TypeOf(item.E, sc));
			}
			return res;
		}

		List<Source> StarSources(List<string> qualifier, Scope sc)
		{
			if (qualifier.Count == 0) return sc.Sources;
			string q = Last(qualifier);
			var src = sc.Sources.FirstOrDefault(s => Eq(s.Alias, q)) ?? sc.Sources.FirstOrDefault(s => Eq(s.Table, q));
			return src == null ? new List<Source>() : new List<Source> { src };
		}

		// ------------------------------------------------------------------ types of expressions

		TypeRef VarType(string name)
		{
			if (vars.TryGetValue(name, out var t)) return t;
			if (rpc != null && rpc.TryGetValue(name, out var s)) return SqlTypes.Parse(s);
			return null;
		}

		static int Digits(Expr e) => e is Lit l && l.Kind == LitKind.Int ? l.Text.TrimStart('-').Length : 0;

		TypeRef TypeOf(Expr e, Scope sc)
		{
			switch (e)
			{
				case Lit l:
					switch (l.Kind)
					{
						case LitKind.Int:
							{
								long v;
								if (long.TryParse(l.Text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v) && v >= int.MinValue && v <= int.MaxValue) return SqlTypes.Int;
								return SqlTypes.Decimal(Math.Min(38, l.Text.TrimStart('-').Length), 0);
							}
						case LitKind.Decimal:
							{
								string t = l.Text.TrimStart('-');
								int dot = t.IndexOf('.');
								string whole = t.Substring(0, dot).TrimStart('0'), frac = t.Substring(dot + 1);
								return SqlTypes.Decimal(Math.Min(38, Math.Max(1, whole.Length + frac.Length)), frac.Length);
							}
						case LitKind.Float: return SqlTypes.Float;
						case LitKind.Money: return SqlTypes.Money;
						case LitKind.String: return SqlTypes.Str(l.National ? "nvarchar" : "varchar", Math.Max(1, l.Text.Length));
						case LitKind.Hex: return SqlTypes.Str("varbinary", Math.Max(1, (l.Text.Length - 2) / 2));
						default: return SqlTypes.Null;
					}
				case Col c:
					{
						var src = Resolve(c, sc);
						return src == null ? null : SourceType(src, Last(c.Parts));
					}
				case Var v: return VarType(v.Name);
				case SysVar s:
					switch (s.Name)
					{
						case "@@IDENTITY": return SqlTypes.Identity;
						case "@@VERSION": return SqlTypes.Str("nvarchar", 300);
						case "@@SERVERNAME": case "@@LANGUAGE": return SqlTypes.Str("nvarchar", 128);
						case "@@SPID": case "@@DATEFIRST": return SqlTypes.SmallInt;
						default: return SqlTypes.Int;
					}
				case Paren p: return TypeOf(p.E, sc);
				case Unary u:
					if (u.Op == "NOT") return null;
					var ut = TypeOf(u.E, sc);
					return ut != null && ut.Name == "bit" ? SqlTypes.Int : ut;
				case Bin b:
					if (IsArith(b.Op)) return SqlTypes.Arith(b.Op, TypeOf(b.L, sc), TypeOf(b.R, sc), Digits(b.L), Digits(b.R));
					if (b.Op == "&" || b.Op == "|" || b.Op == "^")
					{
						var left = TypeOf(b.L, sc);
						var right = TypeOf(b.R, sc);
						return left == null || right == null ? SqlTypes.Int : SqlTypes.Higher(left, right);
					}
					return null;
				case CastE c: return SqlTypes.Norm(c.Type, true);
				case CaseE ce:
					{
						TypeRef t = ce.Else == null ? SqlTypes.Null : TypeOf(ce.Else, sc);
						foreach (var w in ce.Whens) t = SqlTypes.Higher(t, TypeOf(w.Value, sc));
						return SqlTypes.IsNull(t) ? SqlTypes.Int : t;
					}
				case SubQ s:
					{
						var cols = Columns(s.Q, sc);
						return cols.Types.Count > 0 ? cols.Types[0] : null;
					}
				case Func f: return FuncType(f, sc);
			}
			return null;
		}

		static bool IsArith(string op) => op == "+" || op == "-" || op == "*" || op == "/" || op == "%";

		TypeRef Arg(Func f, int i, Scope sc) => i < f.Args.Count ? TypeOf(f.Args[i], sc) : null;

		TypeRef FuncType(Func f, Scope sc)
		{
			if (f.IsUdf) return schema == null ? null : SqlTypes.Parse(schema.FunctionType(Last(f.Name)));
			string n = f.Simple.ToUpperInvariant();
			var a0 = f.Args.Count > 0 ? Arg(f, 0, sc) : null;
			switch (n)
			{
				case "COUNT": return SqlTypes.Int;
				case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return SqlTypes.BigInt;
				case "SUM":
					if (a0 == null) return null;
					// A bit argument is accepted and typed int here, for SUM and for AVG below,
					// while SQL Server rejects a bit operand for both aggregates.
					if (a0.Name == "int" || a0.Name == "smallint" || a0.Name == "tinyint" || a0.Name == "bit") return SqlTypes.Int;
					if (a0.Name == "decimal") return SqlTypes.Decimal(38, a0.Scale.Value);
					if (a0.Name == "real") return SqlTypes.Float;
					if (a0.Name == "smallmoney") return SqlTypes.Money;
					return a0;
				case "AVG":
					if (a0 == null) return null;
					if (a0.Name == "int" || a0.Name == "smallint" || a0.Name == "tinyint" || a0.Name == "bit") return SqlTypes.Int;
					if (a0.Name == "decimal") return SqlTypes.Decimal(38, Math.Max(a0.Scale.Value, 6));
					if (a0.Name == "real") return SqlTypes.Float;
					if (a0.Name == "smallmoney") return SqlTypes.Money;
					return a0;
				case "MIN": case "MAX": return a0;
				case "STDEV": case "STDEVP": case "VAR": case "VARP": case "SQRT": case "EXP": case "LOG": case "LOG10": case "SIN": case "COS": case "TAN":
				case "ASIN": case "ACOS": case "ATAN": case "ATN2": case "COT": case "PI": case "RAND": case "SQUARE": case "RADIANS": case "DEGREES":
					return SqlTypes.Float;
				case "LEN": return a0 != null && a0.Length < 0 ? SqlTypes.BigInt : SqlTypes.Int;
				case "DATALENGTH": return a0 != null && (a0.Length < 0 || a0.Name.EndsWith("text") || a0.Name == "image") ? SqlTypes.BigInt : SqlTypes.Int;
				case "CHARINDEX": case "PATINDEX": case "ASCII": case "UNICODE": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY":
				case "ISNUMERIC": case "ISDATE": case "OBJECT_ID": case "DB_ID": case "@@ROWCOUNT":
					return SqlTypes.Int;
				case "SUBSTRING": case "LEFT": case "RIGHT": case "LTRIM": case "RTRIM": case "TRIM": case "UPPER": case "LOWER": case "REVERSE": case "STUFF":
					if (SqlTypes.IsString(a0)) return a0.Name.EndsWith("text") ? SqlTypes.Str(SqlTypes.IsUnicode(a0) ? "nvarchar" : "varchar", -1) : a0.Name == "nchar" ? SqlTypes.Str("nvarchar", a0.Length ?? 1) : a0.Name == "char" ? SqlTypes.Str("varchar", a0.Length ?? 1) : a0;
					return SqlTypes.Str("varchar", 8000);
				case "REPLACE": case "REPLICATE":
					return SqlTypes.IsUnicode(a0) ? SqlTypes.Str("nvarchar", a0.Length < 0 ? -1 : 4000) : SqlTypes.Str("varchar", a0 != null && a0.Length < 0 ? -1 : 8000);
				case "SPACE": return SqlTypes.Str("varchar", 8000);
				case "CHAR": return SqlTypes.Str("char", 1);
				case "NCHAR": return SqlTypes.Str("nchar", 1);
				case "STR": return SqlTypes.Str("varchar", 10);
				case "DATENAME": return SqlTypes.Str("nvarchar", 30);
				case "CONCAT": return SqlTypes.Str(f.Args.Any(x => SqlTypes.IsUnicode(TypeOf(x, sc))) ? "nvarchar" : "varchar", -1);
				case "ISNULL": case "NULLIF": return SqlTypes.IsNull(a0) ? Arg(f, 1, sc) : a0;
				case "COALESCE":
					{
						TypeRef t = SqlTypes.Null;
						foreach (var x in f.Args) t = SqlTypes.Higher(t, TypeOf(x, sc));
						return t;
					}
				case "IIF": return SqlTypes.Higher(Arg(f, 1, sc), Arg(f, 2, sc));
				case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "SYSUTCDATETIME": return SqlTypes.DateTime;
				case "DATEADD":
					{
						var t = Arg(f, 2, sc);
						return SqlTypes.IsDateTime(t) ? t : SqlTypes.DateTime;
					}
				case "ABS": case "SIGN": case "CEILING": case "FLOOR": case "ROUND": case "POWER":
					if (a0 == null) return null;
					if (a0.Name == "bit" || a0.Name == "tinyint" && n == "ABS") return SqlTypes.Int;
					if (SqlTypes.IsString(a0)) return SqlTypes.Float;
					if (a0.Name == "decimal" && (n == "CEILING" || n == "FLOOR")) return SqlTypes.Decimal(a0.Precision.Value, 0);
					if (a0.Name == "decimal" && n == "ROUND") return SqlTypes.Decimal(Math.Min(38, a0.Precision.Value + 1), a0.Scale.Value);
					if (a0.Name == "real" && n == "POWER") return SqlTypes.Float;
					return a0;
				case "NEWID": return SqlTypes.Guid;
				case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlTypes.Identity;
				case "DB_NAME": case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "HOST_NAME": case "APP_NAME": case "OBJECT_NAME":
					return SqlTypes.Str("nvarchar", 128);
			}
			return null;
		}

		// ------------------------------------------------------------------ expressions

		string Operand(Expr e, Scope sc)
		{
			string s = X(e, sc);
			return e is Bin || e is Between || e is InE || e is LikeE || e is IsNullE ? "(" + s + ")" : s;
		}

		string X(Expr e, Scope sc)
		{
			switch (e)
			{
				case Lit l: return LitSql(l);
				case Col c: return ColSql(c);
				case Var v: return VarSql(v.Name);
				case SysVar s: return SysVarSql(s.Name);
				case Paren p: return "(" + X(p.E, sc) + ")";
				case Unary u:
					if (u.Op == "NOT") return "NOT " + (u.E is Paren ? X(u.E, sc) : "(" + X(u.E, sc) + ")");
					if (u.Op == "~") return "CAST(~" + Operand(u.E, sc) + " AS SIGNED)";
					return u.Op + Operand(u.E, sc);
				case Bin b: return BinSql(b, sc);
				case Func f: return FuncSql(f, sc);
				case CastE c: return Convert(SqlTypes.Norm(c.Type, true), TypeOf(c.E, sc), X(c.E, sc), c.Style, c.E);
				case CaseE ce:
					{
						var sb = new StringBuilder("CASE");
						if (ce.Operand != null) sb.Append(' ').Append(X(ce.Operand, sc));
						foreach (var w in ce.Whens) sb.Append(" WHEN ").Append(X(w.Key, sc)).Append(" THEN ").Append(X(w.Value, sc));
						if (ce.Else != null) sb.Append(" ELSE ").Append(X(ce.Else, sc));
						return sb.Append(" END").ToString();
					}
				case Between bt:
					{
						bool dt = SqlTypes.IsDateTime(TypeOf(bt.E, sc));
						string lo = dt && SqlTypes.IsNumeric(TypeOf(bt.Lo, sc)) ? NumToDate(X(bt.Lo, sc)) : Operand(bt.Lo, sc);
						string hi = dt && SqlTypes.IsNumeric(TypeOf(bt.Hi, sc)) ? NumToDate(X(bt.Hi, sc)) : Operand(bt.Hi, sc);
						return Operand(bt.E, sc) + (bt.Not ? " NOT" : "") + " BETWEEN " + lo + " AND " + hi;
					}
				case InE i:
					if (i.Sub != null) return Operand(i.E, sc) + (i.Not ? " NOT IN (" : " IN (") + QuerySql(i.Sub, sc, QUse.InSub) + ")";
					return Operand(i.E, sc) + (i.Not ? " NOT IN (" : " IN (") + string.Join(", ", i.List.Select(x => X(x, sc))) + ")";
				case LikeE lk:
					return Operand(lk.E, sc) + (lk.Not ? " NOT LIKE " : " LIKE ") + Operand(lk.Pattern, sc) + (lk.Escape != null ? " ESCAPE " + X(lk.Escape, sc) : "");
				case IsNullE n: return Operand(n.E, sc) + (n.Not ? " IS NOT NULL" : " IS NULL");
				case ExistsE ex: return "EXISTS (" + QuerySql(ex.Q, sc, QUse.Plain) + ")";
				case SubQ s: return "(" + QuerySql(s.Q, sc, QUse.Plain) + ")";
				case Quantified qf: return Operand(qf.E, sc) + " " + qf.Op + " " + qf.Quantifier + " (" + QuerySql(qf.Q, sc, QUse.InSub) + ")";
			}
			throw new TranslationException(102, "Unsupported expression.");
		}

		static string LitSql(Lit l)
		{
			switch (l.Kind)
			{
				case LitKind.String: return Str(l.Text);
				case LitKind.Null: return "NULL";
				case LitKind.Default: return "DEFAULT";
				case LitKind.Hex: return l.Text.Length == 2 ? "X''" : l.Text;
				default: return l.Text;
			}
		}

		static string ColSql(Col c)
		{
			var p = c.Parts;
			string last = p[p.Count - 1] == "*" ? "*" : Q(p[p.Count - 1]);
			switch (p.Count)
			{
				case 1: return last;
				case 2: return Q(p[0]) + "." + last;
				case 3: return Q(p[1]) + "." + last;
				default: return Q(p[p.Count - 4]) + "." + Q(p[p.Count - 2]) + "." + last;
			}
		}

		/// <summary>A T-SQL variable: a routine local v_x inside a procedure or function, else the batch/RPC @x.</summary>
		string VarSql(string name)
		{
			if (!vars.ContainsKey(name) && (routine != null || rpc == null || !rpc.ContainsKey(name)))
				throw new TranslationException(137, "Must declare the scalar variable \"" + name + "\".");
			return routine == null ? name : LocalName(name);
		}

		static string LocalName(string name)
		{
			string m = Translator.ToMariaDbName(name);
			foreach (char ch in m) if (!(char.IsLetterOrDigit(ch) || ch == '_')) return Q(m);
			return m;
		}

		string SysVarSql(string name)
		{
			switch (name)
			{
				case "@@ROWCOUNT": return lastWasSelect ? "FOUND_ROWS()" : "ROW_COUNT()";
				case "@@IDENTITY": return "LAST_INSERT_ID()";
				// @@ERROR is always 0 here, while SQL Server gives the error number of the
				// statement just run and 0 only when that statement succeeded.
				case "@@ERROR": return "0";
				// @@in_transaction is only ever 0 or 1, so two nested BEGIN TRANSACTIONs read 1
				// here, where SQL Server's @@TRANCOUNT counts each open level and would give 2.
				case "@@TRANCOUNT": return "@@in_transaction";
				// @@VERSION is one fixed text here, while SQL Server reports the build and
				// platform of the server that is actually running.
				case "@@VERSION": return "'Microsoft SQL Server 2008 R2 - 10.50.1600 (stand-in on MariaDB)'";
				case "@@SERVERNAME": return "@@hostname";
				case "@@SPID": return "CONNECTION_ID()";
				// @@DATEFIRST is fixed at 7 (Sunday first), and DATEPART's week and weekday
				// results are always counted Sunday-first; in SQL Server, SET DATEFIRST and SET
				// LANGUAGE change both.
				case "@@DATEFIRST": return "7";
				// @@LANGUAGE is fixed at us_english here, while in SQL Server it follows the
				// session's SET LANGUAGE or the login's default language.
				case "@@LANGUAGE": return "'us_english'";
				case "@@MAX_PRECISION": return "38";
				// @@OPTIONS, @@LOCK_TIMEOUT, @@TEXTSIZE and @@NESTLEVEL are constants here. SQL
				// Server reports the bitmask of the session's current SET options, any SET
				// LOCK_TIMEOUT or SET TEXTSIZE value, and the current stored procedure nesting
				// depth, which is at least 1 inside a procedure.
				case "@@OPTIONS": return "0";
				case "@@LOCK_TIMEOUT": return "-1";
				case "@@TEXTSIZE": return "2147483647";
				case "@@NESTLEVEL": return "0";
			}
			throw new TranslationException(137, "Must declare the scalar variable \"" + name + "\".");
		}

		// ---- operators

		bool IsConcat(Bin b, Scope sc)
		{
			if (b.Op != "+") return false;
			var l = TypeOf(b.L, sc);
			var r = TypeOf(b.R, sc);
			if (SqlTypes.IsString(l) && SqlTypes.IsString(r)) return true;
			if (SqlTypes.IsString(l) && (r == null || SqlTypes.IsNull(r))) return true;
			if (SqlTypes.IsString(r) && (l == null || SqlTypes.IsNull(l))) return true;
			return false;
		}

		void ConcatParts(Expr e, Scope sc, List<string> parts)
		{
			var inner = e;
			while (inner is Paren p) inner = p.E;
			if (inner is Bin b && IsConcat(b, sc))
			{
				ConcatParts(b.L, sc, parts);
				ConcatParts(b.R, sc, parts);
			}
			else parts.Add(X(inner, sc));
		}

		string BinSql(Bin b, Scope sc)
		{
			string op = b.Op;
			if (op == "AND" || op == "OR") return X(b.L, sc) + " " + op + " " + X(b.R, sc);
			if (op == "=" || op == "<>" || op == "<" || op == ">" || op == "<=" || op == ">=")
			{
				var tl = TypeOf(b.L, sc);
				var tr = TypeOf(b.R, sc);
				string l = Operand(b.L, sc), r = Operand(b.R, sc);
				if (SqlTypes.IsDateTime(tl) && SqlTypes.IsNumeric(tr)) r = NumToDate(r);
				else if (SqlTypes.IsNumeric(tl) && SqlTypes.IsDateTime(tr)) l = NumToDate(l);
				else if (tl != null && tl.Name == "real" && tr != null && tr.Name == "real" && !(b.R is Col)) r = "CAST(" + r + " AS FLOAT)";
				else if (tr != null && tr.Name == "real" && tl != null && tl.Name == "real" && !(b.L is Col)) l = "CAST(" + l + " AS FLOAT)";
				return l + " " + op + " " + r;
			}
			if (op == "&" || op == "|" || op == "^") return "CAST(" + Operand(b.L, sc) + " " + op + " " + Operand(b.R, sc) + " AS SIGNED)";
			var ta = TypeOf(b.L, sc);
			var tb = TypeOf(b.R, sc);
			if (op == "+" && IsConcat(b, sc))
			{
				var parts = new List<string>();
				ConcatParts(b, sc, parts);
				return "CONCAT(" + string.Join(", ", parts) + ")";
			}
			if (op == "+" || op == "-")
			{
				bool da = SqlTypes.IsDateTime(ta), db = SqlTypes.IsDateTime(tb);
				if (da && db) return NumToDate(DateToNum(X(b.L, sc)) + " " + op + " " + DateToNum(X(b.R, sc)));
				if (da && tb != null && !SqlTypes.IsNull(tb)) return AddDays(X(b.L, sc), op == "-" ? "-(" + X(b.R, sc) + ")" : X(b.R, sc));
				if (db && op == "+" && ta != null && !SqlTypes.IsNull(ta)) return AddDays(X(b.R, sc), X(b.L, sc));
			}
			if (op == "/")
			{
				if (SqlTypes.IsInt(ta) && SqlTypes.IsInt(tb)) return Operand(b.L, sc) + " DIV " + Operand(b.R, sc);
				var t = SqlTypes.Arith("/", ta, tb, Digits(b.L), Digits(b.R));
				if (t != null && t.Name == "decimal" && !SqlTypes.IsApprox(ta) && !SqlTypes.IsApprox(tb))
					return "CAST(TRUNCATE(CAST(" + X(b.L, sc) + " AS DECIMAL(65,30)) / " + Operand(b.R, sc) + ", " + t.Scale + ") AS DECIMAL(" + t.Precision + "," + t.Scale + "))";
			}
			return Operand(b.L, sc) + " " + op + " " + Operand(b.R, sc);
		}

		// ---- dates: SQL Server datetime <-> float days since 1900-01-01

		static string NumToDate(string x) => "TIMESTAMPADD(MICROSECOND, ROUND((" + x + ") * 86400000) * 1000, TIMESTAMP'1900-01-01 00:00:00')";
		static string DateToNum(string d) => "CAST(TO_DAYS(" + d + ") - 693961 + TIME_TO_SEC(" + d + ") / 86400 AS DOUBLE)";
		static string AddDays(string d, string n) => "TIMESTAMPADD(MICROSECOND, ROUND((" + n + ") * 86400000) * 1000, " + d + ")";

		/// <summary>A value converted to a date type where SQL Server would convert implicitly (numbers are days since 1900-01-01).</summary>
		string AsDate(Expr e, Scope sc)
		{
			var t = TypeOf(e, sc);
			string s = X(e, sc);
			return SqlTypes.IsNumeric(t) ? NumToDate(s) : s;
		}

		static string DatePart(Expr unit)
		{
			string u = unit is Col c ? Last(c.Parts) : unit is Lit l ? l.Text : null;
			switch ((u ?? "").ToLowerInvariant())
			{
				case "year": case "yy": case "yyyy": return "YEAR";
				case "quarter": case "qq": case "q": return "QUARTER";
				case "month": case "mm": case "m": return "MONTH";
				case "dayofyear": case "dy": case "y": return "DAYOFYEAR";
				case "day": case "dd": case "d": return "DAY";
				case "week": case "wk": case "ww": return "WEEK";
				case "weekday": case "dw": case "w": return "WEEKDAY";
				case "hour": case "hh": return "HOUR";
				case "minute": case "mi": case "n": return "MINUTE";
				case "second": case "ss": case "s": return "SECOND";
				case "millisecond": case "ms": return "MILLISECOND";
				case "microsecond": case "mcs": return "MICROSECOND";
			}
			throw new TranslationException(155, "'" + u + "' is not a recognized datepart option.");
		}

		string DateAddSql(Func f, Scope sc)
		{
			string unit = DatePart(f.Args[0]);
			var nt = TypeOf(f.Args[1], sc);
			string n = X(f.Args[1], sc);
			if (!SqlTypes.IsInt(nt)) n = "TRUNCATE(" + n + ", 0)";
			string d = AsDate(f.Args[2], sc);
			switch (unit)
			{
				case "MILLISECOND": return "TIMESTAMPADD(MICROSECOND, (" + n + ") * 1000, " + d + ")";
				case "DAYOFYEAR": case "WEEKDAY": unit = "DAY"; break;
			}
			return "TIMESTAMPADD(" + unit + ", " + n + ", " + d + ")";
		}

		string DateDiffSql(Func f, Scope sc)
		{
			string unit = DatePart(f.Args[0]);
			string a = AsDate(f.Args[1], sc), b = AsDate(f.Args[2], sc);
			switch (unit)
			{
				case "YEAR": return "(YEAR(" + b + ") - YEAR(" + a + "))";
				case "QUARTER": return "((YEAR(" + b + ") * 4 + QUARTER(" + b + ")) - (YEAR(" + a + ") * 4 + QUARTER(" + a + ")))";
				case "MONTH": return "((YEAR(" + b + ") * 12 + MONTH(" + b + ")) - (YEAR(" + a + ") * 12 + MONTH(" + a + ")))";
				case "DAY": case "DAYOFYEAR": case "WEEKDAY": return "DATEDIFF(" + b + ", " + a + ")";
				case "WEEK": return "((TO_DAYS(" + b + ") - DAYOFWEEK(" + b + ")) - (TO_DAYS(" + a + ") - DAYOFWEEK(" + a + "))) DIV 7";
				case "HOUR": return "(FLOOR(TO_SECONDS(" + b + ") / 3600) - FLOOR(TO_SECONDS(" + a + ") / 3600))";
				case "MINUTE": return "(FLOOR(TO_SECONDS(" + b + ") / 60) - FLOOR(TO_SECONDS(" + a + ") / 60))";
				case "SECOND": return "(FLOOR(TO_SECONDS(" + b + ")) - FLOOR(TO_SECONDS(" + a + ")))";
				case "MILLISECOND": return "(TIMESTAMPDIFF(MICROSECOND, " + a + ", " + b + ") DIV 1000)";
				default: return "TIMESTAMPDIFF(MICROSECOND, " + a + ", " + b + ")";
			}
		}

		string DatePartSql(string unit, string d)
		{
			switch (unit)
			{
				case "YEAR": case "QUARTER": case "MONTH": case "DAYOFYEAR": case "HOUR": case "MINUTE": case "SECOND": return unit + "(" + d + ")";
				case "DAY": return "DAYOFMONTH(" + d + ")";
				case "WEEK": return "((DAYOFYEAR(" + d + ") + DAYOFWEEK(MAKEDATE(YEAR(" + d + "), 1)) - 2) DIV 7 + 1)";
				case "WEEKDAY": return "DAYOFWEEK(" + d + ")";
				case "MILLISECOND": return "(MICROSECOND(" + d + ") DIV 1000)";
				default: return "MICROSECOND(" + d + ")";
			}
		}

		// ---- functions

		string Args(Func f, Scope sc) => string.Join(", ", f.Args.Select(a => X(a, sc)));

		void ArgCount(Func f, int min, int max)
		{
			if (f.Args.Count < min || f.Args.Count > max)
				throw new TranslationException(174, "The " + f.Simple.ToLowerInvariant() + " function requires " + min + (max > min ? " to " + max : "") + " argument(s).");
		}

		string FuncSql(Func f, Scope sc)
		{
			if (f.IsUdf)
			{
				return RoutineName(f.Name) + "(" + Args(f, sc) + ")";
			}
			string n = f.Simple.ToUpperInvariant();
			string over = f.Over == null ? "" : OverSql(f.Over, sc);
			string distinct = f.Distinct ? "DISTINCT " : "";
			switch (n)
			{
				case "COUNT": case "COUNT_BIG": return "COUNT(" + (f.Star ? "*" : distinct + Args(f, sc)) + ")" + over;
				case "SUM": case "MIN": case "MAX": return n + "(" + distinct + Args(f, sc) + ")" + over;
				case "AVG":
					{
						string avg = "AVG(" + distinct + Args(f, sc) + ")" + over;
						return SqlTypes.IsInt(Arg(f, 0, sc)) ? "TRUNCATE(" + avg + ", 0)" : avg;
					}
				case "STDEV": return "STDDEV_SAMP(" + distinct + Args(f, sc) + ")" + over;
				case "STDEVP": return "STDDEV_POP(" + distinct + Args(f, sc) + ")" + over;
				case "VAR": return "VAR_SAMP(" + distinct + Args(f, sc) + ")" + over;
				case "VARP": return "VAR_POP(" + distinct + Args(f, sc) + ")" + over;
				case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return n + "(" + Args(f, sc) + ")" + over;
				case "ISNULL": ArgCount(f, 2, 2); return "IFNULL(" + Args(f, sc) + ")";
				case "IIF": ArgCount(f, 3, 3); return "IF(" + Args(f, sc) + ")";
				case "LEN": ArgCount(f, 1, 1); return "CHAR_LENGTH(RTRIM(" + X(f.Args[0], sc) + "))";
				case "DATALENGTH":
					{
						ArgCount(f, 1, 1);
						var t = Arg(f, 0, sc);
						string x = X(f.Args[0], sc);
						if (SqlTypes.IsUnicode(t)) return "(CHAR_LENGTH(" + x + ") * 2)";
						if (SqlTypes.IsString(t)) return "CHAR_LENGTH(" + x + ")";
						if (t != null && !SqlTypes.IsBinary(t) && !SqlTypes.IsNull(t))
						{
							int size = t.Name == "bigint" || t.Name == "float" || t.Name == "datetime" || t.Name == "money" ? 8 : t.Name == "int" || t.Name == "real" || t.Name == "smalldatetime" ? 4 :
								t.Name == "smallint" ? 2 : t.Name == "tinyint" || t.Name == "bit" ? 1 : t.Name == "uniqueidentifier" ? 16 : t.Name == "date" ? 3 : 0;
							if (size > 0) return "(CASE WHEN " + x + " IS NULL THEN NULL ELSE " + size + " END)";
						}
						return "OCTET_LENGTH(" + x + ")";
					}
				case "CHARINDEX":
					ArgCount(f, 2, 3);
					if (f.Args.Count == 3 && !(f.Args[2] is Lit)) return "LOCATE(" + X(f.Args[0], sc) + ", " + X(f.Args[1], sc) + ", GREATEST(" + X(f.Args[2], sc) + ", 1))";
					return "LOCATE(" + Args(f, sc) + ")";
				case "SUBSTRING":
					{
						ArgCount(f, 3, 3);
						string s = X(f.Args[0], sc), st = X(f.Args[1], sc), len = X(f.Args[2], sc);
						if (f.Args[1] is Lit l && l.Kind == LitKind.Int && long.Parse(l.Text, CultureInfo.InvariantCulture) >= 1) return "SUBSTRING(" + s + ", " + st + ", " + len + ")";
						return "SUBSTRING(" + s + ", GREATEST(" + st + ", 1), GREATEST((" + len + ") + LEAST(" + st + ", 1) - 1, 0))";
					}
				case "REPLICATE": ArgCount(f, 2, 2); return "REPEAT(" + Args(f, sc) + ")";
				case "STUFF": ArgCount(f, 4, 4); return "INSERT(" + Args(f, sc) + ")";
				case "SPACE": case "REVERSE": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": case "LEFT": case "RIGHT": case "ASCII":
				case "COALESCE": case "NULLIF": case "ABS": case "SIGN": case "CEILING": case "FLOOR": case "SQRT": case "EXP": case "LOG10": case "PI": case "SIN": case "COS":
				case "TAN": case "ASIN": case "ACOS": case "ATAN": case "COT": case "RADIANS": case "DEGREES": case "POWER": case "RAND":
					return n + "(" + Args(f, sc) + ")";
				case "ATN2": return "ATAN2(" + Args(f, sc) + ")";
				case "SQUARE": ArgCount(f, 1, 1); return "POW(" + X(f.Args[0], sc) + ", 2)";
				case "LOG":
					ArgCount(f, 1, 2);
					return f.Args.Count == 2 ? "LOG(" + X(f.Args[1], sc) + ", " + X(f.Args[0], sc) + ")" : "LN(" + X(f.Args[0], sc) + ")";
				case "ROUND":
					{
						ArgCount(f, 2, 3);
						string x = X(f.Args[0], sc), d = X(f.Args[1], sc);
						if (f.Args.Count == 3 && !(f.Args[2] is Lit z && z.Text == "0")) return "TRUNCATE(" + x + ", " + d + ")";
						if (SqlTypes.IsApprox(Arg(f, 0, sc)))
							return "(SIGN(" + x + ") * FLOOR(ABS(" + x + ") * POW(10, " + d + ") + 0.5) / POW(10, " + d + "))";
						return "ROUND(" + x + ", " + d + ")";
					}
				case "CHAR": ArgCount(f, 1, 1); return "CHAR(" + X(f.Args[0], sc) + " USING latin1)";
				case "NCHAR": ArgCount(f, 1, 1); return "CONVERT(CHAR(" + X(f.Args[0], sc) + " USING ucs2) USING utf8mb4)";
				case "UNICODE": ArgCount(f, 1, 1); return "CONV(HEX(CONVERT(LEFT(" + X(f.Args[0], sc) + ", 1) USING ucs2)), 16, 10)";
				case "STR":
					{
						ArgCount(f, 1, 3);
						string len = f.Args.Count > 1 ? X(f.Args[1], sc) : "10";
						// The number of decimals is taken only from a literal third argument, and
						// any other expression gives 0 decimals here, whereas SQL Server evaluates
						// that expression.
						string dec = f.Args.Count > 2 && f.Args[2] is Lit dl ? dl.Text : "0";
						// LPAD cuts a number that does not fit the length down to its leading
						// characters, so STR(12345, 3) gives '123' here, where SQL Server's STR
						// returns '***'.
						return "LPAD(CAST(ROUND(" + X(f.Args[0], sc) + ", " + dec + ") AS DECIMAL(38," + dec + ")), " + len + ", ' ')";
					}
				case "CONCAT": return "CONCAT_WS(''" + string.Concat(f.Args.Select(a => ", " + X(a, sc))) + ")";
				case "GETDATE": return "NOW(3)";
				case "SYSDATETIME": return "NOW(6)";
				case "GETUTCDATE": return "UTC_TIMESTAMP(3)";
				case "SYSUTCDATETIME": return "UTC_TIMESTAMP(6)";
				case "DATEADD": ArgCount(f, 3, 3); return DateAddSql(f, sc);
				case "DATEDIFF": ArgCount(f, 3, 3); return DateDiffSql(f, sc);
				case "DATEPART": ArgCount(f, 2, 2); return DatePartSql(DatePart(f.Args[0]), AsDate(f.Args[1], sc));
				case "DATENAME":
					{
						ArgCount(f, 2, 2);
						string u = DatePart(f.Args[0]), d = AsDate(f.Args[1], sc);
						if (u == "MONTH") return "MONTHNAME(" + d + ")";
						if (u == "WEEKDAY") return "DAYNAME(" + d + ")";
						return "CAST(" + DatePartSql(u, d) + " AS CHAR)";
					}
				case "YEAR": ArgCount(f, 1, 1); return "YEAR(" + AsDate(f.Args[0], sc) + ")";
				case "MONTH": ArgCount(f, 1, 1); return "MONTH(" + AsDate(f.Args[0], sc) + ")";
				case "DAY": ArgCount(f, 1, 1); return "DAYOFMONTH(" + AsDate(f.Args[0], sc) + ")";
				case "NEWID": return "UUID()";
				// Both functions map to LAST_INSERT_ID(), so IDENT_CURRENT's table argument is
				// ignored; SQL Server returns the last identity value generated for that table in
				// any session.
				case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "LAST_INSERT_ID()";
				case "DB_NAME": return "DATABASE()";
				// Every one of these gives 'dbo' here, while SQL Server returns the name of the
				// current database user or login.
				case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "CURRENT_USER": return "'dbo'";
				case "HOST_NAME": return "@@hostname";
				// APP_NAME() is always empty here, while SQL Server returns the application name
				// that the client set on its connection.
				case "APP_NAME": return "''";
				case "ISNUMERIC":
					ArgCount(f, 1, 1);
					// Only plain decimal or exponent text counts as numeric here, while SQL
					// Server's ISNUMERIC also returns 1 for some other text, such as a lone
					// currency symbol like '$'.
					return "(CASE WHEN " + X(f.Args[0], sc) + " REGEXP '^[[:space:]]*[-+]?([0-9]+[.]?[0-9]*|[.][0-9]+)([eE][-+]?[0-9]+)?[[:space:]]*$' THEN 1 ELSE 0 END)";
				case "ISDATE":
					ArgCount(f, 1, 1);
					return "(CASE WHEN CAST(" + X(f.Args[0], sc) + " AS DATETIME) IS NULL THEN 0 ELSE 1 END)";
				case "OBJECT_ID":
					{
						ArgCount(f, 1, 2);
						string obj = f.Args[0] is Lit ol && ol.Kind == LitKind.String ? Str(ObjectName(ol.Text)) : X(f.Args[0], sc);
						// The result is 1 when a table or routine of that name exists in the
						// current database, and NULL otherwise. Any database or schema part of a
						// literal name is stripped, and the optional object-type argument is
						// ignored. SQL Server returns the object's real ID and checks the type.
						return "(SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = " + obj +
							" UNION ALL SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = " + obj + " LIMIT 1)";
					}
				case "DB_ID":
					ArgCount(f, 0, 1);
					// DB_ID() gives a fixed 1 here, and DB_ID(name) gives 1 for any existing
					// database (NULL otherwise), while SQL Server returns each database's own ID.
					if (f.Args.Count == 0) return "1";
					return "(SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = " + X(f.Args[0], sc) + ")";
			}
			if (f.Over != null) return n + "(" + distinct + Args(f, sc) + ")" + over;
			throw new TranslationException(195, "'" + f.Simple + "' is not a recognized built-in function name.");
		}

		/// <summary>'dbo.T', '[dbo].[T]', 'db.dbo.T' -> 'T'.</summary>
		static string ObjectName(string text)
		{
			var parts = Lexer.Tokenize(text).Where(t => t.Kind == TokenKind.Ident || t.Kind == TokenKind.QuotedIdent).ToList();
			return parts.Count == 0 ? text : parts[parts.Count - 1].Text;
		}

		string OverSql(Over o, Scope sc)
		{
			var sb = new StringBuilder(" OVER (");
			if (o.PartitionBy.Count > 0) sb.Append("PARTITION BY ").Append(string.Join(", ", o.PartitionBy.Select(x => X(x, sc))));
			if (o.OrderBy.Count > 0)
			{
				if (o.PartitionBy.Count > 0) sb.Append(' ');
				sb.Append("ORDER BY ").Append(OrderSql(o.OrderBy, sc));
			}
			return sb.Append(')').ToString();
		}

		string OrderSql(List<OrderItem> items, Scope sc, bool reverse = false) =>
			string.Join(", ", items.Select(o => X(o.E, sc) + (o.Desc != reverse ? " DESC" : "")));

		// ---- CAST / CONVERT

		static int StyleOf(Expr style) => style is Lit l && l.Kind == LitKind.Int ? int.Parse(l.Text, CultureInfo.InvariantCulture) : 0;

		static string DateFormat(int style)
		{
			switch (style)
			{
				case 1: return "%m/%d/%y";
				case 101: return "%m/%d/%Y";
				case 2: return "%y.%m.%d";
				case 102: return "%Y.%m.%d";
				case 3: return "%d/%m/%y";
				case 103: return "%d/%m/%Y";
				case 4: return "%d.%m.%y";
				case 104: return "%d.%m.%Y";
				case 5: return "%d-%m-%y";
				case 105: return "%d-%m-%Y";
				case 6: return "%d %b %y";
				case 106: return "%d %b %Y";
				case 7: return "%b %d, %y";
				case 107: return "%b %d, %Y";
				case 8: case 108: case 24: return "%H:%i:%s";
				case 10: return "%m-%d-%y";
				case 110: return "%m-%d-%Y";
				case 11: return "%y/%m/%d";
				case 111: return "%Y/%m/%d";
				case 12: return "%y%m%d";
				case 112: return "%Y%m%d";
				case 20: case 120: return "%Y-%m-%d %H:%i:%s";
				case 23: return "%Y-%m-%d";
			}
			return null;
		}

		/// <summary>A float as SQL Server prints it: style 0 = 6 significant digits (1.23457e+006), 1 = 8, 2 = 16 in scientific notation.</summary>
		static string FloatToString(string v, int style)
		{
			if (style == 1 || style == 2)
			{
				int digits = style == 1 ? 7 : 15;
				string e = "FLOOR(LOG10(ABS(" + v + ")))";
				return "(CASE WHEN " + v + " IS NULL THEN NULL WHEN " + v + " = 0 THEN '" + "0." + new string('0', digits) + "e+000' ELSE CONCAT(REPLACE(FORMAT(" + v + " / POW(10, " + e + "), " + digits + "), ',', ''), 'e', IF(" +
					e + " < 0, '-', '+'), LPAD(ABS(" + e + "), 3, '0')) END)";
			}
			string x = "FLOOR(LOG10(ABS(ROUND(" + v + ", 5 - FLOOR(LOG10(ABS(" + v + ")))))))";
			return "(CASE WHEN " + v + " IS NULL THEN NULL WHEN " + v + " = 0 THEN '0' WHEN " + x + " BETWEEN -4 AND 5 THEN CAST(CAST(ROUND(" + v + ", 5 - " + x +
				") AS DOUBLE) AS CHAR) ELSE CONCAT(CAST(CAST(ROUND(" + v + " / POW(10, " + x + "), 5) AS DOUBLE) AS CHAR), 'e', IF(" + x + " < 0, '-', '+'), LPAD(ABS(" + x + "), 3, '0')) END)";
		}

		static string DateToString(string d, int style)
		{
			if (style == 121 || style == 21 || style == 25) return "LEFT(DATE_FORMAT(" + d + ", '%Y-%m-%d %H:%i:%s.%f'), 23)";
			if (style == 126 || style == 127) return "LEFT(DATE_FORMAT(" + d + ", '%Y-%m-%dT%H:%i:%s.%f'), 23)";
			if (style == 9 || style == 109) return "CONCAT(DATE_FORMAT(" + d + ", '%b '), LPAD(DAYOFMONTH(" + d + "), 2, ' '), DATE_FORMAT(" + d + ", ' %Y '), LPAD(DATE_FORMAT(" + d + ", '%l:%i:%s'), 8, ' '), ':', LEFT(DATE_FORMAT(" + d + ", '%f'), 3), DATE_FORMAT(" + d + ", '%p'))";
			string fmt = DateFormat(style);
			if (fmt != null) return "DATE_FORMAT(" + d + ", '" + fmt + "')";
			return "CONCAT(DATE_FORMAT(" + d + ", '%b '), LPAD(DAYOFMONTH(" + d + "), 2, ' '), DATE_FORMAT(" + d + ", ' %Y '), LPAD(DATE_FORMAT(" + d + ", '%l:%i'), 5, ' '), DATE_FORMAT(" + d + ", '%p'))";
		}

		/// <summary>CAST/CONVERT(target, x[, style]) with SQL Server's semantics (int truncates, datetime <-> float days, formats).</summary>
		string Convert(TypeRef to, TypeRef from, string x, Expr styleExpr, Expr source)
		{
			int style = StyleOf(styleExpr);
			switch (to.Name)
			{
				case "int": case "bigint": case "smallint": case "tinyint":
					if (SqlTypes.IsDateTime(from)) return "CAST(FLOOR(" + DateToNum(x) + " + 0.5) AS SIGNED)";
					if (SqlTypes.IsApprox(from) || (SqlTypes.IsDecimal(from) && (from.Scale ?? 4) > 0)) return "CAST(TRUNCATE(" + x + ", 0) AS SIGNED)";
					if (source is Lit sl && sl.Kind == LitKind.Decimal) return "CAST(TRUNCATE(" + x + ", 0) AS SIGNED)";
					return "CAST(" + x + " AS SIGNED)";
				case "bit":
					if (source is Lit bl && (bl.Kind == LitKind.Int || bl.Kind == LitKind.Null)) return bl.Kind == LitKind.Null ? "NULL" : bl.Text == "0" ? "0" : "1";
					if (SqlTypes.IsString(from)) return "(CASE WHEN " + x + " IS NULL THEN NULL WHEN UPPER(" + x + ") = 'TRUE' THEN 1 WHEN UPPER(" + x + ") = 'FALSE' THEN 0 WHEN " + x + " <> 0 THEN 1 ELSE 0 END)";
					return "(" + x + " <> 0)";
				case "float":
					if (SqlTypes.IsDateTime(from)) return DateToNum(x);
					return "CAST(" + x + " AS DOUBLE)";
				case "real":
					if (SqlTypes.IsDateTime(from)) return "CAST(" + DateToNum(x) + " AS FLOAT)";
					return "CAST(" + x + " AS FLOAT)";
				case "decimal": case "money": case "smallmoney":
					{
						string m = to.Name == "money" ? "DECIMAL(19,4)" : to.Name == "smallmoney" ? "DECIMAL(10,4)" : "DECIMAL(" + to.Precision + "," + to.Scale + ")";
						if (SqlTypes.IsDateTime(from)) x = DateToNum(x);
						return "CAST(" + x + " AS " + m + ")";
					}
				case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "xml":
					{
						string s;
						if (from != null && (from.Name == "datetime" || from.Name == "smalldatetime" || from.Name == "datetime2")) s = DateToString(x, style);
						else if (from != null && from.Name == "date") s = style == 0 ? "DATE_FORMAT(" + x + ", '%Y-%m-%d')" : DateToString(x, style);
						else if (SqlTypes.IsApprox(from)) s = FloatToString(x, style);
						else if (from != null && (from.Name == "money" || from.Name == "smallmoney")) s = style == 1 ? "FORMAT(" + x + ", 2)" : "CAST(ROUND(" + x + ", 2) AS DECIMAL(38,2))";
						else s = x;
						int len = to.Length ?? 30;
						if ((to.Name == "char" || to.Name == "nchar") && len > 0) return "CAST(RPAD(" + s + ", " + len + ", ' ') AS CHAR(" + len + "))";
						if (len < 0 || to.Name.EndsWith("text") || to.Name == "xml") return "CAST(" + s + " AS CHAR)";
						return "CAST(" + s + " AS CHAR(" + len + "))";
					}
				case "datetime": case "smalldatetime": case "datetime2": case "date": case "time": case "datetimeoffset":
					{
						string d;
						if (SqlTypes.IsNumeric(from)) d = NumToDate(x);
						else if (SqlTypes.IsString(from) && styleExpr != null && DateFormat(style) != null && style != 20 && style != 120 && style != 23)
							d = "STR_TO_DATE(" + x + ", '" + DateFormat(style) + "')";
						else d = x;
						if (to.Name == "date") return "CAST(" + d + " AS DATE)";
						if (to.Name == "time") return "CAST(" + d + " AS TIME(3))";
						if (to.Name == "smalldatetime") return "CAST(" + d + " AS DATETIME)";
						return "CAST(" + d + " AS DATETIME(3))";
					}
				case "uniqueidentifier": return "CAST(" + x + " AS CHAR(36))";
				case "binary": case "varbinary": case "image":
					return to.Length > 0 ? "CAST(" + x + " AS BINARY(" + to.Length + "))" : "CAST(" + x + " AS BINARY)";
			}
			throw new TranslationException(243, "Type " + to.Name + " is not a defined system type.");
		}

		/// <summary>A value stored into a column or variable of type 'to': SQL Server's implicit conversions that MariaDB does otherwise.</summary>
		string Assign(TypeRef to, Expr value, Scope sc)
		{
			string x = X(value, sc);
			if (to == null) return x;
			var from = TypeOf(value, sc);
			if (from == null || SqlTypes.IsNull(from)) return x;
			if (SqlTypes.IsDateTime(to) && SqlTypes.IsNumeric(from)) return NumToDate(x);
			if (SqlTypes.IsNumeric(to) && SqlTypes.IsDateTime(from)) return to.Name == "float" || to.Name == "real" ? DateToNum(x) : Convert(to, from, x, null, value);
			if (SqlTypes.IsInt(to) && to.Name != "bit" && (SqlTypes.IsApprox(from) || SqlTypes.IsDecimal(from) && from.Scale > 0)) return "TRUNCATE(" + x + ", 0)";
			if (to.Name == "bit" && SqlTypes.IsNumeric(from) && from.Name != "bit" && !(value is Lit)) return "(" + x + " <> 0)";
			return x;
		}

		// ------------------------------------------------------------------ queries

		/// <summary>A query in MariaDB syntax. typed: wrap computed columns so that MariaDB reports SQL Server's types (views,
		/// procedure results). assignTypes: the target column types of an INSERT ... SELECT.</summary>
		string QuerySql(Query q, Scope outer, QUse use, List<TypeRef> assignTypes = null)
		{
			string s;
			bool limited;
			if (q is SetOpQ so)
			{
				var sb = new StringBuilder();
				var branch = use == QUse.Typed ? QUse.Typed : QUse.Plain;
				sb.Append(Branch(so.L, outer, branch, assignTypes));
				sb.Append(' ').Append(so.Op).Append(so.All ? " ALL " : " ");
				sb.Append(Branch(so.R, outer, branch, assignTypes));
				if (q.OrderBy != null)
				{
					var first = First(so);
					sb.Append(" ORDER BY ").Append(OrderSql(q.OrderBy, BuildScope(first.From, outer)));
				}
				s = sb.ToString();
				limited = false;
			}
			else s = SelectSql((SelectQ)q, outer, use, assignTypes, out limited);
			if (limited && use == QUse.InSub) s = "SELECT * FROM (" + s + ") AS `__in`";
			return s;
		}

		static SelectQ First(Query q) => q is SetOpQ so ? First(so.L) : (SelectQ)q;

		string Branch(Query q, Scope outer, QUse use, List<TypeRef> assignTypes)
		{
			string s = QuerySql(q, outer, use, assignTypes);
			bool paren = q is SetOpQ || q.OrderBy != null || q is SelectQ sq && sq.Top != null;
			return paren ? "(" + s + ")" : s;
		}

		string TopSql(Expr top)
		{
			while (top is Paren p) top = p.E;
			if (top is Lit l && l.Kind == LitKind.Int) return l.Text;
			if (top is Var v && (routine != null || rpc != null && rpc.ContainsKey(v.Name))) return VarSql(v.Name);
			if (top is Lit d && (d.Kind == LitKind.Decimal || d.Kind == LitKind.Float)) return ((long)double.Parse(d.Text, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
			throw new TranslationException(1060, "The number of rows in the TOP clause must be a constant or a parameter here.");
		}

		// ---- derived tables that refer to an outer query (LINQ's Count(predicate) in a projection): MariaDB cannot resolve
		// outer columns inside a derived table, so the derived table's FROM/WHERE are merged into the query that uses it.

		static void Names(Query q, HashSet<string> names)
		{
			foreach (var s in Selects(q))
				foreach (var t in s.From) TableNames(t, names);
			Walk(q, e =>
			{
				if (e is SubQ sq) Names(sq.Q, names);
				else if (e is ExistsE ex) Names(ex.Q, names);
				else if (e is InE i && i.Sub != null) Names(i.Sub, names);
				else if (e is Quantified qf) Names(qf.Q, names);
			});
		}

		static void TableNames(TableSrc t, HashSet<string> names)
		{
			switch (t)
			{
				case TableRef r: names.Add(r.Alias ?? Last(r.Name)); names.Add(Last(r.Name)); break;
				case Derived d: names.Add(d.Alias); Names(d.Q, names); break;
				case Join j: TableNames(j.L, names); TableNames(j.R, names); break;
			}
		}

		static IEnumerable<SelectQ> Selects(Query q) => q is SetOpQ so ? Selects(so.L).Concat(Selects(so.R)) : new[] { (SelectQ)q };

		/// <summary>Calls f on every expression node of the query's own clauses (not inside nested queries).</summary>
		static void Walk(Query q, Action<Expr> f)
		{
			foreach (var s in Selects(q))
			{
				foreach (var i in s.Items) Walk(i.E, f);
				foreach (var t in s.From) WalkJoin(t, f);
				Walk(s.Where, f);
				foreach (var g in s.GroupBy) Walk(g, f);
				Walk(s.Having, f);
				if (s.OrderBy != null) foreach (var o in s.OrderBy) Walk(o.E, f);
			}
		}

		static void WalkJoin(TableSrc t, Action<Expr> f)
		{
			if (t is Join j) { WalkJoin(j.L, f); WalkJoin(j.R, f); Walk(j.On, f); }
		}

		static void Walk(Expr e, Action<Expr> f)
		{
			if (e == null) return;
			f(e);
			switch (e)
			{
				case Unary u: Walk(u.E, f); break;
				case Bin b: Walk(b.L, f); Walk(b.R, f); break;
				case Paren p: Walk(p.E, f); break;
				case Func fn: foreach (var a in fn.Args) Walk(a, f); if (fn.Over != null) { foreach (var a in fn.Over.PartitionBy) Walk(a, f); foreach (var o in fn.Over.OrderBy) Walk(o.E, f); } break;
				case CastE c: Walk(c.E, f); Walk(c.Style, f); break;
				case CaseE c: Walk(c.Operand, f); foreach (var w in c.Whens) { Walk(w.Key, f); Walk(w.Value, f); } Walk(c.Else, f); break;
				case Between bt: Walk(bt.E, f); Walk(bt.Lo, f); Walk(bt.Hi, f); break;
				case InE i: Walk(i.E, f); if (i.List != null) foreach (var x in i.List) Walk(x, f); break;
				case LikeE l: Walk(l.E, f); Walk(l.Pattern, f); Walk(l.Escape, f); break;
				case IsNullE n: Walk(n.E, f); break;
				case Quantified qf: Walk(qf.E, f); break;
			}
		}

		static bool Correlated(Query q)
		{
			var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			Names(q, names);
			bool outer = false;
			Action<Query> check = null;
			check = x => Walk(x, e =>
			{
				if (e is Col c && c.Parts.Count >= 2 && Last(c.Parts) != "*" && !names.Contains(c.Parts[c.Parts.Count - 2])) outer = true;
				else if (e is SubQ sq) check(sq.Q);
				else if (e is ExistsE ex) check(ex.Q);
				else if (e is InE i && i.Sub != null) check(i.Sub);
				else if (e is Quantified qf) check(qf.Q);
			});
			check(q);
			return outer;
		}

		static bool Aggregates(Expr e)
		{
			bool found = false;
			Walk(e, x =>
			{
				if (x is Func f && !f.IsUdf && (f.Over != null || Array.IndexOf(new[] { "COUNT", "COUNT_BIG", "SUM", "AVG", "MIN", "MAX", "STDEV", "STDEVP", "VAR", "VARP" }, f.Simple.ToUpperInvariant()) >= 0)) found = true;
			});
			return found;
		}

		static Expr Replace(Expr e, Func<Expr, Expr> f)
		{
			if (e == null) return null;
			var r = f(e);
			if (r != null) return r;
			switch (e)
			{
				case Unary u: u.E = Replace(u.E, f); break;
				case Bin b: b.L = Replace(b.L, f); b.R = Replace(b.R, f); break;
				case Paren p: p.E = Replace(p.E, f); break;
				case Func fn: for (int i = 0; i < fn.Args.Count; i++) fn.Args[i] = Replace(fn.Args[i], f); break;
				case CastE c: c.E = Replace(c.E, f); break;
				case CaseE c:
					c.Operand = Replace(c.Operand, f);
					for (int i = 0; i < c.Whens.Count; i++) c.Whens[i] = new KeyValuePair<Expr, Expr>(Replace(c.Whens[i].Key, f), Replace(c.Whens[i].Value, f));
					c.Else = Replace(c.Else, f);
					break;
				case Between bt: bt.E = Replace(bt.E, f); bt.Lo = Replace(bt.Lo, f); bt.Hi = Replace(bt.Hi, f); break;
				case InE i: i.E = Replace(i.E, f); if (i.List != null) for (int k = 0; k < i.List.Count; k++) i.List[k] = Replace(i.List[k], f); break;
				case LikeE l: l.E = Replace(l.E, f); l.Pattern = Replace(l.Pattern, f); break;
				case IsNullE n: n.E = Replace(n.E, f); break;
				case Quantified qf: qf.E = Replace(qf.E, f); break;
			}
			return e;
		}

		/// <summary>SELECT ... FROM (SELECT exprs FROM x WHERE w) AS t WHERE c -> SELECT ... FROM x WHERE w AND c, with t.col replaced.</summary>
		static void MergeCorrelated(SelectQ s)
		{
			if (s.From.Count != 1 || !(s.From[0] is Derived d) || !(d.Q is SelectQ inner) || d.Columns != null) return;
			if (inner.GroupBy.Count > 0 || inner.Having != null || inner.Distinct || inner.Top != null || inner.OrderBy != null || inner.Into != null) return;
			if (inner.Items.Any(i => i.Star != null || i.AssignVar != null || Aggregates(i.E)) || !Correlated(inner)) return;
			var map = new Dictionary<string, Expr>(StringComparer.OrdinalIgnoreCase);
			foreach (var i in inner.Items) map[i.Alias ?? (i.E is Col c ? Last(c.Parts) : "")] = i.E;
			Func<Expr, Expr> subst = e =>
			{
				if (e is Col c && (c.Parts.Count == 1 || Eq(c.Parts[c.Parts.Count - 2], d.Alias)) && map.TryGetValue(Last(c.Parts), out var x)) return new Paren { E = x };
				return null;
			};
			foreach (var i in s.Items) if (i.E != null) i.E = Replace(i.E, subst);
			var where = Replace(s.Where, subst);
			s.Where = inner.Where == null ? where : where == null ? inner.Where : new Bin { Op = "AND", L = new Paren { E = inner.Where }, R = new Paren { E = where } };
			for (int k = 0; k < s.GroupBy.Count; k++) s.GroupBy[k] = Replace(s.GroupBy[k], subst);
			s.Having = Replace(s.Having, subst);
			if (s.OrderBy != null) foreach (var o in s.OrderBy) o.E = Replace(o.E, subst);
			s.From = inner.From;
		}

		string SelectSql(SelectQ s, Scope outer, QUse use, List<TypeRef> assignTypes, out bool limited)
		{
			if (outer != null) MergeCorrelated(s);
			var sc = BuildScope(s.From, outer);
			var sb = new StringBuilder("SELECT ");
			if (s.Distinct) sb.Append("DISTINCT ");
			for (int i = 0; i < s.Items.Count; i++)
			{
				var item = s.Items[i];
				if (i > 0) sb.Append(", ");
				if (item.AssignVar != null) throw new TranslationException(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
				if (item.Star != null)
				{
					if (item.Star.Count == 0)
					{
						if (i == 0 || sc.Sources.Count == 0) sb.Append('*');
						else sb.Append(string.Join(", ", sc.Sources.Select(src => Q(src.Alias) + ".*")));
					}
					else sb.Append(Q(Last(item.Star))).Append(".*");
					continue;
				}
				string x = assignTypes != null && i < assignTypes.Count ? Assign(assignTypes[i], item.E, sc) : X(item.E, sc);
				string alias = item.Alias;
				if (use == QUse.Typed)
				{
					var src = item.E is Col c ? Resolve(c, sc) : null;
					if (src == null || src.Names != null)
					{
						string w = Typed(x, TypeOf(item.E, sc));
						if (w != x && alias == null && item.E is Col c2) alias = Last(c2.Parts);
						x = w;
					}
				}
				sb.Append(x);
				if (alias != null) sb.Append(" AS ").Append(Q(alias));
			}
			if (s.From.Count > 0) sb.Append(" FROM ").Append(string.Join(", ", s.From.Select(t => TableSrcSql(t, sc, outer))));
			if (s.Where != null) sb.Append(" WHERE ").Append(X(s.Where, sc));
			if (s.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy.Select(g => X(g, sc))));
			if (s.Having != null) sb.Append(" HAVING ").Append(X(s.Having, sc));
			limited = false;
			bool hundredPercent = s.Top != null && s.TopPercent && s.Top is Lit hl && hl.Text == "100";
			if (s.OrderBy != null && !(hundredPercent && use == QUse.Typed)) sb.Append(" ORDER BY ").Append(OrderSql(s.OrderBy, sc));
			if (s.Top != null && !hundredPercent)
			{
				// TOP ... PERCENT (other than 100 PERCENT) and TOP ... WITH TIES are rejected
				// here, though SQL Server supports both.
				if (s.TopPercent) throw new TranslationException(102, "TOP ... PERCENT is not supported.");
				if (s.WithTies) throw new TranslationException(102, "TOP ... WITH TIES is not supported.");
				sb.Append(" LIMIT ").Append(TopSql(s.Top));
				limited = true;
			}
			return sb.ToString();
		}

		string TableSrcSql(TableSrc t, Scope sc, Scope outer)
		{
			switch (t)
			{
				case TableRef r: return TableName(r.Name) + (r.Alias != null ? " AS " + Q(r.Alias) : "");
				case Derived d:
					// A derived table with a column list, as in (SELECT ...) AS t(a, b), is
					// rejected here, while SQL Server accepts it and renames the columns.
					if (d.Columns != null) throw new TranslationException(102, "Column lists of derived tables are not supported.");
					return "(" + QuerySql(d.Q, outer, QUse.Plain) + ") AS " + Q(d.Alias);
				case Join j:
					{
						string r = TableSrcSql(j.R, sc, outer);
						if (j.R is Join) r = "(" + r + ")";
						string s = TableSrcSql(j.L, sc, outer) + " " + (j.Type == "INNER" ? "INNER" : j.Type == "CROSS" ? "CROSS" : j.Type) + " JOIN " + r;
						return j.On != null ? s + " ON " + X(j.On, sc) : s;
					}
			}
			throw new TranslationException(102, "Unsupported table source.");
		}

		/// <summary>Wraps a computed column so that MariaDB reports the SQL Server type (helper functions for the integer types).</summary>
		string Typed(string x, TypeRef t)
		{
			if (t == null) return x;
			switch (t.Name)
			{
				case "int": case "smallint": case "tinyint": case "bit": case "real":
					helpers.Add(t.Name);
					return "`__tsql_" + t.Name + "`(" + x + ")";
				case "bigint": return "CAST(" + x + " AS SIGNED)";
				case "float": return "CAST(" + x + " AS DOUBLE)";
				case "decimal": return "CAST(" + x + " AS DECIMAL(" + t.Precision + "," + t.Scale + "))";
				case "money": return "CAST(" + x + " AS DECIMAL(19,4))";
				case "smallmoney": return "CAST(" + x + " AS DECIMAL(10,4))";
				case "datetime": return "CAST(" + x + " AS DATETIME(3))";
				case "smalldatetime": return "CAST(" + x + " AS DATETIME)";
				case "date": return "CAST(" + x + " AS DATE)";
			}
			return x;
		}

		/// <summary>SQL Server's result column types of a query, as the session wants them (null = unknown).</summary>
		string[] ResultTypes(Query q)
		{
			var cols = Columns(q, null);
			if (cols.Types.Count == 0) return null;
			return cols.Types.Select(t => t == null ? null : SqlTypes.IsNull(t) ? "int" : t.ToString()).ToArray();
		}
	}
}
