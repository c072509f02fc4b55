/*
 * Declares managed views of COM interfaces so .NET code can drive an external component's
 * documents, Gantt view, grid, graphics paths and data loading. No member has a managed body: each
 * method and accessor is marked InternalCall/Runtime, so the runtime forwards every call to the
 * COM object behind the reference. Callers get objects implementing these interfaces from
 * elsewhere, for example through a cast on a COM object or through IPMGrid.PMGridHeader. Several
 * methods pass PMNode and PMDocument instances between interfaces, so nodes created through one
 * interface are fed into another. A failing HRESULT from the component surfaces as a .NET
 * exception, because no member uses PreserveSig.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PerfectPMLib
{
	/// <summary>
	/// The GUID must match the component's interface identifier or the cast from the COM object
	/// fails with InvalidCastException. With no InterfaceType attribute the runtime treats the
	/// interface as dual, so vtable slots after IUnknown and IDispatch follow declaration order.
	/// Reordering, inserting or removing members here shifts every later slot and calls the wrong
	/// native method.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("B83E3E7E-A7E5-469D-BFD5-12CB5ADA9F72")]
	[ComImport]
	public interface IPMADOAdapter
	{
		/// <summary>
		/// The recordset is passed as a COM interface pointer. The node type tells the component
		/// what kind of node the loaded rows become.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadData([In] [MarshalAs(UnmanagedType.Interface)] _Recordset rs, [In] tagPMNodeType nodeType);
	}

	/// <summary>
	/// Exposes one hidden member only, so a colour object is mostly handed to other calls rather
	/// than used directly.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("FE435D9E-AAFB-4BF0-B48E-27A8A96A450C")]
	[ComImport]
	public interface IPMColor
	{
		/// <summary>
		/// The int is passed by reference, so the component can write a value back into the
		/// caller's variable. FHidden only hides the member from type-library browsers; it stays
		/// callable from C#.
		/// </summary>
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);
	}

	/// <summary>
	/// Document-level operations on a node tree. AppendNode and GetNextIndexNode both return PMNode
	/// references, and the tree they build is what the grid and Gantt views attached to the same
	/// document display.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("069AA7CC-77F9-4680-B044-4F3B6A39F339")]
	[ComImport]
	public interface IPMDocument
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Activate();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Deactivate();

		/// <summary>
		/// Returns the newly created node as a COM interface, so the result can be passed straight
		/// back as parentNode to build deeper levels.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PMNode AppendNode([In] [MarshalAs(UnmanagedType.Interface)] PMNode parentNode, [In] tagPMNodeType nodeType);

		/// <summary>
		/// The level is a 16-bit COM short, so a C# int argument needs an explicit cast.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CollapseToLevel([In] short nLevel);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ExpandAll();

		/// <summary>
		/// The image name crosses as a BSTR. GetCachedImageSize takes the same string form, so it
		/// looks up an image by the same name string.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CacheImage([MarshalAs(UnmanagedType.BStr)] string bstrImage);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PMRect GetCachedImageSize([In] [MarshalAs(UnmanagedType.BStr)] string bstrImage);

		/// <summary>
		/// Walks the tree one node per call. The returned node is meant to be passed in on the next
		/// call.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PMNode GetNextIndexNode([In] [MarshalAs(UnmanagedType.Interface)] PMNode node);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void IterateTreeNodeRecursive([In] [MarshalAs(UnmanagedType.BStr)] string bstrReason);
	}

	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("15B10A8A-6ECD-48E0-96FE-412A21F7236F")]
	[ComImport]
	public interface IPMFont
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);
	}

	/// <summary>
	/// Gantt timeline operations. Header rows are added and removed here, and each row is then read
	/// or changed by index through the get_/set_ pairs.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("C60BC789-52B2-4624-B361-086D97C41617")]
	[ComImport]
	public interface IPMGantt
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);

		/// <summary>
		/// Appends one header row described by a timeline type and an action. The indexed accessors
		/// below address rows by the int index in that header.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddTimeLineHeaderRow([In] tagPMGanttTimeLineType Type, [In] tagPMGanttTimeLineAction action);

		/// <summary>
		/// The int argument is passed through unchanged to the component.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UpdateWindow([In] int nReserved);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddLogicLine([In] [MarshalAs(UnmanagedType.Interface)] PMNode pINodeA, [MarshalAs(UnmanagedType.BStr)] [In] string bstrSpriteNameA, [MarshalAs(UnmanagedType.Interface)] [In] PMNode pINodeB, [MarshalAs(UnmanagedType.BStr)] [In] string bstrSpriteNameB, [In] tagPMGanttLogicLineType logicType);

		/// <summary>
		/// DateTime arguments are marshalled by default as an OLE Automation DATE, so
		/// sub-millisecond precision and the DateTime Kind are not carried across.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CenterViewByDate([In] DateTime dt);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveAllTimeLineHeaderRow();

		/// <summary>
		/// The get_/set_ pair sharing one DispId forms a single indexed COM property, which C# can
		/// only reach as methods. For example, set_TimeLineHeaderType(0, t) changes the first row
		/// and get_TimeLineHeaderType(0) reads it back.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		tagPMGanttTimeLineType get_TimeLineHeaderType([In] int nIndex);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_TimeLineHeaderType([In] int nIndex, [In] tagPMGanttTimeLineType pVal);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		tagPMGanttTimeLineAction get_TimeLineHeaderAction([In] int nIndex);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_TimeLineHeaderAction([In] int nIndex, [In] tagPMGanttTimeLineAction pVal);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		tagPMStringAlignment get_TimeLineHeaderAlignment([In] int nIndex);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_TimeLineHeaderAlignment([In] int nIndex, [In] tagPMStringAlignment pVal);

		/// <summary>
		/// Returns the component's int offset for the date. The date is marshalled as a DATE, like
		/// CenterViewByDate's argument.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetOffsetByDate([In] DateTime dt);

		/// <summary>
		/// An indexed property keyed by a bar-metric enum rather than an int, with 16-bit values in
		/// both directions.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		short get_GanttBarMetrics([In] tagPMGanttBarMetrics Type);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_GanttBarMetrics([In] tagPMGanttBarMetrics Type, [In] short pVal);
	}

	/// <summary>
	/// Builds figures from integer line segments on the component side. Segments added with AddLine
	/// belong to the current figure until it is closed, and Reset discards the accumulated path.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("1BD18470-100B-4246-B5E1-51470FE11125")]
	[ComImport]
	public interface IPMGraphicsPath
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddLine([In] int x1, [In] int y1, [In] int x2, [In] int y2);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseFigure();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseAllFigures();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Reset();
	}

	/// <summary>
	/// Grid appearance and binding. Colour members carry an OLE_COLOR, which is the uint a Win32
	/// COLORREF uses, not a System.Drawing.Color. Convert with ColorTranslator.ToOle and FromOle.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("76917942-A035-46BA-9ACC-E37BB16C7BCB")]
	[ComImport]
	public interface IPMGrid
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);

		/// <summary>
		/// Write-only: only a setter is declared, so the grid's document can be assigned but not
		/// read back through this interface.
		/// </summary>
		[DispId(2)]
		PMDocument PMDocument
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Unlike PMDocument, this property has both accessors, so the header object can be read or
		/// replaced.
		/// </summary>
		[DispId(3)]
		IPMGridHeader PMGridHeader
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UpdateWindow([In] int nReserved);

		[DispId(5)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint Background
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// Indexed by tree level and by which filled position the colour applies to. For example,
		/// set_LevelFillColor(1, pos, ColorTranslator.ToOle(Color.Red)) sets that position for
		/// level 1.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint get_LevelFillColor([In] short nLevel, [In] tagPMColorFilledPosition clrPos);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_LevelFillColor([In] short nLevel, [In] tagPMColorFilledPosition clrPos, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);

		/// <summary>
		/// A per-level text colour. The General* members below hold the same kinds of settings
		/// without a level index.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint get_LevelTextColor([In] short nLevel);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_LevelTextColor([In] short nLevel, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);

		/// <summary>
		/// Strings cross as BSTRs in both directions, and the getter returns a new managed string
		/// on each call.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_LevelFontFamily([In] short nLevel);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_LevelFontFamily([In] short nLevel, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// Font size per level as a 16-bit short. The setter needs a cast from int, for example
		/// set_LevelFontSize(2, (short)10).
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		short get_LevelFontSize([In] short nLevel);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_LevelFontSize([In] short nLevel, [In] short pVal);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		tagPMFontStyle get_LevelFontStyle([In] short nLevel);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_LevelFontStyle([In] short nLevel, [In] tagPMFontStyle pVal);

		/// <summary>
		/// Like get_LevelFillColor, but without the level parameter.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint get_GeneralFillColor([In] tagPMColorFilledPosition clrPos);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_GeneralFillColor([In] tagPMColorFilledPosition clrPos, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);

		[DispId(12)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GeneralTextColor
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(13)]
		string GeneralFontFamily
		{
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(14)]
		short GeneralFontSize
		{
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(15)]
		tagPMFontStyle GeneralFontStyle
		{
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// A 16-bit value, so C# assignments need a short cast.
		/// </summary>
		[DispId(16)]
		short LevelIndent
		{
			[DispId(16)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(16)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(17)]
		tagPMGridStyle GridStyle
		{
			[DispId(17)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(17)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(18)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GridLineColor
		{
			[DispId(18)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(18)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(19)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint SelectFillColor
		{
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(20)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint SelectTextColor
		{
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// A bool in a COM interface marshals by default as VARIANT_BOOL, so true and false convert
		/// automatically across the call.
		/// </summary>
		[DispId(21)]
		bool ShowVertScrollBar
		{
			[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// As declared here, only the hidden member shared with the colour, font and graphics-path
	/// interfaces is available.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("D4CD1874-CB40-41A1-BBFA-EDE71EC6D4F0")]
	[ComImport]
	public interface IPMGridColInfo
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetThisPtr([In] ref int pThis);
	}
}
