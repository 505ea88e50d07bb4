/*
 * Maps each row of the dbo.VIEW_CARDS_DailyWork table or view to an object through LINQ to SQL
 * attributes. Each property wraps a private field, and the Storage name on each Column lets LINQ
 * to SQL fill those fields directly.
 */
namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;


	[Table(Name = @"dbo.VIEW_CARDS_DailyWork")]
	public class VIEW_CARDS_DailyWork
	{
		private short _ID;

		private string _TITLE;

		private string _SUB_TITLE;

		private string _OneTitle;

		private string _parm_name;

		public VIEW_CARDS_DailyWork()
		{
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database supplies ID and LINQ to SQL reads
		/// it back after each insert or update.
		/// </summary>
		[Column(Storage = @"_ID", AutoSync = AutoSync.Always, DbType = @"SmallInt NOT NULL IDENTITY", IsDbGenerated = true)]
		public short ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The comparison only skips assigning an equal value; nothing is notified either
				// way.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}

		/// <summary>
		/// The setter does not enforce the NVarChar lengths (24, 12, 2 and 50 characters).
		/// </summary>
		[Column(Storage = @"_TITLE", DbType = @"NVarChar(24)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				if ((this._TITLE != value))
				{
					this._TITLE = value;
				}
			}
		}

		[Column(Storage = @"_SUB_TITLE", DbType = @"NVarChar(12)")]
		public string SUB_TITLE
		{
			get
			{
				return this._SUB_TITLE;
			}
			set
			{
				if ((this._SUB_TITLE != value))
				{
					this._SUB_TITLE = value;
				}
			}
		}

		[Column(Storage = @"_OneTitle", DbType = @"NVarChar(2)")]
		public string OneTitle
		{
			get
			{
				return this._OneTitle;
			}
			set
			{
				if ((this._OneTitle != value))
				{
					this._OneTitle = value;
				}
			}
		}

		[Column(Storage = @"_parm_name", DbType = @"NVarChar(50)")]
		public string parm_name
		{
			get
			{
				return this._parm_name;
			}
			set
			{
				if ((this._parm_name != value))
				{
					this._parm_name = value;
				}
			}
		}
	}
}
