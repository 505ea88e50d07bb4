// Stand-in for Telerik.Web.UI (class Telerik.Web.UI.ControlItem, the base of menu items).
// An item is a control, so Text and Visible set in code are kept in its view state across postbacks.
using System.Web.UI;

namespace Telerik.Web.UI
{
    public abstract class ControlItem : Control
    {
        public string Text
        {
            get { return (string)ViewState["Text"] ?? ""; }
            set { ViewState["Text"] = value; }
        }

        public string Value
        {
            get { return (string)ViewState["Value"] ?? ""; }
            set { ViewState["Value"] = value; }
        }

        // the item's own flag, not its parents'; not under the key "Visible", which Control itself saves and loads
        public override bool Visible
        {
            get { object value = ViewState["ItemVisible"]; return value == null || (bool)value; }
            set { ViewState["ItemVisible"] = value; }
        }
    }
}
