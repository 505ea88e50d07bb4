/*
 * Builds one report row per day for one employee, or, for report 24, one hourly-permit record.
 * RepPrint skips days outside the requested date range and counts holiday days. It then copies the
 * day's totals and up to 24 punch slots into a TabTrafic row and builds the row's printed text
 * from the absence, incomplete-punch, holiday and leave conditions. Outside report 17, each case
 * is also recorded through FillTable and KarkardDays. The row is appended to _TabTrafic, and for
 * report 17 CheckDataBetween then zeroes values in that last row that fall outside the selected
 * ranges. Two_SEC splits a time interval into NIGHT_W and MORNING_W, and PAY_EZAFE adds time to
 * one of three extra-work totals chosen by status.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Vars;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        /// <summary>
        /// Handles the day at v.DAY_SER_NO and must be called once per day in ascending order,
        /// because it reads Abs_Days of earlier days and carries v.TatilAfterGhaybat from one call
        /// to the next.
        /// </summary>
        void RepPrint()
        {
            // Days after Date2 or after C_End_Date are dropped before anything is counted; the
            // Date1 lower bound is applied only when MONTH_BAR is 0.
            if (_DayList.DateArray[v.DAY_SER_NO] > v.Date2)
            {
                return;
            }
            if (_DayList.DateArray[v.DAY_SER_NO] > v.C_End_Date)
            {
                return;
            }
            if (v.MONTH_BAR == 0 & _DayList.DateArray[v.DAY_SER_NO] < v.Date1)
            {
                return;
            }
            // The holiday counter is raised before the report-24 branch, so report 24 also counts
            // holiday days.
            if ((csFunctions._Between(_DayList.A_Is_H[v.DAY_SER_NO], 2, 3)))
            {
                v.C_Holiday += 1;
            }
            // This counter reads the shift from _C_MonthShiftandGroup.ShiftsArray, while the text
            // and recording logic below tests v.C_SH_NO.
            if (csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO], TAT_RASMI, TAT_RASMI2))
            {
                v.C_HAFTEGI += 1;
            }
            // Report 24 builds no TabTrafic row; it only checks the day for an hourly permit at
            // the last punch.
            if ((v.RepID == 24))
            {
                MajmoeMojavezhayeSaatiAvaleVaght();
                return;
            }


            string B_Text_ = "";

            // Counts the non-empty punch slots; an odd count is used below as the sign of an
            // unpaired punch.
            int T_T_Cards = 0;
            TabTrafic T = new TabTrafic();
            T.ShowRow = true;
            T.Date_ = _DayList.Date_Part[v.DAY_SER_NO];
            T.Date1_ = _DayList.DateArray[v.DAY_SER_NO];
            T.Emp_no = v.C_EMP_NO;
            T.C_SEC_NO = v.C_SEC_NO;
            T.C_SEC_Title = v.C_Sec_Name;
            T.C_Pos_Title = v.C_Position_Name;
            T.C_Emp_Type_Name = v.C_Emp_Type_Name;
            T.C_Pers_NO = v.C_Pers_NO;
            T.C_FullName = v.C_FullName;
            T.C_Pers_NO = v.C_Pers_NO;
            T.Family = v.Family;
            T.Name = v.Name;
            T.Shift_no = v.C_SH_NO;
            T.LStatus = v.LINESTATUS;
            T.MOR_Mam = v.A_Mor_Mam[v.DAY_SER_NO];
            T.NOF_CARD = v.NOF_CARD;
            T.TimeHozor = v.TimeHozor;
            T.Holiday_w = v.HOLIDAY_W;
            T.Shabkari = v.SHABKARI;
            T.Total_W = v.TOTAL_W;
            T.Mo_S_Sha = v.MO_S_SHA;
            T.Mo_S_Jan = v.MO_S_JAN;
            T.Mo_S_Tahs = v.MO_S_TAHS;
            T.Mo_S_B_H = v.MO_S_B_H;
            T.Ma_Saat = v.MA_SAAT;
            T.Ma_Saat2 = v.MA_SAAT2;
            T.Ma_Saat3 = v.MA_SAAT3;
            T.Ma_Saat4 = v.MA_SAAT4;
            T.TAKHIR_S = v.TAKHIR_S;
            T.Ezafe1 = v.EZAFE1;
            T.Ezafe2 = v.EZAFE2;
            T.PREV_EZ = v.PREV_EZ;
            T.PREV_EZ2 = v.PREV_EZ2;
            T.AFTER_EZ = v.AFTER_EZ;
            T.AFTER_EZ2 = v.AFTER_EZ2;
            T.Holiday_w = v.HOLIDAY_W;
            T.Abs_S = v.ABS_S;
            T.C_Delay_Tim = v.C_DELAY_TIM;
            T.C_Hurry_Tim = v.C_HURRY_TIM;






            // Sets CARDn, STATUSn, Time_Modifyn and OneTitlen on the row by reflection, so
            // TabTrafic must have all four properties for every n from 1 to 24. Otherwise
            // GetProperty returns null and SetValue throws. IO_TIME and IO_Stat must also reach
            // index 24.
            for (int I = 1; I <= 24; I++)
            {
                // An empty slot stores a CARD of 0 and its raw status, and sets no title or
                // Time_Modify.
                if (v.IO_TIME[I] == 0)
                {
                    T.GetType().GetProperty("CARD" + I.ToString()).SetValue(T, (v.IO_TIME[I] % 2400));
                    T.GetType().GetProperty("STATUS" + I).SetValue(T, v.IO_Stat[I]);
                }
                else
                {
                    T.GetType().GetProperty("Time_Modify" + I.ToString()).SetValue(T, v.Time_Modify[I]);
                    // On a Ramezan day the first slot's real status is replaced by 22222 and a
                    // fixed one-letter title.
                    if (_DayList.Is_Ramezan[v.DAY_SER_NO] & I == 1)
                    {
                        T.GetType().GetProperty("STATUS" + I).SetValue(T, 22222);
                        T.GetType().GetProperty("OneTitle" + I).SetValue(T, "ر");
                    }
                    else
                    {
                        T.GetType().GetProperty("STATUS" + I).SetValue(T, v.IO_Stat[I]);
                        // The title is looked up by status modulo 100, so statuses 105 and 5 share
                        // the title at index 5.
                        T.GetType().GetProperty("OneTitle" + I).SetValue(T, v.CardsOneTitle[v.IO_Stat[I] % 100]);
                    }
                    // Times are reduced modulo 2400, so 2530 is stored as 130. An exact multiple
                    // such as 2400 is kept whole, because reducing it would give 0, which marks an
                    // empty slot.
                    if ((v.IO_TIME[I] % 2400 == 0))
                    {
                        T.GetType().GetProperty("CARD" + I.ToString()).SetValue(T, v.IO_TIME[I]);
                    }
                    else
                    {
                        T.GetType().GetProperty("CARD" + I.ToString()).SetValue(T, (v.IO_TIME[I] % 2400));
                    }
                    T_T_Cards += 1;
                }
            }
            // GhaybatRegisted is cleared for every day, and the non-17 branch sets it to 1, 2 or 3
            // depending on which absence case was recorded.
            GhaybatRegisted = 0;
            // When BAIN_GH is set, the flag is cleared at the start of every day, so the
            // holiday-after-absence branch below cannot run.
            if (p.BAIN_GH )
            {
                v.TatilAfterGhaybat = false;
            }
            // A working shift with both of its first two punches present breaks the absence chain.
            if (!csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) & v.IO_TIME[1] != 0 & v.IO_TIME[2] != 0)
            {
                v.TatilAfterGhaybat = false;
            }
            // A holiday shift with no daily leave inherits an absence when the day before, or the
            // day Nof_T_B_Gh back, was absent. For example, on day 5 with Nof_T_B_Gh of 2, days 4
            // and 3 are checked. The day is then marked absent itself, so the chain can continue
            // to the next day.
            if ((csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)) & v.TatilAfterGhaybat == true & v.A_Mor_Mam[v.DAY_SER_NO] == 0 & v.DAY_SER_NO > 1)
            {
                if (v.Abs_Days[v.DAY_SER_NO - 1] || v.Abs_Days[v.DAY_SER_NO - v.Nof_T_B_Gh])
                {
                    B_Text_ = B_Text_ + " " + v.CardsTitle[v.C_SH_NO] + " بعد از غیبت ";
                    v.Abs_Days[v.DAY_SER_NO] = true;
                }
                else if (csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                {
                    B_Text_ = B_Text_ + " " + v.CardsTitle[v.C_SH_NO];
                }
            }
            else if (csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
            {
                if (v.RepID != 17)
                {
                    B_Text_ = B_Text_ + " " + v.CardsTitle[v.C_SH_NO];
                }
                FillTable(v.DAY_SER_NO.ToString(), v.CardsOneTitle[v.C_SH_NO], v.C_SH_NO);
                KarkardDays(v.C_SH_NO);
            }

            // A holiday shift that also has a first punch is recorded a second time, with a fixed
            // marker.
            if ((csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)) & v.IO_TIME[1] > 0 )
            {
                FillTable(v.DAY_SER_NO.ToString(), "ٹ", v.C_SH_NO);
            }


            // Report 17 only builds text; none of its cases call FillTable or KarkardDays.
            if ((v.RepID == 17))
            {
                if (v.FARD_ABS & TradodNaghesPrn == true)
                {
                    B_Text_ = B_Text_ + "تردد ناقص ";
                }
                // Leave-caused absence needs an absent day with a first punch, Min_mor2r below
                // 2400, a status on any of the first six slots and "MOR" in CARD_PART. The jump to
                // FEND skips the other absence texts.
                if (AbsentPrn == true & v.Abs_Days[v.DAY_SER_NO] & v.IO_TIME[1] != 0 & v.Min_mor2r < 2400)
                {
                    if (v.IO_Stat[1] != 0 | v.IO_Stat[2] != 0 | v.IO_Stat[3] != 0 | v.IO_Stat[4] != 0 | v.IO_Stat[5] != 0 | v.IO_Stat[6] != 0)
                    {
                        if (v.CARD_PART.Contains("MOR"))
                        {
                            B_Text_ = B_Text_ + "  غیبت ناشی از مرخصی ";
                            goto FEND;
                        }
                    }
                }
                // Because && binds tighter than ||, this reads as three alternatives: ABS_S above
                // MIN_ABS2R, the chain of && terms, or " Kasr Kar" in CARD_PART. When MIN_ABS2R is
                // null, the lifted comparisons are false.
                if (v.ABS_S > p.MIN_ABS2R || v.Abs_Days[v.DAY_SER_NO] && T_T_Cards % 2 != 0 && AbsentPrn == true && p.MIN_ABS2R < 2400 && p.MIN_ABS2R != null || v.CARD_PART.Contains(" Kasr Kar"))
                {
                    // The exact comparison excludes only the one combined CARD_PART value; any
                    // other value containing " Kasr Kar" still gets the shortage text.
                    if (v.CARD_PART != " تردد ناقص  Kasr Kar" && p.MIN_ABS2R < 2400 && p.MIN_ABS2R != null)
                    {
                        B_Text_ = B_Text_ + " غیبت ناشی از کسر کار ";
                        goto FEND;
                    }
                }
                // The three cases exclude one another. The incomplete-punch text needs an odd
                // punch count on a working shift. The absent text needs no first two punches. The
                // shortage text needs both of them. The last two set TatilAfterGhaybat so that
                // following holidays can inherit the absence.
                if ((v.Abs_Days[v.DAY_SER_NO] & TradodNaghesPrn == true & T_T_Cards % 2 != 0 & !csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) & !v.FARD_ABS))
                {
                    B_Text_ = B_Text_ + "تردد ناقص ";
                }
                else if ((v.Abs_Days[v.DAY_SER_NO] & AbsentPrn == true & v.IO_TIME[1] == 0 && v.IO_TIME[2] == 0 & !v.FARD_ABS))
                {
                    B_Text_ = B_Text_ + " غايب";
                    v.TatilAfterGhaybat = true;
                }
                else if ((v.Abs_Days[v.DAY_SER_NO] & AbsentPrn == true & v.IO_TIME[1] > 0 && v.IO_TIME[2] > 0))
                {
                    B_Text_ = B_Text_ + "  غیبت ناشی از کسر کار ";
                    v.TatilAfterGhaybat = true;
                }
            FEND:
                if ((csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)))
                {
                    B_Text_ = B_Text_ ?? "";
                }
                // In report 17 the daily leave title is printed only when MojavezRozanePrn is set.
                if ((v.A_Mor_Mam[v.DAY_SER_NO] > 0 && MojavezRozanePrn == true))
                {
                    B_Text_ = B_Text_ + " " + v.CardsTitle[v.A_Mor_Mam[v.DAY_SER_NO]];
                }
                T.PrintText = B_Text_;
            }
            else
            {
                // This block does not jump, so the absence checks below still run and can record a
                // second entry for the same day.
                if (v.FARD_ABS)
                {
                    B_Text_ = B_Text_ + " تردد ناقص ";
                    FillTable(v.DAY_SER_NO.ToString(), "ن", 1);
                    KarkardDays(1);
                }
                // Same leave-caused test as in report 17, but it is not gated by AbsentPrn. It is
                // recorded with KindAbs_Days 4 and code 2.
                if (v.Abs_Days[v.DAY_SER_NO] & v.IO_TIME[1] != 0 & v.Min_mor2r < 2400)
                {
                    if (v.IO_Stat[1] != 0 | v.IO_Stat[2] != 0 | v.IO_Stat[3] != 0 | v.IO_Stat[4] != 0 | v.IO_Stat[5] != 0 | v.IO_Stat[6] != 0)
                    {
                        if (v.CARD_PART.Contains("MOR"))
                        {
                            B_Text_ = B_Text_ + "  غیبت ناشی از مرخصی ";
                            FillTable(v.DAY_SER_NO.ToString(), "غ", 2);
                            GhaybatRegisted = 1;
                            v.KindAbs_Days[v.DAY_SER_NO] = 4;
                            KarkardDays(2);
                            goto BL1;
                        }
                    }
                }
                // Unlike the report-17 version, this test has no AbsentPrn or null check and
                // groups the && terms explicitly. The shortage case is recorded with KindAbs_Days
                // 3.
                if (v.ABS_S > p.MIN_ABS2R || (v.Abs_Days[v.DAY_SER_NO] && T_T_Cards % 2 != 0 && p.MIN_ABS2R < 2400) || v.CARD_PART.Contains(" Kasr Kar"))
                {
                    if (v.CARD_PART != " تردد ناقص  Kasr Kar" && p.MIN_ABS2R < 2400)
                    {
                        B_Text_ = B_Text_ + " غیبت ناشی از کسر کار ";
                        GhaybatRegisted = 2;
                        FillTable(v.DAY_SER_NO.ToString(), "غي", 2);
                        v.KindAbs_Days[v.DAY_SER_NO] = 3;
                        KarkardDays(2);
                        goto BL1;
                    }
                }
                // A third route to the shortage case, used when ESTH_B_H is between 1 and 959.
                // AUTOCARDEX must have a value whenever the earlier terms hold, because .Value is
                // read.
                if (v.Abs_Days[v.DAY_SER_NO] && v.IO_TIME[1] != 0 && p.ESTH_B_H <= 959 && p.ESTH_B_H > 0 && (p.AUTOCARDEX.Value && v.ABS_S > 0))
                {
                    B_Text_ = B_Text_ + "  غیبت ناشی از کسر کار ";
                    GhaybatRegisted = 2;
                    FillTable(v.DAY_SER_NO.ToString(), "غي", 2);
                    v.KindAbs_Days[v.DAY_SER_NO] = 3;
                    KarkardDays(2);
                    goto BL1;
                }
                // Absence with both first punches and some absent time is a shortage; it also sets
                // TatilAfterGhaybat, and falls through to BL1 without a jump.
                if ((v.Abs_Days[v.DAY_SER_NO] && v.IO_TIME[1] > 0 && v.IO_TIME[2] > 0 && v.ABS_S > 0))
                {
                    B_Text_ = B_Text_ + "  غیبت ناشی از کسر کار ";
                    v.TatilAfterGhaybat = true;
                    GhaybatRegisted = 2;
                    FillTable(v.DAY_SER_NO.ToString(), "غي", 2);
                    v.KindAbs_Days[v.DAY_SER_NO] = 3;
                    KarkardDays(2);
                }
                else if ((v.Abs_Days[v.DAY_SER_NO] && T_T_Cards % 2 != 0 && !csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && !v.FARD_ABS))
                {
                    B_Text_ = B_Text_ + " تردد ناقص ";
                    FillTable(v.DAY_SER_NO.ToString(), "ن", 1);
                    KarkardDays(1);
                }
                else if ((v.Abs_Days[v.DAY_SER_NO]) && !v.FARD_ABS)
                {
                    if (csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        KarkardDays(v.C_SH_NO);
                        FillTable(v.DAY_SER_NO.ToString(), v.CardsOneTitle[v.C_SH_NO], v.C_SH_NO);
                    }
                    if (!(p.BAIN_GH == true && v.TatilAfterGhaybat))
                    {
                        if (v.IO_TIME[1] == 0)
                        {
                            if ((csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)) & (v.Nof_T_B_Gh > 0))
                            {
                                B_Text_ = B_Text_ + "  غايب ";
                                GhaybatRegisted = 3;
                                FillTable(v.DAY_SER_NO.ToString(), "غ", 2);
                                KarkardDays(2);
                            }
                            else if (!csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                            {
                                B_Text_ = B_Text_ + "  غايب ";
                                GhaybatRegisted = 3;
                                FillTable(v.DAY_SER_NO.ToString(), "غ", 2);
                                KarkardDays(2);
                            }
                        }
                    }
                    v.TatilAfterGhaybat = true;
                }
            // Reached by every jump, so a daily leave is always appended and recorded with its own
            // code, whatever absence case came before.
            BL1:
                if ((v.A_Mor_Mam[v.DAY_SER_NO] > 0))
                {
                    B_Text_ = B_Text_ + " " + v.CardsTitle[v.A_Mor_Mam[v.DAY_SER_NO]];
                    FillTable(v.DAY_SER_NO.ToString(), v.CardsOneTitle[v.A_Mor_Mam[v.DAY_SER_NO]], v.A_Mor_Mam[v.DAY_SER_NO]);
                    KarkardDays(v.A_Mor_Mam[v.DAY_SER_NO]);
                }

                T.PrintText = B_Text_;
            }
            // Every day that was not dropped at the top, and is not report 24, adds exactly one
            // row.
            _TabTrafic.Add(T);
            // CheckDataBetween edits the last element of _TabTrafic, so it must run after the Add
            // above.
            if ((v.RepID == 17))
            {
                CheckDataBetween();
            }
        }

        /// <summary>
        /// Runs only when NOF_CARD is even. It looks for the last used slot, meaning one with a
        /// time and a status followed by an empty slot. If that slot's status equals
        /// radioAmarMorkhasiSaati, it stores one record; otherwise it returns without one. At most
        /// one record is added per call.
        /// </summary>
        private void MajmoeMojavezhayeSaatiAvaleVaght()
        {
            if (v.NOF_CARD % 2 != 0)
            {
                return;
            }
            int T_I_O, T_Stat, T_O_I;
            int M_I = 0;

            T_I_O = 0;
            T_Stat = 0;
            T_O_I = 0;

            int X_Time_Out = 0;
            int X_Durtion = 0;
            int X_Kind = 0;
            string txt_ = "";

            for (int I = 1; I <= 23; I++)
            {
                M_I = v.IO_TIME[I - 1];
                T_I_O = v.IO_TIME[I];
                T_Stat = v.IO_Stat[I];
                T_O_I = v.IO_TIME[I + 1];

                if ((T_I_O != 0 && T_O_I == 0 && T_Stat != 0))
                {
                    if (radioAmarMorkhasiSaati != T_Stat)
                    {
                        return;
                    }

                    X_Time_Out = T_I_O;
                    // Duration runs from the previous slot to this one. For example, with
                    // IO_TIME[1] of 800, IO_TIME[2] of 1400 and IO_TIME[3] of 0, the record gets
                    // Time_Out 1400 and TimeSub(1400, 800).
                    X_Durtion = csFunctions.TimeSub(T_I_O, M_I);
                    X_Kind = T_Stat;

                    double Cdate_ = _DayList.DateArray[v.DAY_SER_NO];

                    // The description is set only when the exit is later than C_E_Time; otherwise
                    // it stays empty. CARD1 carries C_E_Time for comparison.
                    if (X_Time_Out > v.C_E_Time)
                    {
                        txt_ = "بعد از وقت اداري";
                    }

                    AbsentPersonnel _Abs = new AbsentPersonnel();

                    _Abs.Emp_No = v.C_EMP_NO;
                    _Abs.Date_io = Cdate_;
                    _Abs.Status = X_Kind;
                    _Abs.Time_Out = X_Time_Out;
                    _Abs.FullName = v.C_FullName;
                    _Abs.Pers_No = v.C_Pers_NO;
                    _Abs.Family = v.Family;
                    _Abs.Name = v.Name;
                    _Abs.Sec_No = v.C_SEC_NO;
                    _Abs.Title = v.C_Sec_Name;
                    _Abs.CARD1 = v.C_E_Time;
                    _Abs.Duration = X_Durtion;
                    _Abs.Describe_ = txt_;
                    // The list is created on first use, so it stays null until some day produces a
                    // record.
                    if (List_AbsentPersonnel == null)
                    {
                        List_AbsentPersonnel = new List<AbsentPersonnel>();
                    }
                    List_AbsentPersonnel.Add(_Abs);
                    return;
                }
            }
        }

        /// <summary>
        /// Works on the row just added. Items are looked up by case-insensitive name, and each must
        /// exist, because a null from FirstOrDefault would throw when its fields are read. The
        /// first seven values are zeroed when they fall outside TimeS to TimeE or the item is not
        /// selected. The last six are zeroed only when not selected.
        /// </summary>
        void CheckDataBetween()
        {

            troubleshootingItems _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "C_DELAY_TIM".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].C_Delay_Tim, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].C_Delay_Tim = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "C_HURRY_TIM".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].C_Hurry_Tim, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].C_Hurry_Tim = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "ABS_S".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].Abs_S, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Abs_S = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "EZAFE1".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].Ezafe1, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Ezafe1 = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "EZAFE2".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].Ezafe2, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Ezafe2 = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "SHABKARI".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].Shabkari, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Shabkari = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "HOLIDAY_W".ToUpper()).FirstOrDefault();
            if (!csFunctions._Between(_TabTrafic[_TabTrafic.Count - 1].Holiday_w, csFunctions.GetInt(_tr.TimeS), csFunctions.GetInt(_tr.TimeE)) || _tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Holiday_w = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MO_S_SHA".ToUpper()).FirstOrDefault();
            if (_tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Mo_S_Sha = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MO_S_B_H".ToUpper()).FirstOrDefault();
            if (_tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Mo_S_B_H = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MA_SAAT".ToUpper()).FirstOrDefault();
            if (_tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Ma_Saat = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MA_SAAT2".ToUpper()).FirstOrDefault();
            if (_tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Ma_Saat2 = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MA_SAAT3".ToUpper()).FirstOrDefault();
            if (_tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Ma_Saat3 = 0;
            }

            _tr = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MA_SAAT4".ToUpper()).FirstOrDefault();
            if (_tr.Selected == false)
            {
                _TabTrafic[_TabTrafic.Count - 1].Ma_Saat4 = 0;
            }
        }
        /// <summary>
        /// Adds the interval from ST to END_ to NIGHT_W and MORNING_W by how it overlaps the window
        /// NI_S to NI_E. NI_E may run past 2400 when the window crosses midnight, which is why some
        /// tests use NI_E % 2400.
        /// </summary>
        private void Two_SEC(int ST, int END_)
        {
            // An end earlier than the start crosses midnight; for example, ST 2200 and END_ 600
            // give an END_ of 3000.
            END_ = END_ + (END_ < ST ? 2400 : 0);
            // An interval starting after the night window ends counts entirely as morning.
            if (ST > v.NI_E)
            {
                int _Time = csFunctions.TimeSub(END_, ST);
                v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                return;
            }
            // An interval ending before the window opens can still overlap the tail of the
            // previous night. With NI_E of 3000, ST of 500 and END_ of 900, night gets
            // TimeSub(600, 500) and morning gets TimeSub(900, 600).
            if (END_ < v.NI_S)
            {
                if (ST <= v.NI_E % 2400)
                {
                    int _end = Math.Min(v.NI_E % 2400, END_);
                    int _Time = csFunctions.TimeSub(_end, ST);
                    v.NIGHT_W = csFunctions.TimePlus(v.NIGHT_W, _Time);
                    if (END_ > v.NI_E % 2400)
                    {
                        _Time = csFunctions.TimeSub(END_, v.NI_E % 2400);
                        v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                    }
                }
                else
                {
                    int _Time = csFunctions.TimeSub(END_, ST);
                    v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                    return;
                }
            }
            else if (ST >= v.NI_S)
            {
                if (END_ > v.NI_E)
                {
                    int _Time = csFunctions.TimeSub(END_, v.NI_E);
                    v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                }
                int Time2 = Math.Min(v.NI_E, END_);
                Time2 = csFunctions.TimeSub(Time2, ST);
                v.NIGHT_W = csFunctions.TimePlus(v.NIGHT_W, Time2);
            }
            else if ((ST <= v.NI_S && END_ >= v.NI_E))
            {
                int _Time = csFunctions.TimeSub(v.NI_E, v.NI_S);
                v.NIGHT_W = csFunctions.TimePlus(v.NIGHT_W, _Time);
                _Time = csFunctions.TimeSub(v.NI_S, ST);
                v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                _Time = csFunctions.TimeSub(END_, v.NI_E);
                v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
            }
            else if (((v.NI_S >= ST) && v.NI_S <= END_))
            {
                int _Time = csFunctions.TimeSub(END_, v.NI_S);
                v.NIGHT_W = csFunctions.TimePlus(v.NIGHT_W, _Time);
                if (ST <= v.NI_E % 2400)
                {
                    int Time3 = v.NI_E % 2400;
                    _Time = csFunctions.TimeSub(Time3, ST);
                    v.NIGHT_W = csFunctions.TimePlus(v.NIGHT_W, _Time);
                    _Time = csFunctions.TimeSub(v.NI_S, Time3);
                    v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                }
                else
                {
                    _Time = csFunctions.TimeSub(v.NI_S, ST);
                    v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                    return;
                }
            }
            else if (((v.NI_E >= ST) && (v.NI_E <= END_)))
            {
                int _Time = csFunctions.TimeSub(END_, v.NI_E);
                v.MORNING_W = csFunctions.TimePlus(v.MORNING_W, _Time);
                _Time = csFunctions.TimeSub(v.NI_E, ST);
                v.NIGHT_W = csFunctions.TimePlus(v.NIGHT_W, _Time);
            }
        }

        /// <summary>
        /// Status 2 goes to EZAFE2, status 5 to EZAFEM, and any other status to EZAFE1, each added
        /// with TimePlus.
        /// </summary>
        private void PAY_EZAFE(int STT, int TIM)
        {
            switch (STT)
            {
                case 2:
                    {
                        v.EZAFE2 = csFunctions.TimePlus(v.EZAFE2, TIM);
                        break;
                    }
                case 5:
                    {
                        v.EZAFEM = csFunctions.TimePlus(v.EZAFEM, TIM);
                        break;
                    }
                default:
                    {
                        v.EZAFE1 = csFunctions.TimePlus(v.EZAFE1, TIM);
                        break;
                    }

            }
        }//PAY_EZAFE
    }
}
