/*
 * Numbers the daily-work reports. The first group runs from 1 to 26 with no gaps. The later names
 * reuse numbers from the first group, apart from HozoretEzafeKhasSatOrSunday, which is 32.
 */
namespace Core
{
    /// <summary>
    /// Reports of ReportKarkardRozaneh, by the RepID the pages pass
    /// </summary>
    public enum ReportEnum
    {
        AnaliezeKarkerdeMahane = 1,
        BarresiSOOT = 2,
        GozareshMamoriat = 3,
        NerkheKarkard = 4,
        KarkardeMahane = 5,
        MatnGhaybat = 6,
        HozoroKhadamat = 7,
        KarkardMarbotStrartTime = 8,
        Ezamien = 9,
        KarkardKamtarMotavase = 10,
        KharejRostemiShifti = 11,
        ParsNoKar = 12,
        HozorGhayab = 13,
        KarkardMarbotEndTime = 14,
        KarkardVaghtTakhiriMotavase = 15,
        NobatKari = 16,
        ParsNoKardTroubleshooting = 17,
        KarkardVaghtTakhiriNamojaz = 18,
        BarresiNahayiKartSalem = 19,
        ModirAmarMorkasi = 20,
        KarkardOlaviyatDar = 21,
        PardakhtPastSaatiVazifei = 22,
        GozaresheMojavezhayeSaati = 23,
        GozaresheMojavezhayeSaatiVaghteNahar = 24,
        DailyWork = 25,
        ParsNoKar55 = 26,
        /// <summary>
        /// From here on, values repeat earlier ones. For example, (ReportEnum)4 equals both
        /// NerkheKarkard and AbsDaily. C# rejects two such names as case labels in one switch, and
        /// ToString on a shared value may give either name.
        /// </summary>
        AbsDaily = 4,
        HastAbsent = 5,
        HozoretEzafeKhas = 6,
        HozoretEzafeKhasOnEzafeDates = 8,
        TimeEzafeKari = 9,
        HozoretEzafeKhasSatOrSunday = 32,
        AmarShabane = 11,
        HozoretTakhireAvaleVaght = 14,
        KarbareEsterehatiBeghein = 15,
        TranficRemove = 17,
        KarbareEsterehatiBa = 18,
        OverTimeKhodkar = 19,
        AmarMorkhasiSaati = 20
    }
}
