namespace Core
{
	public partial class MMCountPermisionDays
	{
	}
}
