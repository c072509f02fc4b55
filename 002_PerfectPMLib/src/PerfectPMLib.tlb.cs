using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PerfectPMLib
{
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
		/// Backward search is the negative value -1, not the next flag bit, so this enum is not a
		/// bit set.
		/// </summary>
		adSearchBackward = -1
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Values are powers of two and must match the native type library exactly, since they cross
	/// the COM boundary as plain integers.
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
		adClipString = 2
	}
}
namespace PerfectPMLib
{
	[Guid("00000534-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface _ADO
	{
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
	[Guid("00000512-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface _Collection : IEnumerable
	{
		[DispId(1610743808)]
		int Count
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// DispId -4 is the COM DISPID_NEWENUM slot, so foreach over this collection reaches the
		/// native enumerator through it; changing the id breaks enumeration.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Refresh();
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Event sink interface dispatched only through IDispatch, so the native side calls these
	/// members by DispId; the ids, not the method names or order, must stay fixed.
	/// </summary>
	[Guid("4F53E0BC-0110-4F51-804A-E380AA296B00")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IPMDocumentEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnIterateTreeNodeRecursive([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In][MarshalAs(UnmanagedType.BStr)] string bstrReason);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnNodeSelectChanged([In][MarshalAs(UnmanagedType.Interface)] PMNode pIOldSelNode, [In][MarshalAs(UnmanagedType.Interface)] PMNode pINewSelNode);
	}
}
namespace PerfectPMLib
{
	/// <summary>
	/// Not visible to COM; these delegates exist only for .NET event subscription on the wrapped
	/// event interfaces.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnLButtonDblClkEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnLButtonDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnMouseMoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGanttSpriteFlag hitFlag, [In][MarshalAs(UnmanagedType.BStr)] string hitSprite);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGanttEvents_OnShowTooltipEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] int nSpriteIndex);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnLButtonDblClkEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGridFlag hitFlag, [In] int hitCol);
}
namespace PerfectPMLib
{
	[ComVisible(false)]
	public delegate void _IPMGridEvents_OnLButtonDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] PMNode pINode, [In] tagPMHitGridFlag hitFlag, [In] int hitCol);
}
