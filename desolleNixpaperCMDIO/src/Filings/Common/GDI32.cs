/*
 * Gives static P/Invoke access to the gdi32 DeleteObject function, which frees a GDI object
 * handle; the private constructor prevents instances.
 */
using System;
using System.Runtime.InteropServices;

namespace de.solleNix.paperCMD.IO.Filings.Common
{
    public sealed class GDI32
    {
        private GDI32()
        {
        }

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
