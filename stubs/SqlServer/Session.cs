// Stand-in for Microsoft SQL Server: one client connection (TDS session) and its MariaDB connection. It logs in,
// answers SQL batches, RPCs and transaction manager requests, runs the translator's statements on MariaDB and
// returns their results with SQL Server's types, row counts, errors and transaction state.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
	sealed class Session
	{
		static int nextSpid = 51;
		static long nextTransaction;

		sealed class Param
		{
			public string Name;
			public SqlType Type;
			public object Value;
			public bool IsOutput;
			public int Ordinal;
		}

		/// <summary>Ends the current request after an ATTENTION or a lost client.</summary>
		sealed class AttentionException : Exception { }

		readonly TcpClient client;
		readonly TdsConnection tds;
		readonly TdsWriter w;
		readonly ITranslator translator;
		MySqlConnection db;
		string connectionString, loginDatabase, database, user;
		bool noCount, fmtOnly, noBrowseTable, inProc;
		int tranCount;
		byte[] transaction = new byte[8];
		readonly List<string> savepoints = new List<string>();

		readonly object watchGate = new object();
		bool watching, attention;
		MySqlCommand running;

		public Session(TcpClient client, ITranslator translator)
		{
			this.client = client;
			this.translator = translator;
			client.NoDelay = true;
			tds = new TdsConnection(client.GetStream(), (short)Interlocked.Increment(ref nextSpid));
			w = new TdsWriter(tds);
		}

		public void Run()
		{
			try
			{
				while (true)
				{
					byte[] msg = tds.ReadMessage(out byte type, out byte status);
					if (msg == null) break;
					if ((status & 0x18) != 0 && db != null) Reset((status & 0x10) != 0);
					switch (type)
					{
						case Tds.PreLogin: PreLogin(); break;
						case Tds.Login7: if (!Login(msg)) return; break;
						case Tds.Attention: w.Done(Tds.TokDone, Tds.DoneAttn, 0, 0); w.EndReply(); break;
						case Tds.SqlBatch: case Tds.Rpc: case Tds.TransactionManager:
							if (db == null) return;
							Request(type, msg);
							break;
						default: return;
					}
				}
			}
			catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
			catch (Exception e) { Console.Error.WriteLine("session " + tds.Spid + ": " + e); }
			finally
			{
				try { db?.Dispose(); } catch { }
				client.Close();
			}
		}

		void PreLogin()
		{
			// The client's pre-login message is never read, so the reply does not depend on what
			// the client asks for (encryption, for instance), whereas real SQL Server answers
			// according to the client's options.
			w.SendRaw(new byte[] {
				0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
				0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF,
				0x0A, 0x32, 0x06, 0x40, 0x00, 0x00, 0x02, 0x00, 0x00 });
		}

		bool Login(byte[] msg)
		{
			int packetSize = BitConverter.ToInt32(msg, 8);
			string Field(int at, bool password = false)
			{
				int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
				if (!password) return Encoding.Unicode.GetString(msg, off, len * 2);
				var b = new byte[len * 2];
				for (int i = 0; i < b.Length; i++) { int x = msg[off + i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
				return Encoding.Unicode.GetString(b);
			}
			user = Field(40);
			string password = Field(44, true), requested = Field(68);
			loginDatabase = database = requested.Length == 0 ? "master" : requested;
			var b = new MySqlConnectionStringBuilder(Program.Backend.ConnectionString)
			{
				UserID = user, Password = password, Database = database, AllowUserVariables = true, UseAffectedRows = false,
				ConvertZeroDateTime = true, CharacterSet = "utf8mb4", Pooling = false, NoBackslashEscapes = true, DefaultCommandTimeout = 0,
			};
			connectionString = b.ConnectionString;
			try
			{
				db = new MySqlConnection(connectionString);
				db.Open();
				InitSession();
			}
			catch (MySqlException e)
			{
				db?.Dispose();
				db = null;
				if (e.Number == 1049) w.Message(true, 4060, 11, "Cannot open database \"" + requested + "\" requested by the login. The login failed.");
				w.Message(true, 18456, 14, "Login failed for user '" + user + "'.");
				w.Done(Tds.TokDone, Tds.DoneError, 0, 0);
				w.EndReply();
				return false;
			}
			w.EnvChange(1, database, "master");
			w.Message(false, 5701, 0, "Changed database context to '" + database + "'.");
			// The same collation goes out whatever database the login opens, while real SQL Server
			// reports the collation of that database.
			w.EnvChangeBytes(7, Tds.Collation, new byte[0]);
			w.EnvChange(2, "us_english", "");
			w.Message(false, 5703, 0, "Changed language setting to us_english.");
			w.Sized(0xAD, () =>
			{
				w.Byte(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
				w.BVarChar("Microsoft SQL Server"); w.Bytes(new byte[] { 10, 50, 6, 0x40 });
			});
			if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
			w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
			w.EndReply();
			tds.PacketSize = packetSize;
			return true;
		}

		void InitSession()
		{
			Exec("SET SESSION sql_mode = 'STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_AUTO_CREATE_USER,NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES,SIMULTANEOUS_ASSIGNMENT', " +
				"SESSION tx_isolation = 'READ-COMMITTED'", null);
		}

		/// <summary>RESETCONNECTION: a pooled connection is reused.</summary>
		void Reset(bool keepTransaction)
		{
			noCount = fmtOnly = noBrowseTable = false;
			if (keepTransaction) return;
			db.ResetConnectionAsync().GetAwaiter().GetResult();
			tranCount = 0;
			savepoints.Clear();
			if (!string.Equals(database, loginDatabase, StringComparison.OrdinalIgnoreCase)) db.ChangeDatabase(loginDatabase);
			database = loginDatabase;
			InitSession();
		}

		Schema CurrentSchema() => Schema.For(database, SchemaConnectionString(database));

		string SchemaConnectionString(string dbName) => new MySqlConnectionStringBuilder(connectionString) { Database = dbName }.ConnectionString;

		// ---------------------------------------------------------------- requests

		void Request(byte type, byte[] msg)
		{
			attention = false;
			var timer = new Timer(_ => Watch(), null, 200, 200);
			lock (watchGate) watching = true;
			try
			{
				var r = new TdsReader(msg);
				r.SkipAllHeaders();
				if (type == Tds.SqlBatch) Batch(r.Ucs2((msg.Length - r.Pos) / 2));
				else if (type == Tds.Rpc) Rpc(r);
				else TransactionManager(r);
				w.EndReply();
			}
			catch (AttentionException)
			{
				w.Done(Tds.TokDone, Tds.DoneAttn, 0, 0);
				w.EndReply();
			}
			finally
			{
				lock (watchGate) { watching = false; running = null; }
				timer.Dispose();
			}
		}

		/// <summary>Every 200 ms while a request runs: an ATTENTION packet or a closed socket cancels the MariaDB query.</summary>
		void Watch()
		{
			lock (watchGate)
			{
				if (!watching || attention) return;
				var s = client.Client;
				try
				{
					if (!s.Poll(0, SelectMode.SelectRead)) return;
					var h = new byte[8];
					if (s.Available == 0) attention = true;
					else if (s.Available >= 8 && s.Receive(h, 8, SocketFlags.Peek) == 8 && h[0] == Tds.Attention)
					{
						s.Receive(h, 8, SocketFlags.None);
						attention = true;
					}
					if (attention) running?.Cancel();
				}
				catch (Exception) { attention = true; }
			}
		}

		void CheckAttention() { if (attention) throw new AttentionException(); }

		void Batch(string text)
		{
			inProc = false;
			if (IsSpDatabases(text)) { SpDatabases(); return; }
			Execute(text, new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase), out _);
		}

		static bool IsSpDatabases(string text) =>
			Regex.IsMatch(text, @"^\s*(exec(ute)?\s+)?(\[?master\]?\.)?(\[?dbo\]?\.)?\[?sp_databases\]?\s*;?\s*$", RegexOptions.IgnoreCase);

		void Rpc(TdsReader r)
		{
			while (!r.End)
			{
				int nameLen = r.UShort();
				string proc = nameLen == 0xFFFF ? ProcName(r.UShort()) : r.Ucs2(nameLen);
				r.UShort();
				var list = new List<Param>();
				while (!r.End && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0x80)
				{
					var p = new Param { Ordinal = list.Count, Name = r.BVarChar() };
					p.IsOutput = (r.Byte() & 0x01) != 0;
					p.Type = SqlType.ReadTypeInfo(r, out byte code);
					p.Value = p.Type.ReadValue(r, code);
					list.Add(p);
				}
				bool more = !r.End;
				if (more) r.Byte();
				RpcCall(proc, list);
				if (more) w.FlushFull();
			}
		}

		/// <summary>
		/// Only ids 10 to 13 and 15 get a name here. The cursor procedures (ids 1 to 9) and
		/// sp_prepexecrpc (14) become "proc#" plus the id and go to the generic EXEC path, whereas
		/// real SQL Server runs them as system procedures.
		/// </summary>
		static string ProcName(int id) =>
			id == 10 ? "sp_executesql" : id == 11 ? "sp_prepare" : id == 12 ? "sp_execute" : id == 13 ? "sp_prepexec" : id == 15 ? "sp_unprepare" : "proc#" + id;

		void RpcCall(string proc, List<Param> list)
		{
			inProc = true;
			string name = Schema.Name(proc);
			var parameters = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
			int status = 0;
			bool ok;
			if (name.Equals("sp_databases", StringComparison.OrdinalIgnoreCase))
			{
				SpDatabases();
				ok = true;
			}
			else if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
			{
				string text = list.Count > 0 ? list[0].Value as string : null;
				var declared = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				if (list.Count > 1 && list[1].Value is string decl)
					foreach (var d in SplitTopLevel(decl))
					{
						var m = Regex.Match(d.Trim(), @"^(@\w+)\s+(.*?)(\s+(out|output))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
						if (m.Success) declared[m.Groups[1].Value] = m.Groups[2].Value.Trim();
					}
				foreach (var p in list.Skip(2))
				{
					if (declared.TryGetValue(p.Name, out string t) && SqlType.Parse(t) is SqlType st) p.Type = st;
					parameters[p.Name] = p;
				}
				ok = text != null ? Execute(text, parameters, out _) : Fail(8144, "Procedure or function sp_executesql has too many arguments specified.");
			}
			else if (name == "sp_prepare" || name == "sp_execute" || name == "sp_prepexec" || name == "sp_unprepare")
			{
				// Real SQL Server supports prepared execution through these system procedures.
				// Here, every one of them fails with 2812 as if it did not exist, so clients must
				// send plain batches or sp_executesql.
				ok = Fail(2812, "Could not find stored procedure '" + name + "'.");
			}
			else
			{
				var sb = new StringBuilder("EXEC " + proc);
				for (int i = 0; i < list.Count; i++)
				{
					var p = list[i];
					sb.Append(i == 0 ? " " : ", ");
					if (p.Name.Length == 0) sb.Append(p.Name = "@__p" + i);
					else sb.Append(p.Name).Append(" = ").Append(p.Name);
					parameters[p.Name] = p;
					if (p.IsOutput) sb.Append(" OUTPUT");
				}
				ok = Execute(sb.ToString(), parameters, out status);
			}
			if (!ok)
			{
				w.Done(Tds.TokDoneProc, Status(Tds.DoneError), 0, 0);
				return;
			}
			w.ReturnStatus(status);
			foreach (var p in list.Where(p => p.IsOutput))
			{
				w.Token(0xAC);
				w.UShort(p.Ordinal); w.BVarChar(p.Name); w.Byte(0x01); w.Int(0); w.UShort(0);
				p.Type.WriteTypeInfo(w, true);
				object v;
				try { v = p.Type.Coerce(p.Value); } catch (Exception) { v = null; }
				p.Type.WriteValue(w, true, v);
			}
			w.Done(Tds.TokDoneProc, Status(0), 0, 0);
		}

		static IEnumerable<string> SplitTopLevel(string s)
		{
			int depth = 0, start = 0;
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '(') depth++;
				else if (s[i] == ')') depth--;
				else if (s[i] == ',' && depth == 0) { yield return s.Substring(start, i - start); start = i + 1; }
			}
			if (start < s.Length) yield return s.Substring(start);
		}

		void TransactionManager(TdsReader r)
		{
			inProc = false;
			int kind = r.UShort();
			try
			{
				switch (kind)
				{
					case 5:
						{
							int iso = r.Byte();
							// Index 5 is the SNAPSHOT level in a TDS begin request. It is run as
							// REPEATABLE READ on MariaDB, so it does not give SQL Server's
							// row-versioned snapshot semantics.
							string[] levels = { null, "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };
							Begin(iso < levels.Length ? levels[iso] : null);
							break;
						}
					case 7:
						{
							TmName(r);
							int flags = r.End ? 0 : r.Byte();
							if (tranCount > 0) { tranCount = 1; Commit(); }
							if ((flags & 1) != 0) Begin(null);
							break;
						}
					case 8:
						{
							string name = TmName(r);
							int flags = r.End ? 0 : r.Byte();
							if (name.Length > 0 && savepoints.Contains(name, StringComparer.OrdinalIgnoreCase)) RollbackTo(name);
							else if (tranCount > 0) Rollback();
							if ((flags & 1) != 0) Begin(null);
							break;
						}
					case 9: Save(TmName(r)); break;
					// Only begin (5), commit (7), rollback (8) and save (9) are handled. Real SQL
					// Server also accepts the distributed-transaction requests (get DTC address,
					// propagate, promote); here each of them fails with 8509.
					default: Fail(8509, "Distributed transactions are not supported."); return;
				}
				w.Done(Tds.TokDone, Status(0), 0, 0);
			}
			catch (MySqlException e) { SqlError(e); }
		}

		/// <summary>Transaction names in TM requests have a length byte that counts bytes, not characters.</summary>
		static string TmName(TdsReader r) => r.End ? "" : r.Ucs2(r.Byte() / 2);

		// ---------------------------------------------------------------- execution

		/// <summary>Translates and runs a batch (or the statement of sp_executesql). False after an error (already sent).</summary>
		bool Execute(string text, Dictionary<string, Param> parameters, out int returnStatus)
		{
			returnStatus = 0;
			IList<Statement> list;
			try
			{
				var declared = parameters.Values.ToDictionary(p => p.Name, p => p.Type.ToString(), StringComparer.OrdinalIgnoreCase);
				list = translator.Translate(text, declared, CurrentSchema());
			}
			catch (TranslationException e)
			{
				Console.Error.WriteLine("translation error " + e.Number + ": " + e.Message + "\n  in: " + Shorten(text));
				return Fail(e.Number, e.Message);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("translator failed: " + e + "\n  in: " + Shorten(text));
				return Fail(50000, "Translator failed: " + e.Message);
			}
			foreach (var st in list)
			{
				CheckAttention();
				try
				{
					if (!Run(st, parameters, ref returnStatus)) return false;
				}
				catch (MySqlException e)
				{
					CheckAttention();
					Console.Error.WriteLine("MariaDB error " + e.Number + ": " + e.Message + "\n  in: " + Shorten(st.Sql ?? st.Kind.ToString()) + "\n  from: " + Shorten(text));
					SqlError(e);
					return false;
				}
				catch (Exception e) when (!(e is AttentionException) && !(e is IOException) && !(e is SocketException))
				{
					CheckAttention();
					Console.Error.WriteLine("statement failed: " + e + "\n  in: " + Shorten(st.Sql ?? st.Kind.ToString()));
					if (db.State != System.Data.ConnectionState.Open) throw;
					return Fail(50000, e.Message);
				}
			}
			return true;
		}

		static string Shorten(string s) => s == null ? "" : s.Length > 2000 ? s.Substring(0, 2000) + "..." : s;

		bool Run(Statement st, Dictionary<string, Param> parameters, ref int returnStatus)
		{
			switch (st.Kind)
			{
				case StatementKind.Query:
					if (fmtOnly && st.Command != CommandType.Select && st.Command != CommandType.None) { Done(0, st.Command, 0); break; }
					using (var cmd = Command(st.Sql, parameters))
					using (var reader = Reader(cmd))
					{
						bool results = SendResults(reader, st, DoneToken());
						if (st.ChangesSchema) Schema.InvalidateAll();
						if (!results)
						{
							bool counts = st.Command == CommandType.Insert || st.Command == CommandType.Update || st.Command == CommandType.Delete;
							long n = Math.Max(0, reader.RecordsAffected);
							Done(counts && !noCount ? Tds.DoneCount : (ushort)0, st.Command, counts ? n : 0);
						}
					}
					break;
				case StatementKind.Exec:
					return RunExec((ExecStatement)st, parameters, ref returnStatus);
				case StatementKind.BeginTransaction: Begin(st.Name); Done(0, 0, 0); break;
				case StatementKind.Commit:
					if (tranCount == 0) return Fail(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
					Commit(); Done(0, 0, 0); break;
				case StatementKind.Rollback:
					if (st.Name != null && savepoints.Contains(st.Name, StringComparer.OrdinalIgnoreCase)) RollbackTo(st.Name);
					else if (tranCount == 0) return Fail(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
					else Rollback();
					Done(0, 0, 0); break;
				case StatementKind.SaveTransaction:
					if (tranCount == 0) return Fail(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
					Save(st.Name); Done(0, 0, 0); break;
				case StatementKind.SetNoCount: noCount = st.Flag; Done(0, 0, 0); break;
				case StatementKind.SetFmtOnly: fmtOnly = st.Flag; Done(0, 0, 0); break;
				case StatementKind.SetNoBrowseTable: noBrowseTable = st.Flag; Done(0, 0, 0); break;
				case StatementKind.Ignored: Done(0, 0, 0); break;
				case StatementKind.UseDatabase: return Use(Schema.Name(st.Name));
				case StatementKind.BackupDatabase: return Backup(st, parameters);
			}
			return true;
		}

		bool RunExec(ExecStatement st, Dictionary<string, Param> parameters, ref int returnStatus)
		{
			bool topLevel = !inProc;
			if (Schema.Name(st.Procedure).Equals("sp_databases", StringComparison.OrdinalIgnoreCase)) SpDatabases();
			else
			{
				if (!string.IsNullOrEmpty(st.PreSql)) using (var cmd = Command(st.PreSql, parameters)) Run(cmd);
				if (!string.IsNullOrEmpty(st.Sql))
					using (var cmd = Command(st.Sql, parameters))
					using (var reader = Reader(cmd))
						SendResults(reader, st, Tds.TokDoneInProc);
				if (!string.IsNullOrEmpty(st.PostSql))
				{
					object[] values = null;
					using (var cmd = Command(st.PostSql, parameters))
					using (var reader = Reader(cmd))
						if (reader.Read())
						{
							values = new object[reader.FieldCount];
							for (int i = 0; i < values.Length; i++) values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
						}
					if (values != null)
						for (int i = 0; i < values.Length; i++)
						{
							if (i == st.ReturnStatusColumn) returnStatus = values[i] == null ? 0 : Convert.ToInt32(values[i], CultureInfo.InvariantCulture);
							string target = st.OutputTargets != null && i < st.OutputTargets.Length ? st.OutputTargets[i] : null;
							if (string.IsNullOrEmpty(target)) continue;
							if (parameters.TryGetValue(target, out var p)) p.Value = values[i];
							else
								using (var cmd = Command("SET " + target + " = @__value", null))
								{
									cmd.Parameters.AddWithValue("@__value", values[i] ?? DBNull.Value);
									Run(cmd);
								}
						}
					if (values != null && st.DynamicSqlColumn >= 0 && values[st.DynamicSqlColumn] is string text)
					{
						inProc = true;
						try { if (!Execute(text, new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase), out _)) return false; }
						finally { inProc = !topLevel; }
					}
				}
				if (st.ChangesSchema) Schema.InvalidateAll();
			}
			if (topLevel)
			{
				w.ReturnStatus(returnStatus);
				w.Done(Tds.TokDoneProc, Status(0), (ushort)CommandType.Exec, 0);
			}
			return true;
		}

		MySqlCommand Command(string sql, Dictionary<string, Param> parameters)
		{
			var cmd = new MySqlCommand(sql, db);
			if (parameters != null)
				foreach (var p in parameters.Values)
					cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
			return cmd;
		}

		MySqlDataReader Reader(MySqlCommand cmd)
		{
			lock (watchGate) running = cmd;
			CheckAttention();
			return cmd.ExecuteReader();
		}

		int Run(MySqlCommand cmd)
		{
			lock (watchGate) running = cmd;
			CheckAttention();
			return cmd.ExecuteNonQuery();
		}

		void Exec(string sql, Dictionary<string, Param> parameters)
		{
			using var cmd = Command(sql, parameters);
			cmd.ExecuteNonQuery();
		}

		byte DoneToken() => inProc ? Tds.TokDoneInProc : Tds.TokDone;

		ushort Status(ushort status) => (ushort)(status | (tranCount > 0 ? Tds.DoneInXact : 0));

		void Done(ushort status, CommandType cmd, long count) => w.Done(DoneToken(), Status(status), (ushort)cmd, count);

		bool Fail(int number, string message)
		{
			w.Message(true, number, 16, message);
			w.Done(DoneToken(), Status(Tds.DoneError), 0, 0);
			return false;
		}

		void SqlError(MySqlException e)
		{
			int number;
			switch (e.Number)
			{
				// Real SQL Server raises 2627 for both PRIMARY KEY and UNIQUE constraint
				// violations and 2601 only for a unique index. Here, only a key named PRIMARY
				// gives 2627, so a UNIQUE constraint violation comes back as 2601.
				case 1062: number = e.Message.Contains("'PRIMARY'") ? 2627 : 2601; break;
				case 1451: case 1452: number = 547; break;
				case 1146: number = 208; break;
				case 1054: number = 207; break;
				case 1064: number = 102; break;
				case 1048: case 1364: number = 515; break;
				case 1205: number = 1222; break;
				case 1213: number = 1205; break;
				case 1406: number = 8152; break;
				case 1305: number = 2812; break;
				case 1049: number = 911; break;
				case 1007: number = 1801; break;
				case 1008: number = 3701; break;
				case 1050: number = 2714; break;
				case 1051: number = 3701; break;
				case 1365: number = 8134; break;
				default: number = 50000 + e.Number; break;
			}
			if (e.Number == 1213 && tranCount > 0)
			{
				tranCount = 0;
				savepoints.Clear();
				w.EnvChangeBytes(10, new byte[0], transaction);
			}
			// The number is mapped to SQL Server's, but the text is MariaDB's own message, not SQL
			// Server's wording for that error.
			Fail(number, e.Message);
		}

		// ---------------------------------------------------------------- results

		/// <summary>Sends every result set of the reader (COLMETADATA, ROWs, DONE). False if there was none.</summary>
		bool SendResults(MySqlDataReader reader, Statement st, byte doneToken)
		{
			bool any = false, first = true;
			do
			{
				if (reader.FieldCount == 0) continue;
				any = true;
				var cols = reader.GetColumnSchema();
				int n = cols.Count;
				var rows = new List<object[]>();
				while (reader.Read())
				{
					CheckAttention();
					var row = new object[n];
					for (int i = 0; i < n; i++)
					{
						try { row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i); }
						catch (Exception) { row[i] = reader.GetString(i); }
					}
					rows.Add(row);
				}
				var types = new SqlType[n];
				var nullable = new bool[n];
				for (int i = 0; i < n; i++)
				{
					string hint = first && st.ColumnTypes != null && i < st.ColumnTypes.Length ? st.ColumnTypes[i] : null;
					types[i] = ColumnType(cols[i], hint, rows, i);
					nullable[i] = cols[i].AllowDBNull != false || rows.Any(r => r[i] == null);
				}
				w.Token(0x81);
				w.UShort(n);
				for (int i = 0; i < n; i++)
				{
					w.Int(0);
					w.UShort((nullable[i] ? 0x01 : 0) | (string.IsNullOrEmpty(cols[i].BaseTableName) ? 0 : 0x08) | (cols[i].IsAutoIncrement == true ? 0x10 : 0));
					types[i].WriteTypeInfo(w, nullable[i]);
					string name = cols[i].ColumnName ?? "";
					w.BVarChar(name.Length > 128 ? name.Substring(0, 128) : name);
				}
				if (noBrowseTable) BrowseInfo(cols);
				if (!fmtOnly)
					foreach (var row in rows)
					{
						CheckAttention();
						w.Token(0xD1);
						for (int i = 0; i < n; i++) types[i].WriteValue(w, nullable[i], row[i]);
						w.FlushFull();
					}
				w.Done(doneToken, Status(noCount ? (ushort)0 : Tds.DoneCount), (ushort)CommandType.Select, fmtOnly ? 0 : rows.Count);
				first = false;
			}
			while (reader.NextResult());
			return any;
		}

		/// <summary>
		/// The T-SQL type of a result column: the translator's hint, else the base column's type, else the MariaDB type
		/// mapped back (computed BIGINT and DECIMAL(p,0) whose values all fit become int).
		/// </summary>
		SqlType ColumnType(DbColumn col, string hint, List<object[]> rows, int i)
		{
			var t = SqlType.Parse(hint);
			if (t != null) return t;
			if (!string.IsNullOrEmpty(col.BaseTableName) && !string.IsNullOrEmpty(col.BaseColumnName))
			{
				string dbName = string.IsNullOrEmpty(col.BaseSchemaName) ? database : col.BaseSchemaName;
				t = SqlType.Parse(Schema.For(dbName, SchemaConnectionString(dbName)).ColumnType(col.BaseTableName, col.BaseColumnName));
				if (t != null) return t;
			}
			t = SqlType.Parse(MariaType(col));
			if (t == null) return new SqlType { Name = "nvarchar", Length = -1 };
			if ((t.Name == "bigint" || (t.Name == "decimal" && t.Scale == 0)) &&
				rows.All(r => r[i] == null || Fits(r[i])))
				return SqlType.Int;
			return t;
		}

		static bool Fits(object v)
		{
			try
			{
				decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
				return d == decimal.Truncate(d) && d >= int.MinValue && d <= int.MaxValue;
			}
			catch (Exception) { return false; }
		}

		static string MariaType(DbColumn col)
		{
			var type = ((MySqlDbColumn)col).ProviderType;
			int size = col.ColumnSize ?? 0;
			switch (type)
			{
				case MySqlDbType.Bool: return "bit";
				case MySqlDbType.Byte: case MySqlDbType.Int16: return "smallint";
				case MySqlDbType.UByte: return "tinyint";
				case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: case MySqlDbType.Year: return "int";
				case MySqlDbType.UInt32: case MySqlDbType.Int64: return "bigint";
				case MySqlDbType.UInt64: return "decimal(20,0)";
				case MySqlDbType.Bit: return size <= 1 ? "bit" : "bigint";
				case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
					return "decimal(" + Math.Min(38, Math.Max(1, col.NumericPrecision ?? 18)) + "," + Math.Min(Math.Min(38, col.NumericPrecision ?? 18), col.NumericScale ?? 0) + ")";
				case MySqlDbType.Double: return "float";
				case MySqlDbType.Float: return "real";
				case MySqlDbType.DateTime: case MySqlDbType.Timestamp: return "datetime";
				case MySqlDbType.Date: case MySqlDbType.Newdate: return "date";
				case MySqlDbType.Time: return "time(7)";
				case MySqlDbType.Guid: return "uniqueidentifier";
				case MySqlDbType.Binary: case MySqlDbType.VarBinary:
					return size > 0 && size <= 8000 ? "varbinary(" + size + ")" : "varbinary(max)";
				case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: return "varbinary(max)";
				case MySqlDbType.Null: return "int";
				default: return size > 0 && size <= 4000 ? "nvarchar(" + size + ")" : "nvarchar(max)";
			}
		}

		/// <summary>TABNAME and COLINFO after COLMETADATA when SET NO_BROWSETABLE ON (SqlCommandBuilder, KeyInfo).</summary>
		void BrowseInfo(IReadOnlyList<DbColumn> cols)
		{
			var tables = cols.Select(c => c.BaseTableName).Where(t => !string.IsNullOrEmpty(t)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			w.Sized(0xA4, () => { foreach (var t in tables) { w.Byte(1); w.UsVarChar(t); } });
			w.Sized(0xA5, () =>
			{
				for (int i = 0; i < cols.Count; i++)
				{
					var c = cols[i];
					int table = string.IsNullOrEmpty(c.BaseTableName) ? 0 : tables.FindIndex(t => t.Equals(c.BaseTableName, StringComparison.OrdinalIgnoreCase)) + 1;
					bool renamed = table > 0 && !string.Equals(c.BaseColumnName, c.ColumnName, StringComparison.Ordinal);
					w.Byte((byte)(i + 1)); w.Byte((byte)table);
					w.Byte((byte)((table == 0 ? 0x04 : 0) | (c.IsKey == true ? 0x08 : 0) | (renamed ? 0x20 : 0)));
					if (renamed) w.BVarChar(c.BaseColumnName);
				}
			});
		}

		/// <summary>
		/// sp_databases: DATABASE_NAME, DATABASE_SIZE (KB), REMARKS of MariaDB's databases (not its own system schemas); the name
		/// as CREATE DATABASE wrote it (its comment), as MariaDB keeps it in lower case.
		/// </summary>
		void SpDatabases()
		{
			const string sql = "SELECT IF(s.SCHEMA_COMMENT = '', s.SCHEMA_NAME, s.SCHEMA_COMMENT) AS DATABASE_NAME, CAST(IFNULL(SUM(t.DATA_LENGTH + t.INDEX_LENGTH), 0) / 1024 AS SIGNED) AS DATABASE_SIZE, " +
				"CAST(NULL AS CHAR(254)) AS REMARKS FROM information_schema.SCHEMATA s LEFT JOIN information_schema.TABLES t ON t.TABLE_SCHEMA = s.SCHEMA_NAME " +
				"WHERE s.SCHEMA_NAME NOT IN ('information_schema', 'mysql', 'performance_schema', 'sys') GROUP BY s.SCHEMA_NAME, s.SCHEMA_COMMENT ORDER BY s.SCHEMA_NAME";
			var st = new Statement { Kind = StatementKind.Query, Sql = sql, Command = CommandType.Select, ColumnTypes = new[] { "nvarchar(128)", "int", "varchar(254)" } };
			using var cmd = Command(sql, null);
			using var reader = Reader(cmd);
			SendResults(reader, st, DoneToken());
		}

		// ---------------------------------------------------------------- transactions, USE, BACKUP

		void Begin(string isolation)
		{
			if (tranCount == 0)
			{
				if (!string.IsNullOrEmpty(isolation))
				{
					string level = isolation.Trim().ToUpperInvariant();
					// SNAPSHOT is likewise run as REPEATABLE READ, not as SQL Server's
					// row-versioned snapshot isolation.
					if (level == "SNAPSHOT") level = "REPEATABLE READ";
					Exec("SET TRANSACTION ISOLATION LEVEL " + level, null);
				}
				Exec("START TRANSACTION", null);
				transaction = BitConverter.GetBytes(Interlocked.Increment(ref nextTransaction));
				savepoints.Clear();
				tranCount = 1;
				w.EnvChangeBytes(8, transaction, new byte[0]);
			}
			else tranCount++;
		}

		void Commit()
		{
			if (--tranCount > 0) return;
			Exec("COMMIT", null);
			savepoints.Clear();
			w.EnvChangeBytes(9, new byte[0], transaction);
		}

		void Rollback()
		{
			Exec("ROLLBACK", null);
			tranCount = 0;
			savepoints.Clear();
			w.EnvChangeBytes(10, new byte[0], transaction);
		}

		void RollbackTo(string name) => Exec("ROLLBACK TO SAVEPOINT `" + name.Replace("`", "``") + "`", null);

		void Save(string name)
		{
			Exec("SAVEPOINT `" + name.Replace("`", "``") + "`", null);
			savepoints.Add(name);
		}

		bool Use(string name)
		{
			try { db.ChangeDatabase(name); }
			catch (MySqlException e) when (e.Number == 1049 || e.Number == 1044)
			{
				return Fail(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
			}
			string old = database;
			database = name;
			w.EnvChange(1, name, old);
			w.Message(false, 5701, 0, "Changed database context to '" + name + "'.");
			Done(0, 0, 0);
			return true;
		}

		/// <summary>BACKUP DATABASE: mariadb-dump of the database into the file whose path the statement's expression gives (without blanks around it).</summary>
		bool Backup(Statement st, Dictionary<string, Param> parameters)
		{
			string path;
			// The file written below is a mariadb-dump SQL script, not SQL Server's backup media
			// format, so RESTORE DATABASE on real SQL Server cannot read it.
			using (var cmd = Command("SELECT " + st.Sql, parameters)) path = Convert.ToString(cmd.ExecuteScalar(), CultureInfo.InvariantCulture).Trim();
			string dbName = string.IsNullOrEmpty(st.Name) ? database : Schema.Name(st.Name);
			var b = new MySqlConnectionStringBuilder(connectionString);
			try
			{
				string dir = Path.GetDirectoryName(Path.GetFullPath(path));
				if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
				var psi = new ProcessStartInfo("mariadb-dump") { RedirectStandardError = true, UseShellExecute = false };
				foreach (var a in new[] { "--host=" + b.Server, "--port=" + b.Port, "--user=" + b.UserID, "--single-transaction", "--routines", "--triggers", "--result-file=" + path, dbName })
					psi.ArgumentList.Add(a);
				psi.Environment["MYSQL_PWD"] = b.Password;
				using var proc = Process.Start(psi);
				string err = proc.StandardError.ReadToEnd();
				proc.WaitForExit();
				if (proc.ExitCode != 0) return Fail(3013, "BACKUP DATABASE is terminating abnormally. " + err.Trim());
			}
			catch (Exception e) when (!(e is MySqlException))
			{
				return Fail(3201, "Cannot open backup device '" + path + "'. " + e.Message);
			}
			w.Message(false, 3014, 0, "BACKUP DATABASE successfully processed.");
			Done(0, 0, 0);
			return true;
		}
	}
}
