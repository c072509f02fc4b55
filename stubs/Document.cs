// Stand-in for the native document (the CLSID of PMDocumentClass), which this machine cannot
// load: the node tree, with levels, collapsing, tree-order walks, the selected node and cached
// image sizes.
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    [Guid("0F2634C2-31D1-4386-8A41-F4CE9DEEBBBB")]
    public class Document : StandIn, PMDocument
    {
        readonly List<Node> roots = new List<Node>();
        readonly Dictionary<string, Rect> images = new Dictionary<string, Rect>();
        PMNode selected;

        public Document() : base(typeof(_IPMDocumentEvents))
        {
        }

        public bool Active { get; private set; }

        public void Activate() => Active = true;

        public void Deactivate() => Active = false;

        /// <summary>Adds a node as the last child of <paramref name="parentNode"/>; null adds it at the top level, level 1.</summary>
        public PMNode AppendNode(PMNode parentNode, tagPMNodeType nodeType)
        {
            var parent = (Node)parentNode;
            var node = new Node { Type = nodeType, Level = parent == null ? 1 : parent.Level + 1 };
            (parent == null ? roots : parent.Children).Add(node);
            return node;
        }

        /// <summary>Only the nodes of levels up to <paramref name="nLevel"/> stay visible.</summary>
        public void CollapseToLevel(short nLevel)
        {
            foreach (Node node in Walk(roots, false))
            {
                node.Expanded = node.Level < nLevel;
            }
        }

        public void ExpandAll()
        {
            foreach (Node node in Walk(roots, false))
            {
                node.Expanded = true;
            }
        }

        /// <summary>The visible node after <paramref name="node"/> in tree order; null gives the first, the last gives null.</summary>
        public PMNode GetNextIndexNode(PMNode node)
        {
            bool found = node == null;
            foreach (Node visible in Walk(roots, true))
            {
                if (found)
                {
                    return visible;
                }
                found = visible == node;
            }
            return null;
        }

        public void IterateTreeNodeRecursive(string bstrReason)
        {
            foreach (Node node in Walk(roots, false))
            {
                Raise<_IPMDocumentEvents>(sink => sink.OnIterateTreeNodeRecursive(node, bstrReason));
            }
        }

        /// <summary>Reads the image file and keeps its size under its name.</summary>
        public void CacheImage(string bstrImage)
        {
            using (var image = Image.FromFile(bstrImage))
            {
                images[bstrImage] = new Rect { Right = image.Width, Bottom = image.Height };
            }
        }

        public PMRect GetCachedImageSize(string bstrImage)
        {
            Rect size;
            return images.TryGetValue(bstrImage, out size) ? size : null;
        }

        /// <summary>Selects a node, as the grid does when the user clicks it, and raises OnNodeSelectChanged.</summary>
        public void Select(PMNode node)
        {
            PMNode old = selected;
            if (old != node)
            {
                selected = node;
                Raise<_IPMDocumentEvents>(sink => sink.OnNodeSelectChanged(old, node));
            }
        }

        static IEnumerable<Node> Walk(List<Node> nodes, bool visibleOnly)
        {
            foreach (Node node in nodes)
            {
                yield return node;
                if (node.Expanded || !visibleOnly)
                {
                    foreach (Node child in Walk(node.Children, visibleOnly))
                    {
                        yield return child;
                    }
                }
            }
        }

        public event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive
        {
            add { Events<_IPMDocumentEvents_Event>().OnIterateTreeNodeRecursive += value; }
            remove { Events<_IPMDocumentEvents_Event>().OnIterateTreeNodeRecursive -= value; }
        }

        public event _IPMDocumentEvents_OnNodeSelectChangedEventHandler OnNodeSelectChanged
        {
            add { Events<_IPMDocumentEvents_Event>().OnNodeSelectChanged += value; }
            remove { Events<_IPMDocumentEvents_Event>().OnNodeSelectChanged -= value; }
        }
    }
}
