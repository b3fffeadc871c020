/*
 * Wraps the download and release controls of util_downloadui.dll. Starting and stopping are
 * fire-and-forget calls, while completion and progress are read by polling IsDownloadDone,
 * IsReleasable, IsReleaseDone and GetProgress.
 */
using System;
using System.Runtime.InteropServices;

namespace utilDownloadui
{
    public class Fetcher
    {
        const string DLL_NAME = "util_downloadui.dll";

        [DllImport(DLL_NAME, EntryPoint = "FetcherStartDownload", CallingConvention = CallingConvention.StdCall)]
        public extern static void StartDownload();
        [DllImport(DLL_NAME, EntryPoint = "FetcherStopDownload", CallingConvention = CallingConvention.StdCall)]
        public extern static void StopDownload();
        [DllImport(DLL_NAME, EntryPoint = "FetcherIsDownloadDone", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.U1)]
        public extern static bool IsDownloadDone();
        [DllImport(DLL_NAME, EntryPoint = "FetcherIsReleasable", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.U1)]
        public extern static bool IsReleasable();
        [DllImport(DLL_NAME, EntryPoint = "FetcherStartRelease", CallingConvention = CallingConvention.StdCall)]
        public extern static void StartRelease();
        [DllImport(DLL_NAME, EntryPoint = "FetcherIsReleaseDone", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.U1)]
        public extern static bool IsReleaseDone();
        /// <summary>
        /// A private native overload that fills a caller-provided buffer. The public GetProgress
        /// below supplies and frees that buffer.
        /// </summary>
        [DllImport(DLL_NAME, EntryPoint = "FetcherGetProgress", CallingConvention = CallingConvention.StdCall)]
        extern static void GetProgress(IntPtr pProgress);

        /// <summary>
        /// Allocates unmanaged memory the size of DownloadProgress, lets the native side fill it,
        /// copies it into a new struct and frees the memory.
        /// </summary>
        public static void GetProgress(out DownloadProgress progress)
        {
            progress = new DownloadProgress();
            IntPtr pProgress = Marshal.AllocCoTaskMem(Marshal.SizeOf(progress));
            GetProgress(pProgress);
            progress = (DownloadProgress)Marshal.PtrToStructure(pProgress, progress.GetType());
            Marshal.FreeCoTaskMem(pProgress);
        }
        /// <summary>
        /// Three 4-byte fields (the enum is marshalled as an int), so the struct is 12 bytes and
        /// must match the native layout field for field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4)]
        public struct	DownloadProgress
        {
            public int		NumSegs;
            public int		TotalSegs;
            public DownloadState State;
        };

        /// <summary>
        /// The values run 0, 1 and 2 in declaration order. Reordering them changes what each native
        /// number means.
        /// </summary>
        public enum DownloadState
        {
            Prepare,
            Verify,
            Downloading
        }
    }
}
