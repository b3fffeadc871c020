using System;

/// <summary>
/// pAPI <c>DeviceManager</c> object wrapper.
/// </summary>
/// <seealso cref="DeviceManager"/>
public class DeviceManagerWrapper : IDisposable
{
    /// <summary>
    /// Set once by the constructor and passed as-is to every native call; nothing in this class
    /// reassigns it.
    /// </summary>
    private unsafe DeviceManager* m_pDeviceManager;

    /// <summary>
    /// Construct object
    /// </summary>
    public unsafe DeviceManagerWrapper()
    {
        m_pDeviceManager = Module1.createDeviceManager();
    }

    /// <summary>
    /// Sets a time in milliseconds to wait after Dongle start.
    /// </summary>
    /// <param name="delayMs">Delay in milliseconds</param>
    public unsafe void setSleepAfterDongleStart(ushort delayMs)
    {
        // The ushort parameter caps the delay at 65535 ms, about 65.5 seconds; 0 is passed through
        // unchanged.
        Module1.setSleepAfterDongleStart(m_pDeviceManager, delayMs);
    }

    /// <summary>
    /// Sets a time in milliseconds to wait after Dongle stop.
    /// </summary>
    /// <param name="delayMs">Delay in milliseconds</param>
    public unsafe void setSleepAfterDongleStop(ushort delayMs)
    {
        Module1.setSleepAfterDongleStop(m_pDeviceManager, delayMs);
    }

    /// <summary>
    /// Adds USB device to a list of devices which may cause pause for a while during Dongle start. 
    /// </summary>
    /// <param name="idVendor">VID of USB device</param>
    /// <param name="idProduct">PID of USB device</param>
    public unsafe void addDonglePauseDevice(ushort idVendor, ushort idProduct)
    {
        Module1.addDonglePauseDevice(m_pDeviceManager, idVendor, idProduct);
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Keeps a finalizer declared by a derived class from running after explicit disposal.
        GC.SuppressFinalize(this);
    }
}
