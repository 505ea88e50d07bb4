/*
 * Maps ErrorMessages and PublicMessages enum values to fixed user-facing text. Both methods only
 * return strings and display nothing themselves.
 */
using ZENMEFEN.WebSetup.Tools;
using System.Data.SqlClient;
using System.Management;

namespace ZENMEFEN.WebSetup
{
    public static class ShowMessages
    {

        /// <summary>
        /// General and any value without its own case return the same general-error text.
        /// </summary>
        public static string ShowErrorMesages(ErrorMessages errormessages)
        {
            var result = "";
            switch (errormessages)
            {
                case ErrorMessages.ConnectToDatabase:
                    {
                        result = "بروز خطا در برقراری ارتباط با دیتابیس";
                        break;

                    }
                case ErrorMessages.FileNotFind:
                    {
                        result = "فایل مورد نظر یافت نشد";
                        break;

                    }
                case ErrorMessages.General:
                    {
                        result = "بروز خطای کلی در نرم افزار";
                        break;
                    }
                default:
                    {
                        result = "بروز خطای کلی در نرم افزار";
                        break;
                    }
            }

            return result;

        }

        /// <summary>
        /// Only SqlScriptOK has text. Any other value returns an empty string, not null.
        /// </summary>
        public static string ShowPublicMessages(PublicMessages publicmessages)
        {
            var result = "";
            switch (publicmessages)
            {
                case PublicMessages.SqlScriptOK:
                    {
                        result = "اجرای فایل دیتابیس با موفقیت انجام شد";
                        break;
                    }
                default: break;
            }

            return result;

        }




        
    }



}
