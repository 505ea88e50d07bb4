/*
 * Writes trace, error and page-view entries through the Enterprise Library Logger. Each method
 * builds one tab-separated message from the page request, the server OS version and the user
 * identity. It tags the entry with a single category and sets the title, machine name and local
 * timestamp. Every method catches all exceptions, so a logging failure never reaches the caller
 * and that entry is simply not written.
 */
using System;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Collections;

namespace SeldaFen.Class
{
    public class LogProvider
    {
        /// <summary>
        /// The message fields, in order, are: declaring type, method name, IsPostBack, URL,
        /// referrer or "NULL", user agent, host address, host name, OS version, user name and the
        /// authenticated flag. The message ends with a tab and a newline and goes out under
        /// category "Trace".
        /// </summary>
        public static void WriteLog(BasePage basePage, MethodBase methodBase, string description)
        {
            try
            {

                LogEntry mystc = new LogEntry();

                string mystr = "";

                mystr += methodBase.ReflectedType.FullName.ToString() + "\t";

                mystr += methodBase.Name + "\t";

                mystr += basePage.IsPostBack.ToString() + "\t";

                mystr += basePage.Request.Url.ToString() + "\t";

                // UrlReferrer is null when the request carried no Referer header; the literal
                // keeps the column count the same.
                if (basePage.Request.UrlReferrer == null)
                {
                    mystr += "NULL\t";
                }
                else
                {
                    mystr += basePage.Request.UrlReferrer.ToString() + "\t";
                }

                // A null UserAgent throws here, and the catch drops the whole entry.
                mystr += basePage.Request.UserAgent.ToString() + "\t";

                mystr += basePage.Request.UserHostAddress.ToString() + "\t";

                mystr += basePage.Request.UserHostName.ToString() + "\t";

                mystr += System.Environment.OSVersion.VersionString.ToString() + "\t";

                mystr += basePage.User.Identity.Name.ToString() + "\t";

                mystr += basePage.User.Identity.IsAuthenticated.ToString() + "\t\n";


                // Clearing first means the entry carries only the one category added next.
                mystc.Categories.Clear();

                mystc.Categories.Add("Trace");

                mystc.Title = description;

                mystc.MachineName = Environment.MachineName;

                mystc.TimeStamp = DateTime.Now;

                mystc.Message = mystr;

                // Where the entry ends up depends on which sources the logging configuration
                // attaches to its category.
                Logger.Write(mystc);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Builds the same fields as the other overload, but writes "NuLL" for a missing referrer
        /// and ends without a newline. A null exception gives a Trace entry. Otherwise the category
        /// is Error, and the exception's source, message and stack trace are appended, each after
        /// "\r ".
        /// </summary>
        public static void WriteLog(BasePage basePage, MethodBase methodBase, string description,Exception exeption)
        {
            try
            {

                LogEntry mystc = new LogEntry();

                string mystr = "";

                mystr += methodBase.ReflectedType.FullName.ToString() + "\t";

                mystr += methodBase.Name + "\t";

                mystr += basePage.IsPostBack.ToString() + "\t";

                mystr += basePage.Request.Url.ToString() + "\t";


                if (basePage.Request.UrlReferrer == null)
                {
                    mystr += "NuLL\t";
                }
                else
                {
                    mystr += basePage.Request.UrlReferrer.ToString() + "\t";
                }

                mystr += basePage.Request.UserAgent.ToString() + "\t";

                mystr += basePage.Request.UserHostAddress.ToString() + "\t";

                mystr += basePage.Request.UserHostName.ToString() + "\t";

                mystr += System.Environment.OSVersion.VersionString.ToString() + "\t";

                mystr += basePage.User.Identity.Name.ToString() + "\t";

                mystr += basePage.User.Identity.IsAuthenticated.ToString() + "\t";

                mystc.Categories.Clear();

                if (exeption == null)
                {
                    mystc.Categories.Add("Trace");
                }
                else
                {
                    mystc.Categories.Add("Error");
                    // An exception that was never thrown has a null StackTrace (and possibly a
                    // null Source), so ToString throws and the entry is lost.
                    mystr += "\r " + exeption.Source.ToString();
                    mystr += "\r " + exeption.Message.ToString();
                    mystr += "\r " + exeption.StackTrace.ToString();
                }

                mystc.Title = description;

                mystc.MachineName = Environment.MachineName;

                mystc.TimeStamp = DateTime.Now;

                mystc.Message = mystr;

                Logger.Write(mystc);
            }
            catch 
            {
            }
        }


        /// <summary>
        /// Logs a page view from values gathered beforehand in basePageHash. The keys Browser, Url,
        /// UrlReferrer, UserAgent, UserHostAddress and UserHostName must all hold non-null values.
        /// A missing key makes the indexer return null, ToString then throws, and nothing is
        /// logged.
        /// </summary>
        public static void WriteViewPageLoad(Hashtable basePageHash,BasePage basePage,string Duration)
        {


            try
            {

                LogEntry mystc = new LogEntry();

                string mystr = "";

                mystr += basePage.IsPostBack.ToString() + "\t";

                mystr += basePageHash["Browser"].ToString() + "\t";

                mystr += basePageHash["Url"].ToString() + "\t";

                mystr += basePageHash["UrlReferrer"].ToString() + "\t";

                mystr += basePageHash["UserAgent"].ToString() + "\t";

                mystr += basePageHash["UserHostAddress"].ToString() + "\t";

                mystr += basePageHash["UserHostName"].ToString() + "\t";

                mystr += System.Environment.OSVersion.VersionString.ToString() + "\t";
                mystr += basePage.User.Identity.Name.ToString() + "\t";

                mystr += basePage.User.Identity.IsAuthenticated.ToString() + "\t";


                mystc.Categories.Clear();

                // The ViewPage category keeps page-view entries apart from Trace and Error
                // entries.
                mystc.Categories.Add("ViewPage");  



                // The title carries the Duration text rather than a description.
                mystc.Title = Duration;

                mystc.MachineName = Environment.MachineName;

                mystc.TimeStamp = DateTime.Now;

                mystc.Message = mystr;

                Logger.Write(mystc);
            }
            catch (Exception)
            {
            }

        }
    }
}
