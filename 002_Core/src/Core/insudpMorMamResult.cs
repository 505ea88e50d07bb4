namespace Core
{
	public partial class insudpMorMamResult
	{
	}
}
