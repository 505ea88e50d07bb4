/*
 * Manages GROUP rows, per-employee HANDWORK records for a month and year, and reads from the
 * Log_Comm and VwXrep sources, all through LINQ to SQL. Each method opens and disposes its own
 * ZaltaVelDBDataContext, so reads return detached entities. Writes take effect only in the
 * SubmitChanges call made inside the same method. BainEsteh and GRPPersonelList create a second
 * CoreProvider to reach helpers defined elsewhere in the class. Group membership is resolved from
 * an employee's most recent Emp_Grp history row, falling back to the employee's own GRP_NO when
 * there is no history row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Configuration;
using System.Linq;

namespace Core
{
    public partial class CoreProvider
    {

        #region  CoreProvider Methods

        /// <summary>
        /// Loads every group in one query; the list is materialized before the context is disposed.
        /// </summary>
        public List<GROUP> GROUP_GetAll()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return (from xGROUP in db.GROUPs
                        select xGROUP).ToList();
            }
        }

        ///<summary>
        /// Returns a GROUP object by GroupID
        ///</summary>
        public GROUP GetGroupByID(int GRP_NO)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // FirstOrDefault returns null for an unknown number rather than throwing, even
                // when several rows share it.
                return db.GROUPs.Where(c => c.GRP_NO == GRP_NO).FirstOrDefault();
            }
        }

        /// <summary>
        /// Picks the BAIN_ESTEH flag from one of two sources. When is_uniq is true, it comes from
        /// the record returned by useParmfileDate and Grp_No is ignored. Otherwise it comes from
        /// the group row with number Grp_No, and only that case reads through db.
        /// </summary>
        public bool BainEsteh(bool is_uniq, int Grp_No)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                         ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // A separate provider instance is used to call useParmfileDate; it shares nothing
                // with the db context opened above.
                var coreProvider = new CoreProvider();
                var result = false;
                if (is_uniq)
                {
                    result = (bool)coreProvider.useParmfileDate().BAIN_ESTEH;

                }
                else
                {
                    var grp = db.GROUPs.Where(c => c.GRP_NO == Grp_No).FirstOrDefault();
                    result = (bool)grp.BAIN_ESTEH;
                }

                return result;
            }
        }


        /// <summary>
        /// Copies eleven settings fields from _Group onto the stored row with the same GRP_NO and
        /// saves them. Other columns, including P_DAYS and the SH fields written by GROUP_Update,
        /// keep their stored values.
        /// </summary>
        public void GroupUpdate(GROUP _Group)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var group = db.GROUPs.Where(c => c.GRP_NO == _Group.GRP_NO).FirstOrDefault();
                group.NBAT_DIF = _Group.NBAT_DIF;
                group.FARD_ABS_T = _Group.FARD_ABS_T;
                group.BAIN_ESTEH = _Group.BAIN_ESTEH;
                group.fard_absnt = _Group.fard_absnt;
                group.MOR_KASR = _Group.MOR_KASR;
                group.KASR_ESTH = _Group.KASR_ESTH;
                group.EZ_TYPE = _Group.EZ_TYPE;
                group.MAZAD_TIME = _Group.MAZAD_TIME;
                group.Hs_KasrEsth = _Group.Hs_KasrEsth;
                group.MinHOLID_MOJ = _Group.MinHOLID_MOJ;
                group.MaxHOLID_MOJ = _Group.MaxHOLID_MOJ;
                db.SubmitChanges();
            }
        }

        public void GroupInsert(GROUP _Group)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                // _Group is inserted exactly as passed; nothing in this method assigns or checks
                // GRP_NO before SubmitChanges.
                db.GROUPs.InsertOnSubmit(_Group);
                db.SubmitChanges();

            }
        }
        /// <summary>
        /// Returns the highest GRP_NO, or 0 when the table is empty; for example, with groups 1, 4
        /// and 7 the result is 7.
        /// </summary>
        public int GetToPGroupNo()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var result = (from xGroup in db.GROUPs
                              orderby xGroup.GRP_NO descending
                              select xGroup).FirstOrDefault();
                return result == null ? 0 : result.GRP_NO;
            }
        }
        /// <summary>
        ///  Inserts a given GROUP object if it is new
        /// </summary>
        public bool GROUP_Update(GROUP _GROUP, bool _submit)
        {

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Only a GRP_NO of -1 marks a new group and queues its insert; any other number
                // adds nothing to this fresh context.
                if (_GROUP.GRP_NO == -1) // Insert
                {
                    db.GROUPs.InsertOnSubmit(_GROUP);
                }

                // _submit decides whether this call writes the queued insert; the method returns
                // true either way.
                if (_submit) db.SubmitChanges();

                return true;

            }
        }

        /// <summary>
        ///  Updates a given GROUP object
        /// </summary>
        public bool GROUP_Update(GROUP _GROUP)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The stored row is fetched in this context and overwritten with P_DAYS, DATE_,
                // P_TAT and SH1 through SH40 from _GROUP. All other columns, such as those set by
                // GroupUpdate, keep their stored values.
                GROUP group = db.GROUPs.Where(c => c.GRP_NO == _GROUP.GRP_NO).FirstOrDefault();
                group.P_DAYS = _GROUP.P_DAYS;
                group.DATE_ = _GROUP.DATE_;
                group.P_TAT = _GROUP.P_TAT;
                group.SH1 = _GROUP.SH1;
                group.SH2 = _GROUP.SH2;
                group.SH3 = _GROUP.SH3;
                group.SH4 = _GROUP.SH4;
                group.SH5 = _GROUP.SH5;
                group.SH6 = _GROUP.SH6;
                group.SH7 = _GROUP.SH7;
                group.SH8 = _GROUP.SH8;
                group.SH9 = _GROUP.SH9;
                group.SH10 = _GROUP.SH10;
                group.SH11 = _GROUP.SH11;
                group.SH12 = _GROUP.SH12;
                group.SH13 = _GROUP.SH13;
                group.SH14 = _GROUP.SH14;
                group.SH15 = _GROUP.SH15;
                group.SH16 = _GROUP.SH16;
                group.SH17 = _GROUP.SH17;
                group.SH18 = _GROUP.SH18;
                group.SH19 = _GROUP.SH19;
                group.SH20 = _GROUP.SH20;
                group.SH21 = _GROUP.SH21;
                group.SH22 = _GROUP.SH22;
                group.SH23 = _GROUP.SH23;
                group.SH24 = _GROUP.SH24;
                group.SH25 = _GROUP.SH25;
                group.SH26 = _GROUP.SH26;
                group.SH27 = _GROUP.SH27;
                group.SH28 = _GROUP.SH28;
                group.SH29 = _GROUP.SH29;
                group.SH30 = _GROUP.SH30;
                group.SH31 = _GROUP.SH31;
                group.SH32 = _GROUP.SH32;
                group.SH33 = _GROUP.SH33;
                group.SH34 = _GROUP.SH34;
                group.SH35 = _GROUP.SH35;
                group.SH36 = _GROUP.SH36;
                group.SH37 = _GROUP.SH37;
                group.SH38 = _GROUP.SH38;
                group.SH39 = _GROUP.SH39;
                group.SH40 = _GROUP.SH40;
                // All forty-three assignments go out in one SubmitChanges, which LINQ to SQL wraps
                // in a transaction, so they are saved together or not at all.
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        ///  Deletes a given GROUP object in database
        /// </summary>
        public bool GROUP_Delete(int GroupNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns false when no group has this number; otherwise the single matching row
                // is deleted, and Emp_Grp rows that name the group are not touched here.
                GROUP group = db.GROUPs.Where(c => c.GRP_NO == GroupNo).FirstOrDefault();
                if (group == null)
                    return false;

                db.GROUPs.DeleteOnSubmit(group);

                db.SubmitChanges();

                return true;
            }
        }

        /// <summary>
        /// Returns the employees from GetAll_EmployeewithEMP_TYPEandwithoutIS_UNIQ whose effective
        /// group is Grp_noWanted. The effective group comes from the employee's Emp_Grp row with
        /// the latest Date_. When CheckDate is true, only rows dated on or before Date_ count. Only
        /// an employee with no such row falls back to its own GRP_NO. For example, take rows dated
        /// 100 in group 3 and 200 in group 5. Asking for group 3 with CheckDate and a Date_ of 150
        /// includes the employee, while asking without CheckDate does not.
        /// </summary>
        public List<EMPLOYEE> GRPPersonelList(Int16 Grp_noWanted, bool CheckDate, double Date_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                                   ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> result = new List<EMPLOYEE>();
                var coreProvider = new CoreProvider();
                // The employee list comes from a separate provider, so its entities are not
                // tracked by db. This method never submits, so setting GRP_NO below changes only
                // the returned objects.
                var persnel = coreProvider.GetAll_EmployeewithEMP_TYPEandwithoutIS_UNIQ();

                foreach (var item in persnel)
                {
                    Emp_Grp emp_grp;
                    if (CheckDate)
                    {
                        // One query runs per employee, and ties on Date_ leave the choice between
                        // rows to the database.
                        emp_grp = db.Emp_Grps.Where(c => c.Date_ <= Date_ && c.Emp_No == item.EMP_NO).OrderByDescending(c => c.Date_).FirstOrDefault();
                    }
                    else
                    {
                        emp_grp = db.Emp_Grps.Where(c => c.Emp_No == item.EMP_NO).OrderByDescending(c => c.Date_).FirstOrDefault();
                    }

                    // A history row overrides the stored GRP_NO. An employee whose stored group
                    // matches, but whose latest history row names another group, is left out.
                    if (emp_grp != null)
                    {
                        if (emp_grp.Grp_No == Grp_noWanted)
                        {
                            // GRP_NO is set on the returned object so that callers see the group
                            // resolved from history rather than the stored one.
                            item.GRP_NO = Grp_noWanted;
                            result.Add(item);
                        }
                    }
                    else
                    {
                        if (item.GRP_NO == Grp_noWanted)
                        {
                            item.GRP_NO = Grp_noWanted;
                            result.Add(item);
                        }
                    }

                }

                return result;
            }
        }
        #endregion




        #region  Custom Methods

        public HANDWORK GetHANDWORKData(Double Emp_No, Int32 Month_, Int32 Year_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns the HANDWORK row for one employee, month and year, or null when none
                // exists.
                HANDWORK hw = db.HANDWORKs.Where(c => c.EMP_NO == Emp_No && c.MONTH_ == Month_ && c.YEAR_ == Year_).FirstOrDefault();
                return hw;
            }
        }

        public List<HANDWORK> GetHandWorkCurrentMount(int _Mount, int _Year)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns every HANDWORK row for the given month and year, or an empty list when
                // there are none.
                var handwork = (from c in db.HANDWORKs
                                where (c.MONTH_ == _Mount) && (c.YEAR_ == _Year)
                                select c).ToList();
                return handwork;
            }
        }

        /// <summary>
        /// Inserts _HandWork only when no row exists for the same EMP_NO, YEAR_ and MONTH_; an
        /// existing row is left unchanged. Returns 0 after an insert and 1 when a row was already
        /// there.
        /// </summary>
        public int HandWorkInsUp_Copy(HANDWORK _HandWork)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                HANDWORK checkData = (from xHandwork in db.HANDWORKs
                                      where
                                      xHandwork.EMP_NO == _HandWork.EMP_NO
                                      && xHandwork.YEAR_ == _HandWork.YEAR_
                                      && xHandwork.MONTH_ == _HandWork.MONTH_
                                      select xHandwork).FirstOrDefault();

                if (checkData == null)
                {
                    db.HANDWORKs.InsertOnSubmit(_HandWork);
                    db.SubmitChanges();
                    return 0;
                }
                return 1;
            }
        }
        /// <summary>
        /// Uses the same lookup and return codes as HandWorkInsUp_Copy, but an existing row is
        /// overwritten field by field instead of skipped. A return of 0 means inserted and 1 means
        /// updated.
        /// </summary>
        public int HandWorkInsUp(HANDWORK _HandWork)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                HANDWORK checkData = db.HANDWORKs.Where(
                                                    xHandwork => xHandwork.EMP_NO == _HandWork.EMP_NO
                                                    && xHandwork.YEAR_ == _HandWork.YEAR_
                                                    && xHandwork.MONTH_ == _HandWork.MONTH_
                                                    ).FirstOrDefault();
                if (checkData == null)
                {
                    db.HANDWORKs.InsertOnSubmit(_HandWork);
                    db.SubmitChanges();
                    return 0;
                }

                // The tracked row is updated instead of attaching _HandWork, which this context
                // does not track. EMP_NO, YEAR_ and MONTH_ are reassigned with the same values
                // they were matched on, so the lookup key does not change.
                checkData.ABS_DAYS = _HandWork.ABS_DAYS;
                checkData.ADI = _HandWork.ADI;
                checkData.BreakFast = _HandWork.BreakFast;
                checkData.COUNTER1 = _HandWork.COUNTER1;
                checkData.COUNTER2 = _HandWork.COUNTER2;
                checkData.COUNTER3 = _HandWork.COUNTER3;
                checkData.COUNTER4 = _HandWork.COUNTER4;
                checkData.COUNTER5 = _HandWork.COUNTER5;
                checkData.TIMER1 = _HandWork.TIMER1;
                checkData.TIMER2 = _HandWork.TIMER2;
                checkData.TIMER3 = _HandWork.TIMER3;
                checkData.TIMER4 = _HandWork.TIMER4;
                checkData.TIMER5 = _HandWork.TIMER5;
                checkData.YEAR_ = _HandWork.YEAR_;
                checkData.DINER = _HandWork.DINER;
                checkData.EMP_NO = _HandWork.EMP_NO;
                checkData.Ez_Janbaz = _HandWork.Ez_Janbaz;
                checkData.EZAFE1 = _HandWork.EZAFE1;
                checkData.HOLIDAY_W = _HandWork.HOLIDAY_W;
                checkData.K_MAM_1 = _HandWork.K_MAM_1;
                checkData.K_MAM_2 = _HandWork.K_MAM_2;
                checkData.K_R2T_ABS = _HandWork.K_R2T_ABS;
                checkData.K_R2T_B_H = _HandWork.K_R2T_B_H;
                checkData.K_R2T_B_H2 = _HandWork.K_R2T_B_H2;
                checkData.K_R2T_BIM = _HandWork.K_R2T_BIM;
                checkData.K_R2T_ESTH = _HandWork.K_R2T_ESTH;
                checkData.KASR_ABS = _HandWork.KASR_ABS;
                checkData.KASR_B_H = _HandWork.KASR_B_H;
                checkData.KASR_B_H2 = _HandWork.KASR_B_H2;
                checkData.KASR_BIM = _HandWork.KASR_BIM;
                checkData.LUNCH = _HandWork.LUNCH;
                checkData.mo_Dur1 = _HandWork.mo_Dur1;
                checkData.mo_Dur2 = _HandWork.mo_Dur2;
                checkData.mo_Kind1 = _HandWork.mo_Kind1;
                checkData.mo_Kind2 = _HandWork.mo_Kind2;
                checkData.MODI_DATE = _HandWork.MODI_DATE;
                checkData.MODI_TIME = _HandWork.MODI_TIME;
                checkData.MONTH_ = _HandWork.MONTH_;
                checkData.NAKHALES = _HandWork.NAKHALES;
                checkData.NOWBAT = _HandWork.NOWBAT;
                checkData.P6 = _HandWork.P6;
                checkData.P7 = _HandWork.P7;
                checkData.P8 = _HandWork.P8;
                checkData.PRSNT = _HandWork.PRSNT;
                checkData.R_B_H = _HandWork.R_B_H;
                checkData.R_B_H2 = _HandWork.R_B_H2;
                checkData.R_BIM = _HandWork.R_BIM;
                checkData.R_ESTH = _HandWork.R_ESTH;
                checkData.S_ABS = _HandWork.S_ABS;
                checkData.S_B_H = _HandWork.S_B_H;
                checkData.S_ESTH = _HandWork.S_ESTH;
                checkData.SERVICE = _HandWork.SERVICE;
                checkData.SHABKARI = _HandWork.SHABKARI;
                db.SubmitChanges();
                return 1;
            }
        }

        public void DelHandwork(Double Emp_No, Int32 Month_, Int32 Year_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                                   ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Finds the HANDWORK row for one employee, month and year and deletes it in a
                // single SubmitChanges.
                HANDWORK hw = db.HANDWORKs.Where(xHandwork => xHandwork.EMP_NO == Emp_No
                                                                   && xHandwork.YEAR_ == Year_
                                                                   && xHandwork.MONTH_ == Month_).FirstOrDefault();
                db.HANDWORKs.DeleteOnSubmit(hw);
                db.SubmitChanges();
            }
        }
        //log comm
        public List<Log_Comm> GetLogCom()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Take(100) is applied with no ordering, so which rows come back is decided by the
                // database.
                return db.Log_Comms.Take(100).ToList();
            }
        }
        public List<VwXrep> GetXrepLogCom()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Filtering on XReps_No and sorting by XReps_RowNo both run in the database before
                // the list is built.
                return db.VwXreps.Where(entity => entity.XReps_No == 2).OrderBy(c => c.XReps_RowNo).ToList();
            }
        }
        public List<Log_ComReport> GetLogComReports()
        {
            return new List<Log_ComReport>();
        }
        #endregion
    }
}
