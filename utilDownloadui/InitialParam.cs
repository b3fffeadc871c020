/*
 * Reads the start-up settings from util_downloadui.dll into one fixed-layout struct. The settings
 * include the version strings, server and warning flags, the initial scene, the display rectangle,
 * the language and three pairs of server and client names.
 */
using System;
using System.Runtime.InteropServices;

namespace utilDownloadui
{
    public class InitialParam
    {
        const string DLL_NAME = "util_downloadui.dll";

        [DllImport(DLL_NAME, EntryPoint = "InitialParamGet", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I1)]
        extern static bool Get(IntPtr pParam);
        /// <summary>
        /// Only the size and type of param are used. Its incoming values are not copied to the
        /// buffer, which the native side fills before it is copied back.
        /// </summary>
        public static bool Get(ref Param param)
        {
            IntPtr pParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(param));
            bool res = Get(pParam);
            param = (Param)Marshal.PtrToStructure(pParam, param.GetType());
            Marshal.FreeCoTaskMem(pParam);
            return res;
        }
        /// <summary>
        /// Laid out at 4-byte packing: two 64-byte strings end at 128. The bools sit at 128 and
        /// 129, Scene at 132, DisplayArea at 136, Lang at 144 and the array at 148. That gives 532
        /// bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4)]
        public struct Param
        {
            /// <summary>
            /// A fixed inline buffer of 32 UTF-16 characters (64 bytes). The managed string ends at
            /// the first null within it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]public string DownloadVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]public string UpdateVersion;
            [MarshalAs(UnmanagedType.I1)]public bool IsServer;
            [MarshalAs(UnmanagedType.I1)]public bool IsShowWarning;
            public Scene InitialScene;
            public DisplayArea DisplayArea;
            public Language Lang;
            /// <summary>
            /// Exactly three 128-byte entries are stored inline, and reading always yields an array
            /// of three.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]public PropertySetting[] PropertySetting;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Unicode)]
        public struct DisplayArea
        {
            public UInt16 Left;
            public UInt16 Top;
            public UInt16 Width;
            public UInt16 Height;
        }

        /// <summary>
        /// Numbered from 0 in declaration order, matching the int the native side writes.
        /// </summary>
        public enum Scene
        {
            Downloading,
            SceneStay,
            SceneConfirming,
            SceneBusy,
        }

        public enum Language
        {
            Jpn,
            Exp,
            Chn
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4)]
        public struct PropertySetting
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string ServerName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string ClientName;
        };
    }
}
