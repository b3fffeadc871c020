/*
 * Thin wrappers over Marshal.AllocHGlobal and Marshal.FreeHGlobal that the classes here use for
 * their native blocks; delete_ ignores null pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    internal static unsafe class NativeHeap
    {
        public static void* new_(ulong size)
        {
            return (void*)Marshal.AllocHGlobal(new IntPtr((long)size));
        }

        public static void delete_(void* pointer)
        {
            if (pointer != null)
                Marshal.FreeHGlobal(new IntPtr(pointer));
        }
    }
}
