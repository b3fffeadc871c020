/*
 * Static wrappers for four parameterless stdcall entry points of util_downloadui.dll. The DLL is
 * loaded on the first call to any of them, and a missing DLL or export throws at that call.
 */
using System.Runtime.InteropServices;

namespace utilDownloadui
{
    public class Core
    {
        const string DLL_NAME = "util_downloadui.dll";

        [DllImport(DLL_NAME, EntryPoint = "CoreInit", CallingConvention = CallingConvention.StdCall)]
        public extern static void Init();
        [DllImport(DLL_NAME, EntryPoint = "CoreExecute", CallingConvention = CallingConvention.StdCall)]
        public extern static void Execute();
        [DllImport(DLL_NAME, EntryPoint = "CoreReset", CallingConvention = CallingConvention.StdCall)]
        public extern static void Reset();
        [DllImport(DLL_NAME, EntryPoint = "CoreExit", CallingConvention = CallingConvention.StdCall)]
        public extern static void Exit();
    }
}
