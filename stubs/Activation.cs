// Stand-in for COM activation (CoCreateInstance), which this machine lacks: makes the stand-in
// whose class carries the given CLSID, the Guid of the project's coclass.
using System;
using System.Runtime.InteropServices;

namespace PerfectPMStubs
{
    public static class Activation
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        /// <summary>Makes the object for a CLSID, such as <c>typeof(PMDocumentClass).GUID</c>.</summary>
        public static object CreateInstance(Guid clsid)
        {
            foreach (Type type in typeof(Activation).Assembly.GetTypes())
            {
                if (type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid)
                {
                    return Activator.CreateInstance(type);
                }
            }
            throw new COMException("Class not registered: " + clsid, REGDB_E_CLASSNOTREG);
        }
    }
}
