/// <summary>
/// Size=32 makes sizeof 32 bytes regardless of the declared field, and SettingParam allocates that
/// size.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=32)]
public struct AM_CREDIT_CONFIG {
    private short data;
}
