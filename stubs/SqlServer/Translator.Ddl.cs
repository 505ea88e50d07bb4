// Part of the stand-in for Microsoft SQL Server: DDL (tables, views, indexes, databases) and the bodies of procedures
// and functions, translated to MariaDB stored-program syntax.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
	sealed class RoutineInfo
	{
		public string Name;
		public bool IsFunction;
		public TypeRef Returns;
		public List<ParamDef> Params;
		/// <summary>The last statement of a procedure body: an EXEC (@v) there leaves its text to the session (Translator.DynamicSqlVariable).</summary>
		public Stmt LastStatement;
	}

	sealed partial class Emitter
	{
		List<string> Ddl(Stmt s)
		{
			switch (s)
			{
				case CreateTableStmt t: return new List<string> { CreateTableSql(t) };
				case CreateViewStmt v: return new List<string> { CreateViewSql(v) };
				case CreateRoutineStmt r: return CreateRoutineSql(r);
				case CreateIndexStmt ix: return new List<string> { CreateIndexSql(ix) };
				case DropStmt d: return DropSql(d);
				case CreateDatabaseStmt db: return new List<string> { "CREATE DATABASE " + Q(db.Name) + " CHARACTER SET utf8mb4 COMMENT " + Str(db.Name) };
			}
			throw new TranslationException(102, "Unsupported statement.");
		}

		// ------------------------------------------------------------------ tables

		string DefaultSql(Expr e, TypeRef type)
		{
			while (e is Paren p) e = p.E;
			if (e is Func f && !f.IsUdf && (Eq(f.Simple, "GETDATE") || Eq(f.Simple, "SYSDATETIME")))
				return type.Name == "date" ? "(CURRENT_DATE)" : "CURRENT_TIMESTAMP(3)";
			if (e is Lit l)
			{
				if (SqlTypes.IsDateTime(type) && (l.Kind == LitKind.Int || l.Kind == LitKind.Decimal || l.Kind == LitKind.Float))
				{
					var d = new DateTime(1900, 1, 1).AddMilliseconds(Math.Round(double.Parse(l.Text, CultureInfo.InvariantCulture) * 86400000));
					return "'" + d.ToString(type.Name == "date" ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
				}
				if (type.Name == "bit" && l.Kind == LitKind.String) return Eq(l.Text, "true") ? "1" : Eq(l.Text, "false") ? "0" : LitSql(l);
				return LitSql(l);
			}
			return "(" + X(e, new Scope()) + ")";
		}

		string CreateTableSql(CreateTableStmt t)
		{
			// Both #t and ##t become a MariaDB TEMPORARY table, which only the creating connection
			// sees, whereas SQL Server shares a ## global temporary table with every session.
			bool temp = Last(t.Name).StartsWith("#");
			var defs = new List<string>();
			var pk = t.Constraints.FirstOrDefault(c => c.Kind == "PRIMARY")?.Columns ?? t.Columns.Where(c => c.PrimaryKey).Select(c => c.Name).ToList();
			// MariaDB rows hold at most 65,535 bytes: the longest VARCHARs become TEXT if the table would not fit
			var types = t.Columns.Select(c => c.Identity && SqlTypes.Norm(c.Type, false).Name == "decimal" ? "BIGINT" : SqlTypes.Maria(c.Type)).ToList();
			Func<int> rowBytes = () => types.Sum(m => m.StartsWith("VARCHAR(") ? int.Parse(m.Substring(8, m.Length - 9)) * 4 + 2 : m.StartsWith("CHAR(") ? int.Parse(m.Substring(5, m.Length - 6)) * 4 : 12);
			while (rowBytes() > 65000)
			{
				int widest = -1, len = 0;
				for (int i = 0; i < types.Count; i++)
					if (types[i].StartsWith("VARCHAR(") && !pk.Any(p => Eq(p, t.Columns[i].Name)))
					{
						int n = int.Parse(types[i].Substring(8, types[i].Length - 9));
						if (n > len) { len = n; widest = i; }
					}
				if (widest < 0) break;
				types[widest] = len > 16000 ? "MEDIUMTEXT" : "TEXT";
			}
			long seed = 1;
			for (int i = 0; i < t.Columns.Count; i++)
			{
				var c = t.Columns[i];
				var sb = new StringBuilder(Q(c.Name)).Append(' ').Append(types[i]);
				if (c.Null == false) sb.Append(" NOT NULL"); else sb.Append(" NULL");
				if (c.Identity) { sb.Append(" AUTO_INCREMENT"); seed = c.Seed; }
				if (c.Default != null) sb.Append(" DEFAULT ").Append(DefaultSql(c.Default, SqlTypes.Norm(c.Type, false)));
				string tsql = SqlTypes.Norm(c.Type, false).ToString();
				if (!Eq(Schema.TSqlType(types[i]), tsql)) sb.Append(" COMMENT ").Append(Str(Schema.TypeComment + tsql));
				defs.Add(sb.ToString());
			}
			if (pk.Count > 0) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
			foreach (var c in t.Columns.Where(c => c.Unique)) defs.Add("UNIQUE KEY (" + Q(c.Name) + ")");
			foreach (var c in t.Constraints)
			{
				switch (c.Kind)
				{
					case "UNIQUE": defs.Add("UNIQUE KEY (" + string.Join(", ", c.Columns.Select(Q)) + ")"); break;
					case "CHECK": defs.Add("CHECK (" + X(c.Check, BuildScope(new List<TableSrc> { new TableRef { Name = t.Name } }, null)) + ")"); break;
					case "FOREIGN":
						defs.Add("FOREIGN KEY (" + string.Join(", ", c.Columns.Select(Q)) + ") REFERENCES " + TableName(c.RefTable) +
							(c.RefColumns != null ? " (" + string.Join(", ", c.RefColumns.Select(Q)) + ")" : "") +
							(c.OnDelete != null ? " ON DELETE " + c.OnDelete : "") + (c.OnUpdate != null ? " ON UPDATE " + c.OnUpdate : ""));
						break;
				}
			}
			var identity = t.Columns.FirstOrDefault(c => c.Identity);
			if (identity != null && !(pk.Count > 0 && Eq(pk[0], identity.Name)) && !identity.Unique
				&& !t.Constraints.Any(c => c.Kind == "UNIQUE" && Eq(c.Columns[0], identity.Name)))
				defs.Add("KEY (" + Q(identity.Name) + ")");
			return "CREATE " + (temp ? "TEMPORARY " : "") + "TABLE " + TableName(t.Name) + " (" + string.Join(", ", defs) + ") ENGINE=InnoDB DEFAULT CHARSET=utf8mb4" +
				(seed != 1 ? " AUTO_INCREMENT=" + seed.ToString(CultureInfo.InvariantCulture) : "");
		}

		string CreateIndexSql(CreateIndexStmt ix)
		{
			string table = Last(ix.Table);
			var cols = ix.Columns.Select(o =>
			{
				string name = Last(((Col)o.E).Parts);
				var type = schema == null ? null : SqlTypes.Parse(schema.ColumnType(table, name));
				// Long and max-length string columns are indexed on a 255- or 768-character
				// prefix, so keys that SQL Server would reject are accepted here, and a UNIQUE
				// index compares only that prefix.
				string prefix = type != null && (type.Length < 0 || type.Name.EndsWith("text")) ? "(255)" : type != null && SqlTypes.IsString(type) && type.Length > 768 ? "(768)" : "";
				return Q(name) + prefix + (o.Desc ? " DESC" : "");
			});
			return "CREATE " + (ix.Unique ? "UNIQUE " : "") + "INDEX " + Q(ix.Name) + " ON " + TableName(ix.Table) + " (" + string.Join(", ", cols) + ")";
		}

		List<string> DropSql(DropStmt d)
		{
			string ifExists = d.IfExists ? " IF EXISTS " : " ";
			switch (d.What)
			{
				case "TABLE": case "VIEW":
					return new List<string> { "DROP " + d.What + ifExists + string.Join(", ", d.Names.Select(TableName)) };
				case "DATABASE":
					return d.Names.Select(n => "DROP DATABASE" + ifExists + Q(Last(n))).ToList();
				case "INDEX":
					return d.Names.Select(n =>
					{
						if (d.OnTable != null) return "DROP INDEX" + ifExists + Q(Last(n)) + " ON " + TableName(d.OnTable);
						if (n.Count < 2) throw new TranslationException(159, "Must specify the table name and index name for the DROP INDEX statement.");
						return "DROP INDEX" + ifExists + Q(Last(n)) + " ON " + Q(n[n.Count - 2]);
					}).ToList();
				default:
					return d.Names.Select(n => "DROP " + d.What + ifExists + RoutineName(n)).ToList();
			}
		}

		string CreateViewSql(CreateViewStmt v)
		{
			string body = QuerySql(v.Q, null, QUse.Typed);
			return (v.Alter ? "CREATE OR REPLACE VIEW " : "CREATE VIEW ") + TableName(v.Name) +
				(v.Columns != null ? " (" + string.Join(", ", v.Columns.Select(Q)) + ")" : "") + " AS " + body;
		}

		// ------------------------------------------------------------------ procedures and functions

		static void CollectDeclares(Stmt s, List<DeclareStmt> list)
		{
			switch (s)
			{
				case DeclareStmt d: list.Add(d); break;
				case BlockStmt b: foreach (var x in b.Body) CollectDeclares(x, list); break;
				case IfStmt i: CollectDeclares(i.Then, list); if (i.Else != null) CollectDeclares(i.Else, list); break;
				case WhileStmt w: CollectDeclares(w.Body, list); break;
			}
		}

		List<string> CreateRoutineSql(CreateRoutineStmt r)
		{
			string name = RoutineName(r.Name);
			var saved = new Dictionary<string, TypeRef>(vars, StringComparer.OrdinalIgnoreCase);
			vars.Clear();
			loops.Clear();
			lastWasSelect = false;
			routine = new RoutineInfo { Name = Last(r.Name), IsFunction = r.IsFunction, Returns = r.Returns == null ? null : SqlTypes.Norm(r.Returns, false), Params = r.Params, LastStatement = r.Body.Body.LastOrDefault() };
			try
			{
				var sb = new StringBuilder();
				var ps = new List<string>();
				foreach (var p in r.Params)
				{
					if (vars.ContainsKey(p.Name)) throw new TranslationException(134, "The variable name '" + p.Name + "' has already been declared.");
					vars[p.Name] = SqlTypes.Norm(p.Type, false);
					string decl = LocalName(p.Name) + " " + SqlTypes.Maria(p.Type);
					ps.Add(r.IsFunction ? decl : (p.Output ? "INOUT " : "IN ") + decl);
				}
				bool defaults = !r.IsFunction && r.Params.Any(p => p.Default != null);
				if (defaults) ps.Add("IN " + LocalName(Translator.SuppliedParameter) + " VARCHAR(" + Math.Max(1, r.Params.Count) + ")");
				var declares = new List<DeclareStmt>();
				CollectDeclares(r.Body, declares);
				foreach (var d in declares)
				{
					if (vars.ContainsKey(d.Name)) throw new TranslationException(134, "The variable name '" + d.Name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
					vars[d.Name] = SqlTypes.Norm(d.Type, false);
				}
				if (r.IsFunction)
					sb.Append("CREATE FUNCTION ").Append(name).Append('(').Append(string.Join(", ", ps)).Append(") RETURNS ").Append(SqlTypes.Maria(r.Returns)).Append(" READS SQL DATA\nBEGIN\n");
				else sb.Append("CREATE PROCEDURE ").Append(name).Append('(').Append(string.Join(", ", ps)).Append(")\n__proc: BEGIN\n");
				foreach (var d in declares) sb.Append("DECLARE ").Append(LocalName(d.Name)).Append(' ').Append(SqlTypes.Maria(d.Type)).Append(";\n");
				if (defaults)
				{
					string flags = LocalName(Translator.SuppliedParameter);
					for (int i = 0; i < r.Params.Count; i++)
					{
						var p = r.Params[i];
						string flag = "SUBSTRING(" + flags + ", " + (i + 1) + ", 1)";
						if (p.Default != null)
							sb.Append("IF IFNULL(").Append(flag).Append(", '0') <> '1' THEN SET ").Append(LocalName(p.Name)).Append(" = ").Append(Assign(vars[p.Name], p.Default, null)).Append("; END IF;\n");
						else
							sb.Append("IF IFNULL(").Append(flag).Append(", '1') = '0' THEN SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 201, MESSAGE_TEXT = ")
								.Append(Str("Procedure or function '" + routine.Name + "' expects parameter '" + p.Name + "', which was not supplied.")).Append("; END IF;\n");
					}
				}
				foreach (var s in r.Body.Body) BodyStmt(s, sb);
				sb.Append("END");
				var list = new List<string>();
				// ALTER PROCEDURE or ALTER FUNCTION becomes a drop followed by a create, while SQL
				// Server alters the object in place and keeps its permissions.
				if (r.Alter) list.Add("DROP " + (r.IsFunction ? "FUNCTION" : "PROCEDURE") + " IF EXISTS " + name);
				list.Add(sb.ToString());
				return list;
			}
			finally
			{
				routine = null;
				vars.Clear();
				foreach (var kv in saved) vars[kv.Key] = kv.Value;
			}
		}

		void Body(Stmt s, StringBuilder sb)
		{
			int before = sb.Length;
			BodyStmt(s, sb);
			if (sb.Length == before) sb.Append("DO 0;\n");
		}

		/// <summary>A statement inside a procedure, a function or a batch-level IF/WHILE (MariaDB compound statement).</summary>
		void BodyStmt(Stmt s, StringBuilder sb)
		{
			switch (s)
			{
				case SelectStmt ss:
					{
						var first = First(ss.Q);
						if (first.Items.Any(i => i.AssignVar != null))
						{
							if (!(ss.Q is SelectQ)) throw new TranslationException(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
							sb.Append(AssignSelect(first, null)).Append(";\n");
						}
						else
						{
							// SQL Server allows SELECT INTO inside procedures; here it is refused
							// with error 102.
							if (first.Into != null) throw new TranslationException(102, "SELECT INTO is not supported in procedures.");
							if (routine != null && routine.IsFunction) throw new TranslationException(444, "Select statements included within a function cannot return data to a client.");
							sb.Append(QuerySql(ss.Q, null, routine != null ? QUse.Typed : QUse.Plain)).Append(";\n");
						}
						lastWasSelect = true;
						return;
					}
				case InsertStmt ins: sb.Append(InsertSql(ins, null)).Append(";\n"); lastWasSelect = false; return;
				case UpdateStmt up: sb.Append(UpdateSql(up, null)).Append(";\n"); lastWasSelect = false; return;
				case DeleteStmt del: sb.Append(DeleteSql(del, null)).Append(";\n"); lastWasSelect = false; return;
				case TruncateStmt tr: sb.Append("TRUNCATE TABLE ").Append(TableName(tr.Table)).Append(";\n"); return;
				case DeclareStmt d:
					{
						var t = SqlTypes.Norm(d.Type, false);
						if (routine == null)
						{
							vars[d.Name] = t;
							sb.Append("SET ").Append(d.Name).Append(" = ").Append(d.Init == null ? "NULL" : Assign(t, d.Init, null)).Append(";\n");
						}
						else if (d.Init != null) sb.Append("SET ").Append(VarSql(d.Name)).Append(" = ").Append(Assign(t, d.Init, null)).Append(";\n");
						return;
					}
				case SetVarStmt sv: sb.Append("SET ").Append(VarSql(sv.Name)).Append(" = ").Append(Assign(VarType(sv.Name), SetValue(sv), null)).Append(";\n"); return;
				case SetOptionStmt so:
					// Only SET TRANSACTION ISOLATION LEVEL is carried into the body, with SNAPSHOT
					// run as REPEATABLE READ; every other SET option is dropped silently, whereas
					// SQL Server applies it.
					if (so.Option == "TRANSACTION")
						sb.Append("SET SESSION TRANSACTION ISOLATION LEVEL ").Append(so.Words.Count == 1 && so.Words[0] == "SNAPSHOT" ? "REPEATABLE READ" : string.Join(" ", so.Words)).Append(";\n");
					return;
				case IfStmt i:
					sb.Append("IF ").Append(X(i.Cond, null)).Append(" THEN\n");
					Body(i.Then, sb);
					if (i.Else != null)
					{
						sb.Append("ELSE\n");
						Body(i.Else, sb);
					}
					sb.Append("END IF;\n");
					return;
				case WhileStmt w:
					{
						string label = "__w" + (++counter);
						sb.Append(label).Append(": WHILE ").Append(X(w.Cond, null)).Append(" DO\n");
						loops.Push(label);
						Body(w.Body, sb);
						loops.Pop();
						sb.Append("END WHILE ").Append(label).Append(";\n");
						return;
					}
				case BlockStmt b: foreach (var x in b.Body) BodyStmt(x, sb); return;
				case BreakStmt _:
					if (loops.Count == 0) throw new TranslationException(135, "Cannot use a BREAK statement outside the scope of a WHILE statement.");
					sb.Append("LEAVE ").Append(loops.Peek()).Append(";\n");
					return;
				case ContinueStmt _:
					if (loops.Count == 0) throw new TranslationException(136, "Cannot use a CONTINUE statement outside the scope of a WHILE statement.");
					sb.Append("ITERATE ").Append(loops.Peek()).Append(";\n");
					return;
				case ReturnStmt r:
					if (routine == null) { sb.Append("LEAVE __batch;\n"); return; }
					if (routine.IsFunction)
					{
						if (r.Value == null) throw new TranslationException(178, "A RETURN statement with a return value cannot be used in this context.");
						sb.Append("RETURN ").Append(Assign(routine.Returns, r.Value, null)).Append(";\n");
						return;
					}
					if (r.Value != null) sb.Append("SET ").Append(Ret).Append(" = ").Append(Assign(SqlTypes.Int, r.Value, null)).Append(";\n");
					sb.Append("LEAVE __proc;\n");
					return;
				// PRINT produces nothing here; SQL Server sends its text to the client as an
				// informational message.
				case PrintStmt _: return;
				case ExecStmt e: ExecBody(e, sb); lastWasSelect = false; return;
				case TranStmt t:
					if (routine != null && routine.IsFunction) throw new TranslationException(443, "Invalid use of a side-effecting operator within a function.");
					switch (t.Kind)
					{
						// MariaDB's START TRANSACTION commits any open transaction, so a nested
						// BEGIN TRAN does not count up as SQL Server's @@TRANCOUNT does, and the
						// first COMMIT ends the work.
						case TranKind.Begin: sb.Append("START TRANSACTION;\n"); break;
						case TranKind.Commit: sb.Append("COMMIT;\n"); break;
						// A name on ROLLBACK is always treated as a savepoint; SQL Server also
						// accepts the name given to BEGIN TRAN and then rolls back the whole
						// transaction.
						case TranKind.Rollback: sb.Append(t.Name == null ? "ROLLBACK;\n" : "ROLLBACK TO SAVEPOINT " + Q(t.Name) + ";\n"); break;
						default: sb.Append("SAVEPOINT ").Append(Q(t.Name)).Append(";\n"); break;
					}
					return;
			}
			throw new TranslationException(102, "This statement is not supported inside a procedure, function or IF/WHILE block.");
		}

		/// <summary>EXEC inside a body: CALL with the arguments in declaration order, or PREPARE/EXECUTE for dynamic SQL.</summary>
		void ExecBody(ExecStmt e, StringBuilder sb)
		{
			Expr dynamic = e.Dynamic;
			if (dynamic == null && Eq(Last(e.Proc), "sp_executesql"))
			{
				// SQL Server's sp_executesql also takes a parameter definition and parameter
				// values; inside a body only the statement text is accepted here.
				if (e.Args.Count != 1) throw new TranslationException(102, "sp_executesql with parameters is not supported inside a procedure.");
				dynamic = e.Args[0].Value;
			}
			if (dynamic != null)
			{
				if (routine != null && routine.IsFunction) throw new TranslationException(557, "Only functions and some extended stored procedures can be executed from within a function.");
				if (routine != null && e == routine.LastStatement) { sb.Append("SET ").Append(Translator.DynamicSqlVariable).Append(" = ").Append(X(dynamic, null)).Append(";\n"); return; }
				string st = Q("__dyn_" + (routine?.Name ?? "batch") + "_" + (++counter));
				sb.Append("PREPARE ").Append(st).Append(" FROM ").Append(X(dynamic, null)).Append(";\nEXECUTE ").Append(st).Append(";\nDEALLOCATE PREPARE ").Append(st).Append(";\n");
				return;
			}
			string name = Last(e.Proc);
			IReadOnlyList<ProcedureParameter> ps = null;
			if (routine != null && !routine.IsFunction && Eq(name, routine.Name))
			{
				var own = routine.Params.Select(p => new ProcedureParameter { Name = p.Name, Type = SqlTypes.Norm(p.Type, false).ToString(), IsOutput = p.Output }).ToList();
				if (routine.Params.Any(p => p.Default != null)) own.Add(new ProcedureParameter { Name = Translator.SuppliedParameter, Type = "varchar(1)" });
				ps = own;
			}
			else ps = schema?.ProcedureParameters(name);
			var callArgs = new List<string>();
			if (ps == null)
			{
				// deferred name resolution: the procedure does not exist yet; the arguments go in the order written
				foreach (var a in e.Args)
					callArgs.Add(a.Output && a.Value is Var ov ? VarSql(ov.Name) : a.Default ? "NULL" : X(a.Value, null));
			}
			else
			{
				foreach (var b in Bind(name, ps, e.Args))
				{
					if (b.Flags != null) { callArgs.Add(Str(b.Flags)); continue; }
					var type = SqlTypes.Parse(b.Param.Type);
					if (b.Param.IsOutput && !(b.Arg != null && b.Arg.Output && b.Arg.Value is Var))
					{
						string uv = "@__a" + (++counter);
						sb.Append("SET ").Append(uv).Append(" = ").Append(b.Arg == null ? "NULL" : Assign(type, b.Arg.Value, null)).Append(";\n");
						callArgs.Add(uv);
					}
					else if (b.Arg == null) callArgs.Add("NULL");
					else if (b.Param.IsOutput) callArgs.Add(VarSql(((Var)b.Arg.Value).Name));
					else callArgs.Add(Assign(type, b.Arg.Value, null));
				}
			}
			sb.Append("CALL ").Append(RoutineName(e.Proc)).Append('(').Append(string.Join(", ", callArgs)).Append(");\n");
			if (e.ReturnVar != null) sb.Append("SET ").Append(VarSql(e.ReturnVar)).Append(" = ").Append(Ret).Append(";\n");
			sb.Append("SET ").Append(Ret).Append(" = 0;\n");
		}
	}
}
