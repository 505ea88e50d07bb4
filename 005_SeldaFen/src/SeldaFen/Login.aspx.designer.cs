namespace SeldaFen
{
    public partial class Login
    {
        protected global::SeldaFen.UserControls.Login Login1;
    }
}
