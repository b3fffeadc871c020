/// <summary>
/// Size=32 keeps sizeof at 32 bytes, and SettingParam allocates that size. Each field holds the
/// byte SettingParam.convert() writes for the managed field of the same name.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=32)]
public unsafe struct AM_CREDIT_CONFIG {
    public byte chuteType;
    public byte serviceType;
    public byte operation;
    public fixed byte coinRate[2];
    public byte bonusAdder;
    public byte creditRate;
    public fixed byte cost[8];
    public ushort coinAmount;
}
