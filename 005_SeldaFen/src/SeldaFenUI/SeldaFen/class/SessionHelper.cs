/*
 * Wraps a ParamFile field in a property whose setter discards any assigned value.
 */
using System.Web;
using Core;

namespace SeldaFen.Class
{
    public class SessionHelper
    { 
        private ParamFile globalParamFile;


        public ParamFile GlobalpramFile
        {
            get
            {
                return globalParamFile;
            }
            set { }
        }
    }
}
