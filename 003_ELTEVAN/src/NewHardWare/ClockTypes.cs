namespace NewHardWare
{
    /// <summary>
    /// InitDll maps each member to the same number as the hardware type, so renumbering changes
    /// what is sent.
    /// </summary>
    public enum ClockTypes
    {
        Pw1100 = 1,
        Pw1200 = 2,
        Pw1400 = 3,
        Pw1410 = 4,
        Pw1500 = 5,
    }
}
