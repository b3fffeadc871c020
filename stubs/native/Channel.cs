// Stand-in for the native channel between solririx and the cabinet's system daemon: one setting
// (the CABINET_CHANNEL environment variable, default "cabinet") names the file-backed memory map
// that holds the shared DATA and the named pipe that carries the commands. Shared by solririx and
// the SystemDaemon stand-in.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Threading;

internal static unsafe class Channel
{
	/// <summary>The channel name: CABINET_CHANNEL, or "cabinet".</summary>
	internal static string Name
	{
		get
		{
			string name = Environment.GetEnvironmentVariable("CABINET_CHANNEL");
			return string.IsNullOrEmpty(name) ? "cabinet" : name;
		}
	}

	/// <summary>The shared data file of the channel: &lt;temp folder&gt;/&lt;name&gt;.data.</summary>
	internal static string DataFile { get { return Path.Combine(Path.GetTempPath(), Name + ".data"); } }

	/// <summary>The map is a sequence counter (odd while the daemon writes) followed by DATA.</summary>
	internal static long Size { get { return sizeof(long) + sizeof(DATA); } }

	/// <summary>Maps the shared data file of the channel, creating it when asked; null if it is missing.</summary>
	internal static MemoryMappedViewAccessor Map(bool bCreate)
	{
		if (!bCreate && !File.Exists(DataFile)) return null;
		FileStream file = new FileStream(DataFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
		if (file.Length < Size) file.SetLength(Size);
		MemoryMappedFile map = MemoryMappedFile.CreateFromFile(file, null, Size, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, false);
		return map.CreateViewAccessor(0, Size);
	}

	/// <summary>The first byte of a mapped view.</summary>
	internal static byte* Pointer(MemoryMappedViewAccessor view)
	{
		byte* p = null;
		view.SafeMemoryMappedViewHandle.AcquirePointer(ref p);
		return p + view.PointerOffset;
	}

	/// <summary>Copies DATA out of the map, again if the daemon wrote it meanwhile.</summary>
	internal static void Read(byte* map, DATA* to)
	{
		for (;;)
		{
			long before = Volatile.Read(ref *(long*)map);
			if ((before & 1) == 0)
			{
				Buffer.MemoryCopy(map + sizeof(long), to, sizeof(DATA), sizeof(DATA));
				Interlocked.MemoryBarrier();
				if (Volatile.Read(ref *(long*)map) == before) return;
			}
			Thread.Yield();
		}
	}

	/// <summary>Marks the start (odd counter) or the end (even counter) of a write to the map.</summary>
	internal static void Writing(byte* map, bool bStart)
	{
		long now = Interlocked.Increment(ref *(long*)map);
		if (((now & 1) == 1) != bStart) Interlocked.Increment(ref *(long*)map);
	}
}
