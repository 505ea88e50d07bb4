namespace SeldaFen
{
    public partial class UserSelectedList
    {
        protected global::SeldaFen.UserControls.UCEmplouyeeSelected UCEmplouyeeSelected1;
    }
}
