namespace Core
{
	public partial class spUdpKarkerdResult
	{
	}
}
