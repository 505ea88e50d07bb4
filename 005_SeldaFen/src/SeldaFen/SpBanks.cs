/*
 * Names one entry, sp_mor_ins, with value 0, which is also the type's default.
 */
namespace SeldaFen
{
    public enum SpBanks
    {
        sp_mor_ins = 0
    }
}
