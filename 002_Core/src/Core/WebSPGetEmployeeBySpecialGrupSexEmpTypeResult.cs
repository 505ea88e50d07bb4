namespace Core
{
	public partial class WebSPGetEmployeeBySpecialGrupSexEmpTypeResult
	{
	}
}
