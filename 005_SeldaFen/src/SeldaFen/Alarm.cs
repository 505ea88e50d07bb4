/*
 * Two alarm codes with explicit values 6 and 7; casting any other number gives an unnamed value.
 */
namespace SeldaFen
{
    public enum Alarm
    {
        Intersection = 6,
        LocalSave = 7
    }
}
