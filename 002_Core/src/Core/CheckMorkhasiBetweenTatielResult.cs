namespace Core
{
	public partial class CheckMorkhasiBetweenTatielResult
	{
	}
}
