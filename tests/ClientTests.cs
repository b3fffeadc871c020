using System.Collections.Concurrent;
using solririx.share;
using Xunit;
using Credit = solririx.wrp.cli.credit;

/// <summary>
/// util.wrp.Client's commands carried out by the SystemDaemon stand-in, seen through
/// util.share.Manager.
/// </summary>
[Collection("daemon")]
public class ClientTests
{
    /// <summary>
    /// One client for all tests; each command names its channel from CABINET_CHANNEL when it is
    /// sent, which the exit and no-daemon tests depend on.
    /// </summary>
    private static readonly util.wrp.Client Client = util.wrp.Client.getInstance();

    [Fact]
    public void CreditSettingReachesCoinConfig()
    {
        var manager = Daemon.Start();
        var param = new Credit.SettingParam();
        param.m_chuteType.m_type = Credit.CreditChuteType.TYPE.EQUAL;
        param.m_serviceType.m_type = Credit.CreditServiceType.TYPE.SEPARATE;
        param.m_operation.m_operation = Credit.CreditOperation.OPERATION.FREE_PLAY;
        param.m_coinRate = new byte[] { 2, 3 };
        param.m_bonusAdder = 4;
        param.m_creditRate = 5;
        param.m_cost = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        param.m_coinAmount = 500;

        Assert.True(Client.sendCreditSettingCommand(param));

        // The daemon applies the setting after the command returns, so poll for the coin amount
        // before reading the other fields.
        Assert.True(Daemon.WaitFor(() => manager.CoinData.m_config.m_coinAmount == 500));
        var config = manager.CoinData.m_config;
        Assert.Equal((CreditChuteType.TYPE.INDIVIDUAL, CreditServiceType.TYPE.INDIVIDUAL, CreditOperation.OPERATION.FREEPLAY),
            (config.m_chuteType.m_type, config.m_serviceType.m_type, config.m_operation.m_operation));
        // The coin rate, bonus adder and credit rate are compared as one sequence: {2, 3} then 4
        // and 5.
        Assert.Equal(new byte[] { 2, 3, 4, 5 }, config.m_coinRate.Append(config.m_bonusAdder).Append(config.m_creditRate));
        Assert.Equal(param.m_cost, config.m_cost);
    }

    [Fact]
    public void CreditClearLeavesNoCreditAndJoinsHistory()
    {
        var manager = Daemon.Start();
        // Taken before the clear; a new entry at index 0 moves this one to index 1.
        var newest = manager.CreditClearData.m_timeStamp[0];

        Assert.True(Client.sendCreditClearCommand(5));

        Assert.True(Daemon.WaitFor(() => manager.CreditClearData.m_timeStamp[1] == newest));
        Assert.False(manager.CreditClearData.m_bCreditRemaining);
        Assert.Equal(DateTime.Now.Year, manager.CreditClearData.m_timeStamp[0].m_year);
    }

    [Fact]
    public void DipswSettingReachesSystemConfiguration()
    {
        var manager = Daemon.Start();

        Assert.True(Client.sendChangeDipswSetting(new solririx.wrp.cli.dipsw.SettingParam { value = 5 }));

        Assert.True(Daemon.WaitFor(() => manager.SystemConfigurationData.m_value == 5));
    }

    [Fact]
    public void NetworkSettingKeepsStaticAddressesUnderDhcp()
    {
        var manager = Daemon.Start();
        var param = new solririx.wrp.cli.network.SettingParam
        {
            ipAddress = 0x0A00002A, subnetMask = 0xFFFFFF00, gateway = 0x0A000001, bMainEth = true, bDhcpEnable = false,
        };

        Assert.True(Client.sendChangeNetworkSetting(param));
        // With DHCP off, the main interface flag reads 0; with DHCP on it reads non-zero.
        Assert.True(Daemon.WaitFor(() => manager.NetworkData.m_main.m_flag == 0));
        // With DHCP on, the network pages send zero addresses.
        Assert.True(Client.sendChangeNetworkSetting(new solririx.wrp.cli.network.SettingParam { bMainEth = true, bDhcpEnable = true }));

        Assert.True(Daemon.WaitFor(() => manager.NetworkData.m_main.m_flag != 0));
        // The static addresses still hold the first setting's values, although the DHCP setting
        // sent zeros.
        var set = manager.NetworkData.m_mainStatic;
        Assert.Equal(new uint[] { 0x0A00002A, 0xFFFFFF00, 0x0A000001 }, new[] { set.m_ipAddress, set.m_subnetMask, set.m_gateway });
        // bMainEth was set, so the extended interface's static address stays 0.
        Assert.Equal(0u, manager.NetworkData.m_extendedStatic.m_ipAddress);
    }

    [Fact]
    public void NetworkTestChecksEachItemAndClears()
    {
        var manager = Daemon.Start();
        var seen = new ConcurrentQueue<NetworkTestProgress.PROGRESS>();
        // CHECKING may not last long enough to be seen by polling, so each change event is
        // recorded instead.
        util.share.Manager.NetworkChanged onChange = network => seen.Enqueue(network.m_test.m_linkUp.m_progress);
        manager.isNetworkChanged += onChange;
        NetworkTestProgress.PROGRESS[] progress() =>
            new[] { manager.NetworkData.m_test.m_linkUp, manager.NetworkData.m_test.m_loopBack, manager.NetworkData.m_test.m_dhcp, manager.NetworkData.m_test.m_gateway }
            .Select(p => p.m_progress).ToArray();
        try
        {
            Assert.True(Client.sendNetworkTestStartCommand());
            // Gateway is the last item and is expected to end CHECKED_BAD, so reaching it marks
            // the end of the run.
            Assert.True(Daemon.WaitFor(() => progress()[3] == NetworkTestProgress.PROGRESS.CHECKED_BAD));
            Assert.Contains(NetworkTestProgress.PROGRESS.CHECKING, seen);
            Assert.Equal(new[] { NetworkTestProgress.PROGRESS.CHECKED_GOOD, NetworkTestProgress.PROGRESS.CHECKED_GOOD, NetworkTestProgress.PROGRESS.CHECKED_GOOD },
                progress().Take(3));

            Assert.True(Client.sendNetworkTestClearCommand());
            Assert.True(Daemon.WaitFor(() => progress().All(p => p == NetworkTestProgress.PROGRESS.NOT_CHECKED)));
        }
        finally
        {
            // The manager is shared across tests, so the handler must not outlive this one.
            manager.isNetworkChanged -= onChange;
        }
    }

    [Fact]
    public void UninstallRemovesTheAppImages()
    {
        var manager = Daemon.Start();
        var seen = new ConcurrentQueue<StorageInfoStatus.STATUS>();
        // UNINSTALLING is only seen during the removal, so the change events record it.
        util.share.Manager.StorageInfoChanged onChange = info => seen.Enqueue(info.m_storageInfoStatus.m_status);
        manager.isStorageInfoChanged += onChange;
        try
        {
            Assert.True(Client.sendUninstallCommand());

            Assert.True(Daemon.WaitFor(() => manager.StorageInfoData.m_appImageCount == 0));
            Assert.Equal(StorageInfoStatus.STATUS.COMPLETE, manager.StorageInfoData.m_storageInfoStatus.m_status);
            Assert.Contains(StorageInfoStatus.STATUS.UNINSTALLING, seen);
            Assert.All(manager.StorageInfoData.m_wszFile, file => Assert.Equal("", file));
        }
        finally
        {
            manager.isStorageInfoChanged -= onChange;
        }
    }

    [Fact]
    public void TouchPanelCalibrationIsSavedAndCleared()
    {
        var manager = Daemon.Start();

        Assert.True(Client.sendSaveTouchPanelCalibrationCommand(5));
        Assert.True(Daemon.WaitFor(() => manager.TouchPanelData.m_bIsSaveFile));

        Assert.True(Client.sendClearTouchPanelCalibrationCommand(5));
        Assert.True(Daemon.WaitFor(() => !manager.TouchPanelData.m_bIsSaveFile));
    }

    [Fact]
    public void ExitEndsTheDaemonAndRemovesItsData()
    {
        // A daemon of its own, so that the shared one keeps serving util.share.Manager's map.
        string channel = Environment.GetEnvironmentVariable("CABINET_CHANNEL");
        // The daemon is launched before the channel is switched, so the exit command has a
        // listener.
        using var daemon = Daemon.Launch(channel + "-exit");
        Environment.SetEnvironmentVariable("CABINET_CHANNEL", channel + "-exit");
        // Read while the variable names the exit channel, because DataFile follows Name on every
        // access.
        string data = Channel.DataFile;
        try
        {
            Assert.True(Client.sendExitCommand());
        }
        finally
        {
            // Restored even on failure, so later tests use the shared daemon again.
            Environment.SetEnvironmentVariable("CABINET_CHANNEL", channel);
        }

        Assert.True(daemon.WaitForExit(5000));
        Assert.False(File.Exists(data));
    }

    [Fact]
    public void CommandWithoutDaemonFails()
    {
        // The shared daemon runs, so a failure here comes only from the channel that has no
        // listener.
        Daemon.Start();
        string channel = Environment.GetEnvironmentVariable("CABINET_CHANNEL");
        Environment.SetEnvironmentVariable("CABINET_CHANNEL", channel + "-nobody");
        try
        {
            // A 1-second timeout keeps the failed connect short.
            Assert.False(Client.sendSubStorageFormatCommand(1));
        }
        finally
        {
            Environment.SetEnvironmentVariable("CABINET_CHANNEL", channel);
        }
    }
}
