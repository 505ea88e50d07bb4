namespace Core
{
	public partial class WebSPGetEmployeeByPositionSexEmpTypeResult
	{
	}
}
