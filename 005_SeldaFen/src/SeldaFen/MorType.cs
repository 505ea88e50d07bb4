/*
 * A single code, 57, named Mam; other numbers cast to this type stay unnamed.
 */
namespace SeldaFen
{
    public enum MorType
    {
        Mam = 57
    }
}
