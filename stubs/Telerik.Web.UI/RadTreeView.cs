// Stand-in for Telerik.Web.UI (class Telerik.Web.UI.RadTreeView and its context menu event).
// Renders the nodes as nested lists (children only under expanded nodes); each node gets one postback link per item
// of its context menus, which raises ContextMenuItemClick. The nodes are kept in view state across postbacks.
// Markup: <telerik:RadTreeView ID=".." runat="server" OnContextMenuItemClick=".."><ContextMenus>
//   <telerik:RadTreeViewContextMenu ID=".." runat="server"><Items><telerik:RadMenuItem Value=".." Text=".." /></Items>
//   </telerik:RadTreeViewContextMenu></ContextMenus></telerik:RadTreeView>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public delegate void RadTreeViewContextMenuEventHandler(object sender, RadTreeViewContextMenuEventArgs e);

    public class RadTreeViewContextMenuEventArgs : EventArgs
    {
        internal RadTreeViewContextMenuEventArgs(RadTreeNode node, RadMenuItem menuItem)
        {
            Node = node;
            MenuItem = menuItem;
        }

        public RadTreeNode Node { get; private set; }

        public RadMenuItem MenuItem { get; private set; }
    }

    // Holds the items of a tree's context menu; the tree renders them, the menu itself renders nothing.
    public class RadTreeViewContextMenu : RadMenu
    {
        protected override void Render(HtmlTextWriter writer)
        {
        }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadTreeView : WebControl, IPostBackEventHandler
    {
        private readonly RadTreeNodeCollection nodes = new RadTreeNodeCollection(null);
        private readonly List<RadTreeViewContextMenu> contextMenus = new List<RadTreeViewContextMenu>();

        public event RadTreeViewContextMenuEventHandler ContextMenuItemClick;

        public RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<RadTreeViewContextMenu> ContextMenus
        {
            get { return contextMenus; }
        }

        public void ExpandAllNodes()
        {
            Expand(Nodes);
        }

        private static void Expand(RadTreeNodeCollection nodes)
        {
            foreach (RadTreeNode node in nodes)
            {
                node.Expanded = true;
                Expand(node.Nodes);
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderNodes(writer, Nodes, "");
        }

        private void RenderNodes(HtmlTextWriter writer, RadTreeNodeCollection nodes, string path)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (int i = 0; i < nodes.Count; i++)
            {
                RadTreeNode node = nodes[i];
                string nodePath = path.Length == 0 ? i.ToString() : path + "." + i;
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (node.ImageUrl.Length > 0)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(node.ImageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(node.Text);
                writer.RenderEndTag();
                // Unlike Telerik, which shows a context menu on right-click in the browser, this
                // stub writes each visible item of every context menu as a postback link after
                // each node's text.
                foreach (RadTreeViewContextMenu menu in ContextMenus)
                {
                    foreach (RadMenuItem item in menu.Items)
                    {
                        if (!item.Visible)
                            continue;
                        writer.Write(" ");
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, nodePath + ":" + item.Value));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        writer.WriteEncodedText(item.Text);
                        writer.RenderEndTag();
                    }
                }
                if (node.Expanded && node.Nodes.Count > 0)
                    RenderNodes(writer, node.Nodes, nodePath);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        // eventArgument: index path of the node ("2.0.5") + ":" + value of the context menu item
        public void RaisePostBackEvent(string eventArgument)
        {
            int colon = eventArgument == null ? -1 : eventArgument.IndexOf(':');
            if (colon < 0)
                return;
            RadTreeNode node = null;
            foreach (string index in eventArgument.Substring(0, colon).Split('.'))
            {
                RadTreeNodeCollection list = node == null ? Nodes : node.Nodes;
                int i;
                if (!int.TryParse(index, out i) || i < 0 || i >= list.Count)
                    return;
                node = list[i];
            }
            string value = eventArgument.Substring(colon + 1);
            foreach (RadTreeViewContextMenu menu in ContextMenus)
            {
                foreach (RadMenuItem item in menu.Items)
                {
                    if (item.Value == value)
                    {
                        if (ContextMenuItemClick != null)
                            ContextMenuItemClick(this, new RadTreeViewContextMenuEventArgs(node, item));
                        return;
                    }
                }
            }
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), SaveNodes(Nodes));
        }

        protected override void LoadViewState(object savedState)
        {
            Pair state = savedState as Pair;
            if (state == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(state.First);
            Nodes.Clear();
            LoadNodes(Nodes, (object[])state.Second);
        }

        private static object[] SaveNodes(RadTreeNodeCollection nodes)
        {
            object[] saved = new object[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                RadTreeNode node = nodes[i];
                // Only these four properties and the child nodes survive a postback in this stub,
                // whereas Telerik's nodes carry and keep further state, such as selection and
                // check state.
                saved[i] = new object[] { node.Text, node.Value, node.ImageUrl, node.Expanded, SaveNodes(node.Nodes) };
            }
            return saved;
        }

        private static void LoadNodes(RadTreeNodeCollection nodes, object[] saved)
        {
            foreach (object[] item in saved)
            {
                RadTreeNode node = new RadTreeNode((string)item[0], (string)item[1]);
                node.ImageUrl = (string)item[2];
                node.Expanded = (bool)item[3];
                nodes.Add(node);
                LoadNodes(node.Nodes, (object[])item[4]);
            }
        }
    }
}
