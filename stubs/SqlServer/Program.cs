// Stand-in for Microsoft SQL Server: a TDS server on 127.0.0.1 that runs every statement, translated, on MariaDB.
// Usage: SqlServer [--port 1433] [--backend "Server=127.0.0.1;Port=3307;User ID=sa;Password=..."]
//                  [--mariadb-host h] [--mariadb-port n] [--mariadb-user u] [--mariadb-password p]
// The backend's user and password serve only to create the database master at start; each session logs in to
// MariaDB with the SQL login's own user and password.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
	static class Program
	{
		public static MySqlConnectionStringBuilder Backend;
		public static readonly string ServerName = Environment.MachineName;

		static int Main(string[] args)
		{
			int port = 1433;
			Backend = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Port = 3307 };
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				string v = args[i + 1];
				switch (args[i])
				{
					case "--port": port = int.Parse(v); break;
					case "--backend": Backend = new MySqlConnectionStringBuilder(v); break;
					case "--mariadb-host": Backend.Server = v; break;
					case "--mariadb-port": Backend.Port = uint.Parse(v); break;
					case "--mariadb-user": Backend.UserID = v; break;
					case "--mariadb-password": Backend.Password = v; break;
					default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
				}
			}
			Backend.Database = "";
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			Tds.VarCharEncoding = Encoding.GetEncoding(1256);
			if (!string.IsNullOrEmpty(Backend.UserID))
			{
				try
				{
					using var conn = new MySqlConnection(Backend.ConnectionString);
					conn.Open();
					using var cmd = new MySqlCommand("CREATE DATABASE IF NOT EXISTS master", conn);
					cmd.ExecuteNonQuery();
				}
				catch (MySqlException e) { Console.Error.WriteLine("could not create database master: " + e.Message); }
			}
			var translator = new Translator();
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", MariaDB at " + Backend.Server + ":" + Backend.Port);
			while (true)
			{
				var client = listener.AcceptTcpClient();
				var session = new Session(client, translator);
				new Thread(session.Run) { IsBackground = true }.Start();
			}
		}
	}
}
