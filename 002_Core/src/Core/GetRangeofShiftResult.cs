namespace Core
{
	public partial class GetRangeofShiftResult
	{
	}
}
