using System;

namespace Core
{
    /// <summary>
    /// Incomplete leave of a day (GlobalVars.MORKHASINAGHES)
    /// </summary>
    [Serializable()]
    public class MORKHASINAGHES
    {
        public int MandehKar { get; set; }
        public int GhaybatMojaz { get; set; }
    }
}
