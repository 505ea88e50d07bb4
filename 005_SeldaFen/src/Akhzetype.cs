/*
 * Gives two kinds fixed numeric codes, 3 and 5, the same values MassageFlag uses.
 */
namespace SeldaFen
{
    public enum Akhzetype
    {
        Mamuriyat = 3,
        Morakhasi = 5
    }
}
