using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.View_DailyWork")]
	public partial class View_DailyWork
	{
	}
}
