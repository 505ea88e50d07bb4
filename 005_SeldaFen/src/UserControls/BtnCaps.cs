/*
 * Three button-caption sets numbered 0 to 2 by declaration order, so OkCancel is the default
 * value.
 */
namespace SeldaFen
{
    public enum BtnCaps
    {
        OkCancel,
        CancelLikeOk,
        YesNo
    }
}
