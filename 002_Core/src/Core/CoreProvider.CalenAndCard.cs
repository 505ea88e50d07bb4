/*
 * Reads and updates month calendar rows and card definition rows, opening a fresh data context
 * from the ZaltaVelConnection connection string for each call and disposing it before returning. A
 * calendar row is keyed by year and month and holds one column per day, D1 to D31. Day lookups
 * choose that column by reflection on the name "D" + day. CalculateCalenOffDays uses the same
 * reflection to count day codes across a range of months, splitting the range into the first month
 * and the rest. The card methods filter the CARDS table by type, IS_DAY, SYS_ACTIVE and card
 * number, through LINQ or raw SQL, and return lists or the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Materializes the whole ACTNOPR table with ToList inside the using block, so the caller
        /// gets a filled list rather than a deferred query that would fail once the context is
        /// disposed.
        /// </summary>
        public List<ACTNOPR> GetAllACTNOPR()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
	        {
                   var query = db.ACTNOPRs;
                   return query.ToList();
	        }
        }
        #region CALEN
        /// <summary>
        /// Returns the integer stored in the day column of the calendar row for the given year and
        /// month. It returns 0 when no row matches or the cell is null. For example, Year_ 1400,
        /// Month_ 3, Day_ 15 reads property D15 of that row. Day_ must lie between 1 and 31,
        /// because any other value names no property, GetProperty returns null and the GetValue
        /// call throws.
        /// </summary>
        public int GetCalenData(int Year_, int Month_, int Day_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                int Id = 0;
                CALEN cal = db.CALENs.Where(c => c.YEAR_ == Year_ && c.MONTH_ == Month_).FirstOrDefault();
                if (cal == null)
                    return Id;
                // The built name must match one of the D1 to D31 properties that CalenUpdate
                // copies.
                string colName = "D" + Day_;
                object dayValue = cal.GetType().GetProperty(colName).GetValue(cal, null);
                // The null check keeps ToString from being called on an empty cell, so an empty
                // day reads as 0 through the initial value of Id.
                if (dayValue != null)
                    Id = Common.csFunctions.GetInt(dayValue.ToString());
                return Id;
            }


        }
        /// <summary>
        /// Takes the month first and the year second, which is the reverse of GetCalenData and
        /// CalculateCalenOffDays. It returns null when no row matches. The entity comes from a
        /// context that is already disposed, so edits to it are not saved unless they are passed to
        /// CalenUpdate.
        /// </summary>
        public CALEN GetCalenByMountYear(int Mount_, int Year_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                CALEN cal = db.CALENs.Where(c => c.YEAR_ == Year_ && c.MONTH_ == Mount_).FirstOrDefault();
                return cal;
            }

        }
        /// <summary>
        /// Returns every stored month row for the year in database order, since no ordering is
        /// applied. The list is empty when the year has no rows.
        /// </summary>
        public List<CALEN> GetCalenByYear(int Year_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<CALEN> cal = db.CALENs.Where(c => c.YEAR_ == Year_).ToList();
                return cal;
            }
        }
        /// <summary>
        /// Copies all 31 day columns from the passed calendar onto the stored row with the same
        /// year and month, then saves. The passed object only supplies values, so a detached
        /// instance such as one from GetCalenByMountYear works. When no row matches, nothing is
        /// inserted and the call returns without error.
        /// </summary>
        public void CalenUpdate(CALEN _UpCalen)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
            CALEN cal = db.CALENs.Where(c => c.YEAR_ == _UpCalen.YEAR_ && c.MONTH_ == _UpCalen.MONTH_).FirstOrDefault();
            if (cal != null)
            {
                cal.D1 = _UpCalen.D1;
                cal.D2 = _UpCalen.D2;
                cal.D3 = _UpCalen.D3;
                cal.D4 = _UpCalen.D4;
                cal.D5 = _UpCalen.D5;
                cal.D6 = _UpCalen.D6;
                cal.D7 = _UpCalen.D7;
                cal.D8 = _UpCalen.D8;
                cal.D9 = _UpCalen.D9;
                cal.D10 = _UpCalen.D10;
                cal.D11 = _UpCalen.D11;
                cal.D12 = _UpCalen.D12;
                cal.D13 = _UpCalen.D13;
                cal.D14 = _UpCalen.D14;
                cal.D15 = _UpCalen.D15;
                cal.D16 = _UpCalen.D16;
                cal.D17 = _UpCalen.D17;
                cal.D18 = _UpCalen.D18;
                cal.D19 = _UpCalen.D19;
                cal.D20 = _UpCalen.D20;
                cal.D21 = _UpCalen.D21;
                cal.D22 = _UpCalen.D22;
                cal.D23 = _UpCalen.D23;
                cal.D24 = _UpCalen.D24;
                cal.D25 = _UpCalen.D25;
                cal.D26 = _UpCalen.D26;
                cal.D27 = _UpCalen.D27;
                cal.D28 = _UpCalen.D28;
                cal.D29 = _UpCalen.D29;
                cal.D30 = _UpCalen.D30;
                cal.D31 = _UpCalen.D31;

                // SubmitChanges sits inside the null check, so it runs only when a stored row was
                // found and changed.
                db.SubmitChanges();
            }
            }


        }
        /// <summary>
        /// Counts the days whose calendar code is 2 between the start date and the end date, both
        /// included. Within one month it reads each day column of that month's row. When the end
        /// month is later, it recurses into two parts: the start month from startDay up to the day
        /// csFunctions.FindDayWithYear returns, plus the remaining range starting on day 1 of the
        /// next month. For example, 1400/11/20 to 1401/01/05 splits into month 11 from day 20, then
        /// all of month 12, then 1401/01/01 to 01/05.
        /// </summary>
        public int CalculateCalenOffDays(int StartYear,int StartMount, int startDay, int EndYear, int EndMount, int EndDay)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                int Days = 0;
                CALEN startcal = db.CALENs.Where(c => c.YEAR_ == StartYear  && c.MONTH_ ==StartMount).FirstOrDefault();
                // A missing start month row returns 0 at once, before any recursion, so later
                // months in the range are not counted either.
                if (startcal == null)
                    return Days;
                // Same month: startDay is read first, then day advances once per loop pass until
                // it reaches EndDay, so days startDay through EndDay are each read once. When
                // EndDay is before startDay, only startDay is read.
                if (StartMount == EndMount && StartYear == EndYear)
                {
                    int TypeDay = 1;
                    int day = startDay;
                    string colName = "D" + startDay;
                    // Convert.ToString turns a null cell into text without throwing, so a null day
                    // reaches GetInt instead of failing here.
                    TypeDay = Common.csFunctions.GetInt(Convert.ToString(startcal.GetType().GetProperty(colName).GetValue(startcal, null)));
                    if (TypeDay == 2)
                        Days = Days + 1;
                    for (int i = startDay; i < EndDay; i++)
                    {
                        day++;
                        colName = "D" + day;
                        TypeDay = Common.csFunctions.GetInt(Convert.ToString(startcal.GetType().GetProperty(colName).GetValue(startcal, null)));
                        if (TypeDay == 2)
                            Days = Days + 1;
                    }
                }
                else if (StartYear * 100 + StartMount < EndYear * 100 + EndMount)
                {
                    // StartMount % 12 + 1 wraps month 12 to 1, and the year advances only in that
                    // case: 12 of 1400 becomes 1 of 1401, while 5 becomes 6 of the same year. Each
                    // recursive call opens its own context while the outer one is still open, so a
                    // range of n months can hold about n contexts at the deepest point.
                    Days = CalculateCalenOffDays(StartYear, StartMount, startDay, StartYear, StartMount, Common.csFunctions.FindDayWithYear(StartMount, StartYear))
                        + CalculateCalenOffDays(StartMount == 12 ? StartYear + 1 : StartYear, StartMount % 12 + 1, 1, EndYear, EndMount, EndDay);
                }
                return Days;
            }
        }
        #endregion
        #region Card
         /// <summary>
         /// Matches CARD_NO without regard to IS_DAY or SYS_ACTIVE and returns the first match or
         /// null. When a day row and a time row share the number, which one is returned is not
         /// fixed, because no order is applied.
         /// </summary>
         public CARD GetCardDataByCardNo(int CARD_NO)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                CARD res = db.CARDs.Where(c => c.CARD_NO == CARD_NO).FirstOrDefault();
                return res;
                
            }

        }
        /// <summary>
        /// Looks up the single card by its ID column and returns null when it is absent.
        /// </summary>
        public CARD GetCardDataByID(int ID)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                CARD res = db.CARDs.Where(c => c.ID == ID).FirstOrDefault();
                return res;

            }

        }
         /// <summary>
         /// Runs exactly the same ID lookup as GetCardDataByID; no IS_DAY filter is applied despite
         /// the name.
         /// </summary>
         public CARD GetCardDataByID_Day(int ID)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                CARD res = db.CARDs.Where(c => c.ID == ID).FirstOrDefault();
                return res;
                
            }

        }
        /// <summary>
        /// Select(c =&gt; c) adds no projection, so the list holds every card row with all its
        /// columns.
        /// </summary>
        public List<CARD> GetCardAllData()
        {
             using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                 return db.CARDs.Select(c => c).ToList();
            }
            

        }
        /// <summary>
        /// Raw SQL reads only the listed columns and ExecuteQuery maps them onto CARD by name, so
        /// CARD members outside that list keep their default values. Card types 0, 4, 10 and 11 are
        /// left out, and the rows are ordered by type, then report number.
        /// </summary>
        public List<CARD> GetCardAllDataForRepQty()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var sqlQuery = "SELECT  ID,CARD_NO,REPORT_NO,R_S_Type,Sub_Title,Karkerd_Name,Parm_Name,R2T_NAME,OneTitle,TITLE,FirstTitle,CARD_TYPE, IS_DAY, Rep_Active,IsAmalkard FROM CARDS where CARD_TYPE <> 4 and CARD_TYPE <> 0 and CARD_TYPE <> 10 ";
                 sqlQuery = sqlQuery + " and CARD_TYPE <> 11 ORDER BY CARD_TYPE,Report_No " ;

                List<CARD> res = db.ExecuteQuery<CARD>(sqlQuery).ToList();
                return res;
            }
        }
        public List<CARD> GetCardPrevelageTime()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Keeps active time cards (IS_DAY false) that are card number 5 or of type 2, 3 or
                // 5, sorted by CARD_TYPE, then REPORT_NO.
                return db.CARDs.Where(c => c.SYS_ACTIVE == true && c.IS_DAY == false && (c.CARD_NO == 5 || c.CARD_TYPE == 5 || c.CARD_TYPE ==2 || c.CARD_TYPE == 3) && (c.CARD_NO != 4 || c.CARD_NO != 5 || c.CARD_NO != 3)).OrderBy(c => c.CARD_TYPE).ThenBy(c => c.REPORT_NO).ToList();
            }

        }
        public List<CARD> GetCardPrevelageTime_InOut()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Uses the same filter as GetCardPrevelageTime but also admits card number 2, with
                // the same ordering.
                return db.CARDs.Where(c => c.SYS_ACTIVE == true && c.IS_DAY == false && (c.CARD_NO == 2 || c.CARD_NO == 5 || c.CARD_TYPE == 2 || c.CARD_TYPE == 3 || c.CARD_TYPE == 5) && ( c.CARD_NO != 3 || c.CARD_NO != 4 || c.CARD_NO != 5)).OrderBy(c => c.CARD_TYPE).ThenBy(c => c.REPORT_NO).ToList();
            }

        }
        public List<CARD> GetCardPrevelageTimeAll()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Admits active time cards numbered 2, 5, 8 or 30, or of type 3 or 5. Unlike the
                // two methods above, type 2 alone does not qualify a card.
                return db.CARDs.Where(c => c.SYS_ACTIVE == true && c.IS_DAY == false && (c.CARD_NO == 5 || c.CARD_NO == 8 || c.CARD_NO == 30|| c.CARD_NO == 2 || c.CARD_TYPE == 5 || c.CARD_TYPE == 3 )).OrderBy(c => c.CARD_TYPE).ThenBy(c => c.REPORT_NO).ToList();
            }

        }
        
        /// <summary>
        /// Returns active day cards (IS_DAY true) of the given type, in database order.
        /// </summary>
        public List<CARD> GetCardDataByCardTypeDay(int CARD_TYPE)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Lst = db.CARDs.Where(c => c.CARD_TYPE == CARD_TYPE && c.IS_DAY == true && c.SYS_ACTIVE == true).ToList();
                return Lst;

            }

        }
        /// <summary>
        /// The time card counterpart of GetCardDataByCardTypeDay, filtering on IS_DAY false.
        /// </summary>
        public List<CARD> GetCardDataByCardTypeTime(int CARD_TYPE)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Lst = db.CARDs.Where(c => c.CARD_TYPE == CARD_TYPE && c.IS_DAY == false && c.SYS_ACTIVE == true).ToList();
                return Lst;
            }

        }
        /// <summary>
        /// Returns day cards of type 3. A non-null Active must equal SYS_ACTIVE, so passing false
        /// returns only inactive cards. Passing null skips that filter and returns both active and
        /// inactive cards.
        /// </summary>
        public List<CARD> GetDutyType(bool? Active)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (Active!=null)
                {
                    var Lst = db.CARDs.Where(c => c.CARD_TYPE == 3 && c.IS_DAY == true && c.SYS_ACTIVE == Active).ToList();
                    return Lst;
                }
                else
            {
                var Lst = db.CARDs.Where(c => c.CARD_TYPE == 3 && c.IS_DAY == true ).ToList();
                    return Lst;
                }

            }
        }
        
        /// <summary>
        /// Returns active day cards of type 5. GetMorType(true) returns the same set.
        /// </summary>
        public List<CARD> GetMorType()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.CARDs.Where(c=> c.CARD_TYPE == 5 && c.IS_DAY == true && c.SYS_ACTIVE == true).ToList();
            }
        }
        /// <summary>
        /// Merges the active day cards of types 3 and 5 into one list.
        /// </summary>
        public List<CARD> GetMorDutyType()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.CARDs.Where(c => (c.CARD_TYPE == 5 || c.CARD_TYPE == 3) && c.IS_DAY == true && c.SYS_ACTIVE == true).ToList();
            }
        }
        /// <summary>
        /// Returns the card rows whose Parm_Name is in a fixed set of names, ordered by card_type
        /// descending. GettroubleshootingItems compares the same names upper-cased, so a name added
        /// here needs a matching branch there to get anything beyond the default flags.
        /// </summary>
        public List<CARD> GetCardsForTroubleShooting()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var sqlQuery = " select * from cards where Parm_Name='MA_Saat'  or Parm_Name='MA_Saat2' or Parm_Name='MA_Saat3'";
                sqlQuery = sqlQuery + " or Parm_Name='MA_Saat4' or Parm_Name='HOLIDAY_W'" ;
                sqlQuery = sqlQuery + " or Parm_Name='MO_S_SHA' or Parm_Name='MO_S_B_H'";
                sqlQuery = sqlQuery + " or Parm_Name='C_Delay_Tim' or Parm_Name='C_Hurry_Tim'";
                sqlQuery = sqlQuery + " or Parm_Name='C_Delay_Tim' or Parm_Name='ABS_S' or Parm_Name= 'ABS_DAYS'";
                sqlQuery = sqlQuery + " or Parm_Name='Ezafe1' or Parm_Name='Ezafe2' or Parm_Name= 'SHABKARI'";
                sqlQuery = sqlQuery + " order by card_type desc";

                List<CARD> res = db.ExecuteQuery<CARD>(sqlQuery).ToList();
                return res;
            }
        }

        /// <summary>
        /// Builds the troubleshooting item list in a fixed order: a fixed first entry, one entry
        /// per card from GetCardsForTroubleShooting in that query's order, and a fixed last entry.
        /// IDs run 1, 2, 3 and so on in that order, so with k cards the last entry gets ID k + 2.
        /// </summary>
        public List<troubleshootingItems> GettroubleshootingItems()
        {

            List<CARD> lstCards = GetCardsForTroubleShooting();

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var i = 0;
                List<troubleshootingItems> titleList = new List<troubleshootingItems>();

                var PrintSub = new troubleshootingItems();
                PrintSub.Title = "ورود خروج ناقص";
                PrintSub.Sub_Title = "ورود خروج ناقص";
                PrintSub.CanChange = false;
                PrintSub.Parm_Name = "TradodNaghesPrn";
                PrintSub.Selected = true;
                PrintSub.ID = ++i;
                titleList.Add(PrintSub);


                foreach (CARD c in lstCards)
                {
                    var subItem = new troubleshootingItems();
                    subItem.Selected = false;
                    subItem.CanChange = false;
                    subItem.Title = c.TITLE;
                    subItem.Sub_Title = c.SUB_TITLE;
                    subItem.Parm_Name = c.PARM_NAME;
                    // Upper-casing lets the mixed-case names from the SQL, such as C_Delay_Tim,
                    // match. These two names start selected and editable with a window from 0000
                    // to 2400.
                    if (c.PARM_NAME.ToUpper() == "C_DELAY_TIM" || c.PARM_NAME.ToUpper() == "ABS_S")
                    {
                        subItem.Selected = true;
                        subItem.CanChange = true;
                        subItem.TimeS = "0000";
                        subItem.TimeE = "2400";
                    }
                    // ABS_DAYS starts selected but stays non-editable and gets no time window.
                    if (c.PARM_NAME.ToUpper() == "ABS_DAYS")
                    {
                        subItem.Selected = true;
                    }
                    // These names get the full 0000 to 2400 window and are editable, but they
                    // start unselected unless an earlier branch selected them.
                    if (c.PARM_NAME.ToUpper() == "C_HURRY_TIM" || c.PARM_NAME.ToUpper() == "EZAFE1" || c.PARM_NAME.ToUpper() == "EZAFE2" || c.PARM_NAME.ToUpper() == "SHABKARI" || c.PARM_NAME.ToUpper() == "HOLIDAY_W")
                    {
                        subItem.TimeS = "0000";
                        subItem.TimeE = "2400";
                        subItem.CanChange = true;
                    }
                    subItem.ID = ++i;
                    titleList.Add(subItem);
                }
                // The closing entry is added after all cards, starts unselected and is not
                // editable.
                var PrintSub2 = new troubleshootingItems();
                PrintSub2.Sub_Title = "مجوز هاي روزانه";
                PrintSub2.Title = "مجوز هاي روزانه";
                PrintSub2.Selected = false;
                PrintSub2.CanChange = false;
                PrintSub2.Parm_Name = "MojavezRozanePrn";
                PrintSub2.ID = ++i;
                titleList.Add(PrintSub2);
                return titleList;
            }
        }


         /// <summary>
         /// Passing true returns every active type 5 day card. Passing false returns the same set
         /// without card number 57.
         /// </summary>
         public List<CARD> GetMorType(bool Estehghaghi)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (Estehghaghi == true)
                {
                    return db.CARDs.Where(c => c.CARD_TYPE == 5 && c.IS_DAY == true && c.SYS_ACTIVE == true).ToList();
                }
                else
                {
                    return db.CARDs.Where(c => c.CARD_TYPE == 5 && c.IS_DAY == true && c.SYS_ACTIVE == true && c.CARD_NO != 57).ToList();
                }
            }
        }

         /// <summary>
         /// Returns every type 5 card with no IS_DAY or SYS_ACTIVE filter, so inactive and time
         /// rows are included.
         /// </summary>
         public List<CARD> GetMorTypeAll()
         {
             using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
             {
                     return db.CARDs.Where(c => c.CARD_TYPE == 5).ToList();
             }
         }

         /// <summary>
         /// Returns every type 3 card, again with no IS_DAY or SYS_ACTIVE filter.
         /// </summary>
         public List<CARD> GetMamTypeAll()
         {
             using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
             {
                 return db.CARDs.Where(c => c.CARD_TYPE == 3).ToList();
             }
         }
        
        
        /// <summary>
        /// Finds the day card with this number inside the given card type. It returns null when the
        /// number exists only under another type or only as a time card.
        /// </summary>
        public CARD GetDutyTypeByCardNo(short CardNo, short MorMamType)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.CARDs.Where(c => c.CARD_TYPE == MorMamType && c.IS_DAY == true && c.CARD_NO == CardNo).FirstOrDefault();
            }

        }
        /// <summary>
        /// Searches day cards of every type for this number and returns the first match or null.
        /// SYS_ACTIVE is not checked.
        /// </summary>
        public CARD GetCardByCardNo(short CardNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.CARDs.Where(c => c.IS_DAY == true && c.CARD_NO == CardNo).FirstOrDefault();
            }

        }
        /// <summary>
        /// The ID must exist. FirstOrDefault returns null for an unknown ID, and the assignment
        /// then throws a NullReferenceException before anything is saved.
        /// </summary>
        public void CardRepActiveSet(int ID)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                CARD res = db.CARDs.Where(c => c.ID == ID).FirstOrDefault();
                res.REP_ACTIVE = true;
                db.SubmitChanges();
            }
        }
        /// <summary>
        /// Matches CARD_NO across all rows regardless of IS_DAY, type or SYS_ACTIVE.
        /// GetCardByCardNo, by contrast, keeps only day cards.
        /// </summary>
        public CARD GetAllRowsCardByCardNo(short CardNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.CARDs.Where(c => c.CARD_NO == CardNo).FirstOrDefault();
            }

        }
        #endregion
    }
}
