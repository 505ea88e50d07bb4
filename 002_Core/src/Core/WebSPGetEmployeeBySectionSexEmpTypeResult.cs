namespace Core
{
	public partial class WebSPGetEmployeeBySectionSexEmpTypeResult
	{
	}
}
