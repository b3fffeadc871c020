/*
 * Asks util_downloadui.dll whether a given switch is currently on, one call per switch.
 */
using System.Runtime.InteropServices;

namespace utilDownloadui
{
    public class Input
    {
        const string DLL_NAME = "util_downloadui.dll";

        [DllImport(DLL_NAME, EntryPoint = "InputIsOnNow", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.U1)]
        public extern static bool IsOnNow(Switch sw);

        /// <summary>
        /// Values are 0, 1 and 2. Count equals the number of switches listed before it.
        /// </summary>
        public enum Switch
        {
            Test,
            Service,
            Count
        }
    }
}
