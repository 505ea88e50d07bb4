// Stand-in for Microsoft SQL Server: what the translator and the result typing know about a database (tables, views,
// columns, procedures, parameters, functions), read from MariaDB's information_schema and cached per database.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using MySqlConnector;

namespace SqlServerStandIn
{
	sealed class Schema : ISchema
	{
		/// <summary>
		/// Database names match case-insensitively here whatever the collation, and so do the
		/// table, column and routine names in the dictionaries below; in SQL Server this depends on
		/// the collation.
		/// </summary>
		static readonly ConcurrentDictionary<string, Schema> cache = new ConcurrentDictionary<string, Schema>(StringComparer.OrdinalIgnoreCase);

		readonly string database, connectionString;
		readonly object gate = new object();
		bool loaded;
		readonly Dictionary<string, List<string>> columns = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, string> columnTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, List<ProcedureParameter>> procedures = new Dictionary<string, List<ProcedureParameter>>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, string> functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		Schema(string database, string connectionString) { this.database = database; this.connectionString = connectionString; }

		/// <summary>The cached schema of a database; connectionString (with that Database) is used to load it on first use.</summary>
		public static Schema For(string database, string connectionString) =>
			cache.GetOrAdd(database ?? "", d => new Schema(d, connectionString));

		/// <summary>After DDL: every database is read again on its next use (DDL may name another database).</summary>
		public static void InvalidateAll() => cache.Clear();

		public string ColumnType(string table, string column)
		{
			Load();
			return columnTypes.TryGetValue(Name(table) + "." + Name(column), out var t) ? t : null;
		}

		public IReadOnlyList<string> Columns(string table)
		{
			Load();
			return columns.TryGetValue(Name(table), out var c) ? c : null;
		}

		public IReadOnlyList<ProcedureParameter> ProcedureParameters(string procedure)
		{
			string name = Name(procedure);
			if (name.Equals("sp_databases", StringComparison.OrdinalIgnoreCase)) return new ProcedureParameter[0];
			Load();
			return procedures.TryGetValue(name, out var p) ? p : null;
		}

		public string FunctionType(string function)
		{
			Load();
			return functions.TryGetValue(Name(function), out var t) ? t : null;
		}

		/// <summary>
		/// A column COMMENT 'tsql:decimal(18,0)' gives the column's T-SQL type where the MariaDB type does not map back to it
		/// (an IDENTITY decimal stored as BIGINT AUTO_INCREMENT).
		/// </summary>
		public const string TypeComment = "tsql:";

		/// <summary>"[dbo].[T]", "db.dbo.T", "`t`" -> "T".</summary>
		public static string Name(string name)
		{
			if (name == null) return "";
			name = name.Trim();
			int dot = -1, depth = 0;
			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];
				if (c == '[') depth++;
				else if (c == ']') depth--;
				else if (c == '.' && depth == 0) dot = i;
			}
			// Everything up to the last dot outside brackets is dropped, so dbo.T, sales.T and
			// otherdb.dbo.T all look up the same entry, whereas SQL Server keeps schemas and
			// databases apart.
			if (dot >= 0) name = name.Substring(dot + 1);
			return name.Trim().Trim('[', ']', '`', '"');
		}

		void Load()
		{
			lock (gate)
			{
				// Metadata is read once and then kept until the cache is cleared, unlike SQL
				// Server, whose catalog always shows the current objects; a change made directly
				// on MariaDB in the meantime is not seen.
				if (loaded) return;
				loaded = true;
				try
				{
					using var conn = new MySqlConnection(connectionString);
					conn.Open();
					Query(conn, "SELECT TABLE_NAME, COLUMN_NAME, COLUMN_TYPE, COLUMN_COMMENT FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @db ORDER BY TABLE_NAME, ORDINAL_POSITION", r =>
					{
						string table = r.GetString(0), column = r.GetString(1), comment = r.IsDBNull(3) ? "" : r.GetString(3);
						if (!columns.TryGetValue(table, out var list)) columns[table] = list = new List<string>();
						list.Add(column);
						columnTypes[table + "." + column] = comment.StartsWith(TypeComment) ? comment.Substring(TypeComment.Length) : TSqlType(r.GetString(2));
					});
					Query(conn, "SELECT ROUTINE_NAME, ROUTINE_TYPE, DTD_IDENTIFIER FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = @db", r =>
					{
						if (r.GetString(1) == "PROCEDURE") procedures[r.GetString(0)] = new List<ProcedureParameter>();
						else functions[r.GetString(0)] = TSqlType(r.IsDBNull(2) ? "" : r.GetString(2));
					});
					Query(conn, "SELECT SPECIFIC_NAME, PARAMETER_NAME, PARAMETER_MODE, DTD_IDENTIFIER FROM information_schema.PARAMETERS " +
						"WHERE SPECIFIC_SCHEMA = @db AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY SPECIFIC_NAME, ORDINAL_POSITION", r =>
					{
						if (!procedures.TryGetValue(r.GetString(0), out var list)) return;
						string mode = r.IsDBNull(2) ? "IN" : r.GetString(2);
						list.Add(new ProcedureParameter { Name = Translator.ToTSqlName(r.GetString(1)), Type = TSqlType(r.GetString(3)), IsOutput = mode != "IN" });
					});
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("schema of " + database + ": " + e.Message);
				}
			}
		}

		void Query(MySqlConnection conn, string sql, Action<MySqlDataReader> row)
		{
			using var cmd = new MySqlCommand(sql, conn);
			cmd.Parameters.AddWithValue("@db", database);
			using var r = cmd.ExecuteReader();
			while (r.Read()) row(r);
		}

		/// <summary>MariaDB column type ("int(11)", "tinyint(1)", "varchar(50)", "decimal(18,2)", ...) -> T-SQL type.</summary>
		public static string TSqlType(string mariaType)
		{
			string t = (mariaType ?? "").Trim().ToLowerInvariant();
			bool unsigned = t.Contains("unsigned");
			string args = "";
			int p = t.IndexOf('(');
			string name = p >= 0 ? t.Substring(0, p) : t.Split(' ')[0];
			if (p >= 0) args = t.Substring(p + 1, t.IndexOf(')', p) - p - 1);
			int.TryParse(args.Split(',')[0], out int n);
			switch (name)
			{
				case "tinyint": return args == "1" ? "bit" : unsigned ? "tinyint" : "smallint";
				case "bool": case "boolean": return "bit";
				case "bit": return n <= 1 ? "bit" : "bigint";
				case "smallint": return unsigned ? "int" : "smallint";
				case "mediumint": return "int";
				case "int": case "integer": return unsigned ? "bigint" : "int";
				case "bigint": return unsigned ? "decimal(20,0)" : "bigint";
				case "double": case "real": return "float";
				case "float": return "real";
				case "decimal": case "numeric":
					{
						var a = args.Split(',');
						int prec = Math.Min(38, n > 0 ? n : 10), scale = a.Length > 1 && int.TryParse(a[1], out int s) ? Math.Min(s, prec) : 0;
						return "decimal(" + prec + "," + scale + ")";
					}
				case "datetime": case "timestamp": return "datetime";
				case "date": return "date";
				case "time": return "time";
				case "year": return "int";
				case "char": return n == 36 ? "uniqueidentifier" : "nchar(" + Math.Max(1, n) + ")";
				case "varchar": return n > 4000 ? "nvarchar(max)" : "nvarchar(" + Math.Max(1, n) + ")";
				case "tinytext": case "text": case "mediumtext": case "longtext": case "json": case "enum": case "set": return "nvarchar(max)";
				case "binary": return "binary(" + Math.Max(1, n) + ")";
				case "varbinary": return n > 8000 ? "varbinary(max)" : "varbinary(" + Math.Max(1, n) + ")";
				case "tinyblob": case "blob": case "mediumblob": case "longblob": return "varbinary(max)";
				default: return null;
			}
		}
	}
}
