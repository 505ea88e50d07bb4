/*
 * Declares an enum with a single member, acN82, whose value is 0.
 */
namespace SeldaFen
{
    public enum eltAccessFormNames
    {
        acN82
    }
}
