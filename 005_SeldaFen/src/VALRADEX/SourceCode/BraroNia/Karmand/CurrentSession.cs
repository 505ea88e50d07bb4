/*
 * Declares an enum with a single member, USERINFO, whose value is 0.
 */
namespace SeldaFen
{
    public enum CurrentSession
    {
        USERINFO
    }
}
