/*
 * Defines one ordering code, 3, outside Enums.ReportOrder's range of 0 to 2.
 */
namespace SeldaFen
{
    public enum Ordering
    {
        Personali = 3
    }
}
