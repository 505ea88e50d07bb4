// Part of the stand-in for Microsoft SQL Server: loads a T-SQL script the way the installer does
// (004_WebSetup3 sqlHelper.RunSqlScript: the same two regexes, the same split on GO, one ExecuteNonQuery per batch),
// but prints every failing batch with its SqlException message and exits with the number of failures.
// Usage: RunScript.exe "<connection string>" <script file>
//        RunScript.exe "<connection string>" --statement "<T-SQL>"
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace SqlServerStandIn.RunScript
{
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 2 && !(args.Length == 3 && args[1] == "--statement"))
			{
				Console.Error.WriteLine("usage: RunScript.exe <connection string> <script file> | <connection string> --statement <T-SQL>");
				return 255;
			}
			if (args.Length == 3) return Run(args[0], new[] { args[2] }, false);
			string FileContent = File.ReadAllText(args[1], System.Text.Encoding.Default).Trim();
			if (FileContent == "") return 0;
			Regex TheReg1 = new Regex("set\\s+\\w+\\s+(on|off)(\\s*;)?", RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase);
			FileContent = TheReg1.Replace(FileContent, "");
			TheReg1 = new Regex("(\\s+|^)go(\\s+|$)", RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase);
			return Run(args[0], TheReg1.Split(FileContent), true);
		}

		static int Run(string connectionStr, string[] sqlArray, bool summary)
		{
			int num = 0, batches = 0;
			SqlCommand Command = new SqlCommand();
			SqlConnection connection = new SqlConnection(connectionStr);
			Command.Connection = connection;
			if (Command.Connection.State != ConnectionState.Open)
				Command.Connection.Open();
			foreach (string str in sqlArray)
			{
				string strCmd = str.Trim();
				if (strCmd == "") continue;
				batches++;
				try
				{
					Command.CommandText = strCmd;
					Command.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					num++;
					Console.WriteLine((summary ? "---- failed batch " + batches + ": " : "failed: ") + Describe(ex));
					Console.WriteLine(strCmd);
				}
			}
			if (Command.Connection.State != ConnectionState.Closed)
				Command.Connection.Close();
			if (summary) Console.WriteLine(batches + " batches, " + num + " failed");
			return Math.Min(num, 254);
		}

		static string Describe(Exception ex)
		{
			if (!(ex is SqlException sql)) return ex.Message;
			var text = new System.Text.StringBuilder();
			foreach (SqlError e in sql.Errors) text.Append(text.Length > 0 ? " / " : "").Append(e.Number).Append(": ").Append(e.Message);
			return text.ToString();
		}
	}
}
