using System.Runtime.InteropServices;

namespace PObjects.Reports
{
    /// <summary>
    /// Releases the program's reference to an Office object. Only a COM object holds one: any other
    /// object (an Office stand-in, see README) and a sheet never taken (null) are left alone.
    /// </summary>
    internal static class ComObjects
    {
        internal static void Release(object o)
        {
            if (o != null && Marshal.IsComObject(o)) Marshal.ReleaseComObject(o);
        }
    }
}
