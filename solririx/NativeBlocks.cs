/*
 * Declares opaque value types whose byte sizes come only from the Size given to StructLayout, so
 * each one reserves that many bytes without exposing any contents. The one private field in each
 * type is never read, which is why warning 169 is turned off around it.
 */
#pragma warning disable 109
using System.Resources;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

/// <summary>
/// Size=36 fixes the type at 36 bytes even though its only field is an 8-byte long, and the blocks
/// that follow use the same pattern with other sizes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=36)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock36
{
#pragma warning disable 169
	private long reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=39)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock39
{
#pragma warning disable 169
	private long reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=40)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock40
{
#pragma warning disable 169
	private long reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=42)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock42
{
#pragma warning disable 169
	private long reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=44)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock44
{
#pragma warning disable 169
	private long reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=47)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock47
{
#pragma warning disable 169
	private long reserved;
#pragma warning restore 169
}

/// <summary>
/// The int-based blocks carry NativeCppClass but not UnsafeValueType, unlike the long-based blocks
/// above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=20)]
[NativeCppClass]
internal struct NativeBlock20
{
#pragma warning disable 169
	private int reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=28)]
[NativeCppClass]
internal struct NativeBlock28
{
#pragma warning disable 169
	private int reserved;
#pragma warning restore 169
}

[StructLayout(LayoutKind.Sequential, Size=12)]
[NativeCppClass]
internal struct NativeBlock12
{
#pragma warning disable 169
	private int reserved;
#pragma warning restore 169
}
