// Part of the stand-in for Microsoft SQL Server: the T-SQL parser of the translator (recursive descent over the
// lexer's tokens; statements need no semicolons, as in SQL Server).
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
	sealed class Parser
	{
		readonly List<Token> toks;
		int pos;

		/// <summary>T-SQL reserved words: never taken as a column, alias or table name unless quoted.</summary>
		static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"ADD", "ALL", "ALTER", "AND", "ANY", "AS", "ASC", "AUTHORIZATION", "BACKUP", "BEGIN", "BETWEEN", "BREAK", "BROWSE",
			"BULK", "BY", "CASCADE", "CASE", "CHECK", "CHECKPOINT", "CLOSE", "CLUSTERED", "COALESCE", "COLLATE", "COLUMN",
			"COMMIT", "COMPUTE", "CONSTRAINT", "CONTAINS", "CONTINUE", "CONVERT", "CREATE", "CROSS", "CURRENT",
			"CURRENT_DATE", "CURRENT_TIME", "CURRENT_TIMESTAMP", "CURRENT_USER", "CURSOR", "DATABASE", "DEALLOCATE",
			"DECLARE", "DEFAULT", "DELETE", "DENY", "DESC", "DISTINCT", "DISTRIBUTED", "DROP", "ELSE", "END", "ESCAPE",
			"EXCEPT", "EXEC", "EXECUTE", "EXISTS", "EXIT", "FETCH", "FOR", "FOREIGN", "FROM", "FULL", "FUNCTION", "GOTO",
			"GRANT", "GROUP", "HAVING", "IDENTITY", "IDENTITY_INSERT", "IF", "IN", "INDEX", "INNER", "INSERT", "INTERSECT",
			"INTO", "IS", "JOIN", "KEY", "LEFT", "LIKE", "MERGE", "NOCHECK", "NONCLUSTERED", "NOT", "NULL", "NULLIF", "OF",
			"OFF", "ON", "OPEN", "OPTION", "OR", "ORDER", "OUTER", "OVER", "PERCENT", "PIVOT", "PRIMARY", "PRINT", "PROC",
			"PROCEDURE", "RAISERROR", "REFERENCES", "RETURN", "REVERT", "REVOKE", "RIGHT", "ROLLBACK", "ROWCOUNT",
			"RULE", "SAVE", "SCHEMA", "SELECT", "SESSION_USER", "SET", "SOME", "TABLE", "THEN", "TO", "TOP", "TRAN",
			"TRANSACTION", "TRIGGER", "TRUNCATE", "UNION", "UNIQUE", "UNPIVOT", "UPDATE", "USE", "VALUES", "VIEW",
			"WAITFOR", "WHEN", "WHERE", "WHILE", "WITH",
		};

		Parser(string sql) { toks = Lexer.Tokenize(sql); }

		public static List<Stmt> ParseBatch(string sql)
		{
			var p = new Parser(sql);
			var list = new List<Stmt>();
			while (true)
			{
				while (p.Cur.IsSym(";")) p.pos++;
				if (p.Cur.Kind == TokenKind.End) break;
				list.Add(p.Statement());
			}
			return list;
		}

		// ------------------------------------------------------------------ tokens

		Token Cur => toks[pos];
		Token Peek(int k = 1) => toks[Math.Min(pos + k, toks.Count - 1)];
		Token Next() => toks[pos++];
		bool Is(string word) => Cur.Is(word);
		bool IsSym(string s) => Cur.IsSym(s);

		bool Accept(string word)
		{
			if (!Cur.Is(word)) return false;
			pos++;
			return true;
		}

		bool AcceptSym(string s)
		{
			if (!Cur.IsSym(s)) return false;
			pos++;
			return true;
		}

		void Expect(string word)
		{
			if (!Accept(word)) throw Error();
		}

		void ExpectSym(string s)
		{
			if (!AcceptSym(s)) throw Error();
		}

		TranslationException Error()
		{
			var t = Cur;
			if (t.Kind == TokenKind.End) return new TranslationException(102, "Incorrect syntax near the end of the batch.");
			return new TranslationException(102, "Incorrect syntax near '" + (t.Kind == TokenKind.String ? "'" + t.Text + "'" : t.Text) + "'.");
		}

		bool IsName(Token t) => t.Kind == TokenKind.QuotedIdent || (t.Kind == TokenKind.Ident && !Reserved.Contains(t.Text));

		string Name()
		{
			if (!IsName(Cur)) throw Error();
			return Next().Text;
		}

		/// <summary>A multi-part name: a.b.c, also db..t.</summary>
		List<string> MultiName()
		{
			var parts = new List<string> { Name() };
			while (IsSym("."))
			{
				pos++;
				if (IsSym(".")) { parts.Add(""); continue; }
				parts.Add(Name());
			}
			return parts;
		}

		// ------------------------------------------------------------------ statements

		Stmt Statement()
		{
			var t = Cur;
			if (t.Kind == TokenKind.Symbol && t.Text == "(") return new SelectStmt { Q = QueryExpr() };
			if (t.Kind != TokenKind.Ident) throw Error();
			switch (t.Text.ToUpperInvariant())
			{
				case "SELECT": case "WITH": return new SelectStmt { Q = QueryExpr() };
				case "INSERT": return Insert();
				case "UPDATE": return Update();
				case "DELETE": return Delete();
				case "TRUNCATE": pos++; Expect("TABLE"); return new TruncateStmt { Table = MultiName() };
				case "DECLARE": return Declare();
				case "SET": return Set();
				case "IF": return If();
				case "WHILE":
					{
						pos++;
						var w = new WhileStmt { Cond = Expression() };
						w.Body = Statement();
						return w;
					}
				case "BEGIN": return Begin();
				case "BREAK": pos++; return new BreakStmt();
				case "CONTINUE": pos++; return new ContinueStmt();
				case "RETURN":
					{
						pos++;
						var r = new ReturnStmt();
						if (StartsExpression()) r.Value = Expression();
						return r;
					}
				case "PRINT": pos++; return new PrintStmt { Value = Expression() };
				case "EXEC": case "EXECUTE": pos++; return Exec();
				case "COMMIT": case "ROLLBACK":
					{
						pos++;
						var s = new TranStmt { Kind = t.Text.ToUpperInvariant() == "COMMIT" ? TranKind.Commit : TranKind.Rollback };
						if (Accept("TRAN") || Accept("TRANSACTION") || Accept("WORK")) { }
						if (IsName(Cur) || Cur.Kind == TokenKind.Variable) s.Name = Next().Text;
						return s;
					}
				case "SAVE":
					{
						pos++;
						if (!Accept("TRAN")) Expect("TRANSACTION");
						return new TranStmt { Kind = TranKind.Save, Name = Next().Text };
					}
				case "CREATE": case "ALTER": return Create();
				case "DROP": return Drop();
				case "USE": pos++; return new UseStmt { Name = Name() };
				case "BACKUP":
					{
						pos++;
						Expect("DATABASE");
						var b = new BackupStmt { Database = Name() };
						Expect("TO");
						if (!Cur.Is("DISK")) throw Error();
						pos++;
						ExpectSym("=");
						b.Disk = Primary();
						// Each BACKUP option after WITH is skipped, and any = value is parsed and
						// then dropped, so the tree keeps only the database and the disk. SQL
						// Server acts on these options.
						if (Accept("WITH"))
							do
							{
								pos++;
								if (AcceptSym("=")) Primary();
							} while (AcceptSym(","));
						return b;
					}
				case "GO": throw new TranslationException(102, "Incorrect syntax near 'GO'.");
			}
			// Labels and GOTO throw here, whereas SQL Server accepts a label ending in a colon and
			// a GOTO that jumps to it.
			if (Peek().IsSym(":")) throw new TranslationException(102, "Labels and GOTO are not supported.");
			// a procedure call without EXEC (first statement of a batch: "sp_databases")
			if (IsName(t) && (Peek().Kind == TokenKind.End || Peek().IsSym(";") || Peek().IsSym(".") || Peek().Kind == TokenKind.Variable))
				return Exec();
			throw Error();
		}

		bool StartsExpression()
		{
			var t = Cur;
			switch (t.Kind)
			{
				case TokenKind.End: return false;
				case TokenKind.Symbol: return t.Text == "(" || t.Text == "-" || t.Text == "+" || t.Text == "~";
				case TokenKind.Ident:
					string u = t.Text.ToUpperInvariant();
					if (u == "CASE" || u == "NULL" || u == "CAST" || u == "CONVERT" || u == "COALESCE" || u == "NULLIF" || u == "CURRENT_TIMESTAMP") return true;
					return !Reserved.Contains(u) && (Peek().IsSym("(") || Peek().IsSym("."));
				default: return true;
			}
		}

		Stmt Begin()
		{
			pos++;
			if (Accept("TRAN") || Accept("TRANSACTION"))
			{
				var s = new TranStmt { Kind = TranKind.Begin };
				if (IsName(Cur) || Cur.Kind == TokenKind.Variable) s.Name = Next().Text;
				if (Cur.Is("WITH") && Peek().Is("MARK")) { pos += 2; if (Cur.Kind == TokenKind.String) pos++; }
				return s;
			}
			// BEGIN DISTRIBUTED TRANSACTION and BEGIN TRY ... END CATCH throw here, whereas SQL
			// Server accepts both.
			if (Is("DISTRIBUTED")) throw new TranslationException(8501, "Distributed transactions are not supported.");
			if (Is("TRY")) throw new TranslationException(102, "TRY/CATCH is not supported.");
			var b = new BlockStmt();
			while (true)
			{
				while (AcceptSym(";")) { }
				if (Accept("END")) break;
				if (Cur.Kind == TokenKind.End) throw Error();
				b.Body.Add(Statement());
			}
			return b;
		}

		Stmt If()
		{
			pos++;
			var s = new IfStmt { Cond = Expression() };
			s.Then = Statement();
			while (AcceptSym(";")) { }
			if (Accept("ELSE")) s.Else = Statement();
			return s;
		}

		Stmt Declare()
		{
			pos++;
			var block = new BlockStmt();
			do
			{
				if (Cur.Kind != TokenKind.Variable) throw Error();
				var d = new DeclareStmt { Name = Next().Text };
				Accept("AS");
				// DECLARE of a table variable or a cursor throws here, whereas SQL Server accepts
				// both.
				if (Is("TABLE") || Is("CURSOR")) throw new TranslationException(102, "Table variables and cursors are not supported.");
				d.Type = Type();
				if (AcceptSym("=")) d.Init = Expression();
				block.Body.Add(d);
			} while (AcceptSym(","));
			return block.Body.Count == 1 ? block.Body[0] : block;
		}

		Stmt Set()
		{
			pos++;
			if (Cur.Kind == TokenKind.Variable)
			{
				var s = new SetVarStmt { Name = Next().Text };
				string op = Cur.Text;
				if (Cur.Kind != TokenKind.Symbol || !(op == "=" || op.Length == 2 && op[1] == '=' && "+-*/%&|^".IndexOf(op[0]) >= 0)) throw Error();
				pos++;
				s.Op = op;
				s.Value = Expression();
				return s;
			}
			if (Cur.Kind != TokenKind.Ident) throw Error();
			var o = new SetOptionStmt { Option = Next().Text.ToUpperInvariant() };
			if (o.Option == "TRANSACTION")
			{
				Expect("ISOLATION");
				Expect("LEVEL");
				while (Cur.Kind == TokenKind.Ident && (Is("READ") || Is("UNCOMMITTED") || Is("COMMITTED") || Is("REPEATABLE") || Is("SERIALIZABLE") || Is("SNAPSHOT")))
					o.Words.Add(Next().Text.ToUpperInvariant());
				return o;
			}
			if (o.Option == "IDENTITY_INSERT")
			{
				// The table named in SET IDENTITY_INSERT is parsed and dropped, and only ON or OFF
				// is kept. SQL Server applies the setting to that one table.
				MultiName();
				o.Words.Add(Next().Text.ToUpperInvariant());
				return o;
			}
			// SET a, b, c ON / SET DATEFORMAT dmy / SET LOCK_TIMEOUT 100 / SET ROWCOUNT 0 / SET TEXTSIZE -1
			while (AcceptSym(",")) o.Words.Add(Next().Text.ToUpperInvariant());
			if (AcceptSym("-")) { o.Words.Add("-" + Next().Text); return o; }
			if (Cur.Kind == TokenKind.Ident || Cur.Kind == TokenKind.Number || Cur.Kind == TokenKind.String || Cur.Kind == TokenKind.Variable || Cur.Kind == TokenKind.QuotedIdent)
				o.Words.Add(Next().Text.ToUpperInvariant());
			return o;
		}

		Stmt Exec()
		{
			var s = new ExecStmt();
			if (IsSym("("))
			{
				pos++;
				s.Dynamic = Expression();
				ExpectSym(")");
				return s;
			}
			if (Cur.Kind == TokenKind.Variable && Peek().IsSym("="))
			{
				s.ReturnVar = Next().Text;
				pos++;
			}
			if (Cur.Kind == TokenKind.Variable) throw new TranslationException(102, "EXEC of a procedure named by a variable is not supported.");
			s.Proc = MultiName();
			// Bare-word execution options after WITH, such as RECOMPILE, are skipped, whereas SQL
			// Server acts on them.
			if (Accept("WITH")) { while (Cur.Kind == TokenKind.Ident) pos++; }
			if (!StartsArgument()) return s;
			do
			{
				var a = new ExecArg();
				if (Cur.Kind == TokenKind.Variable && Peek().IsSym("="))
				{
					a.Name = Next().Text;
					pos++;
				}
				if (Accept("DEFAULT")) a.Default = true;
				else if (Cur.Kind == TokenKind.Ident && !Reserved.Contains(Cur.Text) && !Peek().IsSym("(") && !Peek().IsSym("."))
					a.Value = new Lit { Kind = LitKind.String, Text = Next().Text };
				else a.Value = Expression();
				if (Accept("OUTPUT") || Accept("OUT")) a.Output = true;
				s.Args.Add(a);
			} while (AcceptSym(","));
			return s;
		}

		bool StartsArgument()
		{
			var t = Cur;
			switch (t.Kind)
			{
				case TokenKind.Variable: case TokenKind.String: case TokenKind.Number: case TokenKind.Hex: case TokenKind.SysVariable: return true;
				case TokenKind.Symbol: return t.Text == "-" || t.Text == "+";
				case TokenKind.Ident: return t.Is("NULL") || t.Is("DEFAULT");
				default: return false;
			}
		}

		Stmt Insert()
		{
			pos++;
			// INSERT TOP throws here, as does INSERT ... EXEC further down, though SQL Server
			// accepts both.
			if (Is("TOP")) throw new TranslationException(102, "INSERT TOP is not supported.");
			Accept("INTO");
			var s = new InsertStmt { Table = MultiName() };
			if (Accept("WITH")) Hints();
			if (IsSym("(") && !Peek().Is("SELECT"))
			{
				pos++;
				s.Columns = new List<string>();
				do s.Columns.Add(LastPart(MultiName())); while (AcceptSym(","));
				ExpectSym(")");
			}
			if (Accept("VALUES"))
			{
				s.Rows = new List<List<Expr>>();
				do
				{
					ExpectSym("(");
					var row = new List<Expr>();
					do row.Add(Accept("DEFAULT") ? new Lit { Kind = LitKind.Default, Text = "DEFAULT" } : Expression()); while (AcceptSym(","));
					ExpectSym(")");
					s.Rows.Add(row);
				} while (AcceptSym(","));
			}
			else if (Accept("DEFAULT")) { Expect("VALUES"); s.DefaultValues = true; }
			else if (Is("SELECT") || IsSym("(") || Is("WITH")) s.Select = QueryExpr();
			else if (Is("EXEC") || Is("EXECUTE")) throw new TranslationException(102, "INSERT ... EXEC is not supported.");
			else throw Error();
			return s;
		}

		static string LastPart(List<string> parts) => parts[parts.Count - 1];

		Expr TopClause()
		{
			Expect("TOP");
			Expr e;
			if (AcceptSym("(")) { e = Expression(); ExpectSym(")"); }
			else e = Primary();
			return e;
		}

		Stmt Update()
		{
			pos++;
			var s = new UpdateStmt();
			// TOP ... PERCENT throws for UPDATE here, and for DELETE below, whereas SQL Server
			// accepts it in both.
			if (Is("TOP")) { s.Top = TopClause(); if (Accept("PERCENT")) throw new TranslationException(102, "TOP PERCENT is not supported here."); }
			s.Target = new TableRef { Name = MultiName() };
			if (Accept("WITH")) Hints();
			Expect("SET");
			do
			{
				Expr target;
				if (Cur.Kind == TokenKind.Variable) target = new Var { Name = Next().Text };
				else target = new Col { Parts = MultiName() };
				string op = Cur.Text;
				if (Cur.Kind != TokenKind.Symbol || !(op == "=" || op.Length == 2 && op[1] == '=' && "+-*/%&|^".IndexOf(op[0]) >= 0)) throw Error();
				pos++;
				Expr value = Accept("DEFAULT") ? new Lit { Kind = LitKind.Default, Text = "DEFAULT" } : Expression();
				if (op != "=") value = new Bin { Op = op.Substring(0, 1), L = target, R = new Paren { E = value } };
				s.Sets.Add(new KeyValuePair<Expr, Expr>(target, value));
			} while (AcceptSym(","));
			if (Accept("FROM")) s.From = FromList();
			if (Accept("WHERE")) s.Where = Expression();
			Option();
			return s;
		}

		Stmt Delete()
		{
			pos++;
			var s = new DeleteStmt();
			if (Is("TOP")) { s.Top = TopClause(); if (Accept("PERCENT")) throw new TranslationException(102, "TOP PERCENT is not supported here."); }
			Accept("FROM");
			s.Target = new TableRef { Name = MultiName() };
			if (Accept("WITH")) Hints();
			if (Accept("FROM")) s.From = FromList();
			if (Accept("WHERE")) s.Where = Expression();
			Option();
			return s;
		}

		void Option()
		{
			// Query hints inside OPTION (...) are skipped by counting parentheses and leave
			// nothing in the tree, whereas SQL Server uses them when it plans the query.
			if (!Is("OPTION")) return;
			pos++;
			ExpectSym("(");
			int depth = 1;
			while (depth > 0 && Cur.Kind != TokenKind.End)
			{
				if (IsSym("(")) depth++;
				else if (IsSym(")")) depth--;
				pos++;
			}
		}

		/// <summary>Table hints after WITH: (NOLOCK, INDEX(ix), ...) are dropped.</summary>
		void Hints()
		{
			ExpectSym("(");
			int depth = 1;
			while (depth > 0 && Cur.Kind != TokenKind.End)
			{
				if (IsSym("(")) depth++;
				else if (IsSym(")")) depth--;
				pos++;
			}
		}

		static readonly HashSet<string> HintWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "HOLDLOCK", "READPAST", "XLOCK", "SERIALIZABLE", "REPEATABLEREAD", "READCOMMITTED", "NOWAIT", "INDEX", "FASTFIRSTROW", "FORCESEEK" };

		// ------------------------------------------------------------------ DDL

		Stmt Create()
		{
			bool alter = Next().Is("ALTER");
			bool unique = false;
			if (!alter && Accept("UNIQUE")) unique = true;
			if (!alter && (Accept("CLUSTERED") || Accept("NONCLUSTERED")) || Is("INDEX"))
			{
				Expect("INDEX");
				var ix = new CreateIndexStmt { Unique = unique, Name = Name() };
				Expect("ON");
				ix.Table = MultiName();
				ExpectSym("(");
				do
				{
					var o = new OrderItem { E = new Col { Parts = new List<string> { Name() } } };
					if (Accept("DESC")) o.Desc = true; else Accept("ASC");
					ix.Columns.Add(o);
				} while (AcceptSym(","));
				ExpectSym(")");
				SkipToStatementEnd();
				return ix;
			}
			if (unique) throw Error();
			if (Accept("TABLE"))
			{
				// ALTER TABLE throws here, whereas SQL Server accepts it.
				if (alter) throw new TranslationException(102, "ALTER TABLE is not supported.");
				return CreateTable();
			}
			if (Accept("VIEW"))
			{
				var v = new CreateViewStmt { Name = MultiName(), Alter = alter };
				if (AcceptSym("("))
				{
					v.Columns = new List<string>();
					do v.Columns.Add(Name()); while (AcceptSym(","));
					ExpectSym(")");
				}
				// View attributes after WITH, such as SCHEMABINDING, are skipped, whereas SQL
				// Server applies them to the view.
				if (Accept("WITH")) { while (Cur.Kind == TokenKind.Ident && !Is("AS")) { pos++; AcceptSym(","); } }
				Expect("AS");
				v.Q = QueryExpr();
				// WITH CHECK OPTION is parsed and dropped. SQL Server then rejects changes made
				// through the view that fall outside the view's WHERE.
				if (Accept("WITH")) { Expect("CHECK"); Expect("OPTION"); }
				return v;
			}
			if (Accept("PROC") || Accept("PROCEDURE")) return Routine(false, alter);
			if (Accept("FUNCTION")) return Routine(true, alter);
			if (!alter && Accept("DATABASE"))
			{
				var d = new CreateDatabaseStmt { Name = Name() };
				SkipToStatementEnd();
				return d;
			}
			// Other CREATE or ALTER kinds, such as TRIGGER, SCHEMA or TYPE, throw here, whereas
			// SQL Server accepts them.
			throw Error();
		}

		/// <summary>Skips storage options (ON [PRIMARY], WITH (...), LOG ON (...), COLLATE x) up to the next statement.</summary>
		void SkipToStatementEnd()
		{
			// Filegroup, storage and collation options, and an index's INCLUDE list and WHERE
			// filter, are stepped over and leave no trace in the tree. SQL Server applies each of
			// them.
			while (Cur.Kind != TokenKind.End && !IsSym(";"))
			{
				if (IsSym("(")) { Hints(); continue; }
				if (Cur.Kind == TokenKind.Ident && (Is("ON") || Is("WITH") || Is("INCLUDE") || Is("LOG") || Is("COLLATE") || Is("WHERE") || Is("FILESTREAM_ON") || Is("TEXTIMAGE_ON")
					|| (Reserved.Contains(Cur.Text) == false && !IsStatementStart(Cur))) || Cur.Kind == TokenKind.QuotedIdent || Cur.Kind == TokenKind.String || Cur.Kind == TokenKind.Number || IsSym("=") || IsSym(","))
				{
					pos++;
					continue;
				}
				break;
			}
		}

		static bool IsStatementStart(Token t)
		{
			switch (t.Text.ToUpperInvariant())
			{
				case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "DECLARE": case "SET": case "IF": case "WHILE": case "BEGIN":
				case "EXEC": case "EXECUTE": case "CREATE": case "ALTER": case "DROP": case "USE": case "PRINT": case "RETURN": case "TRUNCATE": case "GO":
					return true;
			}
			return false;
		}

		Stmt CreateTable()
		{
			var s = new CreateTableStmt { Name = MultiName() };
			ExpectSym("(");
			do
			{
				if (IsSym(")")) break;
				if (Is("CONSTRAINT") || Is("PRIMARY") || Is("UNIQUE") || Is("FOREIGN") || Is("CHECK"))
				{
					s.Constraints.Add(TableConstraintDef());
					continue;
				}
				var c = new ColumnDef { Name = Name() };
				// Computed columns throw here, whereas SQL Server accepts them.
				if (Accept("AS")) throw new TranslationException(102, "Computed columns are not supported.");
				c.Type = Type();
				while (true)
				{
					if (Accept("IDENTITY"))
					{
						c.Identity = true;
						c.Null = false;
						if (AcceptSym("("))
						{
							c.Seed = long.Parse(SignedNumber());
							ExpectSym(",");
							// The IDENTITY increment is parsed and dropped, so only the seed
							// reaches the tree. SQL Server steps each new identity value by this
							// increment.
							SignedNumber();
							ExpectSym(")");
						}
					}
					else if (Accept("NOT")) { Expect("NULL"); c.Null = false; }
					else if (Accept("NULL")) c.Null = true;
					else if (Accept("COLLATE")) pos++;
					else if (Accept("ROWGUIDCOL") || Accept("SPARSE")) { }
					else if (Accept("CONSTRAINT")) Name();
					else if (Accept("DEFAULT")) c.Default = Expression();
					else if (Accept("PRIMARY")) { Expect("KEY"); c.PrimaryKey = true; c.Null = false; if (!Accept("CLUSTERED")) Accept("NONCLUSTERED"); }
					else if (Accept("UNIQUE")) { c.Unique = true; if (!Accept("CLUSTERED")) Accept("NONCLUSTERED"); }
					else if (Is("REFERENCES") || Is("FOREIGN"))
					{
						var fk = new TableConstraint { Kind = "FOREIGN" };
						fk.Columns.Add(c.Name);
						if (Accept("FOREIGN")) Expect("KEY");
						References(fk);
						s.Constraints.Add(fk);
					}
					else if (Accept("CHECK")) { s.Constraints.Add(new TableConstraint { Kind = "CHECK", Check = ParenExpr() }); }
					else break;
				}
				s.Columns.Add(c);
			} while (AcceptSym(","));
			ExpectSym(")");
			SkipToStatementEnd();
			return s;
		}

		string SignedNumber()
		{
			string sign = AcceptSym("-") ? "-" : "";
			if (Cur.Kind != TokenKind.Number) throw Error();
			return sign + Next().Text;
		}

		Expr ParenExpr()
		{
			ExpectSym("(");
			var e = Expression();
			ExpectSym(")");
			return e;
		}

		TableConstraint TableConstraintDef()
		{
			if (Accept("CONSTRAINT")) Name();
			var c = new TableConstraint();
			if (Accept("PRIMARY")) { Expect("KEY"); c.Kind = "PRIMARY"; }
			else if (Accept("UNIQUE")) c.Kind = "UNIQUE";
			else if (Accept("FOREIGN")) { Expect("KEY"); c.Kind = "FOREIGN"; }
			else if (Accept("CHECK")) { c.Kind = "CHECK"; Accept("NOT"); Accept("FOR"); Accept("REPLICATION"); c.Check = ParenExpr(); return c; }
			else throw Error();
			if (!Accept("CLUSTERED")) Accept("NONCLUSTERED");
			ExpectSym("(");
			do
			{
				c.Columns.Add(Name());
				// ASC or DESC on a key column is accepted and dropped, whereas SQL Server orders
				// the key's index by it.
				if (!Accept("ASC")) Accept("DESC");
			} while (AcceptSym(","));
			ExpectSym(")");
			if (c.Kind == "FOREIGN") References(c);
			if (Is("WITH") && Peek().IsSym("(")) { pos++; Hints(); }
			if (Is("ON") && (Peek().Kind == TokenKind.QuotedIdent || Peek().Is("PRIMARY"))) pos += 2;
			return c;
		}

		void References(TableConstraint c)
		{
			Expect("REFERENCES");
			c.RefTable = MultiName();
			if (AcceptSym("("))
			{
				c.RefColumns = new List<string>();
				do c.RefColumns.Add(Name()); while (AcceptSym(","));
				ExpectSym(")");
			}
			while (Is("ON"))
			{
				pos++;
				bool del = Accept("DELETE");
				if (!del) Expect("UPDATE");
				string action;
				if (Accept("CASCADE")) action = "CASCADE";
				else if (Accept("NO")) { Next(); action = "NO ACTION"; }
				else { Expect("SET"); action = "SET " + Next().Text.ToUpperInvariant(); }
				if (del) c.OnDelete = action; else c.OnUpdate = action;
			}
			if (Accept("NOT")) { Expect("FOR"); pos++; }
		}

		Stmt Routine(bool function, bool alter)
		{
			var r = new CreateRoutineStmt { IsFunction = function, Alter = alter, Name = MultiName() };
			bool paren = AcceptSym("(");
			if (!(paren && IsSym(")")) && Cur.Kind == TokenKind.Variable)
			{
				do
				{
					if (Cur.Kind != TokenKind.Variable) throw Error();
					var p = new ParamDef { Name = Next().Text };
					Accept("AS");
					p.Type = Type();
					if (Accept("VARYING")) { }
					if (AcceptSym("=")) p.Default = Expression();
					if (Accept("OUTPUT") || Accept("OUT")) p.Output = true;
					if (Accept("READONLY")) { }
					r.Params.Add(p);
				} while (AcceptSym(","));
			}
			if (paren) ExpectSym(")");
			if (function)
			{
				Expect("RETURNS");
				// Table-valued functions throw here, as they do when called in FROM, whereas SQL
				// Server accepts both.
				if (Cur.Kind == TokenKind.Variable || Is("TABLE")) throw new TranslationException(102, "Table-valued functions are not supported.");
				r.Returns = Type();
			}
			// Single-word routine options after WITH, such as SCHEMABINDING or RECOMPILE, are
			// skipped, whereas SQL Server applies them.
			if (Accept("WITH")) { do pos++; while (AcceptSym(",")); }
			if (!function && Accept("FOR")) Expect("REPLICATION");
			if (!Accept("AS") && !function) throw Error();
			var body = new BlockStmt();
			if (Is("BEGIN") && !Peek().Is("TRAN") && !Peek().Is("TRANSACTION"))
			{
				var b = (BlockStmt)Begin();
				body.Body.AddRange(b.Body);
				while (AcceptSym(";")) { }
				// statements after the END of a procedure body still belong to it
				while (!function && Cur.Kind != TokenKind.End) body.Body.Add(Statement());
			}
			else
			{
				if (function) throw Error();
				while (Cur.Kind != TokenKind.End)
				{
					while (AcceptSym(";")) { }
					if (Cur.Kind == TokenKind.End) break;
					body.Body.Add(Statement());
				}
			}
			r.Body = body;
			return r;
		}

		Stmt Drop()
		{
			pos++;
			var d = new DropStmt();
			string what = Next().Text.ToUpperInvariant();
			if (what == "PROC") what = "PROCEDURE";
			if (what != "TABLE" && what != "VIEW" && what != "PROCEDURE" && what != "FUNCTION" && what != "INDEX" && what != "DATABASE") throw Error();
			d.What = what;
			if (Is("IF") && Peek().Is("EXISTS")) { pos += 2; d.IfExists = true; }
			do
			{
				var n = MultiName();
				if (what == "INDEX" && Accept("ON")) d.OnTable = MultiName();
				d.Names.Add(n);
			} while (AcceptSym(","));
			return d;
		}

		TypeRef Type()
		{
			var parts = MultiName();
			var t = new TypeRef { Name = parts[parts.Count - 1].ToLowerInvariant() };
			if (t.Name == "double" && Is("PRECISION")) { pos++; t.Name = "float"; }
			if ((t.Name == "national") && (Is("CHAR") || Is("CHARACTER"))) { pos++; t.Name = "nchar"; }
			if ((t.Name == "char" || t.Name == "character" || t.Name == "nchar") && Accept("VARYING")) t.Name = t.Name == "nchar" ? "nvarchar" : "varchar";
			if (t.Name == "character") t.Name = "char";
			if (t.Name == "integer") t.Name = "int";
			if (t.Name == "dec") t.Name = "decimal";
			if (AcceptSym("("))
			{
				if (Accept("MAX")) t.Length = -1;
				else
				{
					int a = int.Parse(Next().Text);
					if (AcceptSym(","))
					{
						t.Precision = a;
						t.Scale = int.Parse(Next().Text);
					}
					else if (t.Name == "decimal" || t.Name == "numeric") t.Precision = a;
					else if (t.Name == "float" || t.Name == "datetime2" || t.Name == "time" || t.Name == "datetimeoffset") t.Precision = a;
					else t.Length = a;
				}
				ExpectSym(")");
			}
			return t;
		}

		// ------------------------------------------------------------------ queries

		Query QueryExpr()
		{
			// A common table expression throws here, whereas SQL Server accepts WITH name AS (...)
			// ahead of a query.
			if (Is("WITH")) throw new TranslationException(102, "Common table expressions are not supported.");
			var q = QueryTerm();
			while (Is("UNION") || Is("EXCEPT") || Is("INTERSECT"))
			{
				var s = new SetOpQ { Op = Next().Text.ToUpperInvariant(), L = q };
				if (Accept("ALL")) s.All = true;
				s.R = QueryTerm();
				q = s;
			}
			if (Is("ORDER"))
			{
				pos++;
				Expect("BY");
				q.OrderBy = OrderList();
			}
			Option();
			// FOR XML and FOR BROWSE throw here, whereas SQL Server accepts them.
			if (Is("FOR") && (Peek().Is("XML") || Peek().Is("BROWSE"))) throw new TranslationException(102, "FOR XML is not supported.");
			return q;
		}

		Query QueryTerm()
		{
			if (AcceptSym("("))
			{
				var inner = QueryExpr();
				ExpectSym(")");
				return inner;
			}
			return SelectCore();
		}

		List<OrderItem> OrderList()
		{
			var list = new List<OrderItem>();
			do
			{
				var o = new OrderItem { E = Expression() };
				if (Accept("DESC")) o.Desc = true; else Accept("ASC");
				list.Add(o);
			} while (AcceptSym(","));
			return list;
		}

		SelectQ SelectCore()
		{
			Expect("SELECT");
			var s = new SelectQ();
			if (Accept("DISTINCT")) s.Distinct = true; else Accept("ALL");
			if (Is("TOP"))
			{
				s.Top = TopClause();
				if (Accept("PERCENT")) s.TopPercent = true;
				if (Is("WITH") && Peek().Is("TIES")) { pos += 2; s.WithTies = true; }
			}
			do s.Items.Add(SelectItem()); while (AcceptSym(","));
			if (Accept("INTO")) s.Into = MultiName();
			if (Accept("FROM")) s.From = FromList();
			if (Accept("WHERE")) s.Where = Expression();
			if (Is("GROUP"))
			{
				pos++;
				Expect("BY");
				do s.GroupBy.Add(Expression()); while (AcceptSym(","));
			}
			if (Accept("HAVING")) s.Having = Expression();
			return s;
		}

		SelItem SelectItem()
		{
			if (IsSym("*")) { pos++; return new SelItem { Star = new List<string>() }; }
			// t.* / dbo.t.*
			if (IsName(Cur))
			{
				int k = 0;
				while (IsName(Peek(k)) && Peek(k + 1).IsSym(".")) k += 2;
				if (k > 0 && Peek(k).IsSym("*"))
				{
					var q = new List<string>();
					for (int i = 0; i < k; i += 2) q.Add(Peek(i).Text);
					pos += k + 1;
					return new SelItem { Star = q };
				}
			}
			// SELECT @v = expr
			if (Cur.Kind == TokenKind.Variable && Peek().Kind == TokenKind.Symbol && (Peek().Text == "=" || Peek().Text.Length == 2 && Peek().Text[1] == '=' && Peek().Text[0] != '<' && Peek().Text[0] != '>' && Peek().Text[0] != '!'))
			{
				string v = Next().Text;
				string op = Next().Text;
				Expr value = Expression();
				if (op != "=") value = new Bin { Op = op.Substring(0, 1), L = new Var { Name = v }, R = new Paren { E = value } };
				return new SelItem { AssignVar = v, E = value };
			}
			// SELECT alias = expr
			if ((IsName(Cur) || Cur.Kind == TokenKind.String) && Peek().IsSym("=") )
			{
				string alias = Next().Text;
				pos++;
				return new SelItem { Alias = alias, E = Expression() };
			}
			var item = new SelItem { E = Expression() };
			if (Accept("AS"))
			{
				if (Cur.Kind == TokenKind.String) item.Alias = Next().Text;
				else item.Alias = Name();
			}
			else if (IsName(Cur) || Cur.Kind == TokenKind.String && !Peek().IsSym("="))
				item.Alias = Next().Text;
			return item;
		}

		List<TableSrc> FromList()
		{
			var list = new List<TableSrc>();
			do list.Add(JoinedTable()); while (AcceptSym(","));
			return list;
		}

		TableSrc JoinedTable()
		{
			var left = TablePrimary();
			while (true)
			{
				string type;
				if (Accept("JOIN")) type = "INNER";
				else if (Is("INNER") && Peek().Is("JOIN")) { pos += 2; type = "INNER"; }
				else if ((Is("LEFT") || Is("RIGHT") || Is("FULL")) && (Peek().Is("JOIN") || Peek().Is("OUTER")))
				{
					type = Next().Text.ToUpperInvariant();
					Accept("OUTER");
					Expect("JOIN");
				}
				else if (Is("CROSS") && Peek().Is("JOIN")) { pos += 2; type = "CROSS"; }
				else if ((Is("CROSS") || Is("OUTER")) && Peek().Is("APPLY")) throw new TranslationException(102, "APPLY is not supported.");
				else break;
				if (type == "FULL") throw new TranslationException(102, "FULL OUTER JOIN is not supported.");
				var j = new Join { Type = type, L = left, R = TablePrimary() };
				if (type != "CROSS")
				{
					Expect("ON");
					j.On = Expression();
				}
				left = j;
			}
			return left;
		}

		TableSrc TablePrimary()
		{
			if (IsSym("("))
			{
				if (Peek().Is("SELECT") || Peek().IsSym("("))
				{
					int save = pos;
					pos++;
					if (Is("SELECT") || IsSym("("))
					{
						var q = QueryExpr();
						ExpectSym(")");
						var d = new Derived { Q = q };
						Accept("AS");
						d.Alias = Name();
						if (IsSym("(") && IsName(Peek()))
						{
							pos++;
							d.Columns = new List<string>();
							do d.Columns.Add(Name()); while (AcceptSym(","));
							ExpectSym(")");
						}
						return d;
					}
					pos = save;
				}
				pos++;
				var inner = JoinedTable();
				ExpectSym(")");
				return inner;
			}
			var t = new TableRef { Name = MultiName() };
			if (IsSym("(")) throw new TranslationException(102, "Table-valued functions are not supported.");
			if (Accept("AS")) t.Alias = Name();
			else if (IsName(Cur) && !HintWords.Contains(Cur.Text)) t.Alias = Next().Text;
			if (Is("WITH") && Peek().IsSym("(")) { pos++; Hints(); }
			else if (IsSym("(") && HintWords.Contains(Peek().Text)) Hints();
			return t;
		}

		// ------------------------------------------------------------------ expressions

		public Expr Expression() => Or();

		Expr Or()
		{
			var e = And();
			while (Accept("OR")) e = new Bin { Op = "OR", L = e, R = And() };
			return e;
		}

		Expr And()
		{
			var e = Not();
			while (Accept("AND")) e = new Bin { Op = "AND", L = e, R = Not() };
			return e;
		}

		Expr Not()
		{
			if (Accept("NOT")) return new Unary { Op = "NOT", E = Not() };
			return Predicate();
		}

		Expr Predicate()
		{
			if (Is("EXISTS"))
			{
				pos++;
				ExpectSym("(");
				var q = QueryExpr();
				ExpectSym(")");
				return new ExistsE { Q = q };
			}
			var e = Additive();
			while (true)
			{
				var t = Cur;
				if (t.Kind == TokenKind.Symbol && (t.Text == "=" || t.Text == "<>" || t.Text == "!=" || t.Text == "<" || t.Text == ">" || t.Text == "<=" || t.Text == ">=" || t.Text == "!<" || t.Text == "!>"))
				{
					pos++;
					string op = t.Text == "!=" ? "<>" : t.Text == "!<" ? ">=" : t.Text == "!>" ? "<=" : t.Text;
					if (Is("ANY") || Is("SOME") || Is("ALL"))
					{
						string qn = Next().Text.ToUpperInvariant();
						ExpectSym("(");
						var q = QueryExpr();
						ExpectSym(")");
						e = new Quantified { E = e, Op = op, Quantifier = qn == "SOME" ? "ANY" : qn, Q = q };
						continue;
					}
					e = new Bin { Op = op, L = e, R = Additive() };
					continue;
				}
				bool not = false;
				int save = pos;
				if (Is("NOT")) { pos++; not = true; }
				if (Accept("BETWEEN"))
				{
					var b = new Between { E = e, Not = not, Lo = Additive() };
					Expect("AND");
					b.Hi = Additive();
					e = b;
					continue;
				}
				if (Accept("IN"))
				{
					ExpectSym("(");
					var i = new InE { E = e, Not = not };
					if (Is("SELECT") || Is("WITH")) i.Sub = QueryExpr();
					else
					{
						i.List = new List<Expr>();
						do i.List.Add(Expression()); while (AcceptSym(","));
					}
					ExpectSym(")");
					e = i;
					continue;
				}
				if (Accept("LIKE"))
				{
					var l = new LikeE { E = e, Not = not, Pattern = Additive() };
					if (Accept("ESCAPE")) l.Escape = Additive();
					e = l;
					continue;
				}
				if (not) { pos = save; break; }
				if (Is("IS"))
				{
					pos++;
					bool n = Accept("NOT");
					Expect("NULL");
					e = new IsNullE { E = e, Not = n };
					continue;
				}
				break;
			}
			return e;
		}

		// T-SQL: + - & ^ | share one level (below * / %), all left-associative
		Expr Additive()
		{
			var e = Multiplicative();
			while (Cur.Kind == TokenKind.Symbol && (Cur.Text == "+" || Cur.Text == "-" || Cur.Text == "&" || Cur.Text == "^" || Cur.Text == "|"))
			{
				e = new Bin { Op = Next().Text, L = e, R = Multiplicative() };
			}
			return e;
		}

		Expr Multiplicative()
		{
			var e = UnaryExpr();
			while (Cur.Kind == TokenKind.Symbol && (Cur.Text == "*" || Cur.Text == "/" || Cur.Text == "%"))
			{
				e = new Bin { Op = Next().Text, L = e, R = UnaryExpr() };
			}
			return e;
		}

		Expr UnaryExpr()
		{
			if (Cur.Kind == TokenKind.Symbol && (Cur.Text == "-" || Cur.Text == "+" || Cur.Text == "~"))
			{
				string op = Next().Text;
				var inner = UnaryExpr();
				if (op == "-" && inner is Lit l && (l.Kind == LitKind.Int || l.Kind == LitKind.Decimal || l.Kind == LitKind.Float || l.Kind == LitKind.Money))
					return new Lit { Kind = l.Kind, Text = "-" + l.Text };
				if (op == "+") return inner;
				return new Unary { Op = op, E = inner };
			}
			var e = Primary();
			// A COLLATE clause on an expression is parsed and dropped, whereas SQL Server compares
			// and sorts the value under that collation.
			if (Is("COLLATE")) { pos++; Name(); }
			return e;
		}

		Expr Primary()
		{
			var t = Cur;
			switch (t.Kind)
			{
				case TokenKind.Number:
					pos++;
					if (t.Text.IndexOfAny(new[] { 'e', 'E' }) >= 0) return new Lit { Kind = LitKind.Float, Text = t.Text };
					if (t.Text.Contains(".")) return new Lit { Kind = LitKind.Decimal, Text = t.Text };
					return new Lit { Kind = LitKind.Int, Text = t.Text };
				case TokenKind.String: pos++; return new Lit { Kind = LitKind.String, Text = t.Text, National = t.National };
				case TokenKind.Hex: pos++; return new Lit { Kind = LitKind.Hex, Text = t.Text };
				case TokenKind.Variable: pos++; return new Var { Name = t.Text };
				case TokenKind.SysVariable: pos++; return new SysVar { Name = t.Text.ToUpperInvariant() };
				case TokenKind.Symbol:
					if (t.Text == "(")
					{
						pos++;
						if (Is("SELECT") || Is("WITH"))
						{
							var q = QueryExpr();
							ExpectSym(")");
							return new SubQ { Q = q };
						}
						var e = Expression();
						ExpectSym(")");
						return new Paren { E = e };
					}
					if (t.Text == "$")
					{
						pos++;
						string sign = AcceptSym("-") ? "-" : "";
						return new Lit { Kind = LitKind.Money, Text = sign + Next().Text };
					}
					throw Error();
				case TokenKind.QuotedIdent:
				case TokenKind.Ident:
					return NameExpr();
			}
			throw Error();
		}

		Expr NameExpr()
		{
			var t = Cur;
			if (t.Kind == TokenKind.Ident)
			{
				string u = t.Text.ToUpperInvariant();
				switch (u)
				{
					case "NULL": pos++; return new Lit { Kind = LitKind.Null, Text = "NULL" };
					case "CASE": return Case();
					case "CAST":
						{
							pos++;
							ExpectSym("(");
							var c = new CastE { E = Expression() };
							Expect("AS");
							c.Type = Type();
							ExpectSym(")");
							return c;
						}
					case "CONVERT":
						{
							pos++;
							ExpectSym("(");
							var c = new CastE { Type = Type() };
							ExpectSym(",");
							c.E = Expression();
							if (AcceptSym(",")) c.Style = Expression();
							ExpectSym(")");
							return c;
						}
					case "CURRENT_TIMESTAMP": pos++; return new Func { Name = new List<string> { "GETDATE" } };
					case "CURRENT_USER": case "SESSION_USER": pos++; return new Func { Name = new List<string> { "USER_NAME" } };
					case "COALESCE": case "NULLIF": case "LEFT": case "RIGHT":
						if (Peek().IsSym("(")) return FuncCall(new List<string> { Next().Text });
						break;
				}
				if (Reserved.Contains(u)) throw Error();
			}
			var parts = new List<string> { Next().Text };
			while (IsSym("."))
			{
				pos++;
				if (IsSym("*")) { pos++; parts.Add("*"); return new Col { Parts = parts }; }
				if (IsSym(".")) { parts.Add(""); continue; }
				if (Cur.Kind != TokenKind.Ident && Cur.Kind != TokenKind.QuotedIdent) throw Error();
				parts.Add(Next().Text);
			}
			if (IsSym("(")) return FuncCall(parts);
			return new Col { Parts = parts };
		}

		Expr FuncCall(List<string> name)
		{
			ExpectSym("(");
			var f = new Func { Name = name };
			if (AcceptSym("*")) f.Star = true;
			else if (!IsSym(")"))
			{
				if (Accept("DISTINCT")) f.Distinct = true; else Accept("ALL");
				do f.Args.Add(Expression()); while (AcceptSym(","));
			}
			ExpectSym(")");
			if (Is("OVER"))
			{
				pos++;
				ExpectSym("(");
				f.Over = new Over();
				if (Is("PARTITION"))
				{
					pos++;
					Expect("BY");
					do f.Over.PartitionBy.Add(Expression()); while (AcceptSym(","));
				}
				if (Is("ORDER"))
				{
					pos++;
					Expect("BY");
					f.Over.OrderBy = OrderList();
				}
				// A ROWS or RANGE frame inside OVER fails at this point, though SQL Server accepts
				// one after ORDER BY.
				ExpectSym(")");
			}
			return f;
		}

		Expr Case()
		{
			Expect("CASE");
			var c = new CaseE();
			if (!Is("WHEN")) c.Operand = Expression();
			while (Accept("WHEN"))
			{
				var w = Expression();
				Expect("THEN");
				c.Whens.Add(new KeyValuePair<Expr, Expr>(w, Expression()));
			}
			if (c.Whens.Count == 0) throw Error();
			if (Accept("ELSE")) c.Else = Expression();
			Expect("END");
			return c;
		}
	}
}
