/*
 * Builds a yearly attendance sheet with twelve rows per employee, one per month. Each employee's
 * KARKERD records for the year are matched to the months in order, and each day column D1–D31
 * becomes a short label while the Sum array counts how often each value occurs. After an
 * employee's twelve rows are added, those counts become legend text on all of that employee's
 * rows, spread over Legand1 to Legand4. Card titles held in the GlobalVars arrays supply both the
 * day labels and the legend wording.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vars;
using System.Data;
using System.Data.Linq;

namespace Core
{
    public class ReportYearly
    {
        /// <summary>
        /// Card numbers whose SUB_TITLE values are copied into GeneralClass.Tat1, Tat2 and Tat3
        /// once the title arrays are filled.
        /// </summary>
        private const int TAT_RASMI = 50;
        private const int TAT_RASMI1 = 51;
        private const int TAT_RASMI2 = 52;
        GlobalVars globalVars = new GlobalVars();
        CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Day counters for the employee being processed, recreated in FillYearlyData. Slots 1..999
        /// count card codes by their number, slot 1000 counts day value "2" and slot 1001 counts
        /// day value "1".
        /// </summary>
        private int[] Sum;
        /// <summary>
        /// Rows for every employee of the current startProcedure call, in input order, twelve per
        /// employee; the legend step selects from it by Emp_No.
        /// </summary>
        private List<repYearly> crepprnYearly;
        private List<CARD> card;
        /// <summary>
        /// The result is handed back by assigning the list built here to curcrepprnYearly. An empty
        /// employee list yields an empty result list.
        /// </summary>
        public void startProcedure(List<EmployeeSection> _Employee,int Year_, ref List<repYearly> curcrepprnYearly)
        {
            crepprnYearly = new List<repYearly>();
            card = _stProvider.GetCardAllData();

            // The title arrays are filled only while slot 57 is still null, so later calls keep
            // the titles from the first load.
            if (globalVars.CardsTitle[57] == null)
            {
                foreach (CARD c in card)
                {
                    // CARD_NO is used directly as the array index, so every card number must lie
                    // within the arrays' bounds.
                    globalVars.CardsTitle[Convert.ToInt32(c.CARD_NO)] = c.TITLE;
                    globalVars.CardssubTitle[Convert.ToInt32(c.CARD_NO)] = c.SUB_TITLE;
                    globalVars.CardsOneTitle[Convert.ToInt32(c.CARD_NO)] = c.OneTitle;
                    globalVars.CardsParmName[Convert.ToInt32(c.CARD_NO)] = c.PARM_NAME;
                }
                // Reads subtitles from the arrays just filled, so this must stay after the loop.
                GeneralClass.Tat1 = globalVars.CardssubTitle[TAT_RASMI];
                GeneralClass.Tat2 = globalVars.CardssubTitle[TAT_RASMI1];
                GeneralClass.Tat3 = globalVars.CardssubTitle[TAT_RASMI2];
            }

            List<KARKERD> Karkard;
            foreach (EmployeeSection _employee in _Employee)
            {
                // Each employee gets its own yearly query, and FillYearlyData appends that
                // employee's rows to crepprnYearly.
                Karkard = _stProvider.KarkardByYear(_employee.EMP_NO, Year_);
                FillYearlyData(Karkard, _employee,Year_);
            }
            curcrepprnYearly = crepprnYearly;
        }
        /// <summary>
        /// Appends exactly twelve rows for one employee (months z = 1..12), then writes legend
        /// text. A cursor n moves through _karkerd only when a record's MONTH_ equals z, so the
        /// list must be in month order with at most one record per month.
        /// </summary>
        private void FillYearlyData(List<KARKERD> _karkerd,EmployeeSection _Employee,int Year_)
        {
            int n = 0;

            // Recreated per employee so counts from the previous employee do not carry into this
            // legend.
            Sum = new int[1002];

            double ot = 0, otn = 0;

            // EndDay is the day before the first day of Year_ + 1, which makes it the last day of
            // Year_.
            DateTime FirstDay = Common.csFunctions.PersianToGregorian(Year_.ToString() + "0101");
            DateTime EndDay = Common.csFunctions.PersianToGregorian((Year_ + 1).ToString() + "0101").AddDays(-1);
            int daykarAval, YearRemainAval, daykarHe, YearRemainHe, daykar, YearRemain;
	        List<MyTempKardex> _Tempcard;
            // The balance as of the day before FirstDay gives the opening value. ot and otn pass
            // by ref through the following calls, and their values after the second call feed Inc
            // and Dec below, so reordering these calls changes those fields.
            _stProvider.KardexRemTime(_Employee.EMP_NO, FirstDay.AddDays(-1), out daykarAval, out YearRemainAval, false, false, DateTime.Now.Date, false, out _Tempcard, ref ot, ref otn);
            _stProvider.KardexRemTime(_Employee.EMP_NO, EndDay, out daykarHe, out YearRemainHe, false, true, FirstDay, false, out _Tempcard, ref ot, ref otn);
            // Inc comes from otn and Dec from ot. These conversions replace the day and time
            // outputs of the KardexRemTime call above.
            _stProvider.getDayAndTimestring(_Employee.EMP_NO, otn, out daykarHe, out YearRemainHe);
            _stProvider.getDayAndTimestring(_Employee.EMP_NO, ot, out daykar, out YearRemain);

            int daykarTe, YearRemainTe;
            // Closing value as of EndDay. These four balance pairs are identical on all twelve
            // rows.
            _stProvider.KardexRemTime(_Employee.EMP_NO, EndDay, out daykarTe, out YearRemainTe, false, false, DateTime.Now.Date, false, out _Tempcard, ref ot, ref otn);

            // Example trace with records for months 2 and 5: at z=1 the record for month 2 does
            // not match, so the row is blank. At z=2 it matches, the row is filled and n becomes
            // 1. At z=3 and z=4 the row is blank. At z=5 it matches and n becomes 2. From z=6 on,
            // n is clamped back to 1, and every later row is blank.
            for (int z = 1; z <= 12; z++)
            {
                repYearly rep = new repYearly();
                rep.MandeAvaleSal = _stProvider.DayTimeStr(daykarAval, YearRemainAval);
                rep.Inc = _stProvider.DayTimeStr(daykarHe, YearRemainHe);
                rep.Dec = _stProvider.DayTimeStr(daykar, YearRemain);
                rep.PayaneDore = _stProvider.DayTimeStr(daykarTe, YearRemainTe);
                rep.Mo_R_sha = 0;
                rep.Mo_S_sha = 0;   

                // After every record is used, n points back at the last one. With month-ordered
                // input, its MONTH_ is below every later z, so those months fall into the blank
                // branch.
                if (n >= _karkerd.Count)
                    n = _karkerd.Count - 1;
                // With no records for the year, each month gets a blank row carrying only employee
                // data and the month name. n is -1 here but is never used.
                if (_karkerd.Count == 0)
                {

                    for (int i = 1; i <= 31; i++)
                        rep.GetType().GetProperty("D" + i.ToString()).SetValue(rep, "", null);
                    rep.Emp_No = _Employee.EMP_NO;
                    rep.Pers_No = (int)_Employee.PERS_NO;
                    rep.Sec_No =  (int)_Employee.SEC_NO;
                    rep.FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                    rep.Family = _Employee.FAMILY;
                    rep.Name = _Employee.NAME;
                    rep.Title = _Employee.TITLE;
                    rep.MothText = Common.csFunctions.NameofMonth((byte)z);

                
                    crepprnYearly.Add(rep);

                    continue;

                }

                // A record for a later month is waiting, so this month stays blank and n is kept
                // for the next z.
                if (_karkerd[n].MONTH_ != z)
                {

                    for (int i = 1; i <= 31; i++)
                        rep.GetType().GetProperty("D" + i.ToString()).SetValue(rep, "", null);
                    rep.Emp_No = _Employee.EMP_NO;
                    rep.Pers_No = (int)_Employee.PERS_NO;
                    rep.Sec_No = (int)_Employee.SEC_NO;
                    rep.FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                    rep.Family = _Employee.FAMILY;
                    rep.Name = _Employee.NAME;
                    rep.Title = _Employee.TITLE;
                    rep.MothText = Common.csFunctions.NameofMonth((byte)z);

                
                    crepprnYearly.Add(rep);


                    continue;
                
                }

                // Monthly totals are filled only from a matched record; unmatched months keep the
                // zeros set above.
                rep.Mo_R_sha = _karkerd[n].R_ESTH.Value;
                rep.Mo_S_sha = _karkerd[n].S_SHA.Value;   
                String temp2 ;
                // Day values are read and written by reflection, so both KARKERD and repYearly
                // must have properties named D1 through D31. A null day value is treated as "0",
                // which leaves the cell empty and counts nothing.
                for (int i = 1; i <= 31; i++)
                {
                    temp2 = "0";
                    if (_karkerd[n].GetType().GetProperty("D" + i.ToString()).GetValue(_karkerd[n], null) != null)
                        temp2 = _karkerd[n].GetType().GetProperty("D" + i.ToString()).GetValue(_karkerd[n], null).ToString();
                    
                    if (temp2 == "2")
                    {
                        rep.GetType().GetProperty("D" + i.ToString()).SetValue(rep, "غ", null);
                        Sum[1000] = Sum[1000] + 1;
                        continue;

                    }
                    if (temp2 == "1")
                    {
                        rep.GetType().GetProperty("D" + i.ToString()).SetValue(rep, "ن", null);
                        Sum[1001] = Sum[1001] + 1;
                        continue;

                    }
                    if (temp2 == "0")
                    {
                        rep.GetType().GetProperty("D" + i.ToString()).SetValue(rep, "", null);
                        continue;

                    }

                    // Any other value is a card number: the cell shows that card's CardsOneTitle
                    // and Sum counts it. For example, D5 = 57 puts CardsOneTitle[57] into rep.D5
                    // and raises Sum[57] by one. The value must parse as an integer within Sum's
                    // bounds.
                    rep.GetType().GetProperty("D" + i.ToString()).SetValue(rep, globalVars.CardsOneTitle[Int32.Parse(temp2)], null);
                    Sum[Int32.Parse(temp2)]=Sum[Int32.Parse(temp2)] + 1;

                }
                rep.Emp_No = _Employee.EMP_NO;
                rep.Pers_No = (int)_Employee.PERS_NO;
                rep.Sec_No = (int)_Employee.SEC_NO;
                rep.FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                rep.Family = _Employee.FAMILY;
                rep.Name = _Employee.NAME;
                rep.Title = _Employee.TITLE;
                rep.MothText = Common.csFunctions.NameofMonth((byte)z);

                
                crepprnYearly.Add(rep);


                // The cursor advances only after a record has been used for its month.
                n++;
            }

            // Counts the legend entries written so far, including the two fixed codes below, and
            // decides which Legand field the next card code goes to.
            int lavaziman = 0;
            if (Sum[1000] > 0)
            {
                // Applies to every row with this Emp_No, so all twelve rows get the same text.
                // Rows already added for the same Emp_No in the same call also receive it.
                crepprnYearly.Where(c => c.Emp_No == _Employee.EMP_NO).ToList().ForEach(c =>
                    {
                        c.Legand1 = c.Legand1 + "غ غيبت" + String.Format(" ({0} روز)", Sum[1000].ToString()) + "\n\r";
                    });
                lavaziman++;
            }

            if (Sum[1001] > 0)
            {
                crepprnYearly.Where(c => c.Emp_No == _Employee.EMP_NO).ToList().ForEach(c =>
                {
                    c.Legand1 = c.Legand1 + "ن تردد ناقص" + String.Format(" ({0} روز)", Sum[1001].ToString()) + "\n\r";
                });
                lavaziman++;
            }


            Action<repYearly> FirstRow = null;
            Action<repYearly> SecondRow = null;
            Action<repYearly> thirtRow = null;
            Action<repYearly> forthRow = null;

            // Card codes are listed in ascending number. Entries 1–4 go to Legand1, 5–8 to
            // Legand2, 9–12 to Legand3 and 13–16 to Legand4; any further codes are not listed.
            // Example: with both fixed codes present, lavaziman starts at 2, so the first two card
            // codes join Legand1 and the next four go to Legand2.
            for (int i = 1; i <= 999; i++)
            {

                if (Sum[i] > 0 && lavaziman < 4)
                {
                    // kk holds this iteration's code for the lambda, which ForEach runs right
                    // away.
                    int kk = i;
                    crepprnYearly.Where(c => c.Emp_No == _Employee.EMP_NO).ToList().ForEach(FirstRow = c =>
                        {
                            c.Legand1 = c.Legand1 + globalVars.CardsOneTitle[kk] + " " + globalVars.CardsTitle[kk] + String.Format(" ({0} روز)", Sum[kk].ToString()) + "\n\r";
                        });
                    lavaziman++;
                    continue;
                }
                if (Sum[i] > 0 && lavaziman < 8)
                {
                    int kk = i;
                    crepprnYearly.Where(c => c.Emp_No == _Employee.EMP_NO).ToList().ForEach(SecondRow = c =>
                        {
                            c.Legand2 = c.Legand2 + globalVars.CardsOneTitle[kk] + " " + globalVars.CardsTitle[kk] + String.Format(" ({0} روز)", Sum[kk].ToString()) + "\n\r";
                        });
                    lavaziman++;
                    continue;
                }

                if (Sum[i] > 0 && lavaziman < 12)
                {
                    int kk = i;
                    crepprnYearly.Where(c => c.Emp_No == _Employee.EMP_NO).ToList().ForEach(thirtRow = c =>
                        {
                            c.Legand3 = c.Legand3 + globalVars.CardsOneTitle[kk] + " " + globalVars.CardsTitle[kk] + String.Format(" ({0} روز)", Sum[kk].ToString()) + "\n\r";
                        });
                    lavaziman++;
                    continue;
                }

                if (Sum[i] > 0 && lavaziman < 16)
                {
                    int kk = i;
                    crepprnYearly.Where(c => c.Emp_No == _Employee.EMP_NO).ToList().ForEach(forthRow = c =>
                        {
                            c.Legand4 = c.Legand4 + globalVars.CardsOneTitle[kk] + " " + globalVars.CardsTitle[kk] + String.Format(" ({0} روز)", Sum[kk].ToString()) + "\n\r";
                        });
                    lavaziman++;
                    continue;
                }

            }
        }
    }

}
