using System.Collections.Concurrent;
using solririx.share;
using Xunit;

/// <summary>
/// util.share.Manager and util.io.Manager reading the shared data of the SystemDaemon stand-in,
/// which fills it from SystemDaemon.conf.
/// </summary>
[Collection("daemon")]
public class ShareTests
{
    [Fact]
    public void DataTheAppWaitsForArrives()
    {
        var manager = Daemon.Start();

        Assert.True(Daemon.WaitFor(() => manager.SequenceData.m_bAcquiredLanguageSetting));
        Assert.Equal(LanguageSetting.SETTING.ENGLISH, manager.SequenceData.m_languageSetting.m_setting);
        var display = manager.DisplayData;
        Assert.Equal("0 0 1920 1080", $"{display.m_left} {display.m_top} {display.m_width} {display.m_height}");
        // 0x4 is the P1_UP bit of the shared input layout. Board 15 is the last of the 16 slots.
        Assert.Equal(0x4UL, manager.InputAssignData.m_boardId[15].m_up.m_assignments);
        Assert.Equal(new[] { "スタンドイン", "Stand-in Title", "替身标题" }, manager.StorageInfoData.m_wszTitle);
    }

    /// <summary>
    /// One Recorder per event. It records the event's name each time that event is raised; On is
    /// made generic so that it fits each event's single parameter type.
    /// </summary>
    private sealed class Recorder(string name, ConcurrentQueue<string> raised)
    {
        public void On<T>(T data) => raised.Enqueue(name);
    }

    [Fact]
    public void ChangedSectionRaisesItsOwnEventOnly()
    {
        var manager = Daemon.Start();
        var raised = new ConcurrentQueue<string>();
        // Events are found by reflection, so an event added to the manager is checked as well.
        // isDataChanged is left out of the check.
        var hooks = typeof(util.share.Manager).GetEvents().Where(e => e.Name != "isDataChanged").Select(e => (e, Delegate.CreateDelegate(e.EventHandlerType,
            new Recorder(e.Name, raised), typeof(Recorder).GetMethod("On").MakeGenericMethod(e.EventHandlerType.GetMethod("Invoke").GetParameters()[0].ParameterType)))).ToList();
        hooks.ForEach(h => h.e.AddEventHandler(manager, h.Item2));
        try
        {
            Daemon.Press('t');
            // The press and the release raise at least two events. The sleep gives any other event
            // time to arrive before the check.
            Assert.True(Daemon.WaitFor(() => raised.Count >= 2));
            Thread.Sleep(200);
            Assert.Equal(new[] { "isUsbIoChanged" }, raised.Distinct());
        }
        finally
        {
            hooks.ForEach(h => h.e.RemoveEventHandler(manager, h.Item2));
        }
    }

    [Fact]
    public void SlowHandlerHearsEachChangeOnce()
    {
        var manager = Daemon.Start();
        int raised = 0;
        util.share.Manager.UsbIoChanged slow = usbIo => { Interlocked.Increment(ref raised); Thread.Sleep(100); };
        manager.isUsbIoChanged += slow;
        // At 5 ms, ticks overlap the 100 ms handler. The finally block restores the 50 ms that
        // Start sets.
        manager.Interval = 5;
        try
        {
            // The press and the release are two changes; ticks that overlap a slow handler must
            // not report either again.
            Daemon.Press('t');
            Assert.True(Daemon.WaitFor(() => raised >= 2));
            Thread.Sleep(300);
            Assert.Equal(2, raised);
        }
        finally
        {
            manager.Interval = 50;
            manager.isUsbIoChanged -= slow;
        }
    }

    [Fact]
    public void TestAndServiceFireOncePerPress()
    {
        Daemon.Start();
        var io = util.io.Manager.getInstance();
        int test = 0, service = 0;
        util.io.Manager.PushTest onTest = () => Interlocked.Increment(ref test);
        util.io.Manager.PushService onService = () => Interlocked.Increment(ref service);
        io.onPushTest += onTest;
        io.onPushService += onService;
        try
        {
            Daemon.Press('t');
            Daemon.Press('s');
            Assert.True(Daemon.WaitFor(() => service > 0));
            // Gives any second raise time to arrive. The press ends 300 ms after it is seen.
            Thread.Sleep(300);
            Assert.Equal((1, 1), (test, service));
        }
        finally
        {
            io.onPushTest -= onTest;
            io.onPushService -= onService;
        }
    }

    [Fact]
    public void InputAssignMovesADirection()
    {
        var manager = Daemon.Start();
        var io = util.io.Manager.getInstance();
        // m_bAcquired must be true, or setInputAssign returns and changes nothing.
        var assign = new InputAssign { m_bAcquired = true };
        // The lever's down contact (P1_DOWN) now means up; down, left and right are unassigned.
        foreach (var board in assign.m_boardId) board.m_up.m_assignments = 0x8;
        int up = 0, down = 0;
        util.io.Manager.PushUp onUp = () => Interlocked.Increment(ref up);
        util.io.Manager.PushDown onDown = () => Interlocked.Increment(ref down);
        io.onPushUp += onUp;
        io.onPushDown += onDown;
        io.setInputAssign(assign);
        try
        {
            Daemon.Press('d');
            Assert.True(Daemon.WaitFor(() => up > 0));
            Thread.Sleep(300);
            Assert.Equal(0, down);
        }
        finally
        {
            // Puts the daemon's own assignment back so that later tests in the collection see the
            // usual mapping.
            io.setInputAssign(manager.InputAssignData);
            io.onPushUp -= onUp;
            io.onPushDown -= onDown;
        }
    }
}
