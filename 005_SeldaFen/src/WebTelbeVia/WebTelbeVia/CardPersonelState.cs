/*
 * Four names over three values: EqualState and Personel are both 0, so they compare equal.
 */
namespace SeldaFen
{
    public enum CardPersonelState
    {
        EqualState = 0,
        Personel = 0,
        ConvertCardToPerson = 1,
        NotConvertCardToPerson = 2
    }
}
