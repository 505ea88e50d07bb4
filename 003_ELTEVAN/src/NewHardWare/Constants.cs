/*
 * Holds one shared, compile-time constant error message string for hardware code.
 */
namespace NewHardWare
{
    public static class HardwareErrorMessages
    {
        public const string VersionError = "خطا در دریافت نسخه DLL سخت افزار";
    }
}
