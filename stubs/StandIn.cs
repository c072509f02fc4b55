// Stand-in for what COM gives a native object of the control, which this machine cannot load: its
// connection points (IConnectionPointContainer), the event provider that the CLR makes for each
// event interface of a COM object, and the plain keeping of the values set on it.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PerfectPMStubs
{
    public abstract class StandIn : IConnectionPointContainer, IDisposable
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();
        readonly Dictionary<(string, object), object> values = new Dictionary<(string, object), object>();

        /// <param name="sourceInterfaces">The event interfaces the control raises, one connection point each.</param>
        protected StandIn(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                points.Add(source.GUID, new ConnectionPoint(source.GUID));
            }
        }

        /// <summary>The connection point for an event interface, as the control keeps it.</summary>
        public ConnectionPoint ConnectionPointOf(Type sourceInterface)
        {
            return points[sourceInterface.GUID];
        }

        public void GetThisPtr(ref int pThis)
        {
            pThis = RuntimeHelpers.GetHashCode(this);
        }

        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point.NewComObject();
        }

        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The event provider named in the ComEventInterface attribute of <typeparamref name="TEvents"/>,
        /// made once with this object as its source, as the CLR does for a COM object.
        /// </summary>
        protected TEvents Events<TEvents>()
        {
            lock (providers)
            {
                object provider;
                if (!providers.TryGetValue(typeof(TEvents), out provider))
                {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
                    provider = Activator.CreateInstance(attribute.EventProvider, this);
                    providers.Add(typeof(TEvents), provider);
                }
                return (TEvents)provider;
            }
        }

        /// <summary>Calls every sink advised on the connection point of <typeparamref name="TSource"/>.</summary>
        protected void Raise<TSource>(Action<TSource> call)
        {
            points[typeof(TSource).GUID].Raise(call);
        }

        protected T Get<T>(string name, object key)
        {
            object value;
            return values.TryGetValue((name, key), out value) ? (T)value : default(T);
        }

        protected void Set(string name, object key, object value)
        {
            values[(name, key)] = value;
        }

        /// <summary>Disposes the event providers, as the CLR does when a COM object's wrapper is released.</summary>
        public void Dispose()
        {
            lock (providers)
            {
                foreach (IDisposable provider in providers.Values)
                {
                    provider.Dispose();
                }
                providers.Clear();
            }
        }
    }
}
