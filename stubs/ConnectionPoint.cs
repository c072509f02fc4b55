// Stand-in for a connection point of the native control, which this machine cannot load. It is a
// hand-made COM object (a vtable of IUnknown and IConnectionPoint in unmanaged memory), so the
// event providers' Advise, Unadvise and Marshal.ReleaseComObject run on it as they would on COM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PerfectPMStubs
{
    public sealed class ConnectionPoint
    {
        const int S_OK = 0, E_NOINTERFACE = unchecked((int)0x80004002), E_NOTIMPL = unchecked((int)0x80004001);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate uint CountMethod(IntPtr self);
        delegate int GetConnectionInterfaceMethod(IntPtr self, out Guid iid);
        delegate int OutPointerMethod(IntPtr self, out IntPtr result);
        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseMethod(IntPtr self, int cookie);

        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        /// <summary>
        /// Slots follow the IUnknown and IConnectionPoint vtable order, so
        /// GetConnectionPointContainer and EnumConnections land on NotImplemented and give
        /// E_NOTIMPL in this stub, where a real connection point hands back its container.
        /// </summary>
        static readonly Delegate[] Methods =
        {
            new QueryInterfaceMethod(QueryInterface), new CountMethod(AddRef), new CountMethod(Release),
            new GetConnectionInterfaceMethod(GetConnectionInterface), new OutPointerMethod(NotImplemented),
            new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new OutPointerMethod(NotImplemented),
        };
        static readonly IntPtr VTable = MakeVTable();
        static readonly Dictionary<IntPtr, ConnectionPoint> Owners = new Dictionary<IntPtr, ConnectionPoint>();
        static readonly Dictionary<IntPtr, int> References = new Dictionary<IntPtr, int>();

        readonly Guid iid;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        public ConnectionPoint(Guid iid)
        {
            this.iid = iid;
        }

        /// <summary>The sinks advised now, in the order they were advised.</summary>
        public List<object> Sinks
        {
            get { lock (sinks) return new List<object>(sinks.Values); }
        }

        /// <summary>How many of the COM objects handed out have been released by all their holders.</summary>
        public int Releases { get; private set; }

        /// <summary>A new COM object for this point, as FindConnectionPoint hands one out.</summary>
        public IConnectionPoint NewComObject()
        {
            IntPtr self = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(self, VTable);
            lock (Owners)
            {
                Owners[self] = this;
                References[self] = 1;
            }
            IConnectionPoint wrapper = (IConnectionPoint)Marshal.GetObjectForIUnknown(self);
            Release(self);
            return wrapper;
        }

        /// <summary>Calls every advised sink through the event interface.</summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in Sinks)
            {
                call((TSource)sink);
            }
        }

        static IntPtr MakeVTable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * Methods.Length);
            for (int i = 0; i < Methods.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Methods[i]));
            }
            return table;
        }

        static ConnectionPoint Owner(IntPtr self)
        {
            lock (Owners) return Owners[self];
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == typeof(IConnectionPoint).GUID)
            {
                AddRef(self);
                ppv = self;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        static uint AddRef(IntPtr self)
        {
            lock (Owners) return (uint)++References[self];
        }

        static uint Release(IntPtr self)
        {
            lock (Owners)
            {
                int count = --References[self];
                if (count == 0)
                {
                    Owners[self].Releases++;
                    Owners.Remove(self);
                    References.Remove(self);
                    Marshal.FreeHGlobal(self);
                }
                return (uint)count;
            }
        }

        static int GetConnectionInterface(IntPtr self, out Guid iid)
        {
            iid = Owner(self).iid;
            return S_OK;
        }

        static int NotImplemented(IntPtr self, out IntPtr result)
        {
            result = IntPtr.Zero;
            return E_NOTIMPL;
        }

        /// <summary>
        /// Takes any sink without asking it for the event interface; a real connection point
        /// refuses a sink that lacks it with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            ConnectionPoint point = Owner(self);
            lock (point.sinks)
            {
                cookie = ++point.lastCookie;
                point.sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            }
            return S_OK;
        }

        static int Unadvise(IntPtr self, int cookie)
        {
            ConnectionPoint point = Owner(self);
            lock (point.sinks) return point.sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
