/*
 * On every load, writes a log line, sets default session values, and stores the latest PARMFILE in
 * the session. It then checks that PARMFILE against fields that HasAccess parses from the static
 * filePath string, redirecting to AccessDenied.aspx if the check fails or throws. HasAccess also
 * puts the parsed company name, serial numbers and program type into the session, replacing the
 * defaults set just before.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.UserControls;
using System.IO;

namespace SeldaFen
{
    public partial class Login : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        private string CodingLogPath = @"d:\SeldaFenLog\CodingLog.txt";
        /// <summary>
        /// Static, so one value is shared by all requests; HasAccess reads fields from fixed
        /// positions in it.
        /// </summary>
        public static string filePath =
           
            "JG9GJ7EI5CQ3KZ4PR8------------------------------------------------------------------------------------------------------------------------";

        /// <summary>
        /// Wraps Session["ParmFile"], so the loaded PARMFILE stays available to later requests in
        /// the same session.
        /// </summary>
        public PARMFILE getParaMFile
        {
            get { return (PARMFILE)Session["ParmFile"]; }
            set { Session["ParmFile"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            WriteToFile(CodingLogPath, "Path:" + filePath);
            string programType="0";

            Session["ProgramType"] = programType;


            Session["CompanyName"] = "شرکت نمونه";
            Session["SerialNumber"] = "";
            

            var x=_stProvider.PARMFILE_GetLast();
            
            getParaMFile = x;
            
            // Any exception, including a null result from PARMFILE_GetLast, redirects with access
            // level 5 instead of 4.
            try
            {
                if (!HasAccess(x.CodePlace))
                {
                    Response.Redirect("AccessDenied.aspx?AccessLevel=4");
                }
            }
            catch (Exception)
            {
                Response.Redirect(string.Format("AccessDenied.aspx?AccessLevel=5&Err={0}", "خطا در خواندن کد"));
            }
            
        }
        public bool HasAccess(long CodePlace)
        {
            long slntCounter = 0;
            long rSerial = 0;
            string strCompayName = "";
            byte programType = 0;
            // Positions 18, 20 and 22 hold two-digit lengths for three fields that start at 24.
            // For example, lengths 05, 03 and 04 put the name at 24–28, the counter at 29–31, the
            // related serial at 32–35 and the type flag at 36.
            int str1 = Convert.ToInt32(filePath.Substring(18,2));
            int str2 = Convert.ToInt32(filePath.Substring(20, 2));
            int str3 = Convert.ToInt32(filePath.Substring(22, 2));
            strCompayName = filePath.Substring(24, str1);
            Session["CompanyName"] = strCompayName ;
            slntCounter = Convert.ToInt32(filePath.Substring(24 + str1, str2));
            Session["SerialNumber"] = slntCounter.ToString();
            rSerial = Convert.ToInt32(filePath.Substring(24 + str1 + str2, str3));
            Session["relatedSerial"] = rSerial.ToString();
            int counter = 24 + str1 + str2 + str3;
            Session["counter"] = counter.ToString(); 
            WriteToFile(CodingLogPath, "UpdateType:" + filePath.Substring(counter, 1));
            // F maps to type 0 and T to type 1. Any other character must be a single digit, which
            // is parsed as the type, or Convert.ToByte throws.
            if (filePath.Substring(counter, 1) == "F" || filePath.Substring(counter, 1) == "T")
            {
                if (filePath.Substring(counter, 1) == "F")
                {
                    programType = 0;
                }
                else
                {
                    programType = 1;
                }

            }
            else
            {
                Session["Type"] = filePath.Substring(counter++, 1);
                programType = Convert.ToByte(Session["Type"].ToString());
                WriteToFile(CodingLogPath, "InstallType:" + Session["Type"].ToString());
            }
            
            Session["ProgramType"] = programType.ToString() ;
            

            // Access depends only on whether CodePlace XORed with a fixed constant equals the
            // parsed related serial.
            return (CodePlace ^ 19937) == rSerial;
        }
        /// <summary>
        /// Appends one line per call. Any exception is caught and ignored, so a logging failure
        /// never stops the page.
        /// </summary>
        private void WriteToFile(string filename, string txt)
        {
            try
            {
                StreamWriter SW;
                SW = new StreamWriter(filename, true);
                SW.WriteLine(txt);
                SW.Close();
            }
            catch { }
        }
    }
}
