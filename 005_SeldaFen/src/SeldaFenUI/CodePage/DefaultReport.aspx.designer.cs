namespace SeldaFen
{
    public partial class DefaultReport
    {
    }
}
