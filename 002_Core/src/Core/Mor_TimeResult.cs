namespace Core
{
	public partial class Mor_TimeResult
	{
	}
}
