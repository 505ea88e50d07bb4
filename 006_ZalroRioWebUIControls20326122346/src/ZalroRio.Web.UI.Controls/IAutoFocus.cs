using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

namespace ZalroRio.Web.UI.Controls
{
    /// <summary>   
    /// ایتتم نماینده ان است که از فوکوس خودکار استفاده می کند      
    /// </summary>   
    public interface IAutoFocus
    {  
        /// <summary>
        /// از فوکوس اتوماتیک استفاده می شود
        /// </summary>
        bool AutoFocus {get;set;}
    }
}
