// Stand-ins for the native control's small objects, which this machine cannot load: plain holders
// of what is set on them.
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    /// <summary>A rectangle in the control's pixels.</summary>
    [Guid("31FE0C2E-249A-4FC8-964D-9C2F8FF06585")]
    public class Rect : StandIn, PMRect
    {
        public int Left, Top, Right, Bottom;
    }

    /// <summary>A value handed to or from an event handler.</summary>
    [Guid("E6DF72CD-E9F3-4590-A6D3-7B9794D2C27A")]
    public class ValueStorage : StandIn, PMValueStorage
    {
        public object Value;
    }

    /// <summary>An OLE colour (0x00BBGGRR) handed to an event handler.</summary>
    [Guid("B06F3E1C-23FB-4898-B461-B8F1AAB6174A")]
    public class ColorValue : StandIn, PMColor
    {
        public uint Value;
    }

    /// <summary>A named sprite of a node, drawn on the Gantt chart.</summary>
    [Guid("1636BE2C-BD90-4B91-9569-2B4108A8919D")]
    public class Sprite : StandIn, PMSprite
    {
        public string Name;
    }

    /// <summary>The surface an event handler draws on; this machine has no renderer for it.</summary>
    public class Display : StandIn, PMDisplay
    {
    }

    /// <summary>A grid header column.</summary>
    [Guid("1A1DDF47-2C82-4026-91C3-860C8132F4B8")]
    public class GridColInfo : StandIn, PMGridColInfo
    {
        public string ID;
        public int Width;
    }
}
