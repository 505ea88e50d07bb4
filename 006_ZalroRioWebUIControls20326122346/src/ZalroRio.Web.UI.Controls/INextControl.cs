using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

namespace ZalroRio.Web.UI.Controls
{
    /// <summary>
    /// کنترل بعدی
    /// </summary>
    public interface INextControl
    {
        /// <summary>   
        /// کنترل بعدی که فوکوس به ان منتقل می گردد      
        /// </summary>   
        string NextControl {get;set;}
        /// <summary>
        /// کنترل وابسته در سمت راست
        /// </summary>
        string RightControl {get;set;}
        /// <summary>
        /// کنترل وابسته در سمت چپ
        /// </summary>
        string LeftControl { get; set; }
        /// <summary>
        /// کنترل وابسته در پایین
        /// </summary>
        string BottomControl { get; set; }
        /// <summary>
        /// کنترل وابسته در بالاست
        /// </summary>
        string TopControl { get; set; }
	}
}
