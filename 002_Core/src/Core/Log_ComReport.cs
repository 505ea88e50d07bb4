/*
 * Seven text values kept as plain auto-properties, with no column mapping and no change
 * notification.
 */
namespace Core
{
	public partial class Log_ComReport
	{
		public string Column1 { get; set; }

		public string Column2 { get; set; }

		public string Column3 { get; set; }

		public string Column4 { get; set; }

		public string Column5 { get; set; }

		public string Column6 { get; set; }

		public string Column7 { get; set; }
	}
}
