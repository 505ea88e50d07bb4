/*
 * Reads and writes sections, employees' section numbers, services, shifts, special groups and ACT
 * rows through LINQ to SQL. Each method builds its own ZaltaVelDBDataContext from the
 * ZaltaVelConnection connection string and disposes it on return, so no context or change tracking
 * is shared between calls. Most updates load the stored row by key, copy the caller's values onto
 * that tracked row and call SubmitChanges, instead of attaching the passed object. Reads are
 * materialized with ToList, FirstOrDefault or SingleOrDefault inside the using block, so the data
 * is fetched before the context goes away. ACT_Update is the one method that opens the connection
 * and runs its delete-then-insert under an explicit transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Data.Sql;
using System.Configuration;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Counts employees whose SEC_NO equals SecNo exactly as a double, so 12 matches a stored
        /// 12 but not 12.5.
        /// </summary>
        public int CountSectionsEmployee(double SecNo)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {


                // The Select projection does not change the count. The whole chain becomes one
                // COUNT query on the server, so no employee rows are loaded.
                return dbContext.EMPLOYEEs.Where(xEmplyees => xEmplyees.SEC_NO == SecNo).Select(xEmplyees => xEmplyees.SEC_NO).Count();
            }
        }

        /// <summary>
        /// Takes a comma-separated list such as "3,7" and runs one query per number. Results come
        /// back in input order, and a repeated number such as "3,3" yields the same section twice.
        /// </summary>
        public List<SECTION> SECTION_BySections(string _Sections) 
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))

            {
                List<SECTION> tmpSec = new List<SECTION>() ;

                string[] _sep = _Sections.Split(',');
                foreach (var item in _sep)
                {
                    // int.Parse accepts surrounding spaces, so "3, 7" works. An empty item, as in
                    // "3,,7" or a trailing comma, throws FormatException and no list is returned.
                    int sectionNo = int.Parse(item);
                    // When no section has that number, FirstOrDefault gives null and the null is
                    // still added, so callers can get null elements.
                    SECTION b = dbContext.SECTIONs.Where(xSection => xSection.SEC_NO == sectionNo).FirstOrDefault();
                    tmpSec.Add(b);
                }
                return tmpSec;
            }

            
        }

        /// <summary>
        /// Fetches the listed sections in one round trip, unlike SECTION_BySections. Duplicates
        /// collapse and unknown numbers are simply absent, because the match is a SQL IN clause.
        /// </summary>
        public List<SECTION> SECTION_GetAllBySec_No(string SectionList)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                string[] _items = SectionList.Split(',');
                object[] _params = new object[_items.Length];
                string[] _holders = new string[_items.Length];
                // Builds matching placeholders and values. For "4, 9" the values are "4" and "9"
                // and the clause is "in ({0},{1})". ExecuteQuery sends each {n} as a command
                // parameter.
                for (int i = 0; i < _items.Length; i++)
                {
                    // Trim drops the spaces that Split leaves around each number, as in " 9".
                    _params[i] = _items[i].Trim();
                    _holders[i] = "{" + i + "}";
                }
               // ExecuteQuery returns an IEnumerable, so the OrderBy on TITLE runs in memory after
               // the rows arrive. ToList runs the query before the context is disposed.
               return dbContext.ExecuteQuery<SECTION>("select * from Sections where sec_No in (" + string.Join(",", _holders) +")", _params).OrderBy(c => c.TITLE ).ToList();
            }
        }

        /// <summary>
        /// Copies fourteen section fields, including S_FDate, onto the stored row with the same
        /// SEC_NO. Unlike SectionUpdate there is no try block, so errors from the lookup or the
        /// save reach the caller. true is returned only after SubmitChanges completes.
        /// </summary>
        public bool SECTION_Update(SECTION _SECTION)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))

     
            {
                SECTION EditRecord = dbContext.SECTIONs.Where(c => c.SEC_NO == _SECTION.SEC_NO).FirstOrDefault();
                EditRecord.S_FDate = _SECTION.S_FDate;
                EditRecord.Duty = _SECTION.Duty;
                EditRecord.EmpManager = _SECTION.EmpManager;
                EditRecord.Leave = _SECTION.Leave;
                EditRecord.LeaveOut = _SECTION.LeaveOut;
                EditRecord.LOCAL_TEL = _SECTION.LOCAL_TEL;
                EditRecord.MODI_DATE = _SECTION.MODI_DATE;
                EditRecord.NEW_SEC = _SECTION.NEW_SEC;
                EditRecord.S_TDate = _SECTION.S_TDate;
                EditRecord.SELECTED = _SECTION.SELECTED;
                EditRecord.SEmp_No = _SECTION.SEmp_No;
                EditRecord.TFather = _SECTION.TFather;
                EditRecord.TITLE = _SECTION.TITLE;
                EditRecord.TMFather = _SECTION.TMFather;
                // Change tracking writes only the columns whose values differ from the loaded row.
                // If nothing differs, no UPDATE is sent.
                dbContext.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Moves every employee from _OldSection to _NewSection. For example, old 5 and new 8 with
        /// three employees sends three UPDATE statements.
        /// </summary>
        public bool EmployeeSectionsUpdate(double _OldSection, double _NewSection)
        {
            try
            {
                // Context construction is inside the try, so a bad connection string also yields
                // false rather than an exception.
                using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {

                    // If no employee has the old number, the loop does nothing, SubmitChanges has
                    // nothing to send and the method returns true.
                    List<EMPLOYEE> tmpEmployess = dbContext.EMPLOYEEs.Where(c => c.SEC_NO == _OldSection).ToList();
                    foreach (var item in tmpEmployess)
                    {
                        item.SEC_NO = _NewSection;
                    }

                    // SubmitChanges runs its statements in its own transaction when none is set,
                    // so either all the employees move or none do.
                    dbContext.SubmitChanges();
                    return true;
                }
            }
            catch 
            {
                return false;
                
            }
        }

        /// <summary>
        /// Copies the same section fields as SECTION_Update except S_FDate, which keeps its stored
        /// value. Failures inside the try return false. The context is created outside the try, so
        /// configuration errors still throw.
        /// </summary>
        public bool SectionUpdate(SECTION _section)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    SECTION tmpSect = dbContext.SECTIONs.Where(entity => entity.SEC_NO == _section.SEC_NO).FirstOrDefault();  
                    tmpSect.TITLE = _section.TITLE;
                    tmpSect.LOCAL_TEL = _section.LOCAL_TEL;
                    tmpSect.NEW_SEC = _section.NEW_SEC;
                    tmpSect.SELECTED = _section.SELECTED;
                    tmpSect.MODI_DATE = _section.MODI_DATE;
                    tmpSect.TFather = _section.TFather;
                    tmpSect.TMFather = _section.TMFather;
                    tmpSect.EmpManager = _section.EmpManager;
                    tmpSect.SEmp_No = _section.SEmp_No;
                    tmpSect.S_TDate = _section.S_TDate;
                    tmpSect.Duty = _section.Duty;
                    tmpSect.Leave = _section.Leave;
                    tmpSect.LeaveOut = _section.LeaveOut;
                    dbContext.SubmitChanges();
                    return true;
                }
                catch 
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Inserts the passed object as a new row. Any exception from SubmitChanges, such as a
        /// constraint violation, is turned into false.
        /// </summary>
        public bool SectionInsert(SECTION _section)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    dbContext.SECTIONs.InsertOnSubmit(_section);
                    dbContext.SubmitChanges();
                    return true;

                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A null argument returns false without querying. Otherwise the stored row with the same
        /// SEC_NO is found and its deletion is queued. SubmitChanges runs only when submit is true.
        /// </summary>
        public bool SECTION_Delete(SECTION SECTION, bool submit)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (SECTION == null)
                {
                    return false;
                }
                // The row is looked up through this context because DeleteOnSubmit needs an entity
                // this context tracks. Passing the caller's detached object would throw.
                dbContext.SECTIONs.DeleteOnSubmit(dbContext.SECTIONs.Where(c => c.SEC_NO == SECTION.SEC_NO).FirstOrDefault());
                if (submit)
                {
                    dbContext.SubmitChanges();
                }
                return true;
            }
        }

        /// <summary>
        /// Deletes by section number. A number with no row passes null to DeleteOnSubmit, which
        /// throws, so the method returns false.
        /// </summary>
        public bool SECTION_Delete(double _secno)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    SECTION tmpSEC = dbContext.SECTIONs.Where(c => c.SEC_NO == _secno).FirstOrDefault();
                    dbContext.SECTIONs.DeleteOnSubmit(tmpSEC);
                    dbContext.SubmitChanges();

                }
                catch
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the section with this number, or null when there is none.
        /// </summary>
        public SECTION GetSECTIONSData(double SEC_NO)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var SEC = dbContext.SECTIONs.Where(c => c.SEC_NO == SEC_NO).FirstOrDefault();
                return SEC;
            }
        }

        /// <summary>
        /// Contains becomes a SQL LIKE '%SecName%' match. "Sales" finds both "Sales" and "Sales
        /// Support". With no ORDER BY, which of several matches comes first is up to the database.
        /// </summary>
        public SECTION GetSECTIONSData(string SecName)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))

            {
                var SEC = dbContext.SECTIONs.Where(c => c.TITLE.Contains(SecName) ).FirstOrDefault();
                return SEC;
            }
        }

        /// <summary>
        /// Returns every section sorted by TITLE; the sort is done in SQL. The Select(c =&gt; c)
        /// step is a no-op.
        /// </summary>
        public List<SECTION> GetAllSections()
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
               List<SECTION> tmpSECTION = dbContext.SECTIONs.Select(c => c).OrderBy(c => c.TITLE).ToList();
                return tmpSECTION;
            }
        }

        /// <summary>
        /// Returns only the sections whose TMFather equals _FatherID, unordered. Grandchildren are
        /// not included unless their TMFather is the same value.
        /// </summary>
        public List<SECTION> GetChieldSection (double _FatherID )
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                List<SECTION> _chield = dbContext.SECTIONs.Where(c => c.TMFather == _FatherID).ToList();
                return _chield;


            }
        }

        #region Services
        /// <summary>
        /// Returns every service in database order.
        /// </summary>
        public List<SERVICE> SERVICE_GetAll()
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<SERVICE> _services = dbContext.SERVICEs.Select(xSERVICE => xSERVICE).ToList();
                return _services;
            }
        }

        /// <summary>
        /// Uses SingleOrDefault rather than FirstOrDefault. More than one row with this SERVIC_NO
        /// throws InvalidOperationException, and none returns null.
        /// </summary>
        public SERVICE SERVICE_GetByID(int Service_No)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return dbContext.SERVICEs.Where(xSERVICE => xSERVICE.SERVIC_NO == Service_No).SingleOrDefault();
            }
        }

        /// <summary>
        /// The row is matched on SERVIC_NO, so setting SERVIC_NO again writes the same value. TITLE
        /// is the only field that can change. Errors are not caught.
        /// </summary>
        public bool SERVICE_Update(SERVICE _Service)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SERVICE EditSERVICE = dbContext.SERVICEs.Where(xService => xService.SERVIC_NO == _Service.SERVIC_NO).FirstOrDefault();
                EditSERVICE.SERVIC_NO = _Service.SERVIC_NO;
                EditSERVICE.TITLE = _Service.TITLE;
                dbContext.SubmitChanges();
                return true;
            }

        }

        /// <summary>
        /// Inserts the caller's service. The object is left tracked by a context that is disposed
        /// on return.
        /// </summary>
        public bool SERVICE_Insert(SERVICE Service)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                dbContext.SERVICEs.InsertOnSubmit(Service);
                dbContext.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Deletes the service with this number. Exceptions, including when no row matches, reach
        /// the caller.
        /// </summary>
        public bool SERVICE_Delete(int Serviceno)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SERVICE EditSERVICE = dbContext.SERVICEs.Where(xService => xService.SERVIC_NO == Serviceno).FirstOrDefault();
                dbContext.SERVICEs.DeleteOnSubmit(EditSERVICE);
                dbContext.SubmitChanges();
                return true;
            }
        }


        #endregion

        #region Shift

        /// <summary>
        /// Returns every shift, unordered.
        /// </summary>
        public List<SHIFT> GetShiftAllData()
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var tmpShift = dbContext.SHIFTs.Select(c => c).ToList();
                return tmpShift;
            }
        }

        /// <summary>
        /// Copies all of the listed shift fields onto the stored row matched by SHIFT_NO. SHIFT_ID
        /// is copied too, so the caller's value replaces the stored one. A SHIFT column not
        /// assigned here keeps its stored value, so new columns must be added to this list.
        /// </summary>
        public void UpdateShift(SHIFT _shift)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SHIFT EditShift = dbContext.SHIFTs.Where(c => c.SHIFT_NO == _shift.SHIFT_NO).FirstOrDefault();
                EditShift.DELAY_TIME = _shift.DELAY_TIME;
                EditShift.E2_TIME = _shift.E2_TIME;
                EditShift.END_TIME = _shift.END_TIME;
                EditShift.END5_TIME = _shift.END5_TIME;
                EditShift.HOLID_TIME = _shift.HOLID_TIME;
                EditShift.HUR_TIME = _shift.HUR_TIME;
                EditShift.KASR_B_H = _shift.KASR_B_H;
                EditShift.KASR_BIM = _shift.KASR_BIM;
                EditShift.KASR_GH = _shift.KASR_GH;
                EditShift.MAX_OVER = _shift.MAX_OVER;
                EditShift.MO_KASR_SH = _shift.MO_KASR_SH;
                EditShift.OVER1 = _shift.OVER1;
                EditShift.OVER2 = _shift.OVER2;
                EditShift.RAMEZAN_E5 = _shift.RAMEZAN_E5;
                EditShift.RAMEZAN_S = _shift.RAMEZAN_S;
                EditShift.RAMEZAN_T = _shift.RAMEZAN_T;
                EditShift.S2_TIME = _shift.S2_TIME;
                EditShift.SELECTED = _shift.SELECTED;
                EditShift.SHIF_TIME = _shift.SHIF_TIME;
                EditShift.SHIFT_ID = _shift.SHIFT_ID;
                EditShift.SHIFT_NO = _shift.SHIFT_NO;
                EditShift.SHIFT_TYPE = _shift.SHIFT_TYPE;
                EditShift.START_TIME = _shift.START_TIME;
                EditShift.TALAB_5 = _shift.TALAB_5;
                EditShift.TITLE = _shift.TITLE;
                EditShift.TIME1_S = _shift.TIME1_S;
                EditShift.TIME1_E = _shift.TIME1_E;
                EditShift.MinAFTER_MOJ = _shift.MinAFTER_MOJ;
                EditShift.MinPREV_MOJ = _shift.MinPREV_MOJ;
                EditShift.MaxAFTER_MOJ = _shift.MaxAFTER_MOJ;
                EditShift.MaxPREV_MOJ = _shift.MaxPREV_MOJ;
                EditShift.KASR_GH5 = _shift.KASR_GH5;
                EditShift.KASR_BIM5 = _shift.KASR_BIM5;
                EditShift.KASR_B_H5 = _shift.KASR_B_H5;

                // Errors from the lookup or the save propagate, since there is no return value or
                // catch.
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns the shift with this number, or null.
        /// </summary>
        public SHIFT GetShiftByShiftNo(short SHIFT_NO)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SHIFT tmpShift = dbContext.SHIFTs.Where(c => c.SHIFT_NO == SHIFT_NO).FirstOrDefault();
                return tmpShift;
            }
        }

        /// <summary>
        /// Inserts the caller's shift as given. SHIFT_NO is whatever the caller set, not generated
        /// here.
        /// </summary>
        public void ShiftInsert(SHIFT _shift)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                dbContext.SHIFTs.InsertOnSubmit(_shift);
                dbContext.SubmitChanges();

            }
        }

        /// <summary>
        /// Returns the highest stored SHIFT_NO, or 0 when the table is empty. Shifts 1, 2 and 5
        /// give 5. The query is a single TOP 1 ... ORDER BY SHIFT_NO DESC.
        /// </summary>
        public int GetToShiftNo()
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))

            {
                SHIFT _tmp = dbContext.SHIFTs.OrderByDescending(c => c.SHIFT_NO).FirstOrDefault();
                return _tmp == null ? 0 : _tmp.SHIFT_NO;
            }
        }

        /// <summary>
        /// The parameter is named shiftID, but it is matched against SHIFT_NO, not SHIFT_ID.
        /// </summary>
        public void DeleteShift(int shiftID)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                SHIFT deleteItem = dbContext.SHIFTs.Where(c => c.SHIFT_NO == shiftID).FirstOrDefault();
                dbContext.SHIFTs.DeleteOnSubmit(deleteItem);
                dbContext.SubmitChanges();
            }
        }


        #endregion

        #region SPECIAL_GRP

        /// <summary>
        /// Returns every SPECIAL_GRP row.
        /// </summary>
        public List<SPECIAL_GRP> SPECIAL_GRP_GetAll() 
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<SPECIAL_GRP> _SPECIAL_GRP = dbContext.SPECIAL_GRPs.Select(xSPECIAL_GRP => xSPECIAL_GRP).ToList();
                return _SPECIAL_GRP;
            }
        }

        /// <summary>
        /// Returns every SPECIAL_GRP5 row.
        /// </summary>
        public List<SPECIAL_GRP5> SPECIAL_GRP5_GetAll()
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<SPECIAL_GRP5> _SPECIAL_GRP5 = dbContext.SPECIAL_GRP5s.Select(xSPECIAL_GRP5 => xSPECIAL_GRP5).ToList();
                return _SPECIAL_GRP5;
            }
        }

        /// <summary>
        /// Looks up by Spgrp5_No and returns null when none matches.
        /// </summary>
        public SPECIAL_GRP5 SPECIAL_GRP5_GetByID(int ID)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SPECIAL_GRP5 _SPECIAL_GRP5 = dbContext.SPECIAL_GRP5s.Where(xSPECIAL_GRP5 => xSPECIAL_GRP5.Spgrp5_No == ID).FirstOrDefault();
                return _SPECIAL_GRP5;
            }
        }

        /// <summary>
        /// Looks up by spgrp_no, the same query as GetSPECIALGRPData.
        /// </summary>
        public SPECIAL_GRP SPECIAL_GRP_GetByID(int ID)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SPECIAL_GRP _SPECIAL_GRP = dbContext.SPECIAL_GRPs.Where(xSPECIAL_GRP => xSPECIAL_GRP.spgrp_no == ID).FirstOrDefault();
                return _SPECIAL_GRP;
            }
        }

        /// <summary>
        /// Changes only Title on the group with this number.
        /// </summary>
        public void SPECIAL_GRP5_Update(int grp5Number, string title)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SPECIAL_GRP5 EdititemGrp = dbContext.SPECIAL_GRP5s.Where(c => c.Spgrp5_No == grp5Number).FirstOrDefault();
                EdititemGrp.Title = title;
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Creates the group with the caller's number and title, Selected null and New_no 0, and
        /// saves it at once.
        /// </summary>
        public void SPECIAL_GRP5_Insert(int grp5Number, string title)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SPECIAL_GRP5 _itemGRP = new SPECIAL_GRP5();
                _itemGRP.Title = title;
                _itemGRP.Spgrp5_No = grp5Number;
                _itemGRP.Selected = null;
                _itemGRP.New_no = 0;
                dbContext.SPECIAL_GRP5s.InsertOnSubmit(_itemGRP);
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Sets title, number and new_no 0. Other SPECIAL_GRP members keep their default values.
        /// </summary>
        public void SPECIAL_GRP_Insert(int grpNumber, string title)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SPECIAL_GRP _itemGRP = new SPECIAL_GRP();
                _itemGRP.title = title;
                _itemGRP.spgrp_no = grpNumber;
                _itemGRP.new_no = 0;
                dbContext.SPECIAL_GRPs.InsertOnSubmit(_itemGRP);
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Changes only title on the group with this number.
        /// </summary>
        public void SPECIAL_GRP_Update(int grpNumber,string title)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SPECIAL_GRP EdititemGrp = dbContext.SPECIAL_GRPs.Where(c => c.spgrp_no == grpNumber).FirstOrDefault();
                EdititemGrp.title = title ;
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Same pattern as SECTION_Delete: null returns false, and the stored row with the same
        /// spgrp_no is deleted. The delete is saved only when submit is true.
        /// </summary>
        public bool SPECIAL_GRP_Delete(SPECIAL_GRP SPECIAL_GRP, bool submit)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (SPECIAL_GRP == null)
                {
                    return false;
                }
                dbContext.SPECIAL_GRPs.DeleteOnSubmit(dbContext.SPECIAL_GRPs.Where(c => c.spgrp_no == SPECIAL_GRP.spgrp_no).FirstOrDefault());
                if (submit)
                {
                    dbContext.SubmitChanges();
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the group with this number, or null.
        /// </summary>
        public SPECIAL_GRP GetSPECIALGRPData(int spgrp_no)
        {

            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var SPECIALGRP = dbContext.SPECIAL_GRPs.Where(c => c.spgrp_no == spgrp_no).FirstOrDefault();
                return SPECIALGRP;
            }
        }

        #endregion
        #region ACT
        /// <summary>
        /// Returns all ACT rows for one device, unordered.
        /// </summary>
        public List <ACT> ACT_GetAllRowsByDeviceNo(short DeviceNo)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<ACT> _Act = dbContext.ACTs.Where(c => c.DeviceNo == DeviceNo).ToList();

                return _Act;
            }
        }

        /// <summary>
        /// Inserts all the rows in one SubmitChanges, which runs them in a transaction. An empty
        /// list inserts nothing.
        /// </summary>
        public void ACT_Insert(List<ACT> _ACT)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                dbContext.ACTs.InsertAllOnSubmit(_ACT);
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Replaces a device's ACT rows with the given list. The device is taken from the first
        /// element only, so rows with another DeviceNo are added without their old rows being
        /// removed. An empty list throws at _ACT[0] before anything is deleted.
        /// </summary>
        public void ACT_Update(List<ACT> _ACT)
        {
            using (ZaltaVelDBDataContext dbContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Opening the connection keeps one connection for the whole call, so the
                // transaction covers both the delete and the insert. If any step throws before
                // Commit, the uncommitted transaction is rolled back when the context closes the
                // connection.
                dbContext.Connection.Open();
                dbContext.Transaction = dbContext.Connection.BeginTransaction();
                // The device number is written into the SQL text. Device 3 gives "delete from acts
                // where DeviceNo=3". This runs within the transaction set on the line above.
                dbContext.ExecuteCommand( "delete from acts where DeviceNo=" + _ACT[0].DeviceNo.ToString());
                dbContext.ACTs.InsertAllOnSubmit(_ACT);
                // SubmitChanges uses the transaction set on dbContext.Transaction instead of
                // starting its own.
                dbContext.SubmitChanges();
                // Commit makes the delete and the new rows visible together.
                dbContext.Transaction.Commit();
            }
        }
        #endregion
    }
}
