/*
 * Decides whether a user may use the application in the current server-local hour. A user named
 * "admin", in any letter case, is always allowed. Everyone else is checked against a per-weekday
 * record from CoreProvider, and the boolean flag for the current hour decides. A missing record,
 * or a cleared flag, means no access. Daily only holds two public fields and is not used here.
 */
using System;
using System.Web;
using Core;

namespace SeldaFen.Class
{
    public class UserAccessClass
    {

        #region Common Functions

        /// <summary>
        /// Returns true only for admin, or when a record exists for today and its flag for the
        /// current hour is set. A null UserName throws at ToLower.
        /// </summary>
        public bool IsUserValidThisTime(string UserName)
        {
            if (UserName.ToLower() == "admin")
            {
                return true;
            }
            CoreProvider _CoreProvider = new CoreProvider();
            // Hours is in the range 0 to 23. Together with the day, it selects one flag below.
            int TimeNow = DateTime.Now.TimeOfDay.Hours;
            DayOfWeek DayNow = DateTime.Now.DayOfWeek;
            
            // This placeholder is always replaced, because the switch covers all seven DayOfWeek
            // values. The provider may return null, which the check below turns into a denial.
            UserTime _UserTime = new UserTime();
            // The week is numbered from Saturday as 1 through Friday as 7, so a Wednesday looks up
            // day 5.
            switch (DayNow)
            {
                case DayOfWeek.Saturday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 1);
                    break;
                case DayOfWeek.Sunday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 2);
                    break;
                case DayOfWeek.Monday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 3);
                    break;
                case DayOfWeek.Tuesday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 4);
                    break;
                case DayOfWeek.Wednesday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 5);
                    break;
                case DayOfWeek.Thursday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 6);
                    break;
                case DayOfWeek.Friday:
                    _UserTime = _CoreProvider.GetUserTimeByUserName(UserName, 7);
                    break;
            }

            // A missing record for this user and day denies access.
            if (_UserTime != null)
            {
                // Hour h from 1 to 23 reads flag USRTime_Clock{h}, so 14:30 reads USRTime_Clock14.
                // Each case returns the flag's value directly.
                switch (TimeNow)
                {
                    case 1:
                        if (_UserTime.USRTime_Clock1)
                            return true;
                        else
                            return false;
                    case 2:
                        if (_UserTime.USRTime_Clock2)
                            return true;
                        else
                            return false;
                    case 3:
                        if (_UserTime.USRTime_Clock3)
                            return true;
                        else
                            return false;
                    case 4:
                        if (_UserTime.USRTime_Clock4)
                            return true;
                        else
                            return false;
                    case 5:
                        if (_UserTime.USRTime_Clock5)
                            return true;
                        else
                            return false;
                    case 6:
                        if (_UserTime.USRTime_Clock6)
                            return true;
                        else
                            return false;
                    case 7:
                        if (_UserTime.USRTime_Clock7)
                            return true;
                        else
                            return false;
                    case 8:
                        if (_UserTime.USRTime_Clock8)
                            return true;
                        else
                            return false;
                    case 9:
                        if (_UserTime.USRTime_Clock9)
                            return true;
                        else
                            return false;
                    case 10:
                        if (_UserTime.USRTime_Clock10)
                            return true;
                        else
                            return false;
                    case 11:
                        if (_UserTime.USRTime_Clock11)
                            return true;
                        else
                            return false;
                    case 12:
                        if (_UserTime.USRTime_Clock12)
                            return true;
                        else
                            return false;
                    case 13:
                        if (_UserTime.USRTime_Clock13)
                            return true;
                        else
                            return false;
                    case 14:
                        if (_UserTime.USRTime_Clock14)
                            return true;
                        else
                            return false;
                    case 15:
                        if (_UserTime.USRTime_Clock15)
                            return true;
                        else
                            return false;
                    case 16:
                        if (_UserTime.USRTime_Clock16)
                            return true;
                        else
                            return false;
                    case 17:
                        if (_UserTime.USRTime_Clock17)
                            return true;
                        else
                            return false;
                    case 18:
                        if (_UserTime.USRTime_Clock18)
                            return true;
                        else
                            return false;
                    case 19:
                        if (_UserTime.USRTime_Clock19)
                            return true;
                        else
                            return false;
                    case 20:
                        if (_UserTime.USRTime_Clock20)
                            return true;
                        else
                            return false;
                    case 21:
                        if (_UserTime.USRTime_Clock21)
                            return true;
                        else
                            return false;
                    case 22:
                        if (_UserTime.USRTime_Clock22)
                            return true;
                        else
                            return false;
                    case 23:
                        if (_UserTime.USRTime_Clock23)
                            return true;
                        else
                            return false;
                    // The midnight hour, 00:00 to 00:59, reads USRTime_Clock24, because there is
                    // no Clock0 flag.
                    case 0:
                        if (_UserTime.USRTime_Clock24)
                            return true;
                        else
                            return false;
                    // Hours never leaves 0 to 23, so every real value matches a case above and
                    // this branch returns false only for values outside that range.
                    default:
                        return false;
                }
            }
            else
                return false;

        }

        #endregion
    }

    /// <summary>
    /// Plain holder of a code and a day value, with no behaviour of its own.
    /// </summary>
    public class Daily
    {
        public int DailyCode;
        public Double Day;
    }
}
