// Stand-in for System.Windows.Forms.AxHost, whose Mono version is an empty shell: it hosts the
// stand-in control for its CLSID in place of an ActiveX control, with only what AxPMGrid uses, and
// hands its window's left clicks to that control. AxPerfectPMLib builds against it off Windows.
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PerfectPMStubs;

namespace System.Windows.Forms
{
    public abstract class AxHost : Control
    {
        readonly Guid clsid;
        object instance;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        /// <summary>Makes the control for the CLSID once the window exists, then attaches to it.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (instance == null)
            {
                instance = Activation.CreateInstance(clsid);
                AttachInterfaces();
                CreateSink();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                ((IDisposable)instance).Dispose();
                instance = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>Hands a left-button press to the control, and the second press of a double click as the double click.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && instance is IMouseInput input)
            {
                if (e.Clicks == 2)
                {
                    input.LButtonDblClk(e.X, e.Y);
                }
                else
                {
                    input.LButtonDown(e.X, e.Y);
                }
            }
            base.OnMouseDown(e);
        }

        public object GetOcx()
        {
            return instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        /// <summary>OLE colours are 0x00BBGGRR: 0x000000FF is red.</summary>
        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(name + " (" + kind + ") needs the control, which does not exist yet")
            {
            }
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
                Value = clsid;
            }

            public string Value { get; }
        }

        /// <summary>Advises a sink on the source's connection point for an event interface.</summary>
        public class ConnectionPointCookie
        {
            IConnectionPoint point;
            readonly int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid iid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out point);
                point.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                if (point != null)
                {
                    point.Unadvise(cookie);
                    Marshal.ReleaseComObject(point);
                    point = null;
                }
            }
        }
    }
}
