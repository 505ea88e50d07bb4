/*
 * Reads and writes user records, login eligibility, per-user menu access rows (UserAOPR), change
 * entries, action logs and per-day user times through LINQ to SQL. Every method opens its own data
 * context from the "ZaltaVelConnection" connection string and disposes it before returning, so no
 * state is shared between calls and callers can invoke them in any order. Lists are materialized
 * inside the using block because deferred queries cannot run after the context is gone. Entities
 * handed back are no longer tracked, so changes need a fresh lookup, as in UserPassUpadte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using Common;


namespace Core
{
   public partial class CoreProvider
    {
       public User Get_UserByID(string id)
       {
           // Exact match on the ID; returns null when no row matches, and SingleOrDefault throws
           // if more than one row does.
           using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
           {
               return (from xUser in db.Users
                       where xUser.USERS_ID == id
                       select xUser).SingleOrDefault();
           }
       }
       public List<User> FinedUsersByID(string id)
       {
           using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
           {
               // Contains becomes a SQL LIKE '%id%' search, so "12" also matches "A123"; an empty
               // id matches every row with a non-null ID.
               return (from xUser in db.Users
                       where xUser.USERS_ID.Contains(id)
                       select xUser).ToList();
           }
       }

       public bool Check_UserCanLogin(string userName, string password)
       {
           using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
           {
               User objUser = new User();
               // The comparison ignores case, so "Admin" or "ADMIN" takes the branch without the
               // date window; a null userName throws here.
               if (userName.ToLower() != "admin")
               {
                   // Non-admin users must match ID and password and the current time must lie
                   // within their activity and deactivation dates, both inclusive; a deactivation
                   // date of yesterday makes this return null.
                   objUser = (from xUser in db.Users
                              where xUser.USERS_ID == userName
                              && xUser.USERS_PASSWORD == password
                              && DateTime.Now >= xUser.USERS_ACTIVITY_DATE && DateTime.Now <= xUser.USERS_DEACTIV_DATE
                              select xUser).SingleOrDefault();
               }
               else
               {
                   objUser = (from xUser in db.Users
                              where xUser.USERS_ID == userName
                              && xUser.USERS_PASSWORD == password
                              select xUser).SingleOrDefault();
               }

               if (objUser != null)
               {
                   return true;
               }
               else
               {
                   return false;
               }
           }
       }
        /// <summary>
        /// Returns the first user ID with this employee number, or an empty string when none
        /// exists; with several matches the row chosen is not ordered.
        /// </summary>
        public string getUserByEmp_No(double emp_no)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                User objUser = db.Users.Where(xUser => xUser.USERS_EmpNo == emp_no).FirstOrDefault();

                if(objUser !=null)
                    return objUser.USERS_ID;
                return "";
            }
        }
        public bool Check_UserCanLoginByID(string userName)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                User objUser = new User();
                // Same admin and date-window rules as Check_UserCanLogin, but no password is
                // compared.
                if (userName.ToLower() != "admin")
                {
                    objUser = (from xUser in db.Users
                               where xUser.USERS_ID == userName
                                  && DateTime.Now >= xUser.USERS_ACTIVITY_DATE && DateTime.Now <= xUser.USERS_DEACTIV_DATE
                               select xUser).SingleOrDefault();
                }
                else
                {
                    objUser = (from xUser in db.Users
                               where xUser.USERS_ID == userName
                               select xUser).SingleOrDefault();
                }


                if (objUser != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        
        public List<User> Is_UserOnlySelf(string userName)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Results of the stored procedure are copied into a list before the context is
                // disposed.
                return (from xUser in db.sp_IsUserOnlySelf(userName)
                        select xUser).ToList();

            }
        }
        public bool UserPassUpadte(User _User)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // No existence check and no catch: exceptions from the lookup or the submit reach
                // the caller, and true is returned only after the change is saved.
                User objUser = (from xUser in db.Users
                                where xUser.USERS_ID == _User.USERS_ID
                                select xUser).SingleOrDefault();
                objUser.USERS_PASSWORD = _User.USERS_PASSWORD;
                db.SubmitChanges();  
                return true;

            }
        }
        public short GetNewCountOfUser(string UserID)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
              // Value reads the nullable result of the database function; a null result throws
              // InvalidOperationException.
              return db.GetNewCountOfUser(UserID).Value;
            }
        }

        public List<UserActionLog> GetUserActionLogByDate(DateTime startDate, DateTime endDate)
        {
           
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Both bounds are inclusive and the two filters compose into one query; an endDate
                // at midnight excludes entries later that same day.
                return (from c in db.UserActionLogs
                        where c.ActionDatetime >= startDate
                        select c).Where(c => c.ActionDatetime <= endDate).ToList();

            }

        }
        #region UserAOPR

        public List<UserAOPR> UserAOPR_GetAll()
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var UserAOPR = (from xUserAOPR in db.UserAOPRs
                                select xUserAOPR).ToList();
                return UserAOPR;
            }
        }

        public short? CheckMenuAccess(string UserName, string ApplicationMenuCode)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // -1 is the result when the user has no row for this menu code; the shown code
                // never returns null.
                Nullable<short> ACKind = -1;
                UserAOPR UserAOPR = new UserAOPR();
                // Code and user name are compared case-insensitively; if several rows match, the
                // first returned is used.
                UserAOPR = db.UserAOPRs.Where(c => c.USRAOPR_CODE.ToUpper() == ApplicationMenuCode.ToUpper() && c.USRAOPR_USER.ToLower().Equals(UserName.ToLower())).FirstOrDefault();
                if (UserAOPR != null)
                {
                    // The access kind goes through its string form and short.Parse, so a value
                    // that does not parse as a short throws.
                    ACKind = short.Parse(UserAOPR.USRAOPR_ACKind.ToString());
                }
                return ACKind;
            }

        }
        public List<UserAOPR> GetUsersAOPR(string _UserID)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                // Unlike CheckMenuAccess, the user ID must match exactly as stored.
                var UserAOPR = (from c in db.UserAOPRs
                                where c.USRAOPR_USER == _UserID
                                select c).ToList();
                return UserAOPR;
            }
        }

        public bool UserAOPRDelete(UserAOPR _UserAOPR)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {

                    // Rows are identified by the user and code pair.
                    var UserAOPR = (from c in db.UserAOPRs
                                    where c.USRAOPR_USER == _UserAOPR.USRAOPR_USER
                                    && c.USRAOPR_CODE == _UserAOPR.USRAOPR_CODE
                                    select c).
                                    FirstOrDefault();
                    // A missing row still returns true; false is returned only when an exception
                    // is caught.
                    if (UserAOPR != null)
                    {

                        db.UserAOPRs.DeleteOnSubmit(UserAOPR);
                        db.SubmitChanges();
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }

        }

        public bool UserAOPRInsert(UserAOPR _UserAOPR)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {

                    // Acts as an upsert: any existing row for the same user and code is removed
                    // first so the pair ends with one row holding the new values.
                    var UserAOPR = (from c in db.UserAOPRs
                                    where c.USRAOPR_USER == _UserAOPR.USRAOPR_USER
                                    && c.USRAOPR_CODE == _UserAOPR.USRAOPR_CODE
                                    select c).
                                    FirstOrDefault();
                    if (UserAOPR != null)
                    {
                        db.UserAOPRs.DeleteOnSubmit(UserAOPR);
                        // The delete is committed separately from the insert, so if the insert
                        // fails the old row stays deleted and false is returned.
                        db.SubmitChanges();
                    }

                    db.UserAOPRs.InsertOnSubmit(_UserAOPR);
                    db.SubmitChanges();
                    return true;
                }
                catch
                {
                    return false;
                }
            }

        }

        #endregion

        #region UserChangeTradod

        public bool UserChangeTradodInsert(UserChangeTradod _UserChangeTradod)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {

                    // Any exception during insert or submit is swallowed and reported as false.
                    db.UserChangeTradods.InsertOnSubmit(_UserChangeTradod);
                    db.SubmitChanges();
                    return true;
                }
                catch
                {
                    return false;
                }
            }

        }

        #endregion

        #region UserTime

        public UserTime GetUserTimeByUserName(string useName, int Day)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

               // Day is compared after casting USRTime_Day to int; returns the first match or null
               // when the user has no entry for that day.
               UserTime UserTime = (from xUserTime in db.UserTimes
                           where xUserTime.USRTime_User==useName
                           && (int) xUserTime.USRTime_Day==Day
                           select xUserTime).FirstOrDefault();
               return UserTime;
            }
        }
        #endregion
    }
}
