// Stand-in for a node of the native document (the CLSID of PMNodeClass), which this machine
// cannot load: its place in the tree and its sprites, by name and by index.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    [Guid("04914B98-5CC1-4CB8-9314-D03076B9925E")]
    public class Node : StandIn, PMNode
    {
        readonly List<Sprite> sprites = new List<Sprite>();

        public tagPMNodeType Type;
        public int Level = 1;
        public bool Expanded = true;
        public readonly List<Node> Children = new List<Node>();

        /// <summary>The values of the row this node was loaded from, if any.</summary>
        public object[] Values;

        public PMSprite AddNamedSprite(string bstrName)
        {
            var sprite = new Sprite { Name = bstrName };
            sprites.Add(sprite);
            return sprite;
        }

        public PMSprite get_NamedSprite(string bstrName) => sprites.Find(sprite => sprite.Name == bstrName);

        public PMSprite get_IndexSprite(int nIndex) => sprites[nIndex];
    }
}
