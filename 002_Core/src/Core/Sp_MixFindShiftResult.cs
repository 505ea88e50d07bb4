namespace Core
{
	public partial class Sp_MixFindShiftResult
	{
	}
}
