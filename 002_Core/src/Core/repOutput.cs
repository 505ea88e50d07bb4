/*
 * Pass-through accessors for report row lists. Every method returns the list it is given: the same
 * reference, unchanged, with no filtering, sorting or copying. A null argument comes back as null,
 * and changes made through the returned list are changes to the caller's list.
 */
using System.Collections.Generic;

    namespace Core
    {
        /// <summary>
        /// Holds no fields, so one instance can serve any number of calls in any order.
        /// </summary>
        public class repOutput
        {
            public List<TabTrafic> GetTrafic(List<TabTrafic> _Tabtrafic)
            {
                return _Tabtrafic;
            }
            /// <summary>
            /// Takes a list of GlobalVars objects rather than a row type, and hands it back
            /// unchanged like the others.
            /// </summary>
            public List<Vars.GlobalVars> GetSummary(List<Vars.GlobalVars> _SummaryforPrint )
            {
                return _SummaryforPrint;
            }
            public List<MandehMorkhasi> GetMandehMorkhasi(List<MandehMorkhasi> curMandehMorkhasi)
            {
                return curMandehMorkhasi;
            }
            /// <summary>
            /// Accepts the repYearly lists that both yearly report builders return through their
            /// ref parameter.
            /// </summary>
            public List<repYearly> GetrepYearly(List<repYearly> currepYearly)
            {
                return currepYearly;
            }
            public List<MyTempKardex> GetrepKardexEstehghaghi(List<MyTempKardex> currepTempKardex)
            {
                return currepTempKardex;
            }
            public List<KholaseKardex> GetrepKholaseKardex(List<KholaseKardex> currepKholaseKardex)
            {
                return currepKholaseKardex;
            }
            public List<AbsentPresent> GetrepAbsentPresent(List<AbsentPresent> currepAbsentPresent)
            {
                return currepAbsentPresent;
            }
            /// <summary>
            /// GetrepEMPLOYEE below takes the same EmployeeSection list type and returns it the
            /// same way.
            /// </summary>
            public List<EmployeeSection> GetrepEmployeeSection(List<EmployeeSection> currepEmployeeSection)
            {
                return currepEmployeeSection;
            }
            public List<MyChart> GetrepMyChart(List<MyChart> currepMyChart)
            {
                return currepMyChart;
            }
            public List<AbsentPersonnel> GetrepAbsentPersonnel(List<AbsentPersonnel> currepAbsentPersonnel)
            {
                return currepAbsentPersonnel;
            }
            public List<TradodDarYekRozKhas> GetrepTradodDarYekRozKhas(List<TradodDarYekRozKhas> currepTradodDarYekRozKhas)
            {
                return currepTradodDarYekRozKhas;
            }
            public List<TradoddaryekRozeKhas2> GetrepTradodDarYekRozKhas2(List<TradoddaryekRozeKhas2> currepTradodDarYekRozKhas2)
            {
                return currepTradodDarYekRozKhas2;
            }
            public List<HozorKhales> GetrepHozorKhales(List<HozorKhales> currepHozorKhales)
            {
                return currepHozorKhales  ;
            }
            public List<MyKarkardControlItem> GetrepMyKarkardControlItem(List<MyKarkardControlItem> currepMyKarkardControlItem)
            {
                return currepMyKarkardControlItem;
            }
            public List<EmployeeSection> GetrepEMPLOYEE(List<EmployeeSection> currepEMPLOYEE)
            {
                return currepEMPLOYEE;
            }
            public List<Jabejaie> GetrepJabejaie(List<Jabejaie> currepJabejaie)
            {
                return currepJabejaie;
            }
            public List<BargehayeMorkhasioMamoryateRozaneh> GetrepBargehayeMorkhasioMamoryateRozaneh(List<BargehayeMorkhasioMamoryateRozaneh> currepBargehayeMorkhasioMamoryateRozaneh)
            {
                return currepBargehayeMorkhasioMamoryateRozaneh;
            }
            public List<BargehayeMorkhasioMamoryateRozanehSum> GetrepBargehayeMorkhasioMamoryateRozanehSum(List<BargehayeMorkhasioMamoryateRozanehSum> currepBargehayeMorkhasioMamoryateRozanehSum)
            {
                return currepBargehayeMorkhasioMamoryateRozanehSum;
            }
            public List<View_DailyWork> GetrepDailyWork(List<View_DailyWork> currepDailyWork)
            {
                // Like every method here, it returns the list it was given without reading or
                // changing its items.
                return currepDailyWork;
            }
        }

    }
