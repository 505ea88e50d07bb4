/*
 * SQL Server helpers for the setup that run script files batch by batch, build and test
 * SQL-authentication connection strings, read one value from PARMFILE and list databases by name
 * prefix. The file overload of RunSqlScript reads the text and passes it to the string overload.
 * That overload keeps going past failed batches and returns how many failed. GetCodePlace builds
 * its connection from the server, database and credentials held on MainClass.
 */
using System;
using System.Text;
using System.IO;
using ZENMEFEN.WebSetup.Tools;
using System.Data.SqlClient;
using System.Data;
using System.Management;
using System.Text.RegularExpressions;

namespace ZENMEFEN.WebSetup
{
    public class sqlHelper
    {
        /// <summary>
        /// A missing file shows a message box and returns 0, the same result as a script whose
        /// batches all succeeded.
        /// </summary>
        public static int RunSqlScript(FileInfo file, string connectionStr)
        {
            try
            {
                var num = 0;
                if (file.Exists)
                {
                    // Encoding.Default is the system's default code page.
                    string FileContent = File.ReadAllText(file.FullName, System.Text.Encoding.Default).Trim();
                    return RunSqlScript(FileContent, connectionStr);
                }
                else
                {
                    TMessageBox.Show("فایل شامل دستورات SQL یافت نشد");
                    return num;
                }
            }
            catch (Exception ex)
            {

                throw (new Exception("نرم افزار قادر به اجرای فایل دستورات SQL نیست\n" + ex.Message));
            }
        }

        public static int RunSqlScript(string FileContent, string connectionStr)
        {
            try {
			
				var num = 0;
				// An empty script opens no connection and returns 0.
				if (FileContent != "") {
					// Strips SET <option> ON|OFF statements anywhere in the text, with or without
					// a trailing semicolon. For example, "SET NOCOUNT ON;" is removed before
					// splitting.
					Regex TheReg1 = new Regex("set\\s+\\w+\\s+(on|off)(\\s*;)?", RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase);
					FileContent = TheReg1.Replace(FileContent, "");
					// Splits on GO in any case when it is bounded by whitespace or line edges.
					// Because the pattern has capture groups, Split also returns the captured
					// whitespace, which trims to "" and is skipped below.
					TheReg1 = new Regex("(\\s+|^)go(\\s+|$)", RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase);
					string[] sqlArray = TheReg1.Split(FileContent);
					SqlCommand Command = new SqlCommand();
					SqlConnection connection = new SqlConnection(connectionStr);

					Command.Connection = connection;
					if ((Command.Connection.State != ConnectionState.Open))
						Command.Connection.Open();

					foreach (string str in sqlArray) {
						string strCmd = str.Trim();
						if (strCmd == "") {
						} else {
							// Each batch runs in its own try, so a failure only adds one to num.
							// For example, five batches with two failures return 2.
							try {
								Command.CommandText = strCmd;
								Command.ExecuteNonQuery();

							} catch {
								num = (num + 1);
							}
						}
					}
					if ((Command.Connection.State != ConnectionState.Closed))
						Command.Connection.Close();
				}
                return num;
            } catch (Exception ex) {

                throw (new Exception("نرم افزار قادر به اجرای فایل دستورات SQL نیست\n" + ex.Message));
            }
        }

        /// <summary>
        /// Either returns true or lets the Open exception propagate to the caller.
        /// </summary>
        public static bool ConnectToSqlServer(string serverName, string sqlUser, string sqlPass, string applicationCatalog)
        {
            string command = "Data Source=" + serverName + ";Initial Catalog=" + applicationCatalog + ";user Id=" + sqlUser + ";password=" + sqlPass + ";Integrated Security=False;";
            var data = new SqlConnection(command);
            data.Open();
            data.Close();

            return true;

        }

        public static string CreateSqlConnection(string serverName, string sqlUser, string sqlPass, string applicationCatalog)
        {
            // Uses the same connection-string format as ConnectToSqlServer.
            var conststr = "Data Source=" + serverName + ";Initial Catalog=" + applicationCatalog + ";user Id=" + sqlUser + ";password=" + sqlPass + ";Integrated Security=False;";
            return conststr;

        }

        public static long GetCodePlace()
        {

            try
            {
                var constr = "Data Source=" + MainClass.IPAdd + ";Initial Catalog=" + MainClass.DataBaseName + ";user Id=" + MainClass.SqlUser + ";password=" + MainClass.SqlPass + ";Integrated Security=False;";

                var Command = new SqlCommand();
                var connection = new SqlConnection(constr);

                Command.Connection = connection;
                if ((Command.Connection.State != ConnectionState.Open))
                    Command.Connection.Open();

                string strCmd = "SELECT p.CodePlace^19937  FROM PARMFILE p";
                Command.CommandText = strCmd;
                // ExecuteScalar returns the first column of the first row. If PARMFILE has no rows
                // it returns null, and Convert.ToInt64(null) gives 0.
                var codePlace = Command.ExecuteScalar();
                if ((Command.Connection.State != ConnectionState.Closed))
                    Command.Connection.Close();

                return Convert.ToInt64(codePlace);

                
            }
            catch (Exception ex)
            {
                throw (new Exception("نرم افزار قادر به اجرای فایل دستورات SQL نیست\n" + ex.Message));
            }

        }
        /// <summary>
        /// sp_databases lists the server's databases. The filter keeps names that start with
        /// Catalog, and a null Catalog matches every name. Any error returns null instead of
        /// throwing.
        /// </summary>
        public static DataView GetDatabaseList(string constr,string Catalog)
        {
            try
            {
               

                var command = new SqlCommand();
                command.CommandText = "sp_databases";
                command.CommandType = CommandType.StoredProcedure;
                
              
                using (var connection = new SqlConnection(constr))
                {
                    command.Connection = connection;
                    var ds = new DataTable();

                    command.Connection.Open();
                    var dr = command.ExecuteReader();
                    if (dr != null)
                    {
                   
                        ds.Load(dr);
                    }
                    command.Connection.Close();
                    // Quotes are doubled so that a prefix containing an apostrophe does not break
                    // the RowFilter expression. The DataTable stays in memory, so the returned
                    // view still works after the connection closes.
                    ds.DefaultView.RowFilter = "DATABASE_NAME like '" + (Catalog ?? "").Replace("'", "''") + "%'";
                    return ds.DefaultView;
                }
            }
            catch 
            {
                return null;
            }
        }

       
    }
}
