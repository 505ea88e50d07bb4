namespace Core
{
	public partial class spInsUdpKarkerdResult
	{
	}
}
