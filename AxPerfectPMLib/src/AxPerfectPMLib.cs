/*
 * Wraps a COM grid control as a Windows Forms control and turns its COM events into .NET events.
 * AxPMGrid derives from AxHost. AttachInterfaces casts the created ActiveX object to IPMGrid and
 * stores it in ocx, and every property and method forwards to ocx after checking that it is set,
 * converting OLE color numbers to and from Color where the value is a color. CreateSink registers
 * an AxPMGridEventMulticaster with the control's _IPMGridEvents connection point. When the control
 * fires an event, the multicaster packs the arguments into the matching event-argument class and
 * calls one of AxPMGrid's internal Raise methods, which invokes the subscribers of the public
 * event. DetachSink undoes that registration.
 */
namespace AxPerfectPMLib
{
    using PerfectPMLib;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Event sink handed to the control's connection point. ClassInterfaceType.None exposes no
    /// generated class interface to COM, so the control reaches this object only through the
    /// _IPMGridEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMGridEventMulticaster : _IPMGridEvents
    {
        /// <summary>
        /// The grid that events are forwarded to. It is set once by the constructor and used as the
        /// sender of every raised event, so handlers see the AxPMGrid rather than this sink.
        /// </summary>
        private AxPMGrid parent;
        
        /// <summary>
        /// Created by AxPMGrid.CreateSink with the grid itself. A null parent would make every
        /// event method below throw a NullReferenceException when it calls a Raise method.
        /// </summary>
        public AxPMGridEventMulticaster(AxPMGrid parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by the control through the connection point. Wraps all seven arguments in one
        /// _IPMGridEvents_OnDrawNodeEvent and passes it to RaiseOnOnDrawNode, which returns only
        /// after every subscribed handler has run.
        /// </summary>
        public virtual void OnDrawNode(PMNode pINode, string bstrColID, PMDisplay pIDisplay, PMRect pIRect, bool bPrint, PMValueStorage pITextOut, PMValueStorage pIHandled)
        {
            _IPMGridEvents_OnDrawNodeEvent e = new _IPMGridEvents_OnDrawNodeEvent(pINode, bstrColID, pIDisplay, pIRect, bPrint, pITextOut, pIHandled);
            this.parent.RaiseOnOnDrawNode(this.parent, e);
        }
        
        /// <summary>
        /// Same pattern as OnDrawNode, for the four edit-start arguments. The event object's fields
        /// keep the parameter order.
        /// </summary>
        public virtual void OnStartEditNode(PMNode pINode, string bstrColID, PMValueStorage pITextOut, PMValueStorage pICanEdit)
        {
            _IPMGridEvents_OnStartEditNodeEvent e = new _IPMGridEvents_OnStartEditNodeEvent(pINode, bstrColID, pITextOut, pICanEdit);
            this.parent.RaiseOnOnStartEditNode(this.parent, e);
        }
        
        /// <summary>
        /// Forwards the three end-of-edit arguments through RaiseOnOnEndEditNode.
        /// </summary>
        public virtual void OnEndEditNode(PMNode pINode, string bstrColID, PMValueStorage pITextInput)
        {
            _IPMGridEvents_OnEndEditNodeEvent e = new _IPMGridEvents_OnEndEditNodeEvent(pINode, bstrColID, pITextInput);
            this.parent.RaiseOnOnEndEditNode(this.parent, e);
        }
        
        /// <summary>
        /// This event carries no node, so only the column ID, display, rectangle and print flag are
        /// packed.
        /// </summary>
        public virtual void OnDrawHeaderCol(string bstrColID, PMDisplay pIDisplay, PMRect pIRect, bool bPrint)
        {
            _IPMGridEvents_OnDrawHeaderColEvent e = new _IPMGridEvents_OnDrawHeaderColEvent(bstrColID, pIDisplay, pIRect, bPrint);
            this.parent.RaiseOnOnDrawHeaderCol(this.parent, e);
        }
        
        /// <summary>
        /// Passes the node, hit flag and column index through unchanged; hitCol is not translated
        /// or range-checked here.
        /// </summary>
        public virtual void OnLButtonDown(PMNode pINode, tagPMHitGridFlag hitFlag, int hitCol)
        {
            _IPMGridEvents_OnLButtonDownEvent e = new _IPMGridEvents_OnLButtonDownEvent(pINode, hitFlag, hitCol);
            this.parent.RaiseOnOnLButtonDown(this.parent, e);
        }
        
        /// <summary>
        /// Same as OnLButtonDown, except that it builds the double-click event object and calls
        /// RaiseOnOnLButtonDblClk.
        /// </summary>
        public virtual void OnLButtonDblClk(PMNode pINode, tagPMHitGridFlag hitFlag, int hitCol)
        {
            _IPMGridEvents_OnLButtonDblClkEvent e = new _IPMGridEvents_OnLButtonDblClkEvent(pINode, hitFlag, hitCol);
            this.parent.RaiseOnOnLButtonDblClk(this.parent, e);
        }
    }
    
    /// <summary>
    /// DefaultEvent makes OnDrawNode the event the Windows Forms designer wires up by default. The
    /// Clsid attribute carries the same class ID that the constructor passes to AxHost.
    /// </summary>
    [DefaultEvent("OnDrawNode"), AxHost.Clsid("{4d4b9d86-aff3-45dd-a2ea-5d29dcf4acfc}"), DesignTimeVisible(true)]
    public class AxPMGrid : AxHost
    {
        /// <summary>
        /// The ActiveX object cast to IPMGrid. It stays null until AttachInterfaces succeeds, and
        /// every member below checks it and throws InvalidActiveXStateException while it is null.
        /// </summary>
        private IPMGrid ocx;
        
        /// <summary>
        /// The sink object registered with the control. It is kept in a field so the grid holds a
        /// reference to it while the connection exists.
        /// </summary>
        private AxPMGridEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink; DetachSink calls Disconnect on it. It
        /// stays null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegates for the six public events, one per event. The Raise methods invoke
        /// them, and a null field means no handler is subscribed.
        /// </summary>
        private _IPMGridEvents_OnDrawNodeEventHandler OnDrawNodeEvent;
        
        private _IPMGridEvents_OnStartEditNodeEventHandler OnStartEditNodeEvent;
        
        private _IPMGridEvents_OnEndEditNodeEventHandler OnEndEditNodeEvent;
        
        private _IPMGridEvents_OnDrawHeaderColEventHandler OnDrawHeaderColEvent;
        
        private _IPMGridEvents_OnLButtonDownEventHandler OnLButtonDownEvent;
        
        private _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClkEvent;
        
        /// <summary>
        /// Passes the class ID string to AxHost, which creates the COM object from it. ocx is
        /// filled later, by AttachInterfaces.
        /// </summary>
        public AxPMGrid() : 
                base("4d4b9d86-aff3-45dd-a2ea-5d29dcf4acfc")
        {
        }
        
        /// <summary>
        /// Write-only: there is no getter, so a document set here can't be read back through this
        /// wrapper. Browsable(false) hides it from the property grid, and Hidden keeps the designer
        /// from serializing it.
        /// </summary>
        [Browsable(false)]
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual PMDocument PMDocument
        {
            set
            {
                // Every accessor and method in this class repeats this guard. The exception
                // records the member name and the kind of access, so the caller can tell which
                // call reached a control that isn't ready.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMDocument = value;
            }
        }
        
        /// <summary>
        /// Passes the header object straight through in both directions, with no conversion or
        /// caching.
        /// </summary>
        [Browsable(false)]
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IPMGridHeader PMGridHeader
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PMGridHeader", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PMGridHeader;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PMGridHeader", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMGridHeader = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM property is an unsigned OLE color, while the wrapper
        /// exposes it as Color. The getter converts with AxHost.GetColorFromOleColor; for example,
        /// 0x000000FF becomes red because the low byte holds the red channel.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color Background
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Background", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.Background);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Background", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // AxHost.GetOleColorFromColor converts back, so Color.Red is sent as 0x000000FF. A
                // system color such as SystemColors.Window is sent as a system-color index rather
                // than as its current RGB value.
                this.ocx.Background = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Uses the same OLE color conversion as Background, applied to the general text color.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual Color GeneralTextColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.GeneralTextColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GeneralTextColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A plain string passed through unchanged; the wrapper doesn't check the family name.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string GeneralFontFamily
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralFontFamily", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GeneralFontFamily;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralFontFamily", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GeneralFontFamily = value;
            }
        }
        
        /// <summary>
        /// A 16-bit value forwarded as is, with no range check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual short GeneralFontSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GeneralFontSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GeneralFontSize = value;
            }
        }
        
        /// <summary>
        /// An enum value from the interop library, passed through without validation.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual tagPMFontStyle GeneralFontStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralFontStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GeneralFontStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GeneralFontStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GeneralFontStyle = value;
            }
        }
        
        /// <summary>
        /// A short forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual short LevelIndent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LevelIndent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LevelIndent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LevelIndent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LevelIndent = value;
            }
        }
        
        /// <summary>
        /// A tagPMGridStyle value forwarded unchanged.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual tagPMGridStyle GridStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GridStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GridStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GridStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridStyle = value;
            }
        }
        
        /// <summary>
        /// Converted between Color and OLE color in the same way as Background.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color GridLineColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GridLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.GridLineColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GridLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridLineColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Uses the same color conversion as Background.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        [ComAliasName("System.UInt32")]
        public virtual Color SelectFillColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectFillColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.SelectFillColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectFillColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectFillColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Uses the same color conversion as Background.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color SelectTextColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.SelectTextColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectTextColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A bool forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual bool ShowVertScrollBar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowVertScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowVertScrollBar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowVertScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowVertScrollBar = value;
            }
        }
        
        /// <summary>
        /// MethodImplOptions.Synchronized makes these accessors lock on the AxPMGrid instance, so
        /// concurrent add and remove calls can't lose an update to OnDrawNodeEvent. Raising the
        /// event doesn't take this lock.
        /// </summary>
        public event _IPMGridEvents_OnDrawNodeEventHandler OnDrawNode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnDrawNodeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDrawNodeEvent -= value;
            }
        }
        
        /// <summary>
        /// Same locking add and remove as OnDrawNode, over OnStartEditNodeEvent.
        /// </summary>
        public event _IPMGridEvents_OnStartEditNodeEventHandler OnStartEditNode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnStartEditNodeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnStartEditNodeEvent -= value;
            }
        }
        
        /// <summary>
        /// Same locking add and remove as OnDrawNode, over OnEndEditNodeEvent.
        /// </summary>
        public event _IPMGridEvents_OnEndEditNodeEventHandler OnEndEditNode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnEndEditNodeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnEndEditNodeEvent -= value;
            }
        }
        
        /// <summary>
        /// Same locking add and remove as OnDrawNode, over OnDrawHeaderColEvent.
        /// </summary>
        public event _IPMGridEvents_OnDrawHeaderColEventHandler OnDrawHeaderCol
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnDrawHeaderColEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDrawHeaderColEvent -= value;
            }
        }
        
        /// <summary>
        /// Same locking add and remove as OnDrawNode, over OnLButtonDownEvent.
        /// </summary>
        public event _IPMGridEvents_OnLButtonDownEventHandler OnLButtonDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnLButtonDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnLButtonDownEvent -= value;
            }
        }
        
        /// <summary>
        /// Same locking add and remove as OnDrawNode, over OnLButtonDblClkEvent.
        /// </summary>
        public event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnLButtonDblClkEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnLButtonDblClkEvent -= value;
            }
        }
        
        /// <summary>
        /// Forwards the argument by ref, so after the call pThis holds whatever value the control
        /// wrote.
        /// </summary>
        public virtual void GetThisPtr(ref int pThis)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetThisPtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetThisPtr(ref pThis);
        }
        
        /// <summary>
        /// Forwards nReserved without reading or checking it.
        /// </summary>
        public virtual void UpdateWindow(int nReserved)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UpdateWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateWindow(nReserved);
        }
        
        /// <summary>
        /// Indexed by level and fill position. The OLE color number the control returns is
        /// converted to Color, as in Background.
        /// </summary>
        public virtual Color get_LevelFillColor(short nLevel, tagPMColorFilledPosition clrPos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LevelFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.get_LevelFillColor(nLevel, clrPos));
        }
        
        /// <summary>
        /// Unlike the getter, pVal is a raw OLE color number sent without conversion. To set the
        /// value that get_LevelFillColor would return as Color.Red, pass
        /// ColorTranslator.ToOle(Color.Red), which is 0x000000FF (255).
        /// </summary>
        public virtual void set_LevelFillColor(short nLevel, tagPMColorFilledPosition clrPos, uint pVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LevelFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelFillColor(nLevel, clrPos, pVal);
        }
        
        /// <summary>
        /// Returns the level's text color, converted from its OLE number to Color.
        /// </summary>
        public virtual Color get_LevelTextColor(short nLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LevelTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.get_LevelTextColor(nLevel));
        }
        
        /// <summary>
        /// Takes a raw OLE number, as set_LevelFillColor does, so the caller must convert a Color
        /// before calling.
        /// </summary>
        public virtual void set_LevelTextColor(short nLevel, uint pVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LevelTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelTextColor(nLevel, pVal);
        }
        
        /// <summary>
        /// A per-level string, passed through unchanged.
        /// </summary>
        public virtual string get_LevelFontFamily(short nLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LevelFontFamily", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LevelFontFamily(nLevel);
        }
        
        /// <summary>
        /// Sends the level's family name unchanged.
        /// </summary>
        public virtual void set_LevelFontFamily(short nLevel, string pVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LevelFontFamily", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelFontFamily(nLevel, pVal);
        }
        
        /// <summary>
        /// A per-level short, returned as the control gives it.
        /// </summary>
        public virtual short get_LevelFontSize(short nLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LevelFontSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LevelFontSize(nLevel);
        }
        
        /// <summary>
        /// Sends the size without a range check.
        /// </summary>
        public virtual void set_LevelFontSize(short nLevel, short pVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LevelFontSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelFontSize(nLevel, pVal);
        }
        
        /// <summary>
        /// Returns the per-level style enum unchanged.
        /// </summary>
        public virtual tagPMFontStyle get_LevelFontStyle(short nLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LevelFontStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LevelFontStyle(nLevel);
        }
        
        /// <summary>
        /// Sends the style enum unchanged.
        /// </summary>
        public virtual void set_LevelFontStyle(short nLevel, tagPMFontStyle pVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LevelFontStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelFontStyle(nLevel, pVal);
        }
        
        /// <summary>
        /// The level-independent counterpart of get_LevelFillColor, with the same OLE-to-Color
        /// conversion.
        /// </summary>
        public virtual Color get_GeneralFillColor(tagPMColorFilledPosition clrPos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_GeneralFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.get_GeneralFillColor(clrPos));
        }
        
        /// <summary>
        /// Takes a raw OLE number, like set_LevelFillColor; no Color conversion happens here.
        /// </summary>
        public virtual void set_GeneralFillColor(tagPMColorFilledPosition clrPos, uint pVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_GeneralFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_GeneralFillColor(clrPos, pVal);
        }
        
        /// <summary>
        /// AxHost calls this to connect events. It passes ocx as the event source, so it depends on
        /// AttachInterfaces having set ocx first. Any exception is caught and discarded: cookie
        /// then stays null and no events arrive, though eventMulticaster may already hold a sink
        /// that was never connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is built first, because the connection below registers this object with
                // the control.
                this.eventMulticaster = new AxPMGridEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_IPMGridEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this to drop the event connection. If CreateSink never produced a cookie,
        /// calling Disconnect on null throws, and that exception is discarded too, so no exception
        /// leaves this method.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Fetches the live ActiveX object from AxHost.GetOcx and casts it to IPMGrid. If the cast
        /// fails, the exception is swallowed and ocx keeps its previous value, which is null on the
        /// first attach, so every member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((IPMGrid)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Called only from the multicaster. With no subscribers, nothing happens. Otherwise each
        /// handler runs synchronously, in subscription order, on the thread that delivered the COM
        /// call, and an exception from one handler stops the remaining handlers and propagates back
        /// to the multicaster.
        /// </summary>
        internal void RaiseOnOnDrawNode(object sender, _IPMGridEvents_OnDrawNodeEvent e)
        {
            if ((this.OnDrawNodeEvent != null))
            {
                this.OnDrawNodeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and synchronous invocation as RaiseOnOnDrawNode, for the edit-start
        /// handlers.
        /// </summary>
        internal void RaiseOnOnStartEditNode(object sender, _IPMGridEvents_OnStartEditNodeEvent e)
        {
            if ((this.OnStartEditNodeEvent != null))
            {
                this.OnStartEditNodeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and synchronous invocation, for the end-of-edit handlers.
        /// </summary>
        internal void RaiseOnOnEndEditNode(object sender, _IPMGridEvents_OnEndEditNodeEvent e)
        {
            if ((this.OnEndEditNodeEvent != null))
            {
                this.OnEndEditNodeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and synchronous invocation, for the header-drawing handlers.
        /// </summary>
        internal void RaiseOnOnDrawHeaderCol(object sender, _IPMGridEvents_OnDrawHeaderColEvent e)
        {
            if ((this.OnDrawHeaderColEvent != null))
            {
                this.OnDrawHeaderColEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and synchronous invocation, for the button-down handlers.
        /// </summary>
        internal void RaiseOnOnLButtonDown(object sender, _IPMGridEvents_OnLButtonDownEvent e)
        {
            if ((this.OnLButtonDownEvent != null))
            {
                this.OnLButtonDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and synchronous invocation, for the double-click handlers.
        /// </summary>
        internal void RaiseOnOnLButtonDblClk(object sender, _IPMGridEvents_OnLButtonDblClkEvent e)
        {
            if ((this.OnLButtonDblClkEvent != null))
            {
                this.OnLButtonDblClkEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument holder for OnDrawNode, with one public mutable field per COM parameter. The
    /// constructor fills the fields and handlers read them.
    /// </summary>
    public class _IPMGridEvents_OnDrawNodeEvent
    {
        
        public PMNode pINode;
        
        public string bstrColID;
        
        public PMDisplay pIDisplay;
        
        public PMRect pIRect;
        
        public bool bPrint;
        
        public PMValueStorage pITextOut;
        
        public PMValueStorage pIHandled;
        
        /// <summary>
        /// Copies each argument into the field of the same name, with no checks, so a null from the
        /// control passes through as null.
        /// </summary>
        public _IPMGridEvents_OnDrawNodeEvent(PMNode pINode, string bstrColID, PMDisplay pIDisplay, PMRect pIRect, bool bPrint, PMValueStorage pITextOut, PMValueStorage pIHandled)
        {
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.pIDisplay = pIDisplay;
            this.pIRect = pIRect;
            this.bPrint = bPrint;
            this.pITextOut = pITextOut;
            this.pIHandled = pIHandled;
        }
    }
    
    /// <summary>
    /// Argument holder for OnStartEditNode, one public field per parameter.
    /// </summary>
    public class _IPMGridEvents_OnStartEditNodeEvent
    {
        
        public PMNode pINode;
        
        public string bstrColID;
        
        public PMValueStorage pITextOut;
        
        public PMValueStorage pICanEdit;
        
        /// <summary>
        /// Copies the four arguments into their fields unchanged.
        /// </summary>
        public _IPMGridEvents_OnStartEditNodeEvent(PMNode pINode, string bstrColID, PMValueStorage pITextOut, PMValueStorage pICanEdit)
        {
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.pITextOut = pITextOut;
            this.pICanEdit = pICanEdit;
        }
    }
    
    /// <summary>
    /// Argument holder for OnEndEditNode, one public field per parameter.
    /// </summary>
    public class _IPMGridEvents_OnEndEditNodeEvent
    {
        
        public PMNode pINode;
        
        public string bstrColID;
        
        public PMValueStorage pITextInput;
        
        /// <summary>
        /// Copies the three arguments into their fields unchanged.
        /// </summary>
        public _IPMGridEvents_OnEndEditNodeEvent(PMNode pINode, string bstrColID, PMValueStorage pITextInput)
        {
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.pITextInput = pITextInput;
        }
    }
    
    /// <summary>
    /// Argument holder for OnDrawHeaderCol. It has no node field because the COM event passes none.
    /// </summary>
    public class _IPMGridEvents_OnDrawHeaderColEvent
    {
        
        public string bstrColID;
        
        public PMDisplay pIDisplay;
        
        public PMRect pIRect;
        
        public bool bPrint;
        
        /// <summary>
        /// Copies the four arguments into their fields unchanged.
        /// </summary>
        public _IPMGridEvents_OnDrawHeaderColEvent(string bstrColID, PMDisplay pIDisplay, PMRect pIRect, bool bPrint)
        {
            this.bstrColID = bstrColID;
            this.pIDisplay = pIDisplay;
            this.pIRect = pIRect;
            this.bPrint = bPrint;
        }
    }
    
    /// <summary>
    /// Argument holder for OnLButtonDown. Its fields match those of the double-click holder.
    /// </summary>
    public class _IPMGridEvents_OnLButtonDownEvent
    {
        
        public PMNode pINode;
        
        public tagPMHitGridFlag hitFlag;
        
        public int hitCol;
        
        /// <summary>
        /// Copies the three arguments into their fields unchanged.
        /// </summary>
        public _IPMGridEvents_OnLButtonDownEvent(PMNode pINode, tagPMHitGridFlag hitFlag, int hitCol)
        {
            this.pINode = pINode;
            this.hitFlag = hitFlag;
            this.hitCol = hitCol;
        }
    }
    
    /// <summary>
    /// Argument holder for OnLButtonDblClk, with the same three fields as the button-down holder.
    /// </summary>
    public class _IPMGridEvents_OnLButtonDblClkEvent
    {
        
        public PMNode pINode;
        
        public tagPMHitGridFlag hitFlag;
        
        public int hitCol;
        
        /// <summary>
        /// Copies the three arguments into their fields unchanged.
        /// </summary>
        public _IPMGridEvents_OnLButtonDblClkEvent(PMNode pINode, tagPMHitGridFlag hitFlag, int hitCol)
        {
            this.pINode = pINode;
            this.hitFlag = hitFlag;
            this.hitCol = hitCol;
        }
    }
    
    /// <summary>
    /// Handler signature for OnDrawNode. sender is the AxPMGrid that raised the event, and e holds
    /// the draw arguments.
    /// </summary>
    public delegate void _IPMGridEvents_OnDrawNodeEventHandler(object sender, _IPMGridEvents_OnDrawNodeEvent e);
    
    /// <summary>
    /// Handler signature for OnStartEditNode; sender is the raising AxPMGrid.
    /// </summary>
    public delegate void _IPMGridEvents_OnStartEditNodeEventHandler(object sender, _IPMGridEvents_OnStartEditNodeEvent e);
    
    /// <summary>
    /// Handler signature for OnEndEditNode; sender is the raising AxPMGrid.
    /// </summary>
    public delegate void _IPMGridEvents_OnEndEditNodeEventHandler(object sender, _IPMGridEvents_OnEndEditNodeEvent e);
    
    /// <summary>
    /// Handler signature for OnDrawHeaderCol; sender is the raising AxPMGrid.
    /// </summary>
    public delegate void _IPMGridEvents_OnDrawHeaderColEventHandler(object sender, _IPMGridEvents_OnDrawHeaderColEvent e);
    
    /// <summary>
    /// Handler signature for OnLButtonDown; sender is the raising AxPMGrid.
    /// </summary>
    public delegate void _IPMGridEvents_OnLButtonDownEventHandler(object sender, _IPMGridEvents_OnLButtonDownEvent e);
    
    /// <summary>
    /// Handler signature for OnLButtonDblClk; sender is the raising AxPMGrid.
    /// </summary>
    public delegate void _IPMGridEvents_OnLButtonDblClkEventHandler(object sender, _IPMGridEvents_OnLButtonDblClkEvent e);
}
