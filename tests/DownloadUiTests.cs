using utilDownloadui;
using Xunit;

/// <summary>
/// utilDownloadui against the util_downloadui stand-in, which reads util_downloadui.ini beside
/// itself on CoreInit. One class, so the tests never share the library's state at the same time.
/// </summary>
public class DownloadUiTests
{
    private static void Start(string settings)
    {
        // Each test writes the whole file, so no setting carries over from a test before.
        File.WriteAllText(Path.Combine(AppContext.BaseDirectory, "util_downloadui.ini"), settings);
        Core.Init();
    }

    [Fact]
    public void StartParametersArriveWhole()
    {
        // Per-language names are given only for some slots. The ones left out are expected to come
        // back as empty strings.
        Start("server=0\nwarning=1\nscene=2\narea=10,20,1280,720\nlang=2\ndownload_version=1.02.003\n" +
              "update_version=2.00\nserver_name_jp=親機\nclient_name_jp=子機\nserver_name_en=Server A\n" +
              "client_name_ch=客户机\n");

        var param = new InitialParam.Param();
        Assert.True(InitialParam.Get(ref param));

        Assert.Equal(("1.02.003", "2.00"), (param.DownloadVersion, param.UpdateVersion));
        Assert.False(param.IsServer);
        Assert.True(param.IsShowWarning);
        Assert.Equal(InitialParam.Scene.SceneConfirming, param.InitialScene);
        Assert.Equal(((ushort)10, (ushort)20, (ushort)1280, (ushort)720),
            (param.DisplayArea.Left, param.DisplayArea.Top, param.DisplayArea.Width, param.DisplayArea.Height));
        Assert.Equal(InitialParam.Language.Chn, param.Lang);
        // PropertySetting is indexed 0 for the jp keys, 1 for en and 2 for ch.
        Assert.Equal(("親機", "子機"), (param.PropertySetting[0].ServerName, param.PropertySetting[0].ClientName));
        Assert.Equal(("Server A", ""), (param.PropertySetting[1].ServerName, param.PropertySetting[1].ClientName));
        Assert.Equal(("", "客户机"), (param.PropertySetting[2].ServerName, param.PropertySetting[2].ClientName));
    }

    [Fact]
    public void StartedDownloadReportsItsProgressToDone()
    {
        Start("server=1\nscene=0\nsegments=3\nticks=1\n");
        Fetcher.StartDownload();

        var seen = new List<string>();
        // At most 20 steps, so a download that stalls fails the assertion instead of hanging the
        // test. Progress is read after each Execute.
        for (int i = 0; i < 20 && !Fetcher.IsDownloadDone(); i++) {
            Core.Execute();
            Fetcher.GetProgress(out Fetcher.DownloadProgress progress);
            seen.Add($"{progress.State} {progress.NumSegs}/{progress.TotalSegs}");
        }

        // With segments=3 and ticks=1, one Verify step comes first, then one segment per Execute.
        // Reaching 3/3 ends the loop.
        Assert.Equal(new[] { "Verify 0/3", "Downloading 0/3", "Downloading 1/3", "Downloading 2/3", "Downloading 3/3" }, seen);
        Assert.True(Fetcher.IsReleasable());
        Assert.False(Error.IsOccurred());
    }
}
