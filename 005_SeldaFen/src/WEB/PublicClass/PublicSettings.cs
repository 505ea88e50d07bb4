/*
 * Static, writable values shared across the application: a grid number, postback form field names
 * and a fixed user name.
 */
using System.Web;

namespace SeldaFen.Class
{
    public static class PublicSettings
    {
        public static int GridTop = 10000;

        public static string LanguageDropDownName = "ctl00$drpLang";
        public static string PostBackEventTarget = "__EVENTTARGET";
        public static string CurrentUserName = "کاربر نمونه";

    }
}
