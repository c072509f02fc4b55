/*
 * Declares the managed view of a COM type library so .NET code can call native grid-header, node,
 * document, adapter, colour and font objects. The interfaces give the COM contracts. The classes
 * marked ComImport let the runtime create those native objects and route each extern member to
 * native code. The enums carry type-library integers across the boundary. No managed state is kept
 * here, and the native objects own all data.
 */
namespace PerfectPMLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Grid header contract covering columns, widths, colours and text style, plus drawing and hit
    /// testing. Because the interface is dual and ComImport, calls go through its vtable. Members
    /// must therefore stay in the type library's order, since moving, adding or removing one shifts
    /// every later slot onto the wrong native method. The Guid must equal the native interface ID
    /// or casting a COM object to this interface fails.
    /// </summary>
    [Guid("9A48C853-3106-40BB-91AD-9C6C6F01FCB4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IPMGridHeader {
        /// <summary>
        /// Paints into the device context given as a raw handle, inside the left/top/right/bottom
        /// rectangle, with offset as one more integer for the native side.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] int hDC, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] int offset);
        /// <summary>
        /// The column ID is marshalled as a BSTR, and the returned column info comes back as a
        /// runtime-callable wrapper around a native object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMGridColInfo AddCol([In, MarshalAs(UnmanagedType.BStr)] string bstrColID);
        [DispId(3)]
        int Width { [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get; }
        /// <summary>
        /// Read-only indexed property at DispId 4. IndexerName makes its metadata name WidthOf, so
        /// other languages see WidthOf rather than Item.
        /// </summary>
        [DispId(4)]
        [IndexerName("WidthOf")]
        int this[[In] int nIndex] { [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get; }
        [DispId(5)]
        int ColCount { [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get; }
        /// <summary>
        /// Column width is a parameterised read/write property in the type library. C# cannot
        /// declare a named indexed property, so it appears as this get_/set_ pair, and both must
        /// keep DispId 6 for late-bound callers to reach the property get and put.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_ColWidth([In] int nIndex);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColWidth([In] int nIndex, [In] int pVal);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColID([In] int nIndex);
        /// <summary>
        /// Only a horizontal position is taken. Both other arguments are in/out, so the caller
        /// passes current values and reads back whatever the native side writes into them.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckHit([In] int X, [In, Out] ref uint wHitCode, [In, Out] ref int nHitIndex);
        /// <summary>
        /// The ID string is marshalled as a BSTR in both directions.
        /// </summary>
        [DispId(9)]
        string IndentColID { [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// The index comes back through the ref parameter instead of a return value, so the caller
        /// must pass an initialised variable.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIndentColIndex([In, Out] ref int nIndex);
        /// <summary>
        /// OLE_COLOR travels as an unsigned 32-bit value. ComAliasName only records the alias and
        /// does not change marshalling.
        /// </summary>
        [DispId(11)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor { [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
            get; [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set; }
        /// <summary>
        /// Fill colour is keyed by a tagPMColorFilledPosition value and uses the same get_/set_
        /// pairing as ColWidth, here under DispId 12.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_FillColor([In] tagPMColorFilledPosition clrPos);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_FillColor([In] tagPMColorFilledPosition clrPos, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        [DispId(13)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint TextColor { [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
            get; [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set; }
        [DispId(14)]
        string TextFamily { [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// TextSize is 16-bit, so sizes above 32767 cannot be expressed.
        /// </summary>
        [DispId(15)]
        short TextSize { [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
            get; [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set; }
        /// <summary>
        /// Read-only parameterised property taking a column index and returning a 16-bit value.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short get_ColSpan([In] int nIndex);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllCol();
    }

    /// <summary>
    /// Node contract whose sprite members take either a BSTR name or an integer index and return
    /// PMSprite wrappers. get_NamedSprite and get_IndexSprite are parameterised read-only
    /// properties written as methods.
    /// </summary>
    [Guid("694FA97A-7C04-4389-BF1C-156CF71FBD0A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IPMNode {
        /// <summary>
        /// FHidden hides this member from type-library browsers. The pointer-sized value is
        /// exchanged as a 32-bit int passed by reference.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetThisPtr([In] ref int pThis);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMSprite get_NamedSprite([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMSprite AddNamedSprite([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMSprite get_IndexSprite([In] int nIndex);
    }

    /// <summary>
    /// IPMPen, IPMRect, IPMSprite and IPMValueStorage each declare just the hidden GetThisPtr at
    /// DispId 1.
    /// </summary>
    [Guid("AEC1DAF4-1B08-4156-A846-C0E64ECB3821")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IPMPen {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetThisPtr([In] ref int pThis);
    }

    [Guid("132D92B0-B7E3-48C8-BFD4-DC34567BC2DE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IPMRect {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetThisPtr([In] ref int pThis);
    }

    [Guid("89CB681F-D760-407E-BC9B-A4BFA211E5DB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IPMSprite {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetThisPtr([In] ref int pThis);
    }

    [Guid("54B49720-E526-49CF-B82E-5949E61E1EF6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IPMValueStorage {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetThisPtr([In] ref int pThis);
    }

    /// <summary>
    /// Creatable control class. ComSourceInterfaces names its event interface in a string ending
    /// with a double null. Implementing _IPMADOAdapterEvents_Event lets .NET handlers subscribe to
    /// those COM events.
    /// </summary>
    [Guid("EEE59BB6-B9C6-4FC6-8518-DA45F15CA465")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PerfectPMLib._IPMADOAdapterEvents\0\0")]
    [ComImport()]
    public class PMADOAdapterClass : IPMADOAdapter, PMADOAdapter, _IPMADOAdapterEvents_Event {
        /// <summary>
        /// Takes an ADO _Recordset as a COM interface together with the node type to use for the
        /// loaded data.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadData([In, MarshalAs(UnmanagedType.Interface)] _Recordset rs, [In] tagPMNodeType nodeType);
    }

    /// <summary>
    /// Creatable class with no class interface. Callers reach it through IPMColor or PMColor.
    /// </summary>
    [Guid("B06F3E1C-23FB-4898-B461-B8F1AAB6174A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PMColorClass : IPMColor, PMColor {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetThisPtr([In] ref int pThis);
    }

    /// <summary>
    /// Creatable document control exposing tree operations. Its events arrive through the
    /// _IPMDocumentEvents connection point named in ComSourceInterfaces.
    /// </summary>
    [Guid("0F2634C2-31D1-4386-8A41-F4CE9DEEBBBB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PerfectPMLib._IPMDocumentEvents\0\0")]
    [ComImport()]
    public class PMDocumentClass : IPMDocument, PMDocument, _IPMDocumentEvents_Event {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetThisPtr([In] ref int pThis);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The parent node is passed as a COM interface pointer, and the new node comes back as
        /// another wrapper.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode AppendNode([In, MarshalAs(UnmanagedType.Interface)] PMNode parentNode, [In] tagPMNodeType nodeType);
        /// <summary>
        /// The level is a 16-bit integer, so values above 32767 cannot be passed.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CollapseToLevel([In] short nLevel);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExpandAll();
        /// <summary>
        /// The image string is a BSTR. Unlike the neighbouring members, this parameter carries no
        /// In attribute.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CacheImage([MarshalAs(UnmanagedType.BStr)] string bstrImage);
        /// <summary>
        /// Looks up by the same string passed to CacheImage and returns the size as a PMRect
        /// wrapper.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMRect GetCachedImageSize([In, MarshalAs(UnmanagedType.BStr)] string bstrImage);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetNextIndexNode([In, MarshalAs(UnmanagedType.Interface)] PMNode node);
        /// <summary>
        /// The reason is a BSTR passed to the native side.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IterateTreeNodeRecursive([In, MarshalAs(UnmanagedType.BStr)] string bstrReason);
        /// <summary>
        /// Adding a handler connects it to the COM connection point, and the runtime supplies these
        /// extern add/remove accessors.
        /// </summary>
        public virtual extern event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive;
        public virtual extern event _IPMDocumentEvents_OnNodeSelectChangedEventHandler OnNodeSelectChanged;
    }

    [Guid("896FF82A-A41B-425A-BC50-DEA8FD17E489")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PMFontClass : IPMFont, PMFont {
        /// <summary>
        /// Creatable font class whose only member declared here is the hidden GetThisPtr at DispId
        /// 1.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetThisPtr([In] ref int pThis);
    }

    /// <summary>
    /// The enum values cross COM as plain integers, so each must stay equal to the type library's
    /// number. adLockUnspecified is -1 and the others run from 1 to 4, so no member equals 0, the
    /// default of an uninitialised field.
    /// </summary>
    [Guid("0000051D-0000-0010-8000-00AA006D2EA4")]
    public enum LockTypeEnum {
        adLockUnspecified = -1,
        adLockReadOnly = 1,
        adLockPessimistic = 2,
        adLockOptimistic = 3,
        adLockBatchOptimistic = 4,
    }

    /// <summary>
    /// Two values, 0 and 1, carried as integers. The Guid ties the enum to its type-library
    /// identity.
    /// </summary>
    [Guid("00000540-0000-0010-8000-00AA006D2EA4")]
    public enum MarshalOptionsEnum {
        adMarshalAll = 0,
        adMarshalModifiedOnly = 1,
    }
}
