using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

namespace ZalroRio.Web.UI.Controls
{
    /// <summary>
    /// کنترلها با آی دی جدید
    /// </summary>
    public interface INextControlDefaults
    {
        /// <summary>
        /// آی دی کنترل وابسته در پایین
        /// </summary>
        string ToBottomControl { get; } 
        /// <summary>
        /// آی دی کنترل وابسته در بالا
        /// </summary>  
        string ToTopControl { get; }
        /// <summary>
        /// آی دی کنترل بعدی
        /// </summary>
        string ToNextControl { get; }
        /// <summary>
        /// آی دی کنترل وابسته در سمت راست
        /// </summary>
        string ToRightControl { get; } 
        /// <summary>
        /// آی دی کنترل وابسته در سمت چپ
        /// </summary>
        string ToLeftControl { get; }
    }
}
