// Part of the stand-in for Microsoft SQL Server: the syntax tree of the T-SQL the translator takes.
using System.Collections.Generic;

namespace SqlServerStandIn
{
	/// <summary>A T-SQL data type as written: name (lower case) and its length (-1 = max) or precision and scale.</summary>
	sealed class TypeRef
	{
		public string Name;
		public int? Length;
		public int? Precision, Scale;

		public override string ToString() =>
			Length != null ? Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")" :
			Precision != null ? Name + "(" + Precision + (Scale != null ? "," + Scale : "") + ")" : Name;
	}

	abstract class Expr { }

	enum LitKind { Int, Decimal, Float, String, Null, Hex, Money, Default }

	sealed class Lit : Expr { public LitKind Kind; public string Text; public bool National; }
	/// <summary>A column (or table.column, schema.table.column ...); the last part may be "*".</summary>
	sealed class Col : Expr { public List<string> Parts; }
	sealed class Var : Expr { public string Name; }
	sealed class SysVar : Expr { public string Name; }
	sealed class Unary : Expr { public string Op; public Expr E; }
	sealed class Bin : Expr { public string Op; public Expr L, R; }
	sealed class Paren : Expr { public Expr E; }
	sealed class Func : Expr
	{
		public List<string> Name;
		public List<Expr> Args = new List<Expr>();
		public bool Distinct, Star;
		public Over Over;
		public string Simple => Name[Name.Count - 1];
		public bool IsUdf => Name.Count > 1;
	}
	sealed class Over { public List<Expr> PartitionBy = new List<Expr>(); public List<OrderItem> OrderBy = new List<OrderItem>(); }
	sealed class CastE : Expr { public Expr E; public TypeRef Type; public Expr Style; }
	sealed class CaseE : Expr { public Expr Operand; public List<KeyValuePair<Expr, Expr>> Whens = new List<KeyValuePair<Expr, Expr>>(); public Expr Else; }
	sealed class Between : Expr { public Expr E, Lo, Hi; public bool Not; }
	sealed class InE : Expr { public Expr E; public List<Expr> List; public Query Sub; public bool Not; }
	sealed class LikeE : Expr { public Expr E, Pattern, Escape; public bool Not; }
	sealed class IsNullE : Expr { public Expr E; public bool Not; }
	sealed class ExistsE : Expr { public Query Q; }
	sealed class SubQ : Expr { public Query Q; }
	/// <summary>x op ANY/SOME/ALL (subquery).</summary>
	sealed class Quantified : Expr { public Expr E; public string Op, Quantifier; public Query Q; }

	sealed class OrderItem { public Expr E; public bool Desc; }

	abstract class Query { public List<OrderItem> OrderBy; }

	sealed class SelectQ : Query
	{
		public bool Distinct;
		public Expr Top;
		public bool TopPercent, WithTies;
		public List<SelItem> Items = new List<SelItem>();
		public List<string> Into;
		public List<TableSrc> From = new List<TableSrc>();
		public Expr Where;
		public List<Expr> GroupBy = new List<Expr>();
		public Expr Having;
	}

	sealed class SetOpQ : Query { public string Op; public bool All; public Query L, R; }

	sealed class SelItem
	{
		public Expr E;
		public string Alias;
		/// <summary>SELECT @v = expr.</summary>
		public string AssignVar;
		/// <summary>* or t.*: the qualifier parts (empty for a bare *).</summary>
		public List<string> Star;
	}

	abstract class TableSrc { }
	sealed class TableRef : TableSrc { public List<string> Name; public string Alias; }
	sealed class Derived : TableSrc { public Query Q; public string Alias; public List<string> Columns; }
	sealed class Join : TableSrc { public string Type; public TableSrc L, R; public Expr On; }

	abstract class Stmt { }
	sealed class SelectStmt : Stmt { public Query Q; }
	sealed class InsertStmt : Stmt
	{
		public List<string> Table;
		public List<string> Columns;
		public List<List<Expr>> Rows;
		public Query Select;
		public bool DefaultValues;
	}
	sealed class UpdateStmt : Stmt
	{
		public Expr Top;
		public TableSrc Target;
		public List<KeyValuePair<Expr, Expr>> Sets = new List<KeyValuePair<Expr, Expr>>();
		public List<TableSrc> From = new List<TableSrc>();
		public Expr Where;
	}
	sealed class DeleteStmt : Stmt
	{
		public Expr Top;
		public TableSrc Target;
		public List<TableSrc> From = new List<TableSrc>();
		public Expr Where;
	}
	sealed class TruncateStmt : Stmt { public List<string> Table; }
	sealed class DeclareStmt : Stmt { public string Name; public TypeRef Type; public Expr Init; }
	sealed class SetVarStmt : Stmt { public string Name; public string Op; public Expr Value; }
	/// <summary>SET option ON/OFF, SET TRANSACTION ISOLATION LEVEL ..., SET DATEFORMAT dmy, SET IDENTITY_INSERT t ON ...</summary>
	sealed class SetOptionStmt : Stmt { public string Option; public List<string> Words = new List<string>(); }
	sealed class IfStmt : Stmt { public Expr Cond; public Stmt Then, Else; }
	sealed class WhileStmt : Stmt { public Expr Cond; public Stmt Body; }
	sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
	sealed class BreakStmt : Stmt { }
	sealed class ContinueStmt : Stmt { }
	sealed class ReturnStmt : Stmt { public Expr Value; }
	sealed class PrintStmt : Stmt { public Expr Value; }
	sealed class ExecArg { public string Name; public Expr Value; public bool Output, Default; }
	sealed class ExecStmt : Stmt
	{
		public string ReturnVar;
		public List<string> Proc;
		public List<ExecArg> Args = new List<ExecArg>();
		/// <summary>EXEC (@sql) / EXEC ('...' + @x).</summary>
		public Expr Dynamic;
	}
	enum TranKind { Begin, Commit, Rollback, Save }
	sealed class TranStmt : Stmt { public TranKind Kind; public string Name; }

	sealed class ColumnDef
	{
		public string Name;
		public TypeRef Type;
		public bool Identity;
		/// <summary>
		/// Only the seed of IDENTITY(seed, increment) has a field here, and it defaults to 1 as in
		/// SQL Server. The increment, which SQL Server adds to produce each new value, has no
		/// field.
		/// </summary>
		public long Seed = 1;
		public bool? Null;
		public Expr Default;
		public bool PrimaryKey, Unique;
	}
	sealed class TableConstraint { public string Kind; public List<string> Columns = new List<string>(); public List<string> RefTable; public List<string> RefColumns; public string OnDelete, OnUpdate; public Expr Check; }
	sealed class CreateTableStmt : Stmt { public List<string> Name; public List<ColumnDef> Columns = new List<ColumnDef>(); public List<TableConstraint> Constraints = new List<TableConstraint>(); }
	/// <summary>
	/// There is no field for WITH CHECK OPTION or for view attributes such as SCHEMABINDING, which
	/// SQL Server applies to the view.
	/// </summary>
	sealed class CreateViewStmt : Stmt { public List<string> Name; public List<string> Columns; public Query Q; public bool Alter; }
	sealed class ParamDef { public string Name; public TypeRef Type; public Expr Default; public bool Output; }
	sealed class CreateRoutineStmt : Stmt
	{
		public bool IsFunction, Alter;
		public List<string> Name;
		public List<ParamDef> Params = new List<ParamDef>();
		public TypeRef Returns;
		public BlockStmt Body;
	}
	sealed class CreateIndexStmt : Stmt { public bool Unique; public string Name; public List<string> Table; public List<OrderItem> Columns = new List<OrderItem>(); }
	sealed class DropStmt : Stmt { public string What; public List<List<string>> Names = new List<List<string>>(); public bool IfExists; public List<string> OnTable; }
	sealed class CreateDatabaseStmt : Stmt { public string Name; }
	sealed class UseStmt : Stmt { public string Name; }
	sealed class BackupStmt : Stmt { public string Database; public Expr Disk; }
}
