/*
 * Wraps one natively allocated client object in a disposable managed class. The constructor
 * allocates the native block. Every send method passes that pointer, its own arguments and a
 * timeout to the matching Module1 function, and returns the bool result unchanged. Dispose frees
 * the block. Each command comes as a pair of overloads: one takes an explicit timeout and one
 * supplies a fixed default. Commands belong between construction and Dispose, because Dispose
 * frees the block and sets to null the pointer that every command passes.
 */
using System;
using solririx.wrp.cli.credit;

namespace solririx.wrp
{
	public partial class ClientWrapper : IDisposable
	{
		/// <summary>
		/// Owned native pointer, set only by the constructor and cleared only by _Dtor.
		/// </summary>
		private unsafe Client* m_pClient;

		public unsafe ClientWrapper()
		{
			// Allocates sizeof(Client) bytes through Module1.@new and keeps the pointer, which
			// this instance owns until Dispose.
			m_pClient = (Client*)Module1.@new((ulong)sizeof(Client));
		}

		private unsafe void _Dtor()
		{
			// The block is released first and the field is nulled after, so no freed address stays
			// stored in the instance.
			Module1.delete(m_pClient);
			m_pClient = null;
		}

		protected virtual void Dispose(bool disposing)
		{
			// disposing is never checked, so the native block is released the same way whichever
			// value is passed.
			_Dtor();
		}

		public void Dispose()
		{
		    this.Dispose(true);
		    GC.SuppressFinalize(this);
		}

		public unsafe bool sendExitCommand(int timeout)
		{
			// timeout is forwarded without any check, so the int overloads let a caller replace
			// the defaults listed below.
			return Module1.BOOTSYS5_exitClient(m_pClient, timeout);
		}
		public unsafe bool sendExitCommand()
		{
			// Default timeouts differ per command: 6 here and for clock and network-test clear, 10
			// for uninstall and formatting, 3 for credit setting, 150 for network-test start, and
			// 5 for credit clear and touch panel, 6 for network and DIP switch setting.
			return Module1.BOOTSYS5_exitClient(m_pClient, 6);
		}

		public unsafe bool sendClockSettingCommand(long time, int timeout)
		{
			return Module1.BOOTSYS5_clockSettingClient(m_pClient, time, timeout);
		}
		public unsafe bool sendClockSettingCommand(long time)
		{
			return Module1.BOOTSYS5_clockSettingClient(m_pClient, time, 6);
		}

		// Uninstallation 
		public unsafe bool sendUninstallCommand(int timeout)
		{
			return Module1.BOOTSYS5_uninstallClient(m_pClient, timeout);
		}
		public unsafe bool sendUninstallCommand()
		{
			return Module1.BOOTSYS5_uninstallClient(m_pClient, 10);
		}

		public unsafe bool sendCreditSettingCommand(SettingParam config, int timeout)
		{
			// convert() runs on every call, so the values config holds at call time are what gets
			// sent, and the wrapper keeps no converted copy.
			return  Module1.BOOTSYS5_creditSettingClient(m_pClient, config.convert(), timeout);
		}
		public unsafe bool sendCreditSettingCommand(SettingParam config)
		{
			return  Module1.BOOTSYS5_creditSettingClient(m_pClient, config.convert(), 3);
		}

		public unsafe bool sendNetworkTestStartCommand(int timeout)
		{
			return Module1.BOOTSYS5_networkTestStartClient(m_pClient, timeout);
		}
		public unsafe bool sendNetworkTestStartCommand()
		{
			return Module1.BOOTSYS5_networkTestStartClient(m_pClient, 150);
		}

		public unsafe bool sendNetworkTestClearCommand(int timeout)
		{
			return Module1.BOOTSYS5_networkTestClearClient(m_pClient, timeout);
		}
		public unsafe bool sendNetworkTestClearCommand()
		{
			return Module1.BOOTSYS5_networkTestClearClient(m_pClient, 6);
		}

		// Main Storage formatting
		public unsafe bool sendMainStorageFormatCommand(int timeout)
		{
			return Module1.BOOTSYS5_mainStorageFormatClient(m_pClient, timeout);
		}
		public unsafe bool sendMainStorageFormatCommand()
		{
			return Module1.BOOTSYS5_mainStorageFormatClient(m_pClient, 10);
		}

		// Sub Storage formatting
		public unsafe bool sendSubStorageFormatCommand(int timeout)
		{
			return Module1.BOOTSYS5_subStorageFormatClient(m_pClient, timeout);
		}
		public unsafe bool sendSubStorageFormatCommand()
		{
			return Module1.BOOTSYS5_subStorageFormatClient(m_pClient, 10);
		}

		public unsafe bool sendCreditClearCommand(int timeout)
		{
			return Module1.BOOTSYS5_creditClearClient(m_pClient, timeout);
		}
		public unsafe bool sendCreditClearCommand()
		{
			return Module1.BOOTSYS5_creditClearClient(m_pClient, 5);
		}

		public unsafe bool sendSaveTouchPanelCalibrationCommand(int timeout)
		{
			return Module1.BOOTSYS5_saveTouchPanelCalibrationClient(m_pClient, timeout);
		}
		public unsafe bool sendSaveTouchPanelCalibrationCommand()
		{
			return Module1.BOOTSYS5_saveTouchPanelCalibrationClient(m_pClient, 5);
		}

		public unsafe bool sendClearTouchPanelCalibrationCommand(int timeout)
		{
			return Module1.BOOTSYS5_clearTouchPanelCalibrationClient(m_pClient, timeout);
		}
		public unsafe bool sendClearTouchPanelCalibrationCommand()
		{
			return Module1.BOOTSYS5_clearTouchPanelCalibrationClient(m_pClient, 5);
		}

		public unsafe bool sendChangeNetworkSetting(cli.network.SettingParam param, int timeout)
		{
			// The seven settings go in this fixed order, with the five address fields first, then
			// bMainEth and bDhcpEnable, and the timeout last.
			return Module1.BOOTSYS5_networkSettingClient(m_pClient, param.ipAddress, param.subnetMask, param.gateway, param.primaryDns, param.secondaryDns, param.bMainEth, param.bDhcpEnable, timeout);
		}
		public unsafe bool sendChangeNetworkSetting(cli.network.SettingParam param)
		{
			return Module1.BOOTSYS5_networkSettingClient(m_pClient, param.ipAddress, param.subnetMask, param.gateway, param.primaryDns, param.secondaryDns, param.bMainEth, param.bDhcpEnable, 6);
		}

		public unsafe bool sendDipswSettingCommand(cli.dipsw.SettingParam param, int timeout)
		{
			// Only param.value is forwarded; rev1, rev2 and rev3 are not passed.
			return Module1.BOOTSYS5_dipswSettingClient(m_pClient, param.value, timeout);
		}
		public unsafe bool sendDipswSettingCommand(cli.dipsw.SettingParam param)
		{
			return Module1.BOOTSYS5_dipswSettingClient(m_pClient, param.value, 6);
		}

	}
}
