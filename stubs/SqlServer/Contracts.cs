// Stand-in for Microsoft SQL Server: the seam between the TDS session (protocol, execution on MariaDB,
// result typing) and the T-SQL translator (T-SQL text -> MariaDB statements).
using System.Collections.Generic;

namespace SqlServerStandIn
{
    /// <summary>
    /// What the translator may ask about the current database. The session implements it from MariaDB's
    /// information_schema (cached; Invalidate after DDL). Names are compared case-insensitively,
    /// without "dbo." and brackets.
    /// </summary>
    public interface ISchema
    {
        /// <summary>T-SQL type of a table or view column ("int", "float", "nvarchar(50)", "bit", "datetime", ...), null if unknown.</summary>
        string ColumnType(string table, string column);

        /// <summary>Columns of a table or view in their order, null if there is no such table.</summary>
        IReadOnlyList<string> Columns(string table);

        /// <summary>Parameters of a stored procedure in declaration order, null if there is no such procedure.</summary>
        IReadOnlyList<ProcedureParameter> ProcedureParameters(string procedure);

        /// <summary>T-SQL return type of a scalar function, null if there is no such function.</summary>
        string FunctionType(string function);
    }

    public sealed class ProcedureParameter
    {
        /// <summary>The T-SQL name with its "@" (the MariaDB name is derived from it by the translator's naming rule).</summary>
        public string Name;
        /// <summary>T-SQL type, e.g. "float", "nvarchar(50)".</summary>
        public string Type;
        public bool IsOutput;
    }

    public enum StatementKind
    {
        /// <summary>Run Sql; it may return result sets (SELECT, CALL) or a row count (INSERT/UPDATE/DELETE/DDL).</summary>
        Query,
        /// <summary>EXEC of a procedure: see ExecStatement.</summary>
        Exec,
        BeginTransaction,
        Commit,
        Rollback,
        /// <summary>SAVE TRAN name.</summary>
        SaveTransaction,
        /// <summary>SET NOCOUNT ON/OFF (Flag).</summary>
        SetNoCount,
        /// <summary>SET FMTONLY ON/OFF (Flag).</summary>
        SetFmtOnly,
        /// <summary>SET NO_BROWSETABLE ON/OFF (Flag).</summary>
        SetNoBrowseTable,
        /// <summary>USE name: the session switches its MariaDB database and sends ENVCHANGE 1.</summary>
        UseDatabase,
        /// <summary>A statement SQL Server accepts that has no effect here (SET ANSI_NULLS, SET DATEFORMAT, ...): DONE without count.</summary>
        Ignored,
        /// <summary>BACKUP DATABASE Name TO DISK = x: Sql is a MariaDB expression for the file path (a parameter or a literal);
        /// the session writes a dump of the database there.</summary>
        BackupDatabase,
    }

    /// <summary>Which DONE curCmd the statement reports (TDS token values).</summary>
    public enum CommandType : ushort
    {
        None = 0,
        Select = 0xC1,
        Insert = 0xC3,
        Delete = 0xC4,
        Update = 0xC5,
        Exec = 0xE0,
        /// <summary>DDL and other statements that report no row count.</summary>
        Other = 0,
    }

    public class Statement
    {
        public StatementKind Kind;
        /// <summary>MariaDB text to run (one statement), or null for the session-handled kinds.</summary>
        public string Sql;
        public CommandType Command;
        /// <summary>For SetNoCount/SetFmtOnly/SetNoBrowseTable.</summary>
        public bool Flag;
        /// <summary>Transaction or savepoint name, database name for UseDatabase; for BeginTransaction, the isolation
        /// level name if the batch set one before (null = session's current).</summary>
        public string Name;
        /// <summary>
        /// T-SQL type of each column of the first result set, by ordinal, where the translator knows it better than
        /// the MariaDB result metadata (CAST/CONVERT targets, COUNT(*) -> int, COUNT_BIG -> bigint, SUM(int) -> int,
        /// a parameter selected as a column, a string concatenation -> nvarchar, ...). Null or a null entry = unknown:
        /// the session then types the column from its base table column (ISchema) or from the MariaDB type.
        /// </summary>
        public string[] ColumnTypes;
        /// <summary>True when DDL changed the schema (the session invalidates its ISchema cache).</summary>
        public bool ChangesSchema;
    }

    /// <summary>
    /// EXEC [@ret =] proc args. The session runs PreSql (no results), then Sql (the CALL; its result sets go to the
    /// client as the procedure's results), then PostSql: a one-row SELECT that is not sent, whose column i is stored
    /// into the batch/RPC variable OutputTargets[i] ("@RETURN_VALUE", "@p3", ... or a batch variable). ReturnStatusColumn
    /// is the index of the PostSql column that holds the procedure's RETURN value (for the RETURNSTATUS token), -1 if none.
    /// </summary>
    public sealed class ExecStatement : Statement
    {
        public string Procedure;
        public string PreSql;
        public string PostSql;
        public string[] OutputTargets;
        public int ReturnStatusColumn = -1;
        /// <summary>The index of the PostSql column that holds the T-SQL text the procedure's last statement EXEC (@v) left
        /// (Translator.DynamicSqlVariable), -1 if none: when it is not null, the session translates it as a batch and runs it,
        /// its results being the procedure's.</summary>
        public int DynamicSqlColumn = -1;
    }

    /// <summary>
    /// The translator. Parameters are the sp_executesql parameters of the RPC (name with "@" -> declared T-SQL type);
    /// inside Sql they stay "@name" and the session binds them as MySqlConnector parameters; every other "@name" is a
    /// MariaDB user variable (AllowUserVariables=true). Throws TranslationException for what it cannot take; the
    /// session answers that with an ERROR token (number 102 for syntax, 2812 for an unknown procedure, ...).
    /// </summary>
    public interface ITranslator
    {
        IList<Statement> Translate(string batch, IReadOnlyDictionary<string, string> parameters, ISchema schema);
    }

    public sealed class TranslationException : System.Exception
    {
        public readonly int Number;
        public TranslationException(int number, string message) : base(message) { Number = number; }
    }
}
