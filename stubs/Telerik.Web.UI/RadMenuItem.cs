// Stand-in for Telerik.Web.UI (class Telerik.Web.UI.RadMenuItem and its collection).
// Markup: <telerik:RadMenuItem Text=".." Value=".." NavigateUrl=".."><Items>...</Items></telerik:RadMenuItem>
using System.Collections;
using System.ComponentModel;
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Items carry only Text, Value, NavigateUrl, Visible and nested Items; Telerik's RadMenuItem
    /// also has properties such as ImageUrl, CssClass and Target, which this stub lacks.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadMenuItem : ControlItem
    {
        private RadMenuItemCollection items;

        public string NavigateUrl
        {
            get { return (string)ViewState["NavigateUrl"] ?? ""; }
            set { ViewState["NavigateUrl"] = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadMenuItemCollection Items
        {
            get { if (items == null) items = new RadMenuItemCollection(this); return items; }
        }
    }

    // The items are also the owner's child controls, in the same order, so their view state is kept.
    public class RadMenuItemCollection : CollectionBase
    {
        private readonly Control owner;

        internal RadMenuItemCollection(Control owner)
        {
            this.owner = owner;
        }

        public RadMenuItem this[int index]
        {
            get { return (RadMenuItem)List[index]; }
        }

        public void Add(RadMenuItem item)
        {
            List.Add(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            owner.Controls.AddAt(index, (Control)value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.Controls.Remove((Control)value);
        }

        protected override void OnClearComplete()
        {
            owner.Controls.Clear();
        }

        internal RadMenuItem FindItemByValue(string value)
        {
            foreach (RadMenuItem item in this)
            {
                if (item.Value == value)
                    return item;
                RadMenuItem found = item.Items.FindItemByValue(value);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
