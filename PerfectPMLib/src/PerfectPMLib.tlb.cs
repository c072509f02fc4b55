/*
 * Declares the managed interop view of a COM type library so .NET code can create the PerfectPM
 * components, call them and receive their events. Each creatable component is reached through an
 * interface marked CoClass, which joins an IPM* method interface to an _Event interface. The
 * _Event interface's ComEventInterface attribute ties a source dispinterface to an event provider
 * type, so adding a C# handler subscribes a sink on the component through COM connection points.
 * Each callback fired through that sink is then forwarded to the matching delegate. Every declared
 * method and accessor is InternalCall with Runtime code type, so the interop layer supplies the
 * bodies.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PerfectPMLib
{
	/// <summary>
	/// Enum values cross COM as their integer constants, so each member's number must stay equal to
	/// the type library's. Renaming a member is harmless; renumbering one breaks the calls that
	/// pass it.
	/// </summary>
	[Guid("00000544-0000-0010-8000-00AA006D2EA4")]
	public enum ResyncEnum {
		adResyncUnderlyingValues = 1,
		adResyncAllValues = 2
	}
}
namespace PerfectPMLib
{
	[Guid("00000547-0000-0010-8000-00AA006D2EA4")]
	public enum SearchDirectionEnum {
		adSearchForward = 1,
		/// <summary>
		/// Negative value; the enum keeps the default int base, which is why it can hold -1.
		/// </summary>
		adSearchBackward = -1
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Members are distinct single bits from 1 to 32. The enum has no Flags attribute, so a
	/// combined value such as 1 | 4 = 5 has no name and formats as its number.
	/// </summary>
	[Guid("00000552-0000-0010-8000-00AA006D2EA4")]
	public enum SeekEnum {
		adSeekFirstEQ = 1,
		adSeekLastEQ = 2,
		adSeekAfterEQ = 4,
		adSeekAfter = 8,
		adSeekBeforeEQ = 16,
		adSeekBefore = 32
	}
}
namespace PerfectPMLib
{
	[Guid("00000549-0000-0010-8000-00AA006D2EA4")]
	public enum StringFormatEnum {
		/// <summary>
		/// Only one constant is declared. Any other value the component sends still fits the
		/// int-backed enum and simply shows as its number.
		/// </summary>
		adClipString = 2
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Carries no InterfaceType attribute, so interop treats it as dual and calls it through the
	/// vtable. The position of its members must therefore match the type library, or calls land on
	/// the wrong slot.
	/// </summary>
	[Guid("00000534-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface _ADO
	{
		/// <summary>
		/// Returned as a COM interface pointer, so callers get a runtime-callable wrapper around
		/// the component's object, not a managed copy.
		/// </summary>
		[DispId(500)]
		Properties Properties
		{
			[DispId(500)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Inherits IEnumerable so foreach works on it. The GetEnumerator redeclared with new replaces
	/// IEnumerable's own with the COM enumerator member.
	/// </summary>
	[Guid("00000512-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface _Collection : IEnumerable
	{
		/// <summary>
		/// Only a getter is declared, so the count is read-only from managed code.
		/// </summary>
		[DispId(1610743808)]
		int Count
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// DispId -4 is the standard COM ID of the _NewEnum member, which returns an IEnumVARIANT.
		/// The custom marshaler wraps that in an IEnumerator for foreach, and FRestricted hides the
		/// member from scripting clients.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Takes no arguments and returns nothing; whatever it does happens inside the COM object.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Refresh();
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// IDispatch-only source interface, so callbacks are matched by DispId rather than member
	/// order. The numbers 1 and 2 must match the component's, while the C# names and order are
	/// free.
	/// </summary>
	[Guid("4F53E0BC-0110-4F51-804A-E380AA296B00")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IPMDocumentEvents
	{
		/// <summary>
		/// The reason arrives as a BSTR and is converted to a managed string for the call.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnIterateTreeNodeRecursive([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrReason);

		/// <summary>
		/// Receives both the previously selected node and the newly selected one in a single
		/// callback.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnNodeSelectChanged([In][MarshalAs(UnmanagedType.Interface)] PMNode pIOldSelNode, [In][MarshalAs(UnmanagedType.Interface)] PMNode pINewSelNode);
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Must keep exactly the parameter list of _IPMGanttEvents.OnLButtonDblClk, because the event
	/// provider forwards the sink's arguments to it. ComVisible(false) keeps the delegate out of
	/// any type library exported from this assembly.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnLButtonDblClkEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Same shape as _IPMGanttEvents.OnLButtonDown, whose DispId 5 callback is routed to it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnLButtonDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Same shape as _IPMGanttEvents.OnMouseMove, whose DispId 7 callback is routed to it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnMouseMoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Carries a sprite index as a plain int instead of the hit flag and sprite string used by the
	/// other Gantt mouse delegates.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnShowTooltipEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] int nSpriteIndex);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Grid counterpart of the Gantt double-click delegate: the hit column is an int instead of a
	/// sprite string.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnLButtonDblClkEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGridFlag hitFlag, [In] int hitCol);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnLButtonDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGridFlag hitFlag, [In] int hitCol);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Every parameter is [In] and every method returns void. A handler can therefore pass results
	/// back only by acting on the COM objects it receives, such as the PMValueStorage arguments.
	/// </summary>
	[Guid("B2FF1292-E249-4743-8AFD-1499BF636CA1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IPMGridEvents
	{
		/// <summary>
		/// Takes two separate PMValueStorage objects plus a bPrint flag; through IDispatch, the
		/// bool is converted from a VARIANT_BOOL.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawNode([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay pIDisplay, [In][MarshalAs(UnmanagedType.Interface)] PMRect pIRect, [In] bool bPrint, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pITextOut, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pIHandled);

		/// <summary>
		/// Receives two separate PMValueStorage objects alongside the node and column ID.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStartEditNode([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pITextOut, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pICanEdit);

		/// <summary>
		/// The column is identified by a BSTR ID string, not by the int column used in the mouse
		/// callbacks.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnEndEditNode([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pITextInput);

		/// <summary>
		/// Has no node argument; it is called per header column with the column ID.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawHeaderCol([In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay pIDisplay, [In][MarshalAs(UnmanagedType.Interface)] PMRect pIRect, [In] bool bPrint);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnLButtonDown([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGridFlag hitFlag, [In] int hitCol);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnLButtonDblClk([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGridFlag hitFlag, [In] int hitCol);
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Ten callbacks numbered 1 through 10. The parameter names differ in style from the grid's,
	/// which has no effect because dispatch ignores names.
	/// </summary>
	[Guid("1C745C1E-AA7E-4FEE-9DE3-0923EDD7D71C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IPMGanttEvents
	{
		/// <summary>
		/// lViewType is a tagPMGanttTimeLineType, which declares no named members, so handlers see
		/// it only as a number.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawHeaderTimeLine([In] int lVal, [In] tagPMGanttTimeLineType lViewType, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect ModifiedRect, [In] bool DefaultDraw, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage ParameterList, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage UserData);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawNode([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect ModifiedRect, [In] bool DefaultDraw);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawNodeSprite([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMSprite Sprite, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect SpriteRect, [In] bool DefaultDraw, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage UserData);

		/// <summary>
		/// The PMColor arrives as an interface pointer, so a handler that acts on it acts on the
		/// component's own object.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawLogicLine([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMSprite Sprite, [In][MarshalAs(UnmanagedType.Interface)] PMNode DestNode, [In][MarshalAs(UnmanagedType.Interface)] PMSprite DestSprite, [In] tagPMGanttLogicLineType nLogicLineType, [In] bool bDefaultDraw, [In][MarshalAs(UnmanagedType.Interface)] PMColor lpColor);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnLButtonDown([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnLButtonDblClk([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMouseMove([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);

		/// <summary>
		/// Shares its signature with the OnShowTooltip delegate.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnShowTooltip([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] int nSpriteIndex);

		/// <summary>
		/// Has no node argument; it passes only the display and the client rectangle.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCustomDraw([In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect ClientRect);

		/// <summary>
		/// Same arguments as OnDrawNodeSprite, minus UserData.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnPostDrawNodeSprite([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMSprite Sprite, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect SpriteRect, [In] bool DefaultDraw);
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Declares no callbacks, so a sink for it receives nothing. PMADOAdapter still carries an
	/// event interface for it.
	/// </summary>
	[Guid("14A5008B-6155-4B2B-87D2-03BEC1915780")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IPMADOAdapterEvents
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Links the source dispinterface to its event provider type: adding a handler to an event here
	/// makes the provider connect a sink to the component. FHidden keeps the interface out of type
	/// browsers.
	/// </summary>
	[ComEventInterface(typeof(_IPMDocumentEvents), typeof(_IPMDocumentEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IPMDocumentEvents_Event
	{
		/// <summary>
		/// The delegate type must match the signature of DispId 1 on _IPMDocumentEvents, or the
		/// forwarded call fails.
		/// </summary>
		event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive;
		event _IPMDocumentEvents_OnNodeSelectChangedEventHandler OnNodeSelectChanged;
	}
}
namespace PerfectPMLib
{
	[ComEventInterface(typeof(_IPMGanttEvents), typeof(_IPMGanttEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IPMGanttEvents_Event
	{
		/// <summary>
		/// Events follow the source interface's DispIds 1 through 10 in order, each paired with the
		/// delegate of the same name.
		/// </summary>
		event _IPMGanttEvents_OnDrawHeaderTimeLineEventHandler OnDrawHeaderTimeLine;
		event _IPMGanttEvents_OnDrawNodeEventHandler OnDrawNode;
		event _IPMGanttEvents_OnDrawNodeSpriteEventHandler OnDrawNodeSprite;
		event _IPMGanttEvents_OnDrawLogicLineEventHandler OnDrawLogicLine;
		event _IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown;
		event _IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
		event _IPMGanttEvents_OnMouseMoveEventHandler OnMouseMove;
		event _IPMGanttEvents_OnShowTooltipEventHandler OnShowTooltip;
		event _IPMGanttEvents_OnCustomDrawEventHandler OnCustomDraw;
		event _IPMGanttEvents_OnPostDrawNodeSpriteEventHandler OnPostDrawNodeSprite;
	}
}
namespace PerfectPMLib
{
	[ComEventInterface(typeof(_IPMGridEvents), typeof(_IPMGridEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IPMGridEvents_Event
	{
		/// <summary>
		/// The grid and Gantt interfaces both declare OnDrawNode and OnLButtonDown. They stay
		/// separate because each is bound to its own source interface and delegate type.
		/// </summary>
		event _IPMGridEvents_OnDrawNodeEventHandler OnDrawNode;
		event _IPMGridEvents_OnStartEditNodeEventHandler OnStartEditNode;
		event _IPMGridEvents_OnEndEditNodeEventHandler OnEndEditNode;
		event _IPMGridEvents_OnDrawHeaderColEventHandler OnDrawHeaderCol;
		event _IPMGridEvents_OnLButtonDownEventHandler OnLButtonDown;
		event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Empty to match the empty _IPMADOAdapterEvents, yet still bound to an event provider type.
	/// </summary>
	[ComEventInterface(typeof(_IPMADOAdapterEvents), typeof(_IPMADOAdapterEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IPMADOAdapterEvents_Event
	{
	}
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrReason);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMDocumentEvents_OnNodeSelectChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pIOldSelNode, [In][MarshalAs(UnmanagedType.Interface)] PMNode pINewSelNode);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Has seven parameters, the longest Gantt event signature; all are [In].
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnDrawHeaderTimeLineEventHandler([In] int lVal, [In] tagPMGanttTimeLineType lViewType, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect ModifiedRect, [In] bool DefaultDraw, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage ParameterList, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage UserData);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnDrawNodeEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect ModifiedRect, [In] bool DefaultDraw);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnDrawNodeSpriteEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMSprite Sprite, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect SpriteRect, [In] bool DefaultDraw, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage UserData);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnDrawLogicLineEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMSprite Sprite, [In][MarshalAs(UnmanagedType.Interface)] PMNode DestNode, [In][MarshalAs(UnmanagedType.Interface)] PMSprite DestSprite, [In] tagPMGanttLogicLineType nLogicLineType, [In] bool bDefaultDraw, [In][MarshalAs(UnmanagedType.Interface)] PMColor lpColor);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnCustomDrawEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect ClientRect);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnPostDrawNodeSpriteEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode Node, [In][MarshalAs(UnmanagedType.Interface)] PMSprite Sprite, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] PMRect SpriteRect, [In] bool DefaultDraw);
}
namespace PerfectPMLib
{
	/// <summary>
	/// Mirrors _IPMGridEvents.OnDrawNode parameter for parameter, including both PMValueStorage
	/// objects.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnDrawNodeEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay pIDisplay, [In][MarshalAs(UnmanagedType.Interface)] PMRect pIRect, [In] bool bPrint, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pITextOut, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pIHandled);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnStartEditNodeEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pITextOut, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pICanEdit);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnEndEditNodeEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMValueStorage pITextInput);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnDrawHeaderColEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrColID, [In][MarshalAs(UnmanagedType.Interface)] PMDisplay pIDisplay, [In][MarshalAs(UnmanagedType.Interface)] PMRect pIRect, [In] bool bPrint);
}
namespace PerfectPMLib
{
	/// <summary>
	/// CoClass lets C# write new PMADOAdapter(), which creates PMADOAdapterClass. The interface
	/// adds no members beyond the two interfaces it joins.
	/// </summary>
	[Guid("B83E3E7E-A7E5-469D-BFD5-12CB5ADA9F72")]
	[CoClass(typeof(PMADOAdapterClass))]
	[ComImport]
	public interface PMADOAdapter : IPMADOAdapter, _IPMADOAdapterEvents_Event
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Has no event interface, so PMColor objects expose only IPMColor's members.
	/// </summary>
	[Guid("FE435D9E-AAFB-4BF0-B48E-27A8A96A450C")]
	[CoClass(typeof(PMColorClass))]
	[ComImport]
	public interface PMColor : IPMColor
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Joins the document methods with the document events, so one reference gives both calls and
	/// handlers.
	/// </summary>
	[Guid("069AA7CC-77F9-4680-B044-4F3B6A39F339")]
	[CoClass(typeof(PMDocumentClass))]
	[ComImport]
	public interface PMDocument : IPMDocument, _IPMDocumentEvents_Event
	{
	}
}
namespace PerfectPMLib
{
	[Guid("15B10A8A-6ECD-48E0-96FE-412A21F7236F")]
	[CoClass(typeof(PMFontClass))]
	[ComImport]
	public interface PMFont : IPMFont
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Creating with new yields a PMGanttClass instance whose ten events can be subscribed through
	/// this same reference.
	/// </summary>
	[Guid("C60BC789-52B2-4624-B361-086D97C41617")]
	[CoClass(typeof(PMGanttClass))]
	[ComImport]
	public interface PMGantt : IPMGantt, _IPMGanttEvents_Event
	{
	}
}
namespace PerfectPMLib
{
	[Guid("1BD18470-100B-4246-B5E1-51470FE11125")]
	[CoClass(typeof(PMGraphicsPathClass))]
	[ComImport]
	public interface PMGraphicsPath : IPMGraphicsPath
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// The grid counterpart of PMGantt, exposing IPMGrid plus the six grid events.
	/// </summary>
	[Guid("76917942-A035-46BA-9ACC-E37BB16C7BCB")]
	[CoClass(typeof(PMGridClass))]
	[ComImport]
	public interface PMGrid : IPMGrid, _IPMGridEvents_Event
	{
	}
}
namespace PerfectPMLib
{
	[Guid("D4CD1874-CB40-41A1-BBFA-EDE71EC6D4F0")]
	[CoClass(typeof(PMGridColInfoClass))]
	[ComImport]
	public interface PMGridColInfo : IPMGridColInfo
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Node objects reach handlers as this interface, which has no events of its own.
	/// </summary>
	[Guid("694FA97A-7C04-4389-BF1C-156CF71FBD0A")]
	[CoClass(typeof(PMNodeClass))]
	[ComImport]
	public interface PMNode : IPMNode
	{
	}
}
namespace PerfectPMLib
{
	[Guid("AEC1DAF4-1B08-4156-A846-C0E64ECB3821")]
	[CoClass(typeof(PMPenClass))]
	[ComImport]
	public interface PMPen : IPMPen
	{
	}
}
namespace PerfectPMLib
{
	[Guid("132D92B0-B7E3-48C8-BFD4-DC34567BC2DE")]
	[CoClass(typeof(PMRectClass))]
	[ComImport]
	public interface PMRect : IPMRect
	{
	}
}
namespace PerfectPMLib
{
	[Guid("89CB681F-D760-407E-BC9B-A4BFA211E5DB")]
	[CoClass(typeof(PMSpriteClass))]
	[ComImport]
	public interface PMSprite : IPMSprite
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// This is the type handed to event handlers for passing values back to the component.
	/// </summary>
	[Guid("54B49720-E526-49CF-B82E-5949E61E1EF6")]
	[CoClass(typeof(PMValueStorageClass))]
	[ComImport]
	public interface PMValueStorage : IPMValueStorage
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Has no CoClass attribute and no members, so it cannot be created with new. As declared, it
	/// is only passed around as an opaque interface pointer in the draw callbacks.
	/// </summary>
	[Guid("BA178455-4930-4B2A-A81D-FD1AEC171173")]
	[ComImport]
	public interface PMDisplay
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Dual like _ADO but declares no members, so only the reference itself can be passed through
	/// interop.
	/// </summary>
	[Guid("00000556-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface _Recordset
	{
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Declares no named members, so any value received is held as its raw int inside the enum.
	/// </summary>
	public enum tagPMNodeType {
	}
}
namespace PerfectPMLib
{
	public enum tagPMGanttTimeLineType {
	}
}
namespace PerfectPMLib
{
	public enum tagPMGanttTimeLineAction {
	}
}
namespace PerfectPMLib
{
	public enum tagPMGanttLogicLineType {
	}
}
namespace PerfectPMLib
{
	public enum tagPMStringAlignment {
	}
}
namespace PerfectPMLib
{
	public enum tagPMGanttBarMetrics {
	}
}
namespace PerfectPMLib
{
	public enum tagPMFontStyle {
	}
}
namespace PerfectPMLib
{
	public enum tagPMColorFilledPosition {
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Empty like the other tag enums, so hit flags in the mouse callbacks reach handlers only as
	/// numbers.
	/// </summary>
	public enum tagPMHitGanttSpriteFlag {
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// The grid hit flag passed to both grid mouse callbacks; it has no named members either.
	/// </summary>
	public enum tagPMHitGridFlag {
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Declares no members; a value of this type is only its underlying int.
	/// </summary>
	public enum tagPMGridStyle {
	}
}
