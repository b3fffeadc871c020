// Stand-in for the cabinet's system daemon, which melrirex's DaemonLauncher starts (with "-s test"
// in test mode). It owns the shared data: it creates it on the channel (Channel.cs), fills every
// section from SystemDaemon.conf beside it, walks the boot steps listed there, turns keys typed in
// its console (or written to its standard input) into the cabinet's TEST, SERVICE and direction
// switches, and carries out each command util.wrp.Client sends. It sets no clock, formats no disk
// and sends no network traffic; it says on its console what it did.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

internal static unsafe class Program
{
	private const uint TEST = 0x80, SERVICE = 0x40, UP = 0x20, DOWN = 0x10, LEFT = 0x08, RIGHT = 0x04;

	private static byte* m_map;
	private static DATA* m_data;
	private static readonly object m_lock = new object();
	private static readonly Dictionary<string, string> m_settings = new Dictionary<string, string>();
	private static readonly List<PosixSignalRegistration> m_signals = new List<PosixSignalRegistration>();

	private static int Main(string[] args)
	{
		bool bTestMode = args.Length >= 2 && args[0] == "-s" && args[1] == "test";
		if (OperatingSystem.IsWindows()) ShowWindow(GetConsoleWindow(), 4);
		foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "SystemDaemon.conf")))
		{
			int eq = line.IndexOf('=');
			if (line.TrimStart().StartsWith("#") || eq < 0) continue;
			m_settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
		}
		m_map = Channel.Pointer(Channel.Map(true));
		m_data = (DATA*)(m_map + sizeof(long));
		*(long*)m_map = 0;
		write(() => fill(bTestMode));
		AppDomain.CurrentDomain.ProcessExit += (s, e) => end();
		foreach (PosixSignal signal in new[] { PosixSignal.SIGINT, PosixSignal.SIGTERM, PosixSignal.SIGHUP })
			m_signals.Add(PosixSignalRegistration.Create(signal, context => end()));
		Console.WriteLine("SystemDaemon on channel \"" + Channel.Name + "\"" + (bTestMode ? " (test mode)" : "") + ": T = TEST, S = SERVICE, U/D/L/R or arrows = directions");
		new Thread(walk) { IsBackground = true }.Start();
		new Thread(OperatingSystem.IsWindows() && !Console.IsInputRedirected ? (ThreadStart)heldKeys : keys) { IsBackground = true }.Start();
		for (;;)
		{
			NamedPipeServerStream pipe = new NamedPipeServerStream(Channel.Name, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
			pipe.WaitForConnection();
			Task.Run(() => serve(pipe));
		}
	}

	[DllImport("kernel32.dll")]
	private static extern IntPtr GetConsoleWindow();

	[DllImport("user32.dll")]
	private static extern bool ShowWindow(IntPtr window, int show);

	[DllImport("user32.dll")]
	private static extern short GetAsyncKeyState(int key);

	/// <summary>Changes the shared data as one write, so that readers never copy half of it.</summary>
	private static void write(Action change)
	{
		lock (m_lock)
		{
			Channel.Writing(m_map, true);
			change();
			Channel.Writing(m_map, false);
		}
	}

	/// <summary>
	/// Removes the shared data file when the daemon ends (on the exit command, Ctrl+C, a closed
	/// console window or a termination signal), so that a program started next waits for the next
	/// daemon's own data. Windows deletes no file that is still mapped (here, or by a program still
	/// running), but renames it.
	/// </summary>
	private static void end()
	{
		try
		{
			File.Move(Channel.DataFile, Channel.DataFile + ".ended", true);
			File.Delete(Channel.DataFile + ".ended");
		}
		catch (IOException) { }
		catch (UnauthorizedAccessException) { }
	}

	private static string text(string key) { string v; return m_settings.TryGetValue(key, out v) ? v : ""; }
	private static string[] list(string key) { return text(key).Split('|', StringSplitOptions.TrimEntries); }
	private static string[] words(string key) { return text(key).Split(' ', StringSplitOptions.RemoveEmptyEntries); }
	private static ulong number(string s) { return s.StartsWith("0x") ? ulong.Parse(s.Substring(2), NumberStyles.HexNumber) : ulong.Parse(s); }
	private static byte at(string[] values, int i) { return i < values.Length ? (byte)number(values[i]) : (byte)0; }
	private static bool flag(string key) { return text(key) == "true"; }

	private static uint address(string s)
	{
		string[] p = s.Split('.');
		return uint.Parse(p[0]) << 24 | uint.Parse(p[1]) << 16 | uint.Parse(p[2]) << 8 | uint.Parse(p[3]);
	}

	private static DateTime time(string s) { return DateTime.ParseExact(s, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

	/// <summary>Fills every section from the settings and sets each acquired flag.</summary>
	private static void fill(bool bTestMode)
	{
		*m_data = default(DATA);
		DATA* d = m_data;

		string[] step12 = words("sequence.step12");
		DATA.set(d->sequence.wszUserErrorMessage, 256, text("sequence.message"));
		d->sequence.step12.totalImageCount = (uint)number(step12[0]);
		d->sequence.step12.installingImageCount = (uint)number(step12[1]);
		d->sequence.step12.progress = double.Parse(step12[2], CultureInfo.InvariantCulture);
		d->sequence.step13.discNumber = (int)number(text("sequence.step13"));
		d->sequence.errorNumber = (uint)number(text("sequence.error"));
		d->sequence.appErrorNumber = (uint)number(text("sequence.appError"));
		d->sequence.languageSetting = text("language") == "JPN" ? LANGUAGE_SETTING.JPN : text("language") == "CHN" ? LANGUAGE_SETTING.CHN : LANGUAGE_SETTING.USA;
		d->sequence.bDevelopSequence = bTestMode || flag("sequence.develop");
		d->sequence.bAcquiredLanguageSetting = true;

		string[] keychip = list("keychip"), board = list("mainboard"), storage = list("storage"), graphics = list("graphics");
		DATA.set(d->systemInfo.wszPlatformName, 16, text("platform"));
		DATA.set(d->systemInfo.keychip.wszId, 64, keychip[0]);
		for (int i = 0; i < 4; i++) d->systemInfo.keychip.gameId[i] = i < keychip[1].Length ? (byte)keychip[1][i] : (byte)0;
		d->systemInfo.keychip.modelType = (byte)number(keychip[2]);
		d->systemInfo.keychip.region = (byte)number(keychip[3]);
		d->systemInfo.keychip.bALLNetSlimFlag = keychip[4] == "true";
		d->systemInfo.keychip.bAcquired = true;
		DATA.set(d->systemInfo.mainBoard.wszId, 64, board[0]);
		d->systemInfo.mainBoard.osVersion = (uint)number(board[1]);
		d->systemInfo.mainBoard.memorySize = (uint)number(board[2]);
		d->systemInfo.mainBoard.cpuTemp = int.Parse(board[3]);
		d->systemInfo.mainBoard.bAcquired = true;
		d->systemInfo.storage.main = (uint)number(storage[0]);
		d->systemInfo.storage.sub = (uint)number(storage[1]);
		d->systemInfo.storage.bAcquired = true;
		d->systemInfo.graphics.vendorId = (ushort)number(graphics[0]);
		d->systemInfo.graphics.deviceId = (ushort)number(graphics[1]);
		DATA.set(d->systemInfo.graphics.wszBiosVersion, 20, graphics[2]);
		d->systemInfo.graphics.bAcquired = true;
		for (int i = 0; i < 15 && m_settings.ContainsKey("errorlog." + i); i++)
		{
			string[] log = list("errorlog." + i);
			DATA.SYSTEM_INFO.ERROR_LOG.LOG* e = (DATA.SYSTEM_INFO.ERROR_LOG.LOG*)&d->systemInfo.errorLog.log + i;
			DateTime t = time(log[0]);
			e->timeStamp = new DATA.SYSTEM_INFO.ERROR_LOG.LOG.TIME_STAMP { year = (ushort)t.Year, month = (byte)t.Month, day = (byte)t.Day, hour = (byte)t.Hour, minute = (byte)t.Minute, second = (byte)t.Second };
			for (int j = 0; j < 4; j++) e->gameId[j] = j < log[1].Length ? (byte)log[1][j] : (byte)0;
			e->error = (ushort)number(log[2]);
		}
		d->systemInfo.errorLog.bAcquired = true;

		string[] titles = list("storage.title"), files = text("storage.files").Split('|', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < 3; i++) DATA.set(d->storageInfo.wszTitle + i * 64, 64, i < titles.Length ? titles[i] : "");
		for (int i = 0; i < files.Length && i < 128; i++) DATA.set(d->storageInfo.wszFile + i * 64, 64, files[i]);
		d->storageInfo.appImageCount = (uint)Math.Min(files.Length, 128);
		d->storageInfo.status = STORAGE_INFO_STATUS.ACQUIRED;
		d->storageInfo.bSubstorage = flag("storage.substorage");

		for (int i = 0; i < 4 && m_settings.ContainsKey("io.node." + i); i++)
		{
			string[] node = list("io.node." + i);
			DATA.IO.NODE_INFO* n = (DATA.IO.NODE_INFO*)&d->io.nodeInfo + i;
			DATA.set(n->wszName, 64, node[0]);
			byte* values = &n->config;
			for (int j = 0; j < 9; j++) values[j] = at(node, j + 1);
			d->io.nodeCount = (uint)i + 1;
		}

		d->clock.bConfigurable = flag("clock.configurable");

		string[] coin = list("coin.config");
		string[] rates = coin[3].Split(' ', StringSplitOptions.RemoveEmptyEntries), costs = coin[6].Split(' ', StringSplitOptions.RemoveEmptyEntries);
		d->coin.config.chuteType = at(coin, 0);
		d->coin.config.serviceType = at(coin, 1);
		d->coin.config.operation = at(coin, 2);
		for (int i = 0; i < 2; i++) d->coin.config.coinRate[i] = at(rates, i);
		d->coin.config.bonusAdder = at(coin, 4);
		d->coin.config.creditRate = at(coin, 5);
		for (int i = 0; i < 8; i++) d->coin.config.cost[i] = at(costs, i);
		d->coin.config.coinAmount = (ushort)number(coin[7]);
		for (int i = 0; i < 8; i++)
		{
			string[] names = list("coin.cost." + i);
			DATA.COIN.CREDIT_COST* c = (DATA.COIN.CREDIT_COST*)&d->coin.cost + i;
			for (int j = 0; j < 3; j++) DATA.set(c->wszName + j * 256, 256, j < names.Length ? names[j] : "");
		}
		d->coin.bCreditAcquired = true;
		d->coin.bCostAcquired = true;

		netif(&d->network.main, list("network.main"));
		netif(&d->network.extended, list("network.extended"));
		netif(&d->network.mainStatic, list("network.mainStatic"));
		netif(&d->network.extendedStatic, list("network.extendedStatic"));
		string[] mainMac = text("network.mainMac").Split(':'), extendedMac = text("network.extendedMac").Split(':');
		for (int i = 0; i < 6; i++)
		{
			d->network.mainMacAddress[i] = byte.Parse(mainMac[i], NumberStyles.HexNumber);
			d->network.extendedMacAddress[i] = byte.Parse(extendedMac[i], NumberStyles.HexNumber);
		}
		string[] view = words("network.test.view");
		bool* views = &d->network.test.bViewLinkup;
		for (int i = 0; i < 4; i++) views[i] = view[i] == "true";
		d->network.bAcquired = true;

		string[] icon = words("wlan.icon"), adapter = words("wlan.adapter"), router = list("wlan.router"), mobile = list("mobile.router");
		d->wlanIcon.wlan = (SIGNAL_STRENGTH_ICON)number(icon[0]);
		d->wlanIcon._3g = (SIGNAL_STRENGTH_ICON)number(icon[1]);
		d->wlanAdapter.accessId = (uint)number(adapter[0]);
		d->wlanAdapter.bEnable = adapter[1] == "true";
		DATA.set(d->wlanRouter.wszVersion, 32, router[0]);
		d->wlanRouter.modem = Enum.Parse<WLAN_ROUTER_MODEM_STATUS>(router[1]);
		d->wlanRouter.ppp = Enum.Parse<WLAN_ROUTER_PPP_STATUS>(router[2]);
		d->wlanRouter.channel = (uint)number(router[3]);
		d->wlanRouter.accessId = (uint)number(router[4]);
		d->wlanRouter.signalStrength = (uint)number(router[5]);
		d->wlanRouter.bConnecting = router[6] == "true";
		d->wlanRouter.bExist = router[7] == "true";
		DATA.set(d->mobileRouter.wszVersion, 32, mobile[0]);
		d->mobileRouter.modem = Enum.Parse<WLAN_ROUTER_MODEM_STATUS>(mobile[1]);
		d->mobileRouter.ppp = Enum.Parse<WLAN_ROUTER_PPP_STATUS>(mobile[2]);
		d->mobileRouter.bConnecting = mobile[3] == "true";
		d->mobileRouter.bExist = mobile[4] == "true";

		string[] menu = words("testmenu.disable");
		bool* disable = &d->systemTestMenu.bDisableSystemInfo;
		string[] items = { "SystemInfo", "StorageInfo", "IOTest", "MonitorTest", "SpeakerTest", "CoinSetting", "CreditClear", "TimeSetting", "NetworkSetting", "SystemSetting", "LicenseData", "TouchPanelSetting" };
		for (int i = 0; i < items.Length; i++) disable[i] = Array.IndexOf(menu, items[i]) >= 0;
		d->systemTestMenu.bAcquiredSystemTestMenu = true;

		DATA.set(d->license.wszLicenseFilePath, 260, text("license"));

		d->systemConfiguration.value = (byte)number(text("dipsw.value"));
		for (int i = 0; i < 8 && m_settings.ContainsKey("dipsw.item." + i); i++)
		{
			string[] item = list("dipsw.item." + i);
			DATA.SYSTEM_CONFIGURATION.MENU.ITEM* it = (DATA.SYSTEM_CONFIGURATION.MENU.ITEM*)&d->systemConfiguration.menu.item + i;
			DATA.set(it->wszLabel, 64, item[0]);
			DATA.set(it->wszOn, 32, item[1]);
			DATA.set(it->wszOff, 32, item[2]);
			it->bEnable = item[3] == "true";
		}
		d->systemConfiguration.bAcquired = true;

		string[] history = list("creditclear.history");
		d->creditClear.bCreditRemaining = flag("creditclear.remaining");
		for (int i = 0; i < 5 && i < history.Length; i++) ((AM_SYSDATA_TIMESTAMP*)&d->creditClear.timeStamp)[i] = stamp(time(history[i]));
		d->creditClear.bAcquired = true;

		DATA.COIN_ASSIGNMENTS_RANGE_RESTRICTION* r = &d->coinAssignmentsRangeRestriction;
		r->bDisableFreePlay = flag("range.disableFreePlay");
		bytes(r->coinChuteType, 2, words("range.coinChuteType"));
		bytes(r->serviceType, 2, words("range.serviceType"));
		bytes(r->coinChute1Multiplier, 9, words("range.coinChute1Multiplier"));
		bytes(r->coinChute2Multiplier, 9, words("range.coinChute2Multiplier"));
		bytes(r->bonusAdder, 9, words("range.bonusAdder"));
		bytes(r->creditRate, 9, words("range.creditRate"));
		for (int i = 0; i < 8; i++) bytes(r->cost + i * 99, 99, words("range.cost." + i));
		bytes(r->coinAmountType, 2, words("range.coinAmountType"));
		r->bAcquired = true;

		string[] panel = words("touchpanel");
		d->touchPanel.bConnect = panel[0] == "true";
		d->touchPanel.bIsSaveFile = panel[1] == "true";
		string[] gridX = words("touchpanel.gridX"), gridY = words("touchpanel.gridY");
		for (int i = 0; i < 64; i++)
		{
			d->touchPanel.xGridPts[i] = i < gridX.Length ? (ushort)number(gridX[i]) : (ushort)65535;
			d->touchPanel.yGridPts[i] = i < gridY.Length ? (ushort)number(gridY[i]) : (ushort)65535;
		}
		d->touchPanel.bAcquired = true;

		string[] display = words("display");
		d->display.left = (ushort)number(display[0]);
		d->display.top = (ushort)number(display[1]);
		d->display.width = (ushort)number(display[2]);
		d->display.height = (ushort)number(display[3]);
		d->display.bAcquired = true;

		for (int i = 0; i < 16; i++)
		{
			DATA.INPUT_ASSIGN.BOARDID* b = (DATA.INPUT_ASSIGN.BOARDID*)&d->inputAssign.boardId + i;
			assign(&b->up, words("input.up"));
			assign(&b->down, words("input.down"));
			assign(&b->left, words("input.left"));
			assign(&b->right, words("input.right"));
		}
		d->inputAssign.bAcquired = true;
	}

	private static void netif(AM_SYSDATA_NETWORK_IF* to, string[] values)
	{
		to->flag = (uint)number(values[0]);
		to->ipAddress = address(values[1]);
		to->subnetMask = address(values[2]);
		to->gateway = address(values[3]);
		to->primaryDns = address(values[4]);
		to->secondaryDns = address(values[5]);
	}

	private static void bytes(byte* to, int size, string[] values)
	{
		for (int i = 0; i < size; i++) to[i] = at(values, i);
	}

	private static void assign(DATA.INPUT_ASSIGN.BOARDID.CONFIGURATION* to, string[] values)
	{
		to->assignments = number(values[0]);
		to->logicInversion = number(values[1]);
	}

	private static AM_SYSDATA_TIMESTAMP stamp(DateTime t)
	{
		return new AM_SYSDATA_TIMESTAMP { year = (ushort)t.Year, month = (byte)t.Month, day = (byte)t.Day, hour = (byte)t.Hour, minute = (byte)t.Minute, second = (byte)t.Second };
	}

	/// <summary>Walks the boot steps of the settings, one every sequence.interval milliseconds.</summary>
	private static void walk()
	{
		foreach (string step in words("sequence.steps"))
		{
			write(() => m_data->sequence.stepNumber = (uint)number(step));
			Console.WriteLine("boot step " + step);
			Thread.Sleep((int)number(text("sequence.interval")));
		}
		Console.WriteLine("boot done");
	}

	/// <summary>Turns each key into a short press of its switch on the first I/O node.</summary>
	private static void keys()
	{
		for (;;)
		{
			char key;
			ConsoleKey console = 0;
			if (Console.IsInputRedirected)
			{
				int c = Console.In.Read();
				if (c < 0) return;
				key = char.ToLowerInvariant((char)c);
			}
			else
			{
				ConsoleKeyInfo info = Console.ReadKey(true);
				key = char.ToLowerInvariant(info.KeyChar);
				console = info.Key;
			}
			uint system = key == 't' ? TEST : 0;
			uint player = key == 's' ? SERVICE : key == 'u' || console == ConsoleKey.UpArrow ? UP : key == 'd' || console == ConsoleKey.DownArrow ? DOWN
				: key == 'l' || console == ConsoleKey.LeftArrow ? LEFT : key == 'r' || console == ConsoleKey.RightArrow ? RIGHT : 0;
			if (system == 0 && player == 0) continue;
			Console.WriteLine((system != 0 ? "TEST" : player == SERVICE ? "SERVICE" : player == UP ? "UP" : player == DOWN ? "DOWN" : player == LEFT ? "LEFT" : "RIGHT") + " pressed");
			DATA.IO.NODE_NOW* now = (DATA.IO.NODE_NOW*)&m_data->io.now;
			write(() => { now->systemSwitch |= system; now->playerSwitch[0] |= player; });
			Thread.Sleep(300);
			write(() => { now->systemSwitch &= ~system; now->playerSwitch[0] &= ~player; });
		}
	}

	/// <summary>
	/// On Windows the switches follow the T, S, U, D, L and R keys for as long as they are held,
	/// in whatever window: melrirex sends its own keys to the window in front, which must be its.
	/// </summary>
	private static void heldKeys()
	{
		DATA.IO.NODE_NOW* now = (DATA.IO.NODE_NOW*)&m_data->io.now;
		Func<char, bool> held = key => (GetAsyncKeyState(key) & 0x8000) != 0;
		for (;;)
		{
			uint system = held('T') ? TEST : 0;
			uint player = (held('S') ? SERVICE : 0) | (held('U') ? UP : 0) | (held('D') ? DOWN : 0) | (held('L') ? LEFT : 0) | (held('R') ? RIGHT : 0);
			if (system != now->systemSwitch || player != now->playerSwitch[0])
				write(() => { now->systemSwitch = system; now->playerSwitch[0] = player; });
			Thread.Sleep(16);
		}
	}

	/// <summary>Carries out one command from the pipe and answers OK (NG for an unknown one).</summary>
	private static void serve(NamedPipeServerStream pipe)
	{
		using (pipe)
		{
			StreamReader reader = new StreamReader(pipe);
			StreamWriter writer = new StreamWriter(pipe);
			string line = reader.ReadLine();
			if (line == null) return;
			string[] a = line.Split(' ');
			string done = carry(a);
			Console.WriteLine(done ?? "unknown command: " + line);
			writer.WriteLine(done != null ? "OK" : "NG");
			writer.Flush();
			if (a[0] != "exit") return;
			reader.ReadLine();
			Environment.Exit(0);
		}
	}

	/// <summary>Carries out a command on the shared data; says what it did, or null for an unknown command.</summary>
	private static string carry(string[] a)
	{
		DATA* d = m_data;
		NETWORK_TEST_PROGRESS* tests = &d->network.test.linkUp;
		switch (a[0])
		{
		case "exit":
			return "exit: ending";
		case "clockSetting":
			return "clock setting (the clock is not set here): " + DateTime.UnixEpoch.AddSeconds(long.Parse(a[1])).ToString("u");
		case "mainStorageFormat":
		case "subStorageFormat":
			return a[0] + " (no disk is touched here)";
		case "creditSetting":
			byte[] config = Convert.FromHexString(a[1]);
			write(() => Marshal.Copy(config, 0, (IntPtr)(&d->coin.config), config.Length));
			return "credit setting: coin config " + a[1];
		case "creditClear":
			write(() =>
			{
				AM_SYSDATA_TIMESTAMP* history = (AM_SYSDATA_TIMESTAMP*)&d->creditClear.timeStamp;
				for (int i = 4; i > 0; i--) history[i] = history[i - 1];
				history[0] = stamp(DateTime.Now);
				d->creditClear.bCreditRemaining = false;
			});
			return "credit clear: no credit remains";
		case "dipswSetting":
			write(() => d->systemConfiguration.value = byte.Parse(a[1]));
			return "DIP switch setting: " + a[1];
		case "networkSetting":
			bool bMain = a[6] == "True", bDhcp = a[7] == "True";
			write(() =>
			{
				// With DHCP on, the pages send zero addresses: the static ones stay as they are.
				AM_SYSDATA_NETWORK_IF* s = bMain ? &d->network.mainStatic : &d->network.extendedStatic;
				if (!bDhcp)
				{
					s->ipAddress = uint.Parse(a[1]);
					s->subnetMask = uint.Parse(a[2]);
					s->gateway = uint.Parse(a[3]);
					s->primaryDns = uint.Parse(a[4]);
					s->secondaryDns = uint.Parse(a[5]);
				}
				(bMain ? &d->network.main : &d->network.extended)->flag = bDhcp ? 1u : 0u;
			});
			return "network setting: " + (bMain ? "main" : "extended") + (bDhcp ? " DHCP" : " static");
		case "networkTestStart":
			string[] result = words("network.test.result");
			for (int i = 0; i < 4; i++)
			{
				int item = i;
				write(() => tests[item] = NETWORK_TEST_PROGRESS.CHECKING);
				Thread.Sleep(300);
				write(() => tests[item] = Enum.Parse<NETWORK_TEST_PROGRESS>(result[item]));
			}
			return "network test (no traffic sent): " + string.Join(" ", result);
		case "networkTestClear":
			write(() => { for (int i = 0; i < 4; i++) tests[i] = NETWORK_TEST_PROGRESS.NOT_CHECKED; });
			return "network test cleared";
		case "uninstall":
			write(() => d->storageInfo.status = STORAGE_INFO_STATUS.UNINSTALLING);
			Thread.Sleep(1000);
			write(() =>
			{
				DATA.set(d->storageInfo.wszFile, 128 * 64, "");
				d->storageInfo.appImageCount = 0;
				d->storageInfo.status = STORAGE_INFO_STATUS.ACQUIRED;
			});
			return "uninstall: no app images remain";
		case "saveTouchPanelCalibration":
		case "clearTouchPanelCalibration":
			bool bSave = a[0] == "saveTouchPanelCalibration";
			write(() => d->touchPanel.bIsSaveFile = bSave);
			return "touch panel calibration " + (bSave ? "saved" : "cleared");
		}
		return null;
	}
}
