// Part of the stand-in for Microsoft SQL Server: SQL Server data types in the translator (parsing, the rules of
// type precedence and of arithmetic results, and the MariaDB type of each).
using System;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
	static class SqlTypes
	{
		public static readonly TypeRef Int = new TypeRef { Name = "int" };
		public static readonly TypeRef BigInt = new TypeRef { Name = "bigint" };
		public static readonly TypeRef SmallInt = new TypeRef { Name = "smallint" };
		public static readonly TypeRef Bit = new TypeRef { Name = "bit" };
		public static readonly TypeRef Float = new TypeRef { Name = "float" };
		public static readonly TypeRef Real = new TypeRef { Name = "real" };
		public static readonly TypeRef DateTime = new TypeRef { Name = "datetime" };
		public static readonly TypeRef Date = new TypeRef { Name = "date" };
		public static readonly TypeRef Money = new TypeRef { Name = "money" };
		public static readonly TypeRef Guid = new TypeRef { Name = "uniqueidentifier" };
		/// <summary>The type of the NULL literal: it gives way to any other type.</summary>
		public static readonly TypeRef Null = new TypeRef { Name = "null" };
		public static readonly TypeRef Identity = Decimal(38, 0);

		public static TypeRef Decimal(int p, int s) => new TypeRef { Name = "decimal", Precision = p, Scale = s };
		public static TypeRef Str(string name, int length) => new TypeRef { Name = name, Length = length };

		static readonly Regex TypeText = new Regex(@"^\s*([a-z_0-9 ]+?)\s*(\(\s*(max|\d+)\s*(,\s*(\d+)\s*)?\))?\s*$", RegexOptions.IgnoreCase);

		/// <summary>"nvarchar(50)", "decimal(18,2)", "int", "nvarchar(max)" -> normalised TypeRef; null if it is not a type.</summary>
		public static TypeRef Parse(string text)
		{
			if (string.IsNullOrEmpty(text)) return null;
			var m = TypeText.Match(text);
			if (!m.Success) return null;
			var t = new TypeRef { Name = m.Groups[1].Value.Trim().ToLowerInvariant() };
			if (m.Groups[2].Success)
			{
				string a = m.Groups[3].Value;
				if (a.Equals("max", StringComparison.OrdinalIgnoreCase)) t.Length = -1;
				else if (m.Groups[5].Success) { t.Precision = int.Parse(a); t.Scale = int.Parse(m.Groups[5].Value); }
				else if (t.Name == "decimal" || t.Name == "numeric" || t.Name == "float" || t.Name == "datetime2" || t.Name == "time") t.Precision = int.Parse(a);
				else t.Length = int.Parse(a);
			}
			return Norm(t, false);
		}

		/// <summary>Canonical form: numeric -> decimal(p,s), float(n) -> real/float, varchar without length (1, or 30 in CAST).</summary>
		public static TypeRef Norm(TypeRef t, bool cast)
		{
			if (t == null) return null;
			string n = t.Name;
			switch (n)
			{
				case "numeric": case "dec": case "decimal":
					return Decimal(t.Precision ?? 18, t.Scale ?? 0);
				case "float":
					return t.Precision != null && t.Precision <= 24 ? Real : Float;
				case "double precision": return Float;
				case "integer": return Int;
				case "sysname": return Str("nvarchar", 128);
				case "rowversion": case "timestamp": return Str("binary", 8);
				case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
					if (t.Length == null) return Str(n, cast ? 30 : 1);
					return t;
				case "datetime2": case "time": case "datetimeoffset":
					return new TypeRef { Name = n };
				case "national char": case "national character": return Str("nchar", t.Length ?? 1);
				case "character": return Str("char", t.Length ?? 1);
			}
			return t.Precision != null || t.Length != null ? t : new TypeRef { Name = n };
		}

		public static bool IsInt(TypeRef t) => t != null && (t.Name == "int" || t.Name == "bigint" || t.Name == "smallint" || t.Name == "tinyint" || t.Name == "bit");
		public static bool IsString(TypeRef t) => t != null && (t.Name == "varchar" || t.Name == "nvarchar" || t.Name == "char" || t.Name == "nchar" || t.Name == "text" || t.Name == "ntext" || t.Name == "xml");
		public static bool IsUnicode(TypeRef t) => t != null && (t.Name == "nvarchar" || t.Name == "nchar" || t.Name == "ntext" || t.Name == "xml");
		public static bool IsDecimal(TypeRef t) => t != null && (t.Name == "decimal" || t.Name == "money" || t.Name == "smallmoney");
		public static bool IsApprox(TypeRef t) => t != null && (t.Name == "float" || t.Name == "real");
		public static bool IsNumeric(TypeRef t) => IsInt(t) || IsDecimal(t) || IsApprox(t);
		public static bool IsDateTime(TypeRef t) => t != null && (t.Name == "datetime" || t.Name == "smalldatetime" || t.Name == "datetime2" || t.Name == "date" || t.Name == "time" || t.Name == "datetimeoffset");
		public static bool IsBinary(TypeRef t) => t != null && (t.Name == "binary" || t.Name == "varbinary" || t.Name == "image");
		public static bool IsNull(TypeRef t) => t != null && t.Name == "null";

		static readonly string[] Order =
		{
			"datetimeoffset", "datetime2", "datetime", "smalldatetime", "date", "time", "float", "real", "decimal", "money", "smallmoney",
			"bigint", "int", "smallint", "tinyint", "bit", "ntext", "text", "image", "uniqueidentifier", "nvarchar", "nchar", "varchar",
			"char", "varbinary", "binary", "null",
		};

		/// <summary>Rank in SQL Server's data type precedence: lower is higher.</summary>
		public static int Rank(TypeRef t)
		{
			int i = Array.IndexOf(Order, t.Name);
			// Types not listed in Order, such as xml and sql_variant, rank lowest here, below
			// null, whereas SQL Server places both above datetimeoffset in its precedence.
			return i < 0 ? Order.Length : i;
		}

		/// <summary>The type of precedence (CASE, COALESCE, UNION, comparison): null if either is unknown.</summary>
		public static TypeRef Higher(TypeRef a, TypeRef b)
		{
			if (a == null || b == null) return IsNull(a) ? b : IsNull(b) ? a : null;
			if (IsNull(a)) return b;
			if (IsNull(b)) return a;
			if (a.Name == b.Name)
			{
				if (a.Name == "decimal") return Decimal(Math.Min(38, Math.Max(a.Precision.Value - a.Scale.Value, b.Precision.Value - b.Scale.Value) + Math.Max(a.Scale.Value, b.Scale.Value)), Math.Max(a.Scale.Value, b.Scale.Value));
				if (a.Length != null && b.Length != null) return a.Length < 0 || b.Length < 0 ? Str(a.Name, -1) : a.Length >= b.Length ? a : b;
				return a;
			}
			if ((a.Name == "decimal" && (IsInt(b) || b.Name == "decimal")) || (b.Name == "decimal" && IsInt(a)))
			{
				var x = AsDecimal(a, 0);
				var y = AsDecimal(b, 0);
				int s = Math.Max(x.Scale.Value, y.Scale.Value);
				return Decimal(Math.Min(38, Math.Max(x.Precision.Value - x.Scale.Value, y.Precision.Value - y.Scale.Value) + s), s);
			}
			if (IsString(a) && IsString(b))
			{
				string name = IsUnicode(a) || IsUnicode(b) ? "nvarchar" : "varchar";
				int la = a.Length ?? -1, lb = b.Length ?? -1;
				return Str(name, la < 0 || lb < 0 ? -1 : Math.Max(la, lb));
			}
			return Rank(a) <= Rank(b) ? a : b;
		}

		static TypeRef AsDecimal(TypeRef t, int literalDigits)
		{
			switch (t.Name)
			{
				case "decimal": return t;
				case "bigint": return Decimal(19, 0);
				case "int": return Decimal(literalDigits > 0 ? literalDigits : 10, 0);
				case "smallint": return Decimal(5, 0);
				case "tinyint": return Decimal(3, 0);
				case "bit": return Decimal(1, 0);
				case "money": return Decimal(19, 4);
				case "smallmoney": return Decimal(10, 4);
			}
			return Decimal(18, 0);
		}

		/// <summary>The result type of an arithmetic operator (+ - * / %), or null if unknown.</summary>
		public static TypeRef Arith(string op, TypeRef a, TypeRef b, int aDigits, int bDigits)
		{
			if (a == null || b == null) return IsNull(a) ? b : IsNull(b) ? a : null;
			if (IsNull(a)) return b;
			if (IsNull(b)) return a;
			if (op == "+" && IsString(a) && IsString(b))
			{
				string name = IsUnicode(a) || IsUnicode(b) ? "nvarchar" : "varchar";
				int max = name == "nvarchar" ? 4000 : 8000;
				int la = a.Length ?? -1, lb = b.Length ?? -1;
				if (a.Name.EndsWith("text") || b.Name.EndsWith("text") || la < 0 || lb < 0) return Str(name, -1);
				return Str(name, Math.Min(max, la + lb));
			}
			// SQL Server allows + and - with a number only for datetime and smalldatetime and
			// raises an operand type clash for date, time, datetime2 and datetimeoffset. This stub
			// gives those a result type instead: datetime for date and time, and the operand's own
			// type for the others.
			if (IsDateTime(a) && (op == "+" || op == "-")) return a.Name == "date" || a.Name == "time" ? SqlTypes.DateTime : a;
			if (IsDateTime(b) && op == "+") return b.Name == "date" || b.Name == "time" ? SqlTypes.DateTime : b;
			// SQL Server rejects two string operands for -, *, / and % because the data type is
			// invalid for the operator, while this stub types them as float.
			if (IsString(a)) a = IsString(b) ? Float : b;
			if (IsString(b)) b = a;
			if (IsApprox(a) || IsApprox(b)) return a.Name == "float" || b.Name == "float" ? Float : Real;
			if (IsDecimal(a) && IsDecimal(b) && (a.Name == "money" || b.Name == "money") && a.Name != "decimal" && b.Name != "decimal") return Money;
			if ((a.Name == "money" && IsInt(b)) || (b.Name == "money" && IsInt(a))) return Money;
			if (IsDecimal(a) || IsDecimal(b))
			{
				var x = AsDecimal(a, aDigits);
				var y = AsDecimal(b, bDigits);
				int p1 = x.Precision.Value, s1 = x.Scale.Value, p2 = y.Precision.Value, s2 = y.Scale.Value, p, s;
				switch (op)
				{
					case "*": p = p1 + p2 + 1; s = s1 + s2; break;
					case "/": s = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + s; break;
					case "%": s = Math.Max(s1, s2); p = Math.Min(p1 - s1, p2 - s2) + s; break;
					default: s = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + s + 1; break;
				}
				if (p > 38)
				{
					int whole = p - s;
					s = whole < 32 ? Math.Min(s, 38 - whole) : Math.Min(s, 6);
					p = 38;
				}
				return Decimal(p, Math.Max(0, s));
			}
			if (IsInt(a) && IsInt(b))
			{
				var t = Rank(a) <= Rank(b) ? a : b;
				return t.Name == "bit" ? Int : t;
			}
			return Rank(a) <= Rank(b) ? a : b;
		}

		/// <summary>The MariaDB column/parameter/variable type of a SQL Server type (tables, procedures, functions).</summary>
		public static string Maria(TypeRef t)
		{
			t = Norm(t, false);
			switch (t.Name)
			{
				case "int": return "INT";
				case "bigint": return "BIGINT";
				case "smallint": return "SMALLINT";
				case "tinyint": return "TINYINT UNSIGNED";
				case "bit": return "TINYINT(1)";
				case "float": return "DOUBLE";
				case "real": return "FLOAT";
				case "decimal": return "DECIMAL(" + t.Precision + "," + t.Scale + ")";
				case "money": return "DECIMAL(19,4)";
				case "smallmoney": return "DECIMAL(10,4)";
				case "char": case "nchar": return t.Length < 0 || t.Length > 255 ? "VARCHAR(" + (t.Length < 0 ? 4000 : t.Length) + ")" : "CHAR(" + t.Length + ")";
				case "varchar": case "nvarchar": return t.Length < 0 ? "LONGTEXT" : "VARCHAR(" + t.Length + ")";
				case "text": case "ntext": case "xml": return "LONGTEXT";
				case "datetime": case "datetime2": return "DATETIME(3)";
				case "smalldatetime": return "DATETIME";
				case "date": return "DATE";
				case "time": return "TIME(3)";
				case "datetimeoffset": return "DATETIME(3)";
				case "uniqueidentifier": return "CHAR(36)";
				case "image": return "LONGBLOB";
				case "binary": return t.Length < 0 ? "LONGBLOB" : "BINARY(" + t.Length + ")";
				case "varbinary": return t.Length < 0 ? "LONGBLOB" : "VARBINARY(" + t.Length + ")";
			}
			throw new TranslationException(2715, "Column, parameter, or variable: cannot find data type " + t.Name + ".");
		}
	}
}
