/*
 * Declares opaque value types whose StructLayout Size sets their byte size, so memory of that size
 * can be reserved and passed without exposing any fields. Each type holds one private field that
 * nothing reads.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

#pragma warning disable

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID // Size=16
{
    private int reserved;
}
/// <summary>
/// The 72-byte size comes from the Size argument, and the single long fills only the first 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON_V3 // Size=72
{
    private long reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICLRRuntimeHost // Size=8
{
    private long reserved;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICorRuntimeHost // Size=8
{
    private long reserved;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown // Size=8
{
    private long reserved;
}
