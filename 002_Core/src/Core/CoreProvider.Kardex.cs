/*
 * Walks one employee's records from GetMorMamData in the order returned and keeps a running
 * balance. A record with INC_TYP of 6 or more raises the balance and any other record lowers it,
 * and each row keeps the balance before and after its record. ShowKardex turns these rows into
 * display strings. KardexRemTime builds MyTempKardex rows in either day mode or hourly mode,
 * chosen by the parameter file's IS_MOR_DAY flag, totals the increases and decreases, and picks
 * the balance reached by a given date. DayTimeStr and the getDayAndTimestring overloads split a
 * balance into whole days plus a remainder and turn it into text. The parameter file is read again
 * through useParmfileDate on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common;
namespace Core
{
    public partial class CoreProvider
    {
        #region Marakhasi

        /// <summary>
        /// The balance starts at ESTEH_SAVE. Each row gets the balance before its record as the
        /// third constructor argument and the balance after it as Remtime, so every row depends on
        /// all the rows before it. S_DATE, E_DATE, REQUESTED and ISU_DATE must be non-null, or
        /// .Value throws InvalidOperationException.
        /// </summary>
        public List<ShowTempKardex> ShowKardex(double Emp_No, double M_M_Date, double ESTEH_SAVE, bool Is_Mor_Day)
        {
            var moranData = GetMorMamData(Emp_No, M_M_Date);
            var showTempKardex = new List<ShowTempKardex>();
            var saveTime = ESTEH_SAVE;
            foreach (var moranDatum in moranData)
            {
                var shktardex = new ShowTempKardex(moranDatum.RefNumber, Emp_No, saveTime,
                    moranDatum.S_DATE.Value,
                    moranDatum.E_DATE.Value, moranDatum.REQUESTED.Value, 0,
                    moranDatum.ISU_DATE.Value, moranDatum.INC_TYP ?? 0,
                    moranDatum.INC_TYP.ToString(),
                    string.IsNullOrEmpty(moranDatum.BABAT) ? "" : moranDatum.BABAT);
                // Increases use plain addition rather than csFunctions.TimePlus: a balance of 10
                // with REQUESTED 3 gives 13, and 13 carries on to the next record.
                if ((moranDatum.INC_TYP ?? 0) >= 6 && moranDatum.INC_TYP != null)
                {
                    //افزایش
                    shktardex.Remtime = moranDatum.REQUESTED.Value + saveTime;
                    saveTime = shktardex.Remtime.Value;
                }
                else
                {
                    // Decreases go through csFunctions.TimeSub and TimePlus on int-cast values, so
                    // fractional parts are dropped. There are three cases: a balance larger than
                    // the request, an already negative balance, and a balance from 0 up to the
                    // request. The last two results are multiplied by -1, so a balance that falls
                    // short shows as negative.
                    if (saveTime > moranDatum.REQUESTED)
                    {
                        shktardex.Remtime = csFunctions.TimeSub((int)saveTime, (int)moranDatum.REQUESTED.Value);
                    }
                    else if (saveTime < 0)
                    {
                        shktardex.Remtime = csFunctions.TimePlus((int)moranDatum.REQUESTED.Value, (int)saveTime * -1) * -1;
                    }
                    else
                    {
                        shktardex.Remtime = csFunctions.TimeSub((int)moranDatum.REQUESTED.Value, (int)saveTime) * -1;
                    }
                    saveTime = shktardex.Remtime.Value;
                }
                shktardex.strISU_Date = GetPersianDate(shktardex.ISU_DATE.Value);
                shktardex.strRemtime = GetTimeFormat(shktardex.Remtime.Value.ToString(), Is_Mor_Day);
                shktardex.strDuration = GetTimeFormat(shktardex.Duration.Value.ToString(), Is_Mor_Day);
                // The end date is formatted with GetTimeFormat_IncDec, which also takes the row ID
                // and Inc_Typ. The other time fields use GetTimeFormat with the day-mode flag.
                shktardex.strE_Date = GetTimeFormat_IncDec(shktardex.E_Date.ToString(), shktardex.ID.Value, shktardex.E_Date.Value, shktardex.Inc_Typ.Value);
                shktardex.strS_Date = GetPersianDate(shktardex.S_Date.Value);
                shktardex.strSaved = GetTimeFormat(shktardex.Saved.Value.ToString(), Is_Mor_Day);
                showTempKardex.Add(shktardex);
            }
            return showTempKardex;
        }

        /// <summary>
        /// لیست روزها و ساعاتی که فرد در مرخصی استحقاقی یا اضافه کاری درخواست است
        /// </summary>
        public double KardexRemTime(double Emp_No, DateTime Date_, out int RemainedDays, out int RemainedHours,
            bool AvalDoreFlg, bool RepYearly, DateTime Date1, bool IsForceLeaveInNextYear,
            out List<MyTempKardex> out_myTempKardex, ref double Dec_, ref double Inc_)
        {
            // Lookups go through a new CoreProvider. Dec_ and Inc_ are ref parameters but are
            // reset here, so values passed in are lost. On return they hold the totals of
            // decreasing and increasing requests.
            var cp = new CoreProvider();
            double Rem_tmp = 0, Time_tmp = 0, SaveTime = 0;
            Dec_ = 0;
            Inc_ = 0;
            int D = 0, hs = 0;
            var emp = cp.EMPLOYEE_GetByID(Emp_No);
            // For an unknown employee, every output is zero and out_myTempKardex is null, so
            // callers must check for null before using the list.
            if (emp == null)
            {
                RemainedDays = 0;
                RemainedHours = 0;
                out_myTempKardex = null;
                return 0;
            }
            var pf = cp.useParmfileDate();
            // The opening balance comes from Esteh_Save_Main when AvalDoreFlg is set, otherwise
            // from ESTEH_SAVE. A null column counts as 0.
            if (AvalDoreFlg)
                SaveTime = emp.Esteh_Save_Main ?? 0;
            else
                SaveTime = emp.ESTEH_SAVE ?? 0;
            var M_M_Date = Date_.Date.ToOADate();
            List<MOR_MAM> moranData;
            // The third GetMorMamData argument is 0 when AvalDoreFlg is set. For a yearly report
            // it is Date1 as an OLE date if Date1 is on or after the parameter file's M_M_DATE,
            // otherwise 1. In every other case it is 1.
            if (AvalDoreFlg)
            {
                moranData = GetMorMamData(Emp_No, M_M_Date, 0);
            }
            else if (RepYearly)
            {
                if (Date1.Date.ToOADate() >= pf.M_M_DATE.Value)
                    moranData = GetMorMamData(Emp_No, M_M_Date, Date1.Date.ToOADate());
                else
                    moranData = GetMorMamData(Emp_No, M_M_Date, 1);
            }
            else
            {
                moranData = GetMorMamData(Emp_No, M_M_Date, 1);
            }
            var myTempKardex = new List<MyTempKardex>();
            int i = 0;
            // Day mode combines balances with plain double arithmetic. The else branch below
            // handles hourly mode and uses csFunctions helpers instead.
            if (pf.IS_MOR_DAY.Value)
            {
                if (moranData.Count > 0)
                {
                    cp.getDayAndTimestring(Emp_No, SaveTime, out D, out hs);
                    myTempKardex.Add(new MyTempKardex(moranData.FirstOrDefault().RefNumber, Emp_No, SaveTime
                        , moranData.FirstOrDefault().S_DATE.Value,
                        moranData.FirstOrDefault().E_DATE.Value,
                        moranData.FirstOrDefault().REQUESTED.Value,
                        0, moranData.FirstOrDefault().ISU_DATE.Value,
                        moranData.FirstOrDefault().INC_TYP ?? 0,
                        moranData.FirstOrDefault().INC_TYP.ToString()
                        , string.IsNullOrEmpty(moranData.FirstOrDefault().BABAT) ? "" : moranData.FirstOrDefault().BABAT
                                        , false
                ));
                    // The first record is handled before the loop so that SaveTime serves as its
                    // opening balance. Every later record starts from the previous row's Remtime.
                    if ((moranData.FirstOrDefault().INC_TYP ?? 0) >= 6)
                    {
                        /////////////////مرخصی استحقاقی یا اضافه کاری//////////////////////////////
                        myTempKardex[i].Remtime = moranData.FirstOrDefault().REQUESTED.Value + SaveTime;
                        cp.getDayAndTimestring(Emp_No, (double)myTempKardex[i].Remtime, out D, out hs);
                        myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                        Inc_ += moranData.FirstOrDefault().REQUESTED.Value;
                    }
                    else
                    {
                        // Worked cases: SaveTime 10 with REQUESTED 4 gives 6. SaveTime -3 with
                        // REQUESTED 4 gives -(4+3) = -7. SaveTime 2 with REQUESTED 5 gives -(5-2)
                        // = -3. SaveTime equal to REQUESTED falls into the last branch and gives
                        // 0.
                        if (SaveTime > moranData.FirstOrDefault().REQUESTED)
                        {
                            myTempKardex[i].Remtime = SaveTime - moranData.FirstOrDefault().REQUESTED.Value;
                        }
                        else if (SaveTime < 0)
                        {
                            myTempKardex[i].Remtime = (moranData.FirstOrDefault().REQUESTED.Value + SaveTime * -1) * -1;
                        }
                        else
                        {
                            myTempKardex[i].Remtime = (moranData.FirstOrDefault().REQUESTED.Value - SaveTime) * -1;
                        }
                        cp.getDayAndTimestring(Emp_No, myTempKardex[i].Remtime.Value, out D, out hs);
                        myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                        Dec_ += moranData.FirstOrDefault().REQUESTED.Value;
                    }
                    Time_tmp = myTempKardex[i].Remtime.Value;
                    // k skips the first record, which was already added. i always indexes the row
                    // just appended, and Time_tmp carries that row's Remtime forward.
                    int k = 0;
                    foreach (var moranDatum in moranData)
                    {
                        k++;
                        if (k != 1)
                        {
                            i++;
                            cp.getDayAndTimestring(Emp_No, Time_tmp, out D, out hs);
                            myTempKardex.Add(new MyTempKardex(
                                moranDatum.RefNumber, Emp_No, Time_tmp, moranDatum.S_DATE.Value, moranDatum.E_DATE.Value,
                                moranDatum.REQUESTED.Value, 0, moranDatum.ISU_DATE.Value, moranDatum.INC_TYP ?? 0,
                                !string.IsNullOrEmpty(moranDatum.INC_TYP.ToString()) ? moranDatum.INC_TYP.ToString() : ""
                                , string.IsNullOrEmpty(moranDatum.BABAT) ? "" : moranDatum.BABAT, false));
                            // These are the same three rules as for the first record, applied to
                            // Time_tmp instead of SaveTime.
                            if ((moranDatum.INC_TYP ?? 0) >= 6)
                            {
                                myTempKardex[i].Remtime = moranDatum.REQUESTED.Value + Time_tmp;
                                cp.getDayAndTimestring(Emp_No, (double)myTempKardex[i].Remtime, out D, out hs);
                                myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                                Inc_ += moranDatum.REQUESTED.Value;
                            }
                            else
                            {
                                if (Time_tmp > moranDatum.REQUESTED)
                                {
                                    myTempKardex[i].Remtime = Time_tmp - moranDatum.REQUESTED.Value;
                                }
                                else if (Time_tmp < 0)
                                {
                                    myTempKardex[i].Remtime = (moranDatum.REQUESTED.Value + Time_tmp * -1) * -1;
                                }
                                else
                                {
                                    myTempKardex[i].Remtime = (moranDatum.REQUESTED.Value - Time_tmp) * -1;
                                }
                                cp.getDayAndTimestring(Emp_No, myTempKardex[i].Remtime.Value, out D, out hs);
                                myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                                Dec_ += moranDatum.REQUESTED.Value;
                            }
                            Time_tmp = myTempKardex[i].Remtime.Value;
                        }
                    }
                }
            }
            else //اگر سیستم از نوع ساعتی باشد
            {
                // Hourly mode casts to int before TimePlus and TimeSub, so fractional parts are
                // truncated. Inc_ and Dec_ are also accumulated with TimePlus rather than +=.
                i = 0;
                if (moranData.Count > 0)
                {
                    myTempKardex.Add(new MyTempKardex(moranData.FirstOrDefault().RefNumber, Emp_No, SaveTime
                        , moranData.FirstOrDefault().S_DATE, moranData.FirstOrDefault().E_DATE
                        , moranData.FirstOrDefault().REQUESTED, 0, moranData.FirstOrDefault().ISU_DATE
        , moranData.FirstOrDefault().INC_TYP, moranData.FirstOrDefault().INC_TYP.ToString(), string.IsNullOrEmpty(moranData.FirstOrDefault().BABAT) ? "" : moranData.FirstOrDefault().BABAT, false));
                    if ((moranData.FirstOrDefault().INC_TYP ?? 0) >= 6)
                    {
                        /////////////////مرخصی استحقاقی یا اضافه کاری//////////////////////////////
                        myTempKardex[i].Remtime = (double)csFunctions.TimePlus(
                                                    (int)moranData.FirstOrDefault().REQUESTED.Value,
                                                     (int)SaveTime);
                        cp.getDayAndTimestring(Emp_No, (double)myTempKardex[i].Remtime, out D, out hs);
                        myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                        Inc_ = csFunctions.TimePlus((int)Inc_, (int)moranData.FirstOrDefault().REQUESTED.Value);
                    }
                    else
                    {
                        if (SaveTime > moranData.FirstOrDefault().REQUESTED)
                        {
                            myTempKardex[i].Remtime = csFunctions.TimeSub((int)SaveTime, (int)moranData.FirstOrDefault().REQUESTED.Value);
                        }
                        else if (SaveTime < 0)
                        {
                            myTempKardex[i].Remtime = ((double)csFunctions.TimePlus((int)moranData.FirstOrDefault().REQUESTED.Value, (int)SaveTime * -1) * -1);
                        }
                        else
                        {
                            myTempKardex[i].Remtime = (csFunctions.TimeSub((int)moranData.FirstOrDefault().REQUESTED.Value, (int)SaveTime) * -1);
                        }
                        cp.getDayAndTimestring(Emp_No, myTempKardex[i].Remtime.Value, out D, out hs);
                        myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                        Dec_ = csFunctions.TimePlus((int)Dec_, (int)moranData.FirstOrDefault().REQUESTED.Value);
                    }

                    Time_tmp = myTempKardex[i].Remtime.Value;
                    // The same skip-first loop as in day mode, with every sum and difference done
                    // through csFunctions.
                    int k = 0;
                    foreach (var moranDatum in moranData)
                    {
                        k++;
                        if (k != 1)
                        {
                            i++;
                            myTempKardex.Add(new MyTempKardex(moranDatum.RefNumber, Emp_No, Time_tmp
                                , moranDatum.S_DATE, moranDatum.E_DATE, moranDatum.REQUESTED
                                , 0, moranDatum.ISU_DATE, moranDatum.INC_TYP, moranDatum.INC_TYP.ToString()
                                , string.IsNullOrEmpty(moranDatum.BABAT) ? "" : moranDatum.BABAT, false));
                            if ((moranDatum.INC_TYP ?? 0) >= 6)
                            {
                                myTempKardex[i].Remtime = (double)csFunctions.TimePlus(
                                                            (int)moranDatum.REQUESTED.Value,
                                                         (int)Time_tmp
                                                          );
                                cp.getDayAndTimestring(Emp_No, (double)myTempKardex[i].Remtime, out D, out hs);
                                myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                                Inc_ = csFunctions.TimePlus((int)Inc_, (int)moranDatum.REQUESTED.Value);
                            }
                            else
                            {
                                if (Time_tmp > moranDatum.REQUESTED)
                                {
                                    myTempKardex[i].Remtime = csFunctions.TimeSub((int)Time_tmp, (int)moranDatum.REQUESTED.Value);
                                }
                                else if (Time_tmp < 0)
                                {
                                    myTempKardex[i].Remtime = ((double)csFunctions.TimePlus((int)moranDatum.REQUESTED.Value, (int)Time_tmp * -1) * -1);
                                }
                                else
                                {
                                    myTempKardex[i].Remtime = (csFunctions.TimeSub((int)moranDatum.REQUESTED.Value, (int)Time_tmp) * -1);
                                }
                                cp.getDayAndTimestring(Emp_No, myTempKardex[i].Remtime.Value, out D, out hs);
                                myTempKardex[i].RemTimestr = cp.DayTimeStr(D, hs);
                                Dec_ = csFunctions.TimePlus((int)Dec_, (int)moranDatum.REQUESTED.Value);
                            }
                            Time_tmp = myTempKardex[i].Remtime.Value;
                        }
                    }
                }
            }
            if (moranData.Count > 0)
            {
                List<MyTempKardex> NotAfter;
                // Only rows starting on or before Date_ count. If every record starts later,
                // NotAfter is empty and NotAfter[0] throws ArgumentOutOfRangeException.
                NotAfter = myTempKardex.Where(c => c.S_Date <= Date_.Date.ToOADate()).ToList();
                // With IsForceLeaveInNextYear set, the balance before a row (Saved) is used
                // instead of the balance after it (Remtime).
                if (IsForceLeaveInNextYear)
                    Rem_tmp = NotAfter[0].Saved.Value;
                else
                    Rem_tmp = NotAfter[0].Remtime.Value;

                double dt = NotAfter[0].S_Date.Value;

                // dt is taken from NotAfter[0], so the second test holds on every pass and the
                // loop reaches the end. Rem_tmp ends as the last NotAfter row's value: rows with
                // Remtime 6, -1 and 4 yield 4.
                for (int j = 0; j < NotAfter.Count; j++)
                {
                    if (!((NotAfter[j].S_Date == Date_.Date.ToOADate()) || NotAfter[0].S_Date == dt))
                    {
                        break;
                    }
                    if (IsForceLeaveInNextYear)
                        Rem_tmp = NotAfter[j].Saved.Value;
                    else
                        Rem_tmp = NotAfter[j].Remtime.Value;
                }
            }
            else
            {
                // With no records, the result is just the opening balance.
                Rem_tmp = SaveTime;
            }
            // The final split uses the employee's divisor for today's date, through the
            // four-argument overload.
            cp.getDayAndTimestring(Emp_No, Rem_tmp, out RemainedDays, out RemainedHours);
            out_myTempKardex = myTempKardex;
            return Rem_tmp;
        }

        /// <summary>
        /// رشته زمان مرخصی
        /// </summary>
        public string DayTimeStr(int RemainedDays, int RemainedHours)
        {
            // "00:00" is returned when both the days and the hours are zero.
            string tmpstrTime = "00:00";
            if (RemainedDays != 0 && RemainedHours != 0)
            {
                // The format puts the TimeForm text of the hours at {1}, before the day word, and
                // the day count at {0}, after it.
                tmpstrTime = string.Format("{1} روز {0}", RemainedDays.ToString(), csFunctions.TimeForm(RemainedHours));
            }
            else if (RemainedDays != 0 && RemainedHours == 0)
            {
                tmpstrTime = RemainedDays.ToString() + " روز ";
            }
            else if (RemainedDays == 0 && RemainedHours != 0)
            {
                tmpstrTime = csFunctions.TimeForm(RemainedHours);
            }
            return tmpstrTime;
        }

        /// <summary>
        /// This overload takes KasrEsteh from the caller instead of looking it up for the employee.
        /// </summary>
        public void getDayAndTimestring(double Emp_no, double Time_, out int TimeDay, out int hur, int KasrEsteh)
        {
            // Day mode keeps this default: days are truncated toward zero and there is no
            // remainder, so 2.7 gives 2 and -2.7 gives -2.
            TimeDay = (int)Time_;
            hur = 0;
            var cp = new CoreProvider();
            var pf = cp.useParmfileDate();
            if (!((bool)pf.IS_MOR_DAY.Value))
            {
                // TimeDay comes from DivTime. All four branches pass TimeSub the absolute values
                // of Time_ and of TimeDay times the divisor (via Mult_Time), so hur is the
                // unsigned remainder after whole days are removed.
                TimeDay = csFunctions.DivTime((int)Time_, KasrEsteh);
                if (TimeDay < 0 & Time_ < 0)
                {
                    hur = csFunctions.TimeSub((int)Time_ * -1, csFunctions.Mult_Time(TimeDay * -1, KasrEsteh));
                }
                else if (TimeDay < 0)
                {
                    hur = csFunctions.TimeSub((int)Time_, csFunctions.Mult_Time(TimeDay * -1, KasrEsteh));
                }
                else if (Time_ < 0)
                {
                    hur = csFunctions.TimeSub((int)Time_ * -1, csFunctions.Mult_Time(TimeDay, KasrEsteh));
                }
                else
                {
                    hur = csFunctions.TimeSub((int)Time_, csFunctions.Mult_Time(TimeDay, KasrEsteh));
                }
            }
            // When there is at least one whole day, TimeDay carries the sign. With zero days and a
            // negative time, the sign moves onto hur instead.
            if (TimeDay == 0 && Time_ < 0)
            {
                hur = (int)(hur * -1);
            }
        }

        public void getDayAndTimestring(double Emp_no, double Time_, out int TimeDay, out int hur)
        {
            TimeDay = (int)Time_;
            hur = 0;
            // The divisor is looked up for today's date, not for the date of any kardex record.
            // The rest of the split matches the five-argument overload.
            var KasrEsteh = kasr_Esteh(Emp_no, DateTime.Now.Date);
            var cp = new CoreProvider();
            var pf = cp.useParmfileDate();
            if (!((bool)pf.IS_MOR_DAY.Value))
            {
                TimeDay = csFunctions.DivTime((int)Time_, KasrEsteh);
                if (TimeDay < 0 & Time_ < 0)
                {
                    hur = csFunctions.TimeSub((int)Time_ * -1, csFunctions.Mult_Time(TimeDay * -1, KasrEsteh));
                }
                else if (TimeDay < 0)
                {
                    hur = csFunctions.TimeSub((int)Time_, csFunctions.Mult_Time(TimeDay * -1, KasrEsteh));
                }
                else if (Time_ < 0)
                {
                    hur = csFunctions.TimeSub((int)Time_ * -1, csFunctions.Mult_Time(TimeDay, KasrEsteh));
                }
                else
                {
                    hur = csFunctions.TimeSub((int)Time_, csFunctions.Mult_Time(TimeDay, KasrEsteh));
                }
            }
            if (TimeDay == 0 && Time_ < 0)
            {
                hur = (int)(hur * -1);
            }
        }
        #endregion
    }
}
