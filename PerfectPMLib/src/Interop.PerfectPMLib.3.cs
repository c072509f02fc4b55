/*
 * Declares COM wrapper classes, enums and interfaces that let managed code create and drive native
 * Gantt, grid, node, sprite, pen, rectangle, graphics path and value-storage objects from the
 * PerfectPMLib type library. No member has a managed body: each extern marked InternalCall is
 * forwarded by the runtime through COM to the native object whose class Guid the wrapper carries.
 * Objects move between wrappers as COM interface pointers; for example, a PMNode goes into
 * AddLogicLine and a PMDocument is assigned to a grid. The Gantt and grid classes are controls
 * that raise their events through COM connection points. The file ends with position and
 * persistence enums and a Properties/Property collection pair.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PerfectPMLib
{

  /// <summary>
  /// COM class wrapper for the Gantt control; FControl marks it as an ActiveX control, so it
  /// normally lives inside a container window, and FCanCreate lets `new` create it.
  /// ComSourceInterfaces names _IPMGanttEvents as its event source; the string is a null-separated
  /// list that ends with a double null. ClassInterfaceType.None means callers reach members only
  /// through IPMGantt, PMGantt and the event interface it implements.
  /// </summary>
  [ComImport]
  [Guid("F1649319-F29F-4490-8F04-C583263E2ACF")]
  [ComSourceInterfaces("PerfectPMLib._IPMGanttEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ClassInterface(ClassInterfaceType.None)]
  public class PMGanttClass : IPMGantt, PMGantt, _IPMGanttEvents_Event
  {
    /// <summary>
    /// Hidden from type-library browsers by TypeLibFuncFlags.FHidden. The pointer arrives in a
    /// 32-bit int passed by ref, so on a 64-bit process it cannot hold a full native address.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void GetThisPtr([In] ref int pThis);

    /// <summary>
    /// Appends one row to the time-line header, described by a line type and an action. The row's
    /// settings can later be read and changed by index through the TimeLineHeaderType,
    /// TimeLineHeaderAction and TimeLineHeaderAlignment accessor pairs, and
    /// RemoveAllTimeLineHeaderRow clears every row.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void AddTimeLineHeaderRow([In] tagPMGanttTimeLineType Type, [In] tagPMGanttTimeLineAction action);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern void UpdateWindow([In] int nReserved);

    /// <summary>
    /// Each end of the line is given as a node, passed as a COM interface pointer, plus a sprite
    /// name sent as a BSTR; PMNodeClass stores sprites by name through AddNamedSprite and
    /// get_NamedSprite.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    public virtual extern void AddLogicLine([In] [MarshalAs(UnmanagedType.Interface)] PMNode pINodeA, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSpriteNameA, [In] [MarshalAs(UnmanagedType.Interface)] PMNode pINodeB, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSpriteNameB, [In] tagPMGanttLogicLineType logicType);

    /// <summary>
    /// By default a DateTime crosses COM as an OLE Automation DATE, a double, so the value is
    /// converted on the way in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    public virtual extern void CenterViewByDate([In] DateTime dt);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    public virtual extern void RemoveAllTimeLineHeaderRow();

    /// <summary>
    /// A parameterized property that C# cannot express as a property, so it appears as a get_/set_
    /// method pair sharing DispId 34. nIndex picks the header row, in the order rows were added
    /// with AddTimeLineHeaderRow.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(34)]
    public virtual extern tagPMGanttTimeLineType get_TimeLineHeaderType([In] int nIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(34)]
    public virtual extern void set_TimeLineHeaderType([In] int nIndex, [In] tagPMGanttTimeLineType pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(35)]
    public virtual extern tagPMGanttTimeLineAction get_TimeLineHeaderAction([In] int nIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(35)]
    public virtual extern void set_TimeLineHeaderAction([In] int nIndex, [In] tagPMGanttTimeLineAction pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(36)]
    public virtual extern tagPMStringAlignment get_TimeLineHeaderAlignment([In] int nIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(36)]
    public virtual extern void set_TimeLineHeaderAlignment([In] int nIndex, [In] tagPMStringAlignment pVal);

    /// <summary>
    /// Returns the native control's int offset for a date; dt goes through the same DATE conversion
    /// as in CenterViewByDate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(38)]
    public virtual extern int GetOffsetByDate([In] DateTime dt);

    /// <summary>
    /// Indexed by a metric kind rather than a row number. Values are 16-bit shorts, so any setting
    /// outside -32768..32767 cannot be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(39)]
    public virtual extern short get_GanttBarMetrics([In] tagPMGanttBarMetrics Type);

    [DispId(39)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_GanttBarMetrics([In] tagPMGanttBarMetrics Type, [In] short pVal);

    /// <summary>
    /// Adding a handler hooks a sink for this event on the control's connection point, and removing
    /// it unhooks that sink. The same holds for every event that follows.
    /// </summary>
    public virtual extern event _IPMGanttEvents_OnDrawHeaderTimeLineEventHandler OnDrawHeaderTimeLine;

    public virtual extern event _IPMGanttEvents_OnDrawNodeEventHandler OnDrawNode;

    public virtual extern event _IPMGanttEvents_OnDrawNodeSpriteEventHandler OnDrawNodeSprite;

    public virtual extern event _IPMGanttEvents_OnDrawLogicLineEventHandler OnDrawLogicLine;

    public virtual extern event _IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown;

    public virtual extern event _IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;

    public virtual extern event _IPMGanttEvents_OnMouseMoveEventHandler OnMouseMove;

    public virtual extern event _IPMGanttEvents_OnShowTooltipEventHandler OnShowTooltip;

    public virtual extern event _IPMGanttEvents_OnCustomDrawEventHandler OnCustomDraw;

    public virtual extern event _IPMGanttEvents_OnPostDrawNodeSpriteEventHandler OnPostDrawNodeSprite;
  }

  /// <summary>
  /// Creatable wrapper for a native graphics path. AddLine appends a segment from (x1,y1) to
  /// (x2,y2) in int coordinates. CloseFigure and CloseAllFigures close the open figure or every
  /// figure, and Reset empties the path so it can be built again.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("CFA2EF03-8509-4C4D-9FEC-FA2ED0241690")]
  public class PMGraphicsPathClass : IPMGraphicsPath, PMGraphicsPath
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1)]
    public virtual extern void GetThisPtr([In] ref int pThis);

    /// <summary>
    /// Coordinates are 32-bit ints, so sub-pixel positions are dropped before the call.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddLine([In] int x1, [In] int y1, [In] int x2, [In] int y2);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void CloseFigure();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void CloseAllFigures();

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
  }

  /// <summary>
  /// COM class wrapper for the grid control, built like PMGanttClass: an ActiveX control with no
  /// class interface whose events come from _IPMGridEvents. The grid's look is set per level
  /// through indexed get_/set_ pairs, and for the whole grid through General* properties.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("PerfectPMLib._IPMGridEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [Guid("4D4B9D86-AFF3-45DD-A2EA-5D29DCF4ACFC")]
  public class PMGridClass : IPMGrid, PMGrid, _IPMGridEvents_Event
  {
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetThisPtr([In] ref int pThis);

    /// <summary>
    /// Write-only: it has a setter and no getter, so a document handed to the grid cannot be read
    /// back through this wrapper.
    /// </summary>
    [DispId(2)]
    public virtual extern PMDocument PMDocument { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>
    /// Both the getter and the setter move an IPMGridHeader interface pointer, so the caller and
    /// the grid end up referring to the same native header object.
    /// </summary>
    [DispId(3)]
    public virtual extern IPMGridHeader PMGridHeader { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void UpdateWindow([In] int nReserved);

    /// <summary>
    /// The uint is an OLE_COLOR, not a System.Drawing.Color; use ColorTranslator.ToOle and FromOle
    /// to convert. The same applies to every color member below.
    /// </summary>
    [DispId(5)]
    [ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint Background { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

    /// <summary>
    /// Two-key parameterized property: a short level number and a fill position select one
    /// OLE_COLOR. The setter takes the value as its last argument, after both keys.
    /// </summary>
    [SpecialName]
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint get_LevelFillColor([In] short nLevel, [In] tagPMColorFilledPosition clrPos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(6)]
    public virtual extern void set_LevelFillColor([In] short nLevel, [In] tagPMColorFilledPosition clrPos, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);

    [SpecialName]
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint get_LevelTextColor([In] short nLevel);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    public virtual extern void set_LevelTextColor([In] short nLevel, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);

    /// <summary>
    /// Font family names travel as BSTRs, which the marshaler allocates and frees on each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    public virtual extern string get_LevelFontFamily([In] short nLevel);

    [SpecialName]
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_LevelFontFamily([In] short nLevel, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern short get_LevelFontSize([In] short nLevel);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern void set_LevelFontSize([In] short nLevel, [In] short pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(10)]
    public virtual extern tagPMFontStyle get_LevelFontStyle([In] short nLevel);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(10)]
    public virtual extern void set_LevelFontStyle([In] short nLevel, [In] tagPMFontStyle pVal);

    /// <summary>
    /// The whole-grid counterpart of get_LevelFillColor: it is keyed by fill position only, with no
    /// level.
    /// </summary>
    [SpecialName]
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint get_GeneralFillColor([In] tagPMColorFilledPosition clrPos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(11)]
    public virtual extern void set_GeneralFillColor([In] tagPMColorFilledPosition clrPos, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);

    /// <summary>
    /// Unlike the level settings, the General* members have no key, so they appear as ordinary C#
    /// properties instead of get_/set_ pairs.
    /// </summary>
    [DispId(12)]
    [ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint GeneralTextColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

    [DispId(13)]
    public virtual extern string GeneralFontFamily { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(14)]
    public virtual extern short GeneralFontSize { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] [param: In] set; }

    [DispId(15)]
    public virtual extern tagPMFontStyle GeneralFontStyle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)] [param: In] set; }

    /// <summary>
    /// A short, so its values are limited to -32768..32767.
    /// </summary>
    [DispId(16)]
    public virtual extern short LevelIndent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] [param: In] set; }

    [DispId(17)]
    public virtual extern tagPMGridStyle GridStyle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)] [param: In] set; }

    [DispId(18)]
    [ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint GridLineColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

    [DispId(19)]
    [ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint SelectFillColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(19)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(19)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

    [DispId(20)]
    [ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint SelectTextColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(20)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(20)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

    [DispId(21)]
    public virtual extern bool ShowVertScrollBar { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] [param: In] set; }

    /// <summary>
    /// This grid event has the same name as the Gantt control's OnDrawNode, but its delegate type
    /// comes from _IPMGridEvents, so one handler method cannot subscribe to both unless it matches
    /// both signatures.
    /// </summary>
    public virtual extern event _IPMGridEvents_OnDrawNodeEventHandler OnDrawNode;

    public virtual extern event _IPMGridEvents_OnStartEditNodeEventHandler OnStartEditNode;

    public virtual extern event _IPMGridEvents_OnEndEditNodeEventHandler OnEndEditNode;

    public virtual extern event _IPMGridEvents_OnDrawHeaderColEventHandler OnDrawHeaderCol;

    public virtual extern event _IPMGridEvents_OnLButtonDownEventHandler OnLButtonDown;

    public virtual extern event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
  }

  /// <summary>
  /// Creatable wrapper for grid column information; the only member visible on the class is the
  /// hidden GetThisPtr. The rest comes through the IPMGridColInfo and PMGridColInfo interfaces.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  [Guid("1A1DDF47-2C82-4026-91C3-860C8132F4B8")]
  public class PMGridColInfoClass : IPMGridColInfo, PMGridColInfo
  {
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void GetThisPtr([In] ref int pThis);
  }

  /// <summary>
  /// Creatable wrapper for a node, the object that AddLogicLine links and that owns sprites.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("04914B98-5CC1-4CB8-9314-D03076B9925E")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class PMNodeClass : IPMNode, PMNode
  {
    [DispId(1)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetThisPtr([In] ref int pThis);

    /// <summary>
    /// Looks up a sprite by its BSTR name and returns it as a COM interface pointer.
    /// </summary>
    [SpecialName]
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PMSprite get_NamedSprite([In] [MarshalAs(UnmanagedType.BStr)] string bstrName);

    /// <summary>
    /// Creates a sprite under bstrName on this node and returns it; get_NamedSprite looks it up
    /// later by the same name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PMSprite AddNamedSprite([In] [MarshalAs(UnmanagedType.BStr)] string bstrName);

    /// <summary>
    /// Index-based access to the node's sprites, as a read-only parameterized property.
    /// </summary>
    [SpecialName]
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PMSprite get_IndexSprite([In] int nIndex);
  }

  /// <summary>
  /// Creatable pen wrapper; on the class itself it shows only the hidden GetThisPtr.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("D5874F31-09AE-4166-84D8-4FC78E4CAEE2")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class PMPenClass : IPMPen, PMPen
  {
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetThisPtr([In] ref int pThis);
  }

  /// <summary>
  /// Creatable rectangle wrapper; on the class itself it shows only the hidden GetThisPtr.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("31FE0C2E-249A-4FC8-964D-9C2F8FF06585")]
  [ComImport]
  public class PMRectClass : IPMRect, PMRect
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1)]
    public virtual extern void GetThisPtr([In] ref int pThis);
  }

  /// <summary>
  /// Creatable sprite wrapper, the type that PMNodeClass's sprite methods return.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("1636BE2C-BD90-4B91-9569-2B4108A8919D")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class PMSpriteClass : IPMSprite, PMSprite
  {
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetThisPtr([In] ref int pThis);
  }

  /// <summary>
  /// Creatable value-storage wrapper; on the class itself it shows only the hidden GetThisPtr.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("E6DF72CD-E9F3-4590-A6D3-7B9794D2C27A")]
  [ComImport]
  public class PMValueStorageClass : IPMValueStorage, PMValueStorage
  {
    [DispId(1)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetThisPtr([In] ref int pThis);
  }

  /// <summary>
  /// No values are written, so adPersistADTG is 0 and adPersistXML is 1. Reordering the members
  /// would change the numbers sent across COM.
  /// </summary>
  [Guid("00000548-0000-0010-8000-00AA006D2EA4")]
  public enum PersistFormatEnum
  {
    adPersistADTG,
    adPersistXML,
  }

  /// <summary>
  /// Negative values mark positions that are not real record positions. They must stay -1, -2 and
  /// -3, because the native side sees only the numbers.
  /// </summary>
  [Guid("00000528-0000-0010-8000-00AA006D2EA4")]
  public enum PositionEnum
  {
    adPosUnknown = -1,
    adPosBOF = -2,
    adPosEOF = -3,
  }

  /// <summary>
  /// Carries the same names and values as PositionEnum but has its own Guid, so the two are
  /// separate types and need an explicit cast between them.
  /// </summary>
  [Guid("A56187C5-D690-4037-AE32-A00EDC376AC3")]
  public enum PositionEnum_Param
  {
    adPosUnknown = -1,
    adPosBOF = -2,
    adPosEOF = -3,
  }

  /// <summary>
  /// A dual COM collection interface: callers can bind it early through the vtable or late through
  /// IDispatch. It inherits _Collection and adds a count, enumeration, Refresh and a default
  /// indexer.
  /// </summary>
  [ComImport]
  [Guid("00000504-0000-0010-8000-00AA006D2EA4")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface Properties : _Collection
  {
    [DispId(1610743808)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1610743808)] get; }

    /// <summary>
    /// DispId -4 is the standard COM DISPID_NEWENUM. The custom marshaler wraps the returned
    /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach walk the collection.
    /// FRestricted hides it from late-bound scripting browsers.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    IEnumerator GetEnumerator();

    /// <summary>
    /// Asks the native collection to reload its contents. Count and the items may differ
    /// afterwards.
    /// </summary>
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();

    /// <summary>
    /// DispId 0 makes this the default member. Index is marshaled as a VARIANT
    /// (UnmanagedType.Struct), so the caller can pass any variant-compatible value, and the item
    /// comes back as a Property interface pointer.
    /// </summary>
    [DispId(0)]
    Property this[[In] [MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  }

  /// <summary>
  /// DefaultMember("Value") together with DispId 0 on Value makes Value the member that late-bound
  /// callers reach when they use a Property object without naming a member.
  /// </summary>
  [ComImport]
  [DefaultMember("Value")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [Guid("00000503-0000-0010-8000-00AA006D2EA4")]
  public interface Property
  {
    /// <summary>
    /// Read and written as a VARIANT, so the object returned may be any boxed Automation type, and
    /// only Automation-compatible values can be assigned.
    /// </summary>
    [DispId(0)]
    object Value { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

    [DispId(1610743810)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1610743810)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// ComAliasName keeps the type-library name DataTypeEnum, so tools that read the metadata see
    /// the original alias rather than a plain enum.
    /// </summary>
    [ComAliasName("PerfectPMLib.DataTypeEnum")]
    [DispId(1610743811)]
    DataTypeEnum Type { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1610743811)] [return: ComAliasName("PerfectPMLib.DataTypeEnum")] get; }

    /// <summary>
    /// Unlike Name and Type, which are read-only, Attributes can be both read and written.
    /// </summary>
    [DispId(1610743812)]
    int Attributes { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1610743812)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1610743812)] [param: In] set; }
  }
}
