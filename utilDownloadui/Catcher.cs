/*
 * Declares the native entry points for the current scene and the exit request.
 */
using System.Runtime.InteropServices;
namespace utilDownloadui
{
    public class Catcher
    {
        private const string DLL_NAME = "util_downloadui.dll";
        /// <summary>
        /// These numbers cross the native boundary, so their order must match the native side.
        /// </summary>
        public enum Scene
        {
            Downloading = 0,
            SceneStay,
            SceneConfirming,
            SceneBusy,
        }
        [DllImport(DLL_NAME, EntryPoint = "CatcherGetScene")]
        public static extern Scene GetScene();
        /// <summary>
        /// ExitNeeded's result is marshaled as a one-byte bool.
        /// </summary>
        [DllImport(DLL_NAME, EntryPoint = "CatcherExitNeeded")]
        [return: MarshalAs(UnmanagedType.U1)]

        public static extern bool ExitNeeded();
    }
}
