namespace Core
{
    /// <summary>
    /// EMPLOYEE.EZ_TYPE / GROUP.EZ_TYPE: 1 daily surplus, 2 monthly surplus
    /// </summary>
    public enum EZTYPEMAZAD
    {
        /// <summary>
        /// A stored 1 casts to an unnamed value, and ToString then yields "1".
        /// </summary>
        ماهانه = 2
    }

    /// <summary>
    /// EMPLOYEE.KASR_KAR value that marks the special rule (a real KASR_KAR is a time, never negative)
    /// </summary>
    public enum PARAM_
    {
        SPCSTR = -1
    }

    /// <summary>
    /// DataFile.STATUS of an exit punch recorded alone
    /// </summary>
    public enum IOSTATUS
    {
        EMPTY_OUT = 8
    }
}
