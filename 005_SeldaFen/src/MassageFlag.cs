/*
 * Carries Akhzetype's codes, 3 and 5, under message-flag names.
 */
namespace SeldaFen
{
    public enum MassageFlag
    {
        Massage_Mamuriyat = 3,
        Massage_Morakhasi = 5
    }
}
