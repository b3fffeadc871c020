// Stand-in for the native shared-data layout of the cabinet's system daemon (the DATA record, its
// sections, AM_SYSDATA_* records and the native enums) that solririx's native half was built with.
// Each section holds one field for every public field of the managed wrapper that mirrors it; the
// sizes are the ones the wrappers allocate. Shared by solririx and the SystemDaemon stand-in.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>Language codes of the shared data, in the order of LanguageSetting.SETTING.</summary>
public enum LANGUAGE_SETTING : uint { JPN, USA, CHN, UNKNOWN }

/// <summary>Network test progress, in the order of NetworkTestProgress.PROGRESS.</summary>
public enum NETWORK_TEST_PROGRESS : uint { NOT_CHECKED, CHECKING, CHECKED_GOOD, CHECKED_BAD, NA }

/// <summary>Storage information status, in the order of StorageInfoStatus.STATUS.</summary>
public enum STORAGE_INFO_STATUS : uint { NOT_ACQUIRED, ACQUIRED, UNINSTALLING }

/// <summary>Signal strength icons, in the order of SignalStrength.ICON.</summary>
public enum SIGNAL_STRENGTH_ICON : uint
{
	SIGNAL_STRENGTH_ICON_INVALID, SIGNAL_STRENGTH_ICON_0_TO_19, SIGNAL_STRENGTH_ICON_20_TO_39,
	SIGNAL_STRENGTH_ICON_40_TO_59, SIGNAL_STRENGTH_ICON_60_TO_79, SIGNAL_STRENGTH_ICON_80_TO_100
}

/// <summary>Router modem status, in the order of WlanRouterModem.STATUS.</summary>
public enum WLAN_ROUTER_MODEM_STATUS : uint { CONNECTING, DISCONNECTED, INITIALIZING, DIALING, REMOVED, FAILED, WAITING, UNKNOWN }

/// <summary>Router PPP status, in the order of WlanRouterPPP.STATUS.</summary>
public enum WLAN_ROUTER_PPP_STATUS : uint { NONE, AUTHENTICATION_SUCCEEDED, AUTHENTICATION_FAILED, IPCP_UP, IPCP_DOWN, STARTING, CONNECT_FAILED, UNKNOWN }

/// <summary>Date and time of the shared data (credit clear history).</summary>
[StructLayout(LayoutKind.Sequential)]
public struct AM_SYSDATA_TIMESTAMP
{
	public ushort year;
	public byte month, day, hour, minute, second;
}

/// <summary>One network interface; addresses as 32-bit values.</summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
public struct AM_SYSDATA_NETWORK_IF
{
	public uint flag, ipAddress, subnetMask, gateway, primaryDns, secondaryDns;
}

/// <summary>The shared data the system daemon publishes.</summary>
[StructLayout(LayoutKind.Sequential, Size = 37840)]
public unsafe struct DATA
{
	[InlineArray(4)] public struct ARRAY4<T> { private T m_e; }
	[InlineArray(5)] public struct ARRAY5<T> { private T m_e; }
	[InlineArray(8)] public struct ARRAY8<T> { private T m_e; }
	[InlineArray(15)] public struct ARRAY15<T> { private T m_e; }
	[InlineArray(16)] public struct ARRAY16<T> { private T m_e; }

	[StructLayout(LayoutKind.Sequential, Size = 560)]
	public struct SEQUENCE
	{
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public struct STEP12 { public uint totalImageCount, installingImageCount; public double progress; }
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		public struct STEP13 { public int discNumber; }
		public fixed char wszUserErrorMessage[256];
		public STEP12 step12;
		public STEP13 step13;
		public uint stepNumber, errorNumber, appErrorNumber;
		public LANGUAGE_SETTING languageSetting;
		public bool bDevelopSequence, bAcquiredLanguageSetting;
	}

	[StructLayout(LayoutKind.Sequential, Size = 632)]
	public struct SYSTEM_INFO
	{
		[StructLayout(LayoutKind.Sequential, Size = 144)]
		public struct KEYCHIP
		{
			public fixed char wszId[64];
			public fixed byte gameId[4];
			public byte modelType, region;
			public bool bALLNetSlimFlag, bAcquired;
		}
		[StructLayout(LayoutKind.Sequential, Size = 144)]
		public struct MAIN_BOARD
		{
			public fixed char wszId[64];
			public uint osVersion, memorySize;
			public int cpuTemp;
			public bool bAcquired;
		}
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public struct STORAGE { public uint main, sub; public bool bAcquired; }
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		public struct GRAPHICS
		{
			public ushort vendorId, deviceId;
			public fixed char wszBiosVersion[20];
			public bool bAcquired;
		}
		[StructLayout(LayoutKind.Sequential, Size = 248)]
		public struct ERROR_LOG
		{
			[StructLayout(LayoutKind.Sequential, Size = 16)]
			public struct LOG
			{
				[StructLayout(LayoutKind.Sequential, Size = 8)]
				public struct TIME_STAMP { public ushort year; public byte month, day, hour, minute, second; }
				public TIME_STAMP timeStamp;
				public fixed byte gameId[4];
				public ushort error;
			}
			public ARRAY15<LOG> log;
			public bool bAcquired;
		}
		public fixed char wszPlatformName[16];
		public KEYCHIP keychip;
		public MAIN_BOARD mainBoard;
		public STORAGE storage;
		public GRAPHICS graphics;
		public ERROR_LOG errorLog;
	}

	/// <summary>Three titles (JPN, EXP, CHN) and 128 app image files of 64 characters each.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 16784)]
	public struct STORAGE_INFO
	{
		public fixed char wszTitle[3 * 64];
		public fixed char wszFile[128 * 64];
		public uint appImageCount;
		public STORAGE_INFO_STATUS status;
		public bool bSubstorage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 760)]
	public struct IO
	{
		[StructLayout(LayoutKind.Sequential, Size = 152)]
		public struct NODE_INFO
		{
			public fixed char wszName[64];
			public byte config, player, button, coinSlot, analogChannel, analogBit, rotaryChannel, pwmChannel, driverSlot;
			public fixed byte uniqueCommands[9];
		}
		[StructLayout(LayoutKind.Sequential, Size = 36)]
		public struct NODE_NOW
		{
			public uint systemSwitch;
			public fixed uint playerSwitch[2];
			public fixed uint coin[2];
			public fixed ushort analog[8];
		}
		public uint nodeCount;
		public bool bDetecting;
		public ARRAY4<NODE_INFO> nodeInfo;
		public ARRAY4<NODE_NOW> now;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct CLOCK { public bool bConfigurable; }

	[StructLayout(LayoutKind.Sequential, Size = 12328)]
	public struct COIN
	{
		/// <summary>Three names of 256 characters.</summary>
		[StructLayout(LayoutKind.Sequential, Size = 1536)]
		public struct CREDIT_COST { public fixed char wszName[3 * 256]; }
		public AM_CREDIT_CONFIG config;
		public ARRAY8<CREDIT_COST> cost;
		public bool bCreditAcquired, bCostAcquired;
	}

	public struct NETWORK
	{
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		public struct TEST
		{
			public bool bViewLinkup, bViewLoopBack, bViewDhcp, bViewGateway;
			public NETWORK_TEST_PROGRESS linkUp, loopBack, dhcp, gateway;
		}
		public AM_SYSDATA_NETWORK_IF main, extended, mainStatic, extendedStatic;
		public fixed byte mainMacAddress[6];
		public fixed byte extendedMacAddress[6];
		public TEST test;
		public bool bAcquired;
	}

	public struct WLAN_ICON { public SIGNAL_STRENGTH_ICON wlan, _3g; }

	public struct WLAN_ADAPTER { public uint accessId; public bool bEnable; }

	public struct WLAN_ROUTER
	{
		public fixed char wszVersion[32];
		public WLAN_ROUTER_MODEM_STATUS modem;
		public WLAN_ROUTER_PPP_STATUS ppp;
		public uint channel, accessId, signalStrength;
		public bool bConnecting, bExist;
	}

	public struct MOBILE_ROUTER
	{
		public fixed char wszVersion[32];
		public WLAN_ROUTER_MODEM_STATUS modem;
		public WLAN_ROUTER_PPP_STATUS ppp;
		public bool bConnecting, bExist;
	}

	public struct SYSTEM_TEST_MENU
	{
		public bool bDisableSystemInfo, bDisableStorageInfo, bDisableIOTest, bDisableMonitorTest, bDisableSpeakerTest,
			bDisableCoinSetting, bDisableCreditClear, bDisableTimeSetting, bDisableNetworkSetting, bDisableSystemSetting,
			bDisableLicenseData, bDisableTouchPanelSetting, bAcquiredSystemTestMenu;
	}

	/// <summary>The licence file path, a UTF-16 string at byte 0.</summary>
	public struct LICENSE { public fixed char wszLicenseFilePath[260]; }

	public struct SYSTEM_CONFIGURATION
	{
		public struct MENU
		{
			public struct ITEM
			{
				public fixed char wszLabel[64];
				public fixed char wszOn[32];
				public fixed char wszOff[32];
				public bool bEnable;
			}
			public ARRAY8<ITEM> item;
		}
		public byte value;
		public bool bAcquired;
		public MENU menu;
	}

	public struct CREDIT_CLEAR
	{
		public bool bCreditRemaining, bAcquired;
		public ARRAY5<AM_SYSDATA_TIMESTAMP> timeStamp;
	}

	/// <summary>Eight cost rows of 99 bytes.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 840)]
	public struct COIN_ASSIGNMENTS_RANGE_RESTRICTION
	{
		public bool bAcquired, bDisableFreePlay;
		public fixed byte coinChuteType[2];
		public fixed byte serviceType[2];
		public fixed byte coinChute1Multiplier[9];
		public fixed byte coinChute2Multiplier[9];
		public fixed byte bonusAdder[9];
		public fixed byte creditRate[9];
		public fixed byte cost[8 * 99];
		public fixed byte coinAmountType[2];
	}

	[StructLayout(LayoutKind.Sequential, Size = 264)]
	public struct TOUCH_PANEL
	{
		public bool bIsSaveFile, bConnect, bAcquired;
		public fixed ushort xGridPts[64];
		public fixed ushort yGridPts[64];
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct DISPLAY { public ushort left, top, width, height; public bool bAcquired; }

	[StructLayout(LayoutKind.Sequential, Size = 1040)]
	public struct INPUT_ASSIGN
	{
		[StructLayout(LayoutKind.Sequential, Size = 64)]
		public struct BOARDID
		{
			[StructLayout(LayoutKind.Sequential, Size = 16)]
			public struct CONFIGURATION { public ulong assignments, logicInversion; }
			public CONFIGURATION up, down, left, right;
		}
		public ARRAY16<BOARDID> boardId;
		public bool bAcquired;
	}

	public SEQUENCE sequence;
	public SYSTEM_INFO systemInfo;
	public STORAGE_INFO storageInfo;
	public IO io;
	public CLOCK clock;
	public COIN coin;
	public NETWORK network;
	public WLAN_ICON wlanIcon;
	public WLAN_ADAPTER wlanAdapter;
	public WLAN_ROUTER wlanRouter;
	public MOBILE_ROUTER mobileRouter;
	public SYSTEM_TEST_MENU systemTestMenu;
	public LICENSE license;
	public SYSTEM_CONFIGURATION systemConfiguration;
	public CREDIT_CLEAR creditClear;
	public COIN_ASSIGNMENTS_RANGE_RESTRICTION coinAssignmentsRangeRestriction;
	public TOUCH_PANEL touchPanel;
	public DISPLAY display;
	public INPUT_ASSIGN inputAssign;

	/// <summary>Reads a string of at most size characters from a fixed buffer.</summary>
	internal static string get(char* p, int size)
	{
		int n = 0;
		while (n < size && p[n] != '\0') n++;
		return new string(p, 0, n);
	}

	/// <summary>Writes a string into a fixed buffer of size characters, cut to fit, null-terminated.</summary>
	internal static void set(char* p, int size, string s)
	{
		int n = System.Math.Min(s.Length, size - 1);
		for (int i = 0; i < size; i++) p[i] = i < n ? s[i] : '\0';
	}
}
