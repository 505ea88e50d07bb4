using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// Each Core method that sends hand-written SQL, called once through its CoreProvider or report-class entry point
    /// on rows put in through Core; each row names the method and the text its result gives.
    /// </summary>
    [Collection("Database")]
    public class SqlTests
    {
        static readonly CoreProvider P = Db.P;
        const double June1 = Db.June1, June30 = Db.June30;

        static string J<T>(IEnumerable<T> items, Func<T, object> f) => string.Join(",", items.Select(f));

        static readonly (string Name, Func<string> Run, string Expected)[] Rows =
        {
            ("SelectPageByGroups", () => J(P.SelectPageByGroups(0, 10, "admin", "", "and EMP_NO between 91001 and 91005 order by EMP_NO"), e => e.EMP_NO), "91001,91002,91005"),
            ("SelectPageByGroupsForOldKarkerd", () => J(P.SelectPageByGroupsForOldKarkerd(0, 10, "admin", "", "and EMP_NO between 91001 and 91005 order by EMP_NO"), e => e.EMP_NO), "91001,91002,91003"),
            ("EMPLOYEE_GetAllFilter(filter)", () => J(P.EMPLOYEE_GetAllFilter("EMP_NO between 91001 and 91005 and IsCut=1"), e => e.FAMILY), "Cut"),
            ("EMPLOYEE_GetAllFilter(dates)", () => J(P.EMPLOYEE_GetAllFilter(" and EMP_NO between 91001 and 91005", "", "", June1, June30, true, ""), e => e.EMP_NO), "91001,91002,91004,91005"),
            ("EMPLOYEE_GetAllFilter(no dates)", () => J(P.EMPLOYEE_GetAllFilter(" and EMP_NO between 91001 and 91005", " order by Emp_No desc", "", 0, 0, false, ""), e => e.EMP_NO), "91005,91004,91003,91002,91001"),
            ("EMPLOYEE_GetAllFilterNotEmployee", () => J(P.EMPLOYEE_GetAllFilterNotEmployee(" and EMP_NO between 91001 and 91005", "", "", June1, June30, ""), e => e.EMP_NO), "91003"),
            ("getminmaxEmployee", () => P.getminmaxEmployee(true) + "," + P.getminmaxEmployee(false), "99999,91001"),
            ("SelectCountByGroup", () => P.SelectCountByGroup("admin", "", "and EMP_NO between 91001 and 91005").ToString(), "3"),
            ("EMPLOYEE_WOFNG_VIGetAllRowsByDeviceNo", () => Wofngs((61, 91002), (67, 91001)) + J(P.EMPLOYEE_WOFNG_VIGetAllRowsByDeviceNo(61).Where(e => e.EMP_NO < 91010).OrderBy(e => e.EMP_NO), e => e.EMP_NO + " " + e.FullName), "91001 Ali Ahmadi,91004 Guest Mehman,91005 Hami Saati"),
            ("EMPLOYEE_WOFNG_VIGetOneRowsByDeviceNo", () => Wofngs((61, 91002)) + J(P.EMPLOYEE_WOFNG_VIGetOneRowsByDeviceNo("61", "91001"), e => e.PERS_NO + " " + e.FullName) + J(P.EMPLOYEE_WOFNG_VIGetOneRowsByDeviceNo("61", "91002"), e => e.EMP_NO), "1091001 Ali Ahmadi"),
            ("FIDS_VIGetAllRowsByDeviceNo", () => Fids((62, 91001), (62, 91003), (63, 91001)) + J(P.FIDS_VIGetAllRowsByDeviceNo(62, "9101").OrderBy(f => f.CARDNO), f => f.CARDNO + " " + f.FullName), "91001 Ali Ahmadi,91003 "),
            ("FID_DeleteALL", () => { Fids((62, 91001), (62, 91002), (63, 91001)); P.FID_DeleteALL("62", "9101"); return J(Db.Context().FIDs.OrderBy(f => f.DEVICENO), f => f.DEVICENO + ":" + f.CARDNO); }, "62:91002,63:91001"),
            ("FID_InsertALL", () => { Fids((62, 91002)); P.FID_InsertALL("62", "9101"); return J(Db.Context().FIDs.OrderBy(f => f.CARDNO), f => f.CARDNO); }, "91001,91002,91004"),
            ("FID_DeleteOne", () => { Fids((62, 91001), (62, 91002), (63, 91001)); P.FID_DeleteOne("62", 91001); return J(Db.Context().FIDs.OrderBy(f => f.DEVICENO), f => f.DEVICENO + ":" + f.CARDNO); }, "62:91002,63:91001"),
            ("FID_GetAll", () => Fids((62, 91001), (62, 91003), (63, 91002)) + J(P.FID_GetAll("9101").OrderBy(f => f.CARDNO), f => f.CARDNO), "91001,91002"),
            ("FID_InsertCopyToOtherDevices", () => { Fids((62, 91001), (62, 91002), (63, 91002)); P.FID_InsertCopyToOtherDevices("62", "63"); return J(Db.Context().FIDs.Where(f => f.DEVICENO == 63).OrderBy(f => f.CARDNO), f => f.CARDNO + " " + f.sec_no); }, "91001 9101,91002 9102"),
            ("Gate_GetAllNotInDevice_Users", () => { Gates(); return J(P.Gate_GetAllNotInDevice_Users("tuser").Where(g => g.GateID > 70 && g.GateID < 80), g => g.GateID); }, "72"),
            ("Gate_Delete", () => { Gates(); P.Gate_Delete(72); return (P.Gate_GetOneRow(72) == null) + " " + (P.Gate_GetOneRow(71) != null); }, "True True"),
            ("repControl.StartProcedure", () => J(new repControl().StartProcedure(1404, 3, 0, 100, "ADI", "91001,91002", 10).OrderBy(r => r.EMP_NO), r => r.EMP_NO + " " + r.TimerCounter + " " + r.TOTAL + " " + r.FULLNAME + " " + r.TITLE), "91001 20 215 Ali-Ahmadi TestA,91002 18 0 Sara-Karimi TestB"),
            ("GetAll_EmployeeBySec_NowithTitle", () => J(P.GetAll_EmployeeBySec_NowithTitle(new List<double> { 91001 }, new DateTime(2025, 5, 1), new DateTime(2025, 5, 31), true, "9101").OrderBy(e => e.EMP_NO), e => e.EMP_NO + " " + e.TITLE), "91001 TestA,91003 TestA"),
            ("GetAll_EmployeewithDate", () => J(P.GetAll_EmployeewithDate(June1 - 31, June1 - 1, "9101,9102"), e => e.EMP_NO), "91003"),
            ("GetAll_EmployeeForHoghoghDastmozd", () => J(P.GetAll_EmployeeForHoghoghDastmozd(1, "9101,9102", "91003", "3", "1404"), e => e.EMP_NO), "91001,91002,91003"),
            ("GetAll_EmployeeForHoghoghDastmozd(all)", () => J(P.GetAll_EmployeeForHoghoghDastmozd(2, "9101,9102", "91003", "4", "1404"), e => e.EMP_NO), "91001,91003"),
            ("GetEmployeeByGradeSexEmpType", () => P.GetEmployeeByGradeSexEmpType(1, 5, "1", new DateTime(2025, 6, 1), "9101,9102").ToString(), "2"),
            ("GetEmployeeBySectionSexEmpType", () => P.GetEmployeeBySectionSexEmpType(1, 9102, "1", new DateTime(2025, 6, 1)).ToString(), "1"),
            ("GetEmployeeBySpecialSexEmpType", () => P.GetEmployeeBySpecialSexEmpType(1, 3, "0", new DateTime(2025, 6, 1), "9101,9102").ToString(), "1"),
            ("GetEmployeeByPositionSexEmpType", () => P.GetEmployeeByPositionSexEmpType(1, 7, "1", new DateTime(2025, 6, 1), "9101,9102").ToString(), "2"),
            ("AZHIR_Update", () =>
            {
                P.AZHIR_Update(new List<AZHIR> { new AZHIR { DeviceNo = 64, DayOfWeek = 1 }, new AZHIR { DeviceNo = 64, DayOfWeek = 2 } });
                P.AZHIR_Update(new List<AZHIR> { new AZHIR { DeviceNo = 64, DayOfWeek = 3, AzhTm1 = 730 } });
                return J(Db.Context().AZHIRs.Where(a => a.DeviceNo == 64), a => a.DayOfWeek + " " + a.AzhTm1);
            }, "3 730"),
            ("CHANNEL_GetAll", () => { Gates(); Channel(81, 71); Channel(82, 72); return J(P.CHANNEL_GetAll("tuser").Where(c => c.DEVICENUM > 80 && c.DEVICENUM < 90), c => c.DEVICENUM); }, "81"),
            ("CHANNEL_Delete", () => { Channel(83, 71); P.CHANNEL_Delete(83); return (P.CHANNEL_GetOneRow(83) == null).ToString(); }, "True"),
            ("GetTopMonitoring", () => J(P.GetTopMonitoring("").Where(m => m.EMP_NO > 91000 && m.EMP_NO < 91010), m => m.EMP_NO + " " + m.NAME), "91002 Sara,91001 Ali"),
            ("MonitoringAll", () => J(P.MonitoringAll().Where(m => m.EMP_NO > 91000 && m.EMP_NO < 91010), m => m.EMP_NO + " " + m.FAMILY + " " + m.Clock_No), "91002 Karimi 2,91001 Ahmadi 1"),
            ("Device_Users_GetAllByUserIDWithDirectSQL", () => { Gates(); return J(P.Device_Users_GetAllByUserIDWithDirectSQL("tuser"), d => d.DEVICENUM); }, "71"),
            ("Device_Users_Delete", () => { Gates(); P.Device_Users_Insert(new Device_User { USERS_ID = "tuser", DEVICENUM = 72 }); P.Device_Users_Delete(71, "tuser"); return J(P.Device_Users_GetAllByUserID("tuser"), d => d.DEVICENUM); }, "72"),
            ("EmpGRPsGetAll", () => J(P.EmpGRPsGetAll().Where(g => g.Emp_No == 91001), g => string.Join(" ", g.Date_, g.Grp_No, g.Prev_Grp, g.NAME, g.TITLE, g.PrevGrpTitle, g.DoubledKey)), "45809 2 1 Ali Night Day 91001,45809"),
            ("EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo", () => Fids((65, 91001)) + J(P.EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo(65, "9101", true).Where(e => e.EMP_NO < 99999).OrderBy(e => e.EMP_NO), e => e.EMP_NO + " " + e.FullName), "91004 Guest Mehman"),
            ("EMPLOYEE_FIDS_VIGetOneRowsByDeviceNo", () => Fids((65, 91004)) + J(P.EMPLOYEE_FIDS_VIGetOneRowsByDeviceNo("65", "91001", "9101"), e => e.EMP_NO + " " + e.PERS_NO + " " + e.SEC_NO + " " + e.FullName), "91001 1091001 9101 Ali Ahmadi"),
            ("GetKarkerdKhales", () => J(P.GetKarkerdKhales("91001,91002", 3, 4, 1404, 0), k => k.Emp_No + " " + k.Month_ + " " + k.Khales), "91001 3 20,91001 4 23,91002 3 19"),
            ("GetKarkerdKhales(KastKarTime)", () => J(P.GetKarkerdKhales("91001", 3, 3, 1404, 100), k => k.Emp_No + " " + k.Month_ + " " + k.Khales), "91001 3 18"),
            ("Karkerd_UpdateForPayRoll", () =>
            {
                P.Karkerd_UpdateForPayRoll("1404", "4", "91001");
                return J(Db.Context().KARKERDs.Where(k => k.EMP_NO == 91001).OrderBy(k => k.MONTH_), k => k.MONTH_ + ":" + k.InsertToPayRoll);
            }, "3:False,4:True"),
            ("GetMorMamLogChangeUsers", () => { MorMamLog(); return J(P.GetMorMamLogChangeUsers().Where(u => u.StartsWith("tu")).OrderBy(u => u), u => u); }, "tu1,tu2"),
            ("GetMorMamReport", () => { MorMamLog(); return J(P.GetMorMamReport(new DateTime(2025, 6, 1), new DateTime(2025, 6, 30), "'tu1','tu2'", "57"), l => l.UserID + " " + l.Emp_No + " " + l.Typ + " " + l.OldSdate); }, "tu1 91002 57 45810"),
            ("Insert_PayStructureDBF", () => { P.DeleteAll_PayStructureDBF(); P.Insert_PayStructureDBF("EMP_NO", "N", "EMP_NO", "8"); return J(P.GetPayStructureDBF(), x => string.Join(" ", x.ID, x.FieldName, x.Type, x.Exper_, x.Len_)); }, "1 EMP_NO N EMP_NO 8"),
            ("DeleteAll_PayStructureDBF", () => { P.Insert_PayStructureDBF("A", "C", "NAME", "10"); P.DeleteAll_PayStructureDBF(); return P.GetPayStructureDBF().Count.ToString(); }, "0"),
            ("DeleteOneRow_PayStructureDBF", () =>
            {
                P.DeleteAll_PayStructureDBF(); P.Insert_PayStructureDBF("A", "C", "NAME", "10"); P.Insert_PayStructureDBF("B", "N", "ADI", "4");
                P.DeleteOneRow_PayStructureDBF(1);
                return J(P.GetPayStructureDBF(), x => x.ID + " " + x.FieldName);
            }, "2 B"),
            ("Insert_PayStructureText", () => { P.DeleteAll_PayStructureText(); P.Insert_PayStructureText("8", "N", "EMP_NO", "0"); return J(P.GetPayStructureText(), x => string.Join(" ", x.ID, x.LenChr, x.Type, x.Exper_, x._Left)); }, "1 8 N EMP_NO False"),
            ("DeleteAll_PayStructureText", () => { P.Insert_PayStructureText("8", "N", "EMP_NO", "0"); P.DeleteAll_PayStructureText(); return P.GetPayStructureText().Count.ToString(); }, "0"),
            ("DeleteOneRow_PayStructureText", () =>
            {
                P.DeleteAll_PayStructureText(); P.Insert_PayStructureText("8", "N", "EMP_NO", "0"); P.Insert_PayStructureText("2", "N", "ADI", "1");
                P.DeleteOneRow_PayStructureText(1);
                return J(P.GetPayStructureText(), x => x.ID + " " + x.Exper_);
            }, "2 ADI"),
            ("KarkardByYearorYear", () => J(P.KarkardByYearorYear("91001", "Year_=1404 order by Month_", "ADI"), c => string.Join(" ", c.Emp_No, c.Month_, c.Year_, c.Data_, c.IsData2_)), "91001 3 1404 20 False,91001 4 1404 21 False"),
            ("SECTION_GetAllBySec_No", () => J(P.SECTION_GetAllBySec_No("9102, 9101"), x => x.SEC_NO + " " + x.TITLE), "9101 TestA,9102 TestB"),
            ("ACT_Update", () =>
            {
                P.ACT_Update(new List<ACT> { new ACT { DeviceNo = 66, DayOfWeek = 1 } });
                P.ACT_Update(new List<ACT> { new ACT { DeviceNo = 66, DayOfWeek = 2, Start1 = 800 }, new ACT { DeviceNo = 66, DayOfWeek = 3 } });
                return J(Db.Context().ACTs.Where(a => a.DeviceNo == 66).OrderBy(a => a.DayOfWeek), a => a.DayOfWeek + " " + a.Start1);
            }, "2 800,3 "),
            ("WOFNG_VIGetAllRowsByDeviceNo", () => Wofngs((61, 91002), (61, 91003), (67, 91001)) + J(P.WOFNG_VIGetAllRowsByDeviceNo(61).OrderBy(w => w.WOFNG_CARD), w => w.WOFNG_CARD + " " + w.FullName), "91002 Sara Karimi,91003 "),
            ("WOFNG_DeleteALL", () => { Wofngs((61, 91002), (67, 91001)); P.WOFNG_DeleteALL("61"); return J(Db.Context().WOFNGs, w => w.WOFNG_DEVICENO + ":" + w.WOFNG_CARD); }, "67:91001"),
            ("WOFNG_InsertALL", () => { Wofngs((67, 91002)); P.WOFNG_InsertALL("67", "1234"); return J(Db.Context().WOFNGs.Where(w => w.WOFNG_CARD < 91010).OrderBy(w => w.WOFNG_CARD), w => w.WOFNG_CARD + " " + w.WOFNG_PASSWORD); }, "91001 1234,91002 0,91004 1234,91005 1234"),
            ("WOFNG_DeleteOne", () => { Wofngs((61, 91001), (61, 91002), (67, 91001)); P.WOFNG_DeleteOne("61", 91001); return J(Db.Context().WOFNGs.OrderBy(w => w.WOFNG_DEVICENO), w => w.WOFNG_DEVICENO + ":" + w.WOFNG_CARD); }, "61:91002,67:91001"),
            ("WOFNG_GetAll", () => Wofngs((61, 91001), (61, 91003)) + J(P.WOFNG_GetAll(), w => w.WOFNG_CARD), "91001"),
            ("Employee_SelectTopGrade", () => P.Employee_SelectTopGrade("5") + " " + P.Employee_SelectTopGrade("77"), "True False"),
            ("Employee_SelectEmployeeType", () => P.Employee_SelectEmployeeType("3") + " " + P.Employee_SelectEmployeeType("9"), "True False"),
            ("Employee_SelectServiceNo", () => P.Employee_SelectServiceNo("4") + " " + P.Employee_SelectServiceNo("77"), "True False"),
            ("EMPLOYEE_GetByIDAndDateFilter", () => P.EMPLOYEE_GetByIDAndDateFilter(91001, June1, June30).NAME + " " + (P.EMPLOYEE_GetByIDAndDateFilter(91003, June1, June30) == null), "Ali True"),
            ("EMPLOYEE_GetByIDAndDateFilterGharardadSaati", () => J(P.EMPLOYEE_GetByIDAndDateFilterGharardadSaati(91005, June1, June30), e => e.FAMILY), "Saati"),
            ("getEmployeeWithQueryParameter", () => J(P.getEmployeeWithQueryParameter(false, "EMP_NO between 91001 and 91005 order by EMP_NO", June1), e => e.EMP_NO), "91001,91002,91005"),
            ("Employee_UpdateDarasdAll", () => { P.Employee_UpdateDarasdAll(12.5); return P.EMPLOYEE_GetByID(91002).NBAT_PRSNT.ToString(); }, "12.5"),
            ("Employee_UpdateRaveshFixKardAll", () => { P.Employee_UpdateRaveshFixKardAll(2); return P.EMPLOYEE_GetByID(91002).FIX_KAR.ToString(); }, "2"),
            ("Employee_UpdateKasrKarJobranShavandehRooz", () => { P.Employee_UpdateKasrKarJobranShavandehRooz(15); return P.EMPLOYEE_GetByID(91002).RKASR_KAR.ToString(); }, "15"),
            ("Employee_UpdateKasrKarJobranShavandehMount", () => { P.Employee_UpdateKasrKarJobranShavandehMount(30); return P.EMPLOYEE_GetByID(91002).KASR_KAR.ToString(); }, "30"),
            ("GetEmp_Spec_Counter_Filter", () => J(P.GetEmp_Spec_Counter_Filter("EMP_NO=91001", 0, 10), x => x.EMP_NO + " " + x.YEAR_ + " " + x.NAME + " " + x.COUNTER1), "91001 1404 Ali 21"),
            ("GetEmp_Spec_Timer_Filter", () => J(P.GetEmp_Spec_Timer_Filter("EMP_NO=91001", 0, 10), x => x.EMP_NO + " " + x.TIMER1), "91001 11"),
            ("GetEmp_Spec_Ezafeh_Filter", () => J(P.GetEmp_Spec_Ezafeh_Filter("EMP_NO=91001", 0, 10), x => x.EMP_NO + " " + x.EzafeKari1), "91001 41"),
            ("GetEmp_Spec_Max_Filter", () => J(P.GetEmp_Spec_Max_Filter("EMP_NO=91001", 0, 10), x => x.EMP_NO + " " + x.MAXEZ1), "91001 31"),
            ("GetEmp_Spec_Tash_Filter", () => J(P.GetEmp_Spec_Tash_Filter("EMP_NO=91001", 0, 10), x => x.EMP_NO + " " + x.TASH1), "91001 3"),
            ("WebMax_Emp_Counter_Spec_Count", () => P.WebMax_Emp_Counter_Spec_Count("EMP_NO=91001").ToString(), "1"),
            ("WebMax_Emp_Timer_Spec_Count", () => P.WebMax_Emp_Timer_Spec_Count("YEAR_=1404 and EMP_NO<91010").ToString(), "1"),
            ("WebMax_Emp_Ezafeh_Spec_Count", () => P.WebMax_Emp_Ezafeh_Spec_Count("EMP_NO=91002").ToString(), "0"),
            ("WebMax_EzEmp_Spec_Count", () => P.WebMax_EzEmp_Spec_Count("EMP_NO=91001").ToString(), "1"),
            ("WebMax_Emp_Tash_Count", () => P.WebMax_Emp_Tash_Count("EMP_NO=91001 and TASH1=3").ToString(), "1"),
            ("SumEmp_Spec_Count", () => P.SumEmp_Spec_Count("select sum(TASH1 + TIMER1) from Emp_Spec where EMP_NO=91001").ToString(), "14"),
            ("EmpEspcUpdateAll", () => { P.EmpEspcUpdateAll("update Emp_Spec set TIMER12 = 9 where EMP_NO = 91001"); return P.GetEmp_Spec_Timer_EmpNo_Year(1404, 91001).TIMER12.ToString(); }, "9"),
            ("GetCardAllDataForRepQty", () => J(P.GetCardAllDataForRepQty(), c => c.CARD_NO), "208,219,201,203,204,205,206,207,209,2,5,9,10,11,12,53,54,55,56,17,20,25,26,57,58,59,60,61,62,63,64,65,66,67,68,69,70,90,91,92,93,94,95,96,97,98,99"),
            ("GetCardsForTroubleShooting", () => { var c = P.GetCardsForTroubleShooting(); return J(c.Select(x => x.CARD_TYPE).Distinct(), t => t) + " " + J(c.Select(x => x.CARD_NO).OrderBy(n => n), n => n); }, "5,3,2,1 2,9,10,11,12,17,26,201,203,204,205,206,207,209"),
            ("SearchOvers", () => J(P.SearchOvers(" and EMP_NO=91001"), o => o.DATE_ + " " + o.TIME_ + " " + o.USERS_ID), "45810 1700 admin"),
            ("PARMFILE_UpdateTowFields", () =>
            {
                P.PARMFILE_UpdateTowFields(1, 1, "200", "5");
                var p = P.PARMFILE_GetLast();
                return p.NotDeleteMem + " " + p.PersNotSave + " " + p.MaxRetry + " " + Db.Context().Confs.Single().blklen;
            }, "True True 5 200"),
            ("GetTimerCounter", () => J(P.GetTimerCounter(), c => c.CARD_NO + " " + c.R2T_NAME), "90 Timer1,91 Timer2,92 Timer3,93 Timer4,94 Timer5,95 Counter1,96 Counter2,97 Counter3,98 Counter4,99 Counter5"),
            ("GetCradOther", () => J(P.GetCradOther().OrderBy(c => c.CARD_NO), c => c.CARD_NO), "60,61,62,63,64,65,66,67,68,69"),
            ("filterCards", () => { var c = P.filterCards(); return J(c.Select(x => x.CARD_TYPE).Distinct(), t => t) + " " + J(c.Select(x => x.CARD_NO).OrderBy(n => n), n => n); }, "1,3,5,9 9,10,11,12,17,20,25,26,53,54,55,57,58,59,60,61,62,63,64,65,66,67,68,70,90,91,92,93,94,95,96,97,98,99,201,203,204,205,206,207,208,209,219"),
            ("getListTradoddaryekRozeKhas2", () => J(P.getListTradoddaryekRozeKhas2("0700", "1700", June1.ToString(), "1", "91001,91002").OrderBy(t => t.TIME_), t => string.Join(" ", t.EMP_NO, t.TIME_, t.Clock_No, t.SEC_NO, t.TITLE, t.FullName)), "91001 800 1 9101 TestA Ali Ahmadi,91002 900 1 9102 TestB Sara Karimi,91001 1600 1 9101 TestA Ali Ahmadi"),
            ("ReportMojavezhayeSaatiInaPeriod.StartProcedure", () =>
            {
                var list = new List<AbsentPersonnel>();
                new ReportMojavezhayeSaatiInaPeriod().StartProcedure(Emps(91001, 91002), June1, June1 + 5, 0, 2400, 0, ref list);
                return J(list, a => string.Join(" ", a.Emp_No, a.Date_io, a.Time_Out, a.Time_In, a.Duration, a.Mojavez));
            }, "91002 45813 1000 1130 130 مرخصی ساعتی"),
            ("ReportUserChangeTradod.startProcedure", () =>
            {
                if (!Db.Context().UserChangeTradods.Any())
                    P.UserChangeTradodInsert(new UserChangeTradod { Emp_no = "91001", Date_io = June1 + 1, Date_Edit = June1 + 2, Time_Add = "0830", Time_Omit = "0", Opration = 1, User_Name = "admin", User_Pass = "", Status = 0 });
                var list = new List<AbsentPersonnel>();
                new ReportUserChangeTradod().startProcedure(Emps(91001, 91002), June1, June30, "1,4", ref list);
                return J(list, a => string.Join(" ", a.Operation, a.Emp_No, a.Date_io, a.User_Name, a.Time_Add.Trim(), a.Time_Omit, a.SumIns));
            }, "1 91001 45810 admin اضافه 08:30 1"),
            ("ReportVazieyatMorkhasiEstefadeShode.startProcedure", () =>
            {
                var list = new List<AbsentPersonnel>();
                bool day = true;
                new ReportVazieyatMorkhasiEstefadeShode().startProcedure(Emps(91002), new DateTime(2025, 6, 1), new DateTime(2025, 6, 30), ref list, ref day);
                return day + " " + J(list, a => string.Join(" ", a.Emp_No, a.CARD2, a.VarRem_MorA, a.CARD1, a.InDayStr));
            }, "False 91002 3 130 0 -01:33"),
            ("ReportBargehayeMorkhasioMamoryateRozaneh.StartProcesure", () =>
            {
                var list = new List<BargehayeMorkhasioMamoryateRozaneh>();
                var sums = new List<BargehayeMorkhasioMamoryateRozanehSum>();
                new ReportBargehayeMorkhasioMamoryateRozaneh().StartProcesure(Emps(91001, 91002), "57,53", June1, June30, 2, 31, ref list, ref sums);
                return J(list, r => string.Join(" ", r.Emp_No, r.S_Date, r.E_Date, r.REQUESTED, r.Title, r.FullName)) + " | " + J(sums.OrderBy(x => x.ModatBeday), x => x.ModatBeday + " " + x.Tedad);
            }, "91002 45810 45812 3 TestB Sara-Karimi,91002 45823 45824 2 TestB Sara-Karimi | 2 1,3 1"),
            ("ReportHozoroGhyabInSpecialTime.CheckPresent", () =>
            {
                var list = new List<AbsentPersonnel>();
                new ReportHozoroGhyabInSpecialTime().CheckPresent(Emps(91001, 91002), June1 + 2, June1 + 2, "1200", true, ref list);
                return J(list, a => string.Join(" ", a.Emp_No, a.CARD1, a.SHIFT_NOText, a.Mojavez, a.Describe_));
            }, "91002 0 1 مرخصی استحقاقی "),
            ("ReportAfradeInMamoryatYaMorkhasiInSherkat.StartProcesure", () =>
            {
                var list = new List<BargehayeMorkhasioMamoryateRozaneh>();
                new ReportAfradeInMamoryatYaMorkhasiInSherkat().StartProcesure(Emps(91001, 91002), "57", June1, June30, 0, 0, ref list);
                return J(list, r => string.Join(" ", r.Emp_No, r.S_Date, r.Time_, r.FullName));
            }, "91001 45809 800 Ali-Ahmadi"),
            ("ReportAfradGharardadSaati.StartProcedure", () =>
            {
                var list = new List<TabTrafic>();
                new ReportAfradGharardadSaati().StartProcedure(June1, June1, P.EMPLOYEE_GetByID(91005), ref list);
                return J(list, t => string.Join(" ", t.Date1_, t.CARD1, t.CARD2, t.CARD3, t.Sum_, t.Count));
            }, "45809 800 1600 0 800 2"),
            ("GetAllDataBases", () => P.GetAllDataBases().Contains("ZaltaVelTest").ToString(), "True"),
        };

        static List<EMPLOYEE> Emps(params double[] numbers) => numbers.Select(P.EMPLOYEE_GetByID).ToList();

        static string Fids(params (short Device, double Card)[] rows)
        {
            Db.Context().ExecuteCommand("delete from FIDS");
            foreach (var (device, card) in rows)
                P.FID_InsertOne(new FID { DEVICENO = device, CARDNO = card, Emp_No = card, sec_no = P.EMPLOYEE_GetByID(card).SEC_NO.Value });
            return "";
        }

        static string Wofngs(params (short Device, double Card)[] rows)
        {
            Db.Context().ExecuteCommand("delete from WOFNG");
            foreach (var (device, card) in rows)
                P.WOFNG_InsertOne(new WOFNG { WOFNG_DEVICENO = device, WOFNG_CARD = card, WOFNG_EMPNo = card, WOFNG_PASSWORD = 0 });
            return "";
        }

        /// <summary>Gates 71 and 72; user tuser may use gate 71 only.</summary>
        static void Gates()
        {
            foreach (var id in new[] { 71, 72 })
                if (P.Gate_GetOneRow(id) == null) P.Gate_Insert(new Gate { GateID = id, Title = "Gate" + id });
            foreach (var d in P.Device_Users_GetAllByUserID("tuser")) P.Device_Users_Delete(d.DEVICENUM, "tuser");
            P.Device_Users_Insert(new Device_User { USERS_ID = "tuser", DEVICENUM = 71 });
        }

        static void Channel(short device, int gate)
        {
            if (P.CHANNEL_GetOneRow(device) == null) P.CHANNEL_Insert(new CHANNEL { DEVICENUM = device, GateID = gate, INSTALLPLACE = "", TELNUM = "", IPEthernet = "", verYY_WK = "" });
        }

        static void MorMamLog()
        {
            if (P.GetMorMamLogChangeUsers().Contains("tu1")) return;
            var refNo = P.WebSP_DutyList(91002, 5).Single().RefNumber;
            P.LogMor_Mam_Insert(new LogMor_Mam { RefNumber = refNo, Emp_No = "91002", UserID = "tu1", S_Date = June1 + 2, E_Date = June1 + 3, Typ = "57", Inc_Typ = "0", Requested = "2", DateofInsert = DateTime.Now });
            P.LogMor_Mam_Insert(new LogMor_Mam { RefNumber = refNo, Emp_No = "91002", UserID = "tu2", S_Date = June1 - 40, E_Date = June1 - 40, Typ = "57", Inc_Typ = "0", Requested = "1", DateofInsert = DateTime.Now });
        }

        public static IEnumerable<object[]> Names => Rows.Select(r => new object[] { r.Name });

        [Theory]
        [MemberData(nameof(Names))]
        public void Returns(string method)
        {
            var row = Rows.Single(r => r.Name == method);
            Assert.Equal(row.Expected, row.Run());
        }
    }
}
