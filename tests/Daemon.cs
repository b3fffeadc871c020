using System.Diagnostics;
using Xunit;

/// <summary>
/// Runs the SystemDaemon stand-in (built beside the tests) on a channel of this test run, so that
/// parallel runs don't meet. The tests that use it share one collection: util's managers are
/// process-wide singletons, and the daemon serves one cabinet.
/// </summary>
public static class Daemon
{
    static Daemon()
    {
        Environment.SetEnvironmentVariable("CABINET_CHANNEL", "cabinet-test-" + Environment.ProcessId);
        // util.share.Manager polls on the thread pool; keep threads at hand while tests block theirs.
        ThreadPool.SetMinThreads(16, 16);
        AppDomain.CurrentDomain.ProcessExit += (s, e) =>
        {
            if (Process != null && !Process.HasExited) Process.Kill();
            File.Delete(Channel.DataFile);
        };
    }

    public static Process Process { get; private set; }

    /// <summary>
    /// Starts the daemon unless it runs, waits until it has walked its boot steps and until
    /// util.share.Manager sees its data.
    /// </summary>
    public static util.share.Manager Start()
    {
        if (Process == null || Process.HasExited)
        {
            Process = Launch(Environment.GetEnvironmentVariable("CABINET_CHANNEL"));
        }
        var manager = util.share.Manager.getInstance();
        // Polls less often than the App's 16 ms, to keep the tests light on a busy machine.
        manager.Interval = 50;
        Assert.True(WaitFor(() => manager.DisplayData.m_bAcquired && manager.InputAssignData.m_bAcquired));
        // A press of the test before ends 300 ms after it is seen: let its release pass first.
        Assert.True(WaitFor(() => manager.UsbIoData.m_now[0] is var now && now.m_systemSwitch == 0 && now.m_playerSwitch.All(s => s == 0)));
        return manager;
    }

    /// <summary>Starts a daemon on the given channel and waits until it has walked its boot steps.</summary>
    public static Process Launch(string channel)
    {
        var info = new ProcessStartInfo("dotnet", "SystemDaemon.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        info.Environment["CABINET_CHANNEL"] = channel;
        var booted = new ManualResetEventSlim();
        var process = Process.Start(info);
        process.OutputDataReceived += (s, e) => { if (e.Data == "boot done") booted.Set(); };
        process.BeginOutputReadLine();
        Assert.True(booted.Wait(20000));
        return process;
    }

    /// <summary>Types a key in the daemon's console.</summary>
    public static void Press(char key)
    {
        Process.StandardInput.Write(key);
        Process.StandardInput.Flush();
    }

    public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.ElapsedMilliseconds > milliseconds) return false;
            Thread.Sleep(10);
        }
        return true;
    }
}

[CollectionDefinition("daemon", DisableParallelization = true)]
public class DaemonCollection
{
}
