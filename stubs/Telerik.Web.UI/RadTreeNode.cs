// Stand-in for Telerik.Web.UI (class Telerik.Web.UI.RadTreeNode and its collection).
// Nodes are built in code; RadTreeView keeps them in its view state.
using System.Collections;

namespace Telerik.Web.UI
{
    public class RadTreeNode
    {
        private readonly RadTreeNodeCollection nodes;

        public RadTreeNode(string text, string value)
        {
            Text = text;
            Value = value;
            ImageUrl = "";
            nodes = new RadTreeNodeCollection(this);
        }

        public string Text { get; set; }

        public string Value { get; set; }

        public string ImageUrl { get; set; }

        public RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        public RadTreeNode ParentNode { get; internal set; }

        /// <summary>
        /// Internal in this stub, unlike Telerik's public Expanded property; here only
        /// ExpandAllNodes and view-state loading set it.
        /// </summary>
        internal bool Expanded { get; set; }
    }

    public class RadTreeNodeCollection : CollectionBase
    {
        private readonly RadTreeNode owner;

        internal RadTreeNodeCollection(RadTreeNode owner)
        {
            this.owner = owner;
        }

        public RadTreeNode this[int index]
        {
            get { return (RadTreeNode)List[index]; }
        }

        public void Add(RadTreeNode node)
        {
            List.Add(node);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((RadTreeNode)value).ParentNode = owner;
        }
    }
}
