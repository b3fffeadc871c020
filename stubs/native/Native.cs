// Stand-in for the native half of solririx (a mixed native/managed assembly): the handles Manager,
// DataAccessor, Client, DeviceManager and impl.speaker.Manager, and the entry points the managed
// half calls through Module1, Wrapper and NativeMethods. The shared data and the commands go to
// the system daemon over the channel (Channel.cs); the speaker and the dongle's device manager are
// plain devices that keep their state here and say what they do on standard output.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using solririx.share;

/// <summary>The shared-data manager; its first field is the handle a DataAccessor reads from.</summary>
internal struct Manager
{
	public long m_handle;
	public IntPtr m_view;
}

/// <summary>One consistent copy of the shared data.</summary>
internal struct DataAccessor
{
	public DATA m_data;
}

/// <summary>The command client; the channel is named at each command.</summary>
internal struct Client
{
	private int m_reserved;
}

/// <summary>The dongle's device manager: the waits after start and stop and the pause devices.</summary>
internal unsafe struct DeviceManager
{
	public ushort m_sleepAfterStart;
	public ushort m_sleepAfterStop;
	public int m_pauseDeviceCount;
	/// <summary>Vendor id in the high and product id in the low 16 bits.</summary>
	public fixed uint m_pauseDevice[32];
}

namespace impl.speaker
{
	/// <summary>The speaker test device: each channel's on/off state and the channel count.</summary>
	internal unsafe struct Manager
	{
		public enum SPEAKER_ID : byte { FRONT_LEFT, FRONT_RIGHT, REAR_LEFT, REAR_RIGHT, CENTER, WOOFER, SIDE_LEFT, SIDE_RIGHT }
		public uint m_channels;
		public fixed bool m_on[8];
	}
}

/// <summary>The native heap and the shared-data manager.</summary>
internal static unsafe class Wrapper
{
	public static void* @new(ulong size) { return NativeHeap.new_(size); }

	public static void delete(void* pointer) { NativeHeap.delete_(pointer); }

	/// <summary>Maps the channel's shared data, creating it when bCreate is set.</summary>
	public static bool OpenManager(Manager* manager, bool bCreate)
	{
		if (manager->m_handle != 0) return true;
		MemoryMappedViewAccessor view;
		try
		{
			view = Channel.Map(bCreate);
		}
		catch (IOException)
		{
			return false;
		}
		if (view == null) return false;
		manager->m_view = GCHandle.ToIntPtr(GCHandle.Alloc(view));
		manager->m_handle = (long)Channel.Pointer(view);
		return true;
	}

	public static void CloseManager(Manager* manager)
	{
		if (manager->m_view == IntPtr.Zero) return;
		GCHandle handle = GCHandle.FromIntPtr(manager->m_view);
		MemoryMappedViewAccessor view = (MemoryMappedViewAccessor)handle.Target;
		view.SafeMemoryMappedViewHandle.ReleasePointer();
		view.Dispose();
		handle.Free();
		manager->m_view = IntPtr.Zero;
		manager->m_handle = 0;
	}

	public static void ShutdownManager(Manager* manager) { CloseManager(manager); }

	/// <summary>A new accessor holding a copy of the shared data at handle; all zero when none is mapped.</summary>
	public static DataAccessor* CreateAccessor(long handle)
	{
		DataAccessor* accessor = (DataAccessor*)@new((ulong)sizeof(DataAccessor));
		if (handle != 0) Channel.Read((byte*)handle, &accessor->m_data);
		else *accessor = default(DataAccessor);
		return accessor;
	}
}

/// <summary>The native heap, the daemon's commands and the dongle's device manager.</summary>
internal static unsafe class Module1
{
	private static DeviceManager* s_deviceManager;

	public static void* @new(ulong size) { return NativeHeap.new_(size); }

	public static void delete(void* pointer) { NativeHeap.delete_(pointer); }

	/// <summary>Sends one command line to the daemon; true when it answers OK within timeout seconds.</summary>
	private static bool send(int timeout, string command)
	{
		try
		{
			using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", Channel.Name, PipeDirection.InOut))
			{
				DateTime end = DateTime.UtcNow.AddSeconds(timeout);
				pipe.Connect(Math.Max(0, timeout * 1000));
				StreamWriter writer = new StreamWriter(pipe);
				StreamReader reader = new StreamReader(pipe);
				writer.WriteLine(command);
				writer.Flush();
				Task<string> answer = reader.ReadLineAsync();
				TimeSpan left = end - DateTime.UtcNow;
				return answer.Wait(left > TimeSpan.Zero ? left : TimeSpan.Zero) && answer.Result == "OK";
			}
		}
		catch (Exception e) when (e is IOException || e is TimeoutException || e is AggregateException)
		{
			return false;
		}
	}

	public static bool BOOTSYS5_exitClient(Client* client, int timeout) { return send(timeout, "exit"); }
	public static bool BOOTSYS5_clockSettingClient(Client* client, long time, int timeout) { return send(timeout, "clockSetting " + time); }
	public static bool BOOTSYS5_uninstallClient(Client* client, int timeout) { return send(timeout, "uninstall"); }
	public static bool BOOTSYS5_creditSettingClient(Client* client, AM_CREDIT_CONFIG* config, int timeout)
	{
		return send(timeout, "creditSetting " + Convert.ToHexString(new ReadOnlySpan<byte>(config, sizeof(AM_CREDIT_CONFIG))));
	}
	public static bool BOOTSYS5_networkTestStartClient(Client* client, int timeout) { return send(timeout, "networkTestStart"); }
	public static bool BOOTSYS5_networkTestClearClient(Client* client, int timeout) { return send(timeout, "networkTestClear"); }
	public static bool BOOTSYS5_mainStorageFormatClient(Client* client, int timeout) { return send(timeout, "mainStorageFormat"); }
	public static bool BOOTSYS5_subStorageFormatClient(Client* client, int timeout) { return send(timeout, "subStorageFormat"); }
	public static bool BOOTSYS5_creditClearClient(Client* client, int timeout) { return send(timeout, "creditClear"); }
	public static bool BOOTSYS5_saveTouchPanelCalibrationClient(Client* client, int timeout) { return send(timeout, "saveTouchPanelCalibration"); }
	public static bool BOOTSYS5_clearTouchPanelCalibrationClient(Client* client, int timeout) { return send(timeout, "clearTouchPanelCalibration"); }
	public static bool BOOTSYS5_networkSettingClient(Client* client, uint ipAddress, uint subnetMask, uint gateway, uint primaryDns, uint secondaryDns, bool bMainEth, bool bDhcpEnable, int timeout)
	{
		return send(timeout, string.Join(" ", "networkSetting", ipAddress, subnetMask, gateway, primaryDns, secondaryDns, bMainEth, bDhcpEnable));
	}
	public static bool BOOTSYS5_dipswSettingClient(Client* client, byte value, int timeout) { return send(timeout, "dipswSetting " + value); }

	/// <summary>The cabinet's one dongle device manager.</summary>
	public static DeviceManager* createDeviceManager()
	{
		if (s_deviceManager == null)
		{
			s_deviceManager = (DeviceManager*)@new((ulong)sizeof(DeviceManager));
			*s_deviceManager = default(DeviceManager);
		}
		return s_deviceManager;
	}

	public static void setSleepAfterDongleStart(DeviceManager* manager, ushort delayMs) { manager->m_sleepAfterStart = delayMs; }

	public static void setSleepAfterDongleStop(DeviceManager* manager, ushort delayMs) { manager->m_sleepAfterStop = delayMs; }

	public static void addDonglePauseDevice(DeviceManager* manager, ushort idVendor, ushort idProduct)
	{
		if (manager->m_pauseDeviceCount < 32) manager->m_pauseDevice[manager->m_pauseDeviceCount++] = (uint)idVendor << 16 | idProduct;
	}
}

/// <summary>The speaker test device.</summary>
internal static unsafe class NativeMethods
{
	private static impl.speaker.Manager* s_speaker;

	/// <summary>The cabinet's one speaker device; its channel count is CABINET_SPEAKER_CHANNELS, or 8.</summary>
	public static impl.speaker.Manager* factory()
	{
		if (s_speaker == null)
		{
			impl.speaker.Manager* speaker = (impl.speaker.Manager*)Wrapper.@new((ulong)sizeof(impl.speaker.Manager));
			*speaker = default(impl.speaker.Manager);
			uint channels;
			speaker->m_channels = uint.TryParse(Environment.GetEnvironmentVariable("CABINET_SPEAKER_CHANNELS"), out channels) ? channels : 8u;
			s_speaker = speaker;
		}
		return s_speaker;
	}

	public static void operate(impl.speaker.Manager* manager, impl.speaker.Manager.SPEAKER_ID id, bool bOnOff)
	{
		manager->m_on[(int)id] = bOnOff;
		Console.WriteLine("speaker: " + id + (bOnOff ? " started" : " stopped"));
	}

	public static uint getChannelsCount(impl.speaker.Manager* manager) { return manager->m_channels; }
}
