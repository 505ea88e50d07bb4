namespace SeldaFen
{
    public partial class LogOut
    {
        protected global::SeldaFen.UserControls.UcLogout UcLogout1;
    }
}
