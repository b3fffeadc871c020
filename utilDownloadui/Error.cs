/*
 * Static wrappers for the error state kept inside util_downloadui.dll: whether an error occurred,
 * and reading or writing its number.
 */
using System.Runtime.InteropServices;

namespace utilDownloadui
{
    public class Error
    {
        const string DLL_NAME = "util_downloadui.dll";

        /// <summary>
        /// U1 marshals the return as a single byte, so only that byte decides true or false.
        /// </summary>
        [DllImport(DLL_NAME, EntryPoint = "ErrorIsOccurred", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.U1)]
        public extern static bool IsOccurred();
        [DllImport(DLL_NAME, EntryPoint = "ErrorGetNumber", CallingConvention = CallingConvention.StdCall)]
        public extern static int GetNumber();
        [DllImport(DLL_NAME, EntryPoint = "ErrorSetNumber", CallingConvention = CallingConvention.StdCall)]
        public extern static void SetNumber( int number );
    }
}
