// Part of the stand-in for Microsoft SQL Server: the T-SQL -> MariaDB translator (batches, statements, EXEC).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
	public sealed class Translator : ITranslator
	{
		/// <summary>The MariaDB user variable that holds a procedure's RETURN value (its return status).</summary>
		public const string ReturnStatusVariable = "@__ret";

		/// <summary>The MariaDB user variable into which a procedure whose last statement is EXEC (@v) puts the text of @v.</summary>
		public const string DynamicSqlVariable = "@__sql";

		/// <summary>
		/// The extra last parameter of a procedure that has parameter defaults: a string of '1'/'0' flags, one per T-SQL
		/// parameter in declaration order, saying which arguments the caller supplied (the body applies the defaults).
		/// </summary>
		public const string SuppliedParameter = "@__supplied";

		public IList<Statement> Translate(string batch, IReadOnlyDictionary<string, string> parameters, ISchema schema) =>
			new Emitter(schema, parameters).Batch(batch);

		/// <summary>The naming rule for T-SQL variables and parameters inside procedures and functions: @Emp_No -> v_Emp_No.</summary>
		public static string ToMariaDbName(string tsqlName) => "v_" + (tsqlName.StartsWith("@") ? tsqlName.Substring(1) : tsqlName);

		/// <summary>The inverse of ToMariaDbName: v_Emp_No -> @Emp_No.</summary>
		public static string ToTSqlName(string mariaDbName) =>
			"@" + (mariaDbName.StartsWith("v_", StringComparison.OrdinalIgnoreCase) ? mariaDbName.Substring(2) : mariaDbName);
	}

	sealed partial class Emitter
	{
		readonly ISchema schema;
		readonly IReadOnlyDictionary<string, string> rpc;
		readonly Dictionary<string, TypeRef> vars = new Dictionary<string, TypeRef>(StringComparer.OrdinalIgnoreCase);
		/// <summary>The procedure or function being translated; null at batch level (variables are then MariaDB user variables).</summary>
		RoutineInfo routine;
		bool lastWasSelect;
		readonly HashSet<string> helpers = new HashSet<string>();
		readonly HashSet<string> helpersEmitted = new HashSet<string>();
		readonly Stack<string> loops = new Stack<string>();
		int counter;
		string isolation;

		const string Ret = Translator.ReturnStatusVariable;

		public Emitter(ISchema schema, IReadOnlyDictionary<string, string> parameters)
		{
			this.schema = schema;
			rpc = parameters;
		}

		public IList<Statement> Batch(string batch)
		{
			var list = new List<Statement>();
			foreach (var s in Parser.ParseBatch(batch))
				if (!Top(s, list)) break;
			return list;
		}

		void Add(List<Statement> list, string sql, CommandType cmd, bool ddl = false, string[] types = null)
		{
			if (ddl) AddHelpers(list);
			list.Add(new Statement { Kind = StatementKind.Query, Sql = sql, Command = cmd, ChangesSchema = ddl, ColumnTypes = types });
		}

		static void SessionStmt(List<Statement> list, StatementKind kind, bool flag = false, string name = null) =>
			list.Add(new Statement { Kind = kind, Flag = flag, Name = name, Command = CommandType.None });

		/// <summary>The typing helper functions a view or procedure uses are created (if missing) before it.</summary>
		void AddHelpers(List<Statement> list)
		{
			foreach (var h in helpers)
			{
				if (!helpersEmitted.Add(h)) continue;
				string ret = h == "int" ? "INT" : h == "smallint" ? "SMALLINT" : h == "tinyint" ? "TINYINT UNSIGNED" : h == "bit" ? "TINYINT(1)" : "FLOAT";
				string arg = h == "real" ? "DOUBLE" : "BIGINT";
				list.Add(new Statement
				{
					Kind = StatementKind.Query, Command = CommandType.Other, ChangesSchema = true,
					Sql = "CREATE FUNCTION IF NOT EXISTS `__tsql_" + h + "`(x " + arg + ") RETURNS " + ret + " DETERMINISTIC NO SQL RETURN x",
				});
			}
		}

		/// <summary>One batch statement; false after a RETURN (the rest of the batch is not run).</summary>
		bool Top(Stmt s, List<Statement> list)
		{
			switch (s)
			{
				case SelectStmt ss:
					{
						var first = First(ss.Q);
						if (first.Items.Any(i => i.AssignVar != null))
						{
							if (!(ss.Q is SelectQ)) throw new TranslationException(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
							Add(list, AssignSelect(first, null), CommandType.None);
						}
						else if (first.Into != null)
						{
							var into = first.Into;
							first.Into = null;
							Add(list, "CREATE TABLE " + TableName(into) + " AS " + QuerySql(ss.Q, null, QUse.Plain), CommandType.Other, true);
						}
						else Add(list, QuerySql(ss.Q, null, QUse.Plain), CommandType.Select, false, ResultTypes(ss.Q));
						lastWasSelect = true;
						return true;
					}
				case InsertStmt ins: Add(list, InsertSql(ins, null), CommandType.Insert); lastWasSelect = false; return true;
				case UpdateStmt up: Add(list, UpdateSql(up, null), CommandType.Update); lastWasSelect = false; return true;
				case DeleteStmt del: Add(list, DeleteSql(del, null), CommandType.Delete); lastWasSelect = false; return true;
				case TruncateStmt tr: Add(list, "TRUNCATE TABLE " + TableName(tr.Table), CommandType.None); return true;
				case DeclareStmt d:
					{
						var t = SqlTypes.Norm(d.Type, false);
						// A second DECLARE of the same name silently replaces the recorded type
						// here, whereas SQL Server rejects it as already declared.
						vars[d.Name] = t;
						// At batch level the variable is a MariaDB user variable that keeps its
						// value after the batch, unlike a SQL Server variable, which ends with its
						// batch.
						Add(list, "SET " + d.Name + " = " + (d.Init == null ? "NULL" : Assign(t, d.Init, null)), CommandType.None);
						return true;
					}
				case SetVarStmt sv:
					{
						// Assigning to a parameter of the parameterized batch throws here, whereas
						// SQL Server lets a batch assign to its own parameters.
						if (rpc != null && rpc.ContainsKey(sv.Name)) throw new TranslationException(102, "Assigning to the parameter " + sv.Name + " is not supported.");
						Add(list, "SET " + sv.Name + " = " + Assign(VarType(sv.Name), SetValue(sv), null), CommandType.None);
						return true;
					}
				case SetOptionStmt so: SetOption(so, list); return true;
				case IfStmt i:
					{
						var drop = i.Then as DropStmt;
						if (drop != null && i.Else == null && IsExistenceTest(i.Cond))
						{
							// The DROP becomes DROP ... IF EXISTS without evaluating the test, so
							// IF OBJECT_ID('x') IS NULL DROP TABLE x drops x when it exists. SQL
							// Server evaluates the condition and would skip the drop in that case.
							drop.IfExists = true;
							foreach (var sql in DropSql(drop)) Add(list, sql, CommandType.Other, true);
							return true;
						}
						Compound(s, list);
						return true;
					}
				case WhileStmt _: Compound(s, list); return true;
				case BlockStmt b:
					foreach (var x in b.Body)
						if (!Top(x, list)) return false;
					return true;
				case ReturnStmt _: return false;
				case BreakStmt _: case ContinueStmt _: throw new TranslationException(135, "Cannot use a BREAK or CONTINUE statement outside the scope of a WHILE statement.");
				// PRINT is dropped here, so its message never reaches the client as it does from
				// SQL Server.
				case PrintStmt _: SessionStmt(list, StatementKind.Ignored); return true;
				case ExecStmt e: ExecTop(e, list); lastWasSelect = false; return true;
				case TranStmt t:
					switch (t.Kind)
					{
						case TranKind.Begin: SessionStmt(list, StatementKind.BeginTransaction, false, isolation); break;
						case TranKind.Commit: SessionStmt(list, StatementKind.Commit); break;
						case TranKind.Rollback: SessionStmt(list, StatementKind.Rollback, false, t.Name); break;
						default: SessionStmt(list, StatementKind.SaveTransaction, false, t.Name); break;
					}
					return true;
				case UseStmt u: SessionStmt(list, StatementKind.UseDatabase, false, u.Name); return true;
				case BackupStmt bk:
					list.Add(new Statement { Kind = StatementKind.BackupDatabase, Name = bk.Database, Sql = X(bk.Disk, null), Command = CommandType.None });
					return true;
			}
			foreach (var sql in Ddl(s)) Add(list, sql, CommandType.Other, true);
			return true;
		}

		static Expr SetValue(SetVarStmt sv) => sv.Op == "=" ? sv.Value : new Bin { Op = sv.Op.Substring(0, 1), L = new Var { Name = sv.Name }, R = new Paren { E = sv.Value } };

		void SetOption(SetOptionStmt so, List<Statement> list)
		{
			var names = new List<string> { so.Option };
			if (so.Words.Count > 1) names.AddRange(so.Words.Take(so.Words.Count - 1));
			bool on = so.Words.Count > 0 && so.Words[so.Words.Count - 1] == "ON";
			switch (so.Option)
			{
				case "TRANSACTION":
					isolation = string.Join(" ", so.Words);
					// SNAPSHOT is sent to MariaDB as REPEATABLE READ, which is not SQL Server's
					// snapshot isolation.
					Add(list, "SET SESSION TRANSACTION ISOLATION LEVEL " + (isolation == "SNAPSHOT" ? "REPEATABLE READ" : isolation), CommandType.None);
					return;
			}
			if (names.Contains("NOCOUNT")) SessionStmt(list, StatementKind.SetNoCount, on);
			if (names.Contains("FMTONLY")) SessionStmt(list, StatementKind.SetFmtOnly, on);
			if (names.Contains("NO_BROWSETABLE")) SessionStmt(list, StatementKind.SetNoBrowseTable, on);
			// Any SET option other than these three, such as ANSI_NULLS or XACT_ABORT, has no
			// effect here, whereas SQL Server applies it to the session.
			if (!names.Contains("NOCOUNT") && !names.Contains("FMTONLY") && !names.Contains("NO_BROWSETABLE")) SessionStmt(list, StatementKind.Ignored);
		}

		/// <summary>IF OBJECT_ID('x') IS NOT NULL / IF EXISTS (SELECT ... FROM sys.objects ...) / IF DB_ID('x') IS NOT NULL.</summary>
		static bool IsExistenceTest(Expr e)
		{
			switch (e)
			{
				case Func f: return f.Name.Any(n => Eq(n, "OBJECT_ID") || Eq(n, "DB_ID") || Eq(n, "OBJECTPROPERTY")) || f.Args.Any(IsExistenceTest);
				case IsNullE n: return IsExistenceTest(n.E);
				case Bin b: return IsExistenceTest(b.L) || IsExistenceTest(b.R);
				case Paren p: return IsExistenceTest(p.E);
				case Unary u: return IsExistenceTest(u.E);
				case ExistsE x:
					var q = First(x.Q);
					return q.From.OfType<TableRef>().Any(t => t.Name.Any(n => n.StartsWith("sys", StringComparison.OrdinalIgnoreCase) || Eq(n, "INFORMATION_SCHEMA")))
						|| (q.Where != null && IsExistenceTest(q.Where));
			}
			return false;
		}

		/// <summary>IF/WHILE at batch level: a MariaDB compound statement (variables stay user variables).</summary>
		void Compound(Stmt s, List<Statement> list)
		{
			var sb = new StringBuilder("BEGIN NOT ATOMIC __batch: BEGIN\n");
			loops.Clear();
			BodyStmt(s, sb);
			sb.Append("END;\nEND");
			Add(list, sb.ToString(), CommandType.None);
		}

		// ------------------------------------------------------------------ DML

		string AssignSelect(SelectQ s, Scope outer)
		{
			if (s.Items.Any(i => i.AssignVar == null)) throw new TranslationException(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
			if (s.From.Count == 0 && s.Where == null && s.GroupBy.Count == 0)
				return "SET " + string.Join(", ", s.Items.Select(i => VarSql(i.AssignVar) + " = " + Assign(VarType(i.AssignVar), i.E, null)));
			var sc = BuildScope(s.From, outer);
			var sb = new StringBuilder("SELECT ");
			if (s.Distinct) sb.Append("DISTINCT ");
			sb.Append(string.Join(", ", s.Items.Select(i => Assign(VarType(i.AssignVar), i.E, sc))));
			sb.Append(" INTO ").Append(string.Join(", ", s.Items.Select(i => VarSql(i.AssignVar))));
			if (s.From.Count > 0) sb.Append(" FROM ").Append(string.Join(", ", s.From.Select(t => TableSrcSql(t, sc, outer))));
			if (s.Where != null) sb.Append(" WHERE ").Append(X(s.Where, sc));
			if (s.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy.Select(g => X(g, sc))));
			if (s.Having != null) sb.Append(" HAVING ").Append(X(s.Having, sc));
			// SQL Server keeps the last row's values: reverse the order and take one row
			if (s.OrderBy != null) sb.Append(" ORDER BY ").Append(OrderSql(s.OrderBy, sc, s.Top == null));
			sb.Append(" LIMIT 1");
			return sb.ToString();
		}

		List<TypeRef> TableTypes(List<string> table, List<string> columns)
		{
			if (schema == null) return null;
			string t = Last(table);
			var cols = columns ?? schema.Columns(t)?.ToList();
			return cols?.Select(c => SqlTypes.Parse(schema.ColumnType(t, c))).ToList();
		}

		string InsertSql(InsertStmt s, Scope outer)
		{
			var types = TableTypes(s.Table, s.Columns);
			var sb = new StringBuilder("INSERT INTO ").Append(TableName(s.Table));
			if (s.Columns != null) sb.Append(" (").Append(string.Join(", ", s.Columns.Select(Q))).Append(')');
			if (s.DefaultValues) sb.Append(s.Columns == null ? " () VALUES ()" : " VALUES ()");
			else if (s.Rows != null)
			{
				var sc = new Scope { Parent = outer };
				sb.Append(" VALUES ").Append(string.Join(", ", s.Rows.Select(r =>
					"(" + string.Join(", ", r.Select((e, i) => Assign(types != null && i < types.Count ? types[i] : null, e, sc))) + ")")));
			}
			else sb.Append(' ').Append(QuerySql(s.Select, outer, QUse.Plain, types));
			return sb.ToString();
		}

		/// <summary>The FROM source an UPDATE/DELETE target names (its alias or table), or null.</summary>
		static Source TargetSource(TableRef target, Scope sc)
		{
			string n = Last(target.Name);
			return sc.Sources.FirstOrDefault(s => Eq(s.Alias, n)) ?? sc.Sources.FirstOrDefault(s => Eq(s.Table, n));
		}

		string UpdateSql(UpdateStmt s, Scope outer)
		{
			var target = (TableRef)s.Target;
			var sb = new StringBuilder("UPDATE ");
			Scope sc;
			string qual = null, table;
			if (s.From.Count == 0)
			{
				table = Last(target.Name);
				sc = new Scope { Parent = outer };
				sc.Sources.Add(new Source { Alias = table, Table = table });
				sb.Append(TableName(target.Name));
			}
			else
			{
				// SQL Server accepts UPDATE TOP (n) together with a FROM clause; this stub rejects
				// it.
				if (s.Top != null) throw new TranslationException(102, "UPDATE TOP with FROM is not supported.");
				sc = BuildScope(s.From, outer);
				var src = TargetSource(target, sc);
				string from = string.Join(", ", s.From.Select(t => TableSrcSql(t, sc, outer)));
				if (src == null)
				{
					table = Last(target.Name);
					sc.Sources.Insert(0, new Source { Alias = table, Table = table });
					sb.Append(TableName(target.Name)).Append(", ").Append(from);
					qual = Q(table);
				}
				else
				{
					table = src.Table;
					sb.Append(from);
					qual = Q(src.Alias);
				}
			}
			sb.Append(" SET ");
			sb.Append(string.Join(", ", s.Sets.Select(kv =>
			{
				// SET @v = expression inside an UPDATE, which SQL Server allows, is rejected here.
				if (!(kv.Key is Col c)) throw new TranslationException(102, "Assigning variables in UPDATE is not supported.");
				string col = qual != null && c.Parts.Count == 1 ? qual + "." + Q(c.Parts[0]) : ColSql(c);
				var t = schema == null || table == null ? null : SqlTypes.Parse(schema.ColumnType(table, Last(c.Parts)));
				return col + " = " + Assign(t, kv.Value, sc);
			})));
			if (s.Where != null) sb.Append(" WHERE ").Append(X(s.Where, sc));
			if (s.Top != null) sb.Append(" LIMIT ").Append(TopSql(s.Top));
			return sb.ToString();
		}

		string DeleteSql(DeleteStmt s, Scope outer)
		{
			var target = (TableRef)s.Target;
			var sb = new StringBuilder("DELETE ");
			Scope sc;
			if (s.From.Count == 0)
			{
				string table = Last(target.Name);
				sc = new Scope { Parent = outer };
				sc.Sources.Add(new Source { Alias = table, Table = table });
				sb.Append("FROM ").Append(TableName(target.Name));
			}
			else
			{
				// SQL Server accepts DELETE TOP (n) together with a second FROM clause; this stub
				// rejects it.
				if (s.Top != null) throw new TranslationException(102, "DELETE TOP with FROM is not supported.");
				sc = BuildScope(s.From, outer);
				var src = TargetSource(target, sc);
				string from = string.Join(", ", s.From.Select(t => TableSrcSql(t, sc, outer)));
				if (src == null) sb.Append(TableName(target.Name)).Append(" FROM ").Append(TableName(target.Name)).Append(", ").Append(from);
				else sb.Append(Q(src.Alias)).Append(" FROM ").Append(from);
			}
			if (s.Where != null) sb.Append(" WHERE ").Append(X(s.Where, sc));
			if (s.Top != null) sb.Append(" LIMIT ").Append(TopSql(s.Top));
			return sb.ToString();
		}

		// ------------------------------------------------------------------ EXEC

		static string RoutineName(List<string> parts) =>
			parts.Count >= 3 && parts[parts.Count - 3] != "" ? Q(parts[parts.Count - 3]) + "." + Q(Last(parts)) : Q(Last(parts));

		sealed class Binding
		{
			public ProcedureParameter Param;
			public ExecArg Arg;
			public string Flags;
		}

		/// <summary>The arguments of an EXEC in the procedure's declaration order (named and positional), with the supplied-flags.</summary>
		static List<Binding> Bind(string proc, IReadOnlyList<ProcedureParameter> ps, List<ExecArg> args)
		{
			var real = ps.Where(p => !Eq(p.Name, Translator.SuppliedParameter)).ToList();
			bool hasDefaults = real.Count != ps.Count;
			var given = new ExecArg[real.Count];
			int pos = 0;
			bool named = false;
			foreach (var a in args)
			{
				if (a.Name == null)
				{
					if (named) throw new TranslationException(119, "Must pass parameter number " + (pos + 1) + " and subsequent parameters as '@name = value'. After the form '@name = value' has been used, all subsequent parameters must be passed in the form '@name = value'.");
					if (pos >= real.Count) throw new TranslationException(8144, "Procedure or function " + proc + " has too many arguments specified.");
					given[pos++] = a;
				}
				else
				{
					named = true;
					int i = real.FindIndex(p => Eq(p.Name, a.Name));
					if (i < 0) throw new TranslationException(8145, a.Name + " is not a parameter for procedure " + proc + ".");
					given[i] = a;
				}
			}
			var flags = new StringBuilder();
			var list = new List<Binding>();
			for (int i = 0; i < real.Count; i++)
			{
				var a = given[i] != null && !given[i].Default ? given[i] : null;
				if (a == null && !hasDefaults)
					throw new TranslationException(201, "Procedure or function '" + proc + "' expects parameter '" + real[i].Name + "', which was not supplied.");
				flags.Append(a == null ? '0' : '1');
			}
			foreach (var p in ps)
			{
				if (Eq(p.Name, Translator.SuppliedParameter)) list.Add(new Binding { Param = p, Flags = flags.ToString() });
				else
				{
					int i = real.IndexOf(p);
					list.Add(new Binding { Param = p, Arg = given[i] != null && !given[i].Default ? given[i] : null });
				}
			}
			return list;
		}

		void ExecTop(ExecStmt e, List<Statement> list)
		{
			if (e.Dynamic != null)
			{
				if (Literal(e.Dynamic) is string text) { foreach (var s in new Emitter(schema, rpc).Batch(text)) list.Add(s); return; }
				// A non-literal EXEC text is prepared as MariaDB SQL without translation, while
				// SQL Server runs it as T-SQL.
				Add(list, "PREPARE `__dyn` FROM " + X(e.Dynamic, null), CommandType.None);
				Add(list, "EXECUTE `__dyn`", CommandType.Select);
				Add(list, "DEALLOCATE PREPARE `__dyn`", CommandType.None);
				return;
			}
			string name = Last(e.Proc);
			if (Eq(name, "sp_executesql")) { SpExecuteSql(e, list); return; }
			if (Eq(name, "sp_databases"))
			{
				list.Add(new ExecStatement { Kind = StatementKind.Exec, Command = CommandType.Exec, Procedure = "sp_databases", OutputTargets = new string[] { e.ReturnVar }, PostSql = "SELECT 0", ReturnStatusColumn = 0 });
				return;
			}
			var ps = schema?.ProcedureParameters(name);
			if (ps == null) throw new TranslationException(2812, "Could not find stored procedure '" + name + "'.");
			var pre = new List<string> { Ret + " = 0", Translator.DynamicSqlVariable + " = NULL" };
			var post = new List<string> { Ret, Translator.DynamicSqlVariable };
			var targets = new List<string> { e.ReturnVar, null };
			var callArgs = new List<string>();
			int k = 0;
			foreach (var b in Bind(name, ps, e.Args))
			{
				if (b.Flags != null) { callArgs.Add(Str(b.Flags)); continue; }
				var type = SqlTypes.Parse(b.Param.Type);
				// An argument marked OUTPUT for a parameter not declared OUTPUT is passed by value
				// here, whereas SQL Server raises an error for it.
				if (b.Param.IsOutput)
				{
					if (b.Arg != null && b.Arg.Output && b.Arg.Value is Var v)
					{
						if (rpc != null && rpc.ContainsKey(v.Name))
						{
							string uv = "@__o" + k++;
							pre.Add(uv + " = " + v.Name);
							callArgs.Add(uv);
							post.Add(uv);
							targets.Add(v.Name);
						}
						else callArgs.Add(v.Name);
					}
					else
					{
						string uv = "@__a" + k++;
						pre.Add(uv + " = " + (b.Arg == null ? "NULL" : Assign(type, b.Arg.Value, null)));
						callArgs.Add(uv);
					}
				}
				else callArgs.Add(b.Arg == null ? "NULL" : Assign(type, b.Arg.Value, null));
			}
			list.Add(new ExecStatement
			{
				Kind = StatementKind.Exec,
				Command = CommandType.Exec,
				Procedure = name,
				PreSql = "SET " + string.Join(", ", pre),
				Sql = "CALL " + RoutineName(e.Proc) + "(" + string.Join(", ", callArgs) + ")",
				PostSql = "SELECT " + string.Join(", ", post),
				OutputTargets = targets.ToArray(),
				ReturnStatusColumn = 0,
				DynamicSqlColumn = 1,
			});
		}

		/// <summary>The text of a string literal or of a + chain of string literals, else null.</summary>
		static string Literal(Expr e)
		{
			while (e is Paren p) e = p.E;
			if (e is Lit l && l.Kind == LitKind.String) return l.Text;
			if (e is Bin b && b.Op == "+")
			{
				string a = Literal(b.L), c = Literal(b.R);
				return a != null && c != null ? a + c : null;
			}
			return null;
		}

		/// <summary>EXEC sp_executesql N'stmt' [, N'@a int, @b int OUTPUT', @a = 1, @b = @x OUTPUT] inside a batch.</summary>
		void SpExecuteSql(ExecStmt e, List<Statement> list)
		{
			// The statement and the parameter declarations must be literals here, while SQL Server
			// also accepts them in variables.
			if (e.Args.Count == 0 || !(Literal(e.Args[0].Value) is string text)) throw new TranslationException(102, "sp_executesql needs the statement as a literal here.");
			var decl = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			var order = new List<string>();
			var outputs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			if (e.Args.Count > 1)
			{
				string d = Literal(e.Args[1].Value) ?? throw new TranslationException(102, "sp_executesql needs the parameter declarations as a literal here.");
				foreach (var part in SplitDeclarations(d))
				{
					var words = part.Trim().Split(new[] { ' ', '\t', '\r', '\n' }, 2, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length < 2) continue;
					string type = words[1].Trim();
					if (type.EndsWith(" OUTPUT", StringComparison.OrdinalIgnoreCase) || type.EndsWith(" OUT", StringComparison.OrdinalIgnoreCase))
					{
						outputs.Add(words[0]);
						type = type.Substring(0, type.LastIndexOf(' ')).Trim();
					}
					decl[words[0]] = type;
					order.Add(words[0]);
				}
			}
			var sets = new List<string>();
			var copies = new List<string>();
			for (int i = 2; i < e.Args.Count; i++)
			{
				var a = e.Args[i];
				string name = a.Name ?? (i - 2 < order.Count ? order[i - 2] : throw new TranslationException(8144, "Procedure or function sp_executesql has too many arguments specified."));
				if (!decl.ContainsKey(name)) throw new TranslationException(8145, name + " is not a parameter for procedure sp_executesql.");
				sets.Add(name + " = " + (a.Value == null ? "NULL" : X(a.Value, null)));
				if (a.Output && outputs.Contains(name) && a.Value is Var v) copies.Add(v.Name + " = " + name);
			}
			// The parameters become MariaDB user variables of the same name, so they overwrite any
			// batch variable with that name, whereas sp_executesql in SQL Server gives them their
			// own scope. A declared parameter that is given no value is not reported here, where
			// SQL Server raises an error.
			if (sets.Count > 0) Add(list, "SET " + string.Join(", ", sets), CommandType.None);
			var inner = new Emitter(schema, null);
			foreach (var kv in decl) inner.vars[kv.Key] = SqlTypes.Parse(kv.Value);
			foreach (var s in inner.Batch(text)) list.Add(s);
			if (copies.Count > 0) Add(list, "SET " + string.Join(", ", copies), CommandType.None);
		}

		static IEnumerable<string> SplitDeclarations(string d)
		{
			int depth = 0, start = 0;
			for (int i = 0; i < d.Length; i++)
			{
				if (d[i] == '(') depth++;
				else if (d[i] == ')') depth--;
				else if (d[i] == ',' && depth == 0) { yield return d.Substring(start, i - start); start = i + 1; }
			}
			yield return d.Substring(start);
		}
	}
}
