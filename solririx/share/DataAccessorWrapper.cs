using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using static DATA;

namespace solririx.share
{
	/// <summary>
	/// Owns one native accessor and exposes the snapshot built from it as m_data. This class writes
	/// m_data only in the constructor.
	/// </summary>
	public class DataAccessorWrapper : IDisposable
	{
		public DataWrapper m_data;

		private unsafe DataAccessor* m_pAccessor;

		/// <summary>
		/// Takes a consistent copy of the shared data at handle (the native Manager's first field)
		/// and fills a new DataWrapper from it, every public field of every member, so the Manager
		/// can compare each poll's snapshot with the previous one.
		/// </summary>
		internal unsafe DataAccessorWrapper(long handle)
		{
			// Every read below goes through this pointer, so it must stay valid until _finalize
			// frees it.
			m_pAccessor = Wrapper.CreateAccessor(handle);
			DATA* d = &m_pAccessor->m_data;
			DataWrapper w = new DataWrapper();

			// Writes through q land in w only because q refers to the same object as
			// w.m_sequencer. The same holds for si, st, u, c and the other locals below.
			Sequence q = w.m_sequencer;
			q.m_wszUserErrorMessage = DATA.get(d->sequence.wszUserErrorMessage, 256);
			q.m_step12.m_totalImageCount = d->sequence.step12.totalImageCount;
			q.m_step12.m_installingImageCount = d->sequence.step12.installingImageCount;
			q.m_step12.m_progress = d->sequence.step12.progress;
			q.m_step13 = new Step13(&d->sequence.step13);
			q.m_stepNumber = d->sequence.stepNumber;
			q.m_errorNumber = d->sequence.errorNumber;
			q.m_appErrorNumber = d->sequence.appErrorNumber;
			// The raw value is cast without a range check, so an unknown code becomes an unnamed
			// enum value rather than an error.
			q.m_languageSetting.m_setting = (LanguageSetting.SETTING)d->sequence.languageSetting;
			q.m_bDevelopSequence = d->sequence.bDevelopSequence;
			q.m_bAcquiredLanguageSetting = d->sequence.bAcquiredLanguageSetting;

			SystemInfo si = w.m_systemInfo;
			SYSTEM_INFO* s = &d->systemInfo;
			si.m_wszPlatformName = DATA.get(s->wszPlatformName, 16);
			si.m_keychip.m_wszId = DATA.get(s->keychip.wszId, 64);
			for (int i = 0; i < 4; i++) si.m_keychip.m_gameId[i] = s->keychip.gameId[i];
			si.m_keychip.m_modelType = s->keychip.modelType;
			si.m_keychip.m_region = new Region(s->keychip.region);
			si.m_keychip.m_bALLNetSlimFlag = s->keychip.bALLNetSlimFlag;
			si.m_keychip.m_bAcquired = s->keychip.bAcquired;
			si.m_mainBoard.m_wszId = DATA.get(s->mainBoard.wszId, 64);
			si.m_mainBoard.m_osVersion = s->mainBoard.osVersion;
			si.m_mainBoard.m_memorySize = s->mainBoard.memorySize;
			si.m_mainBoard.m_cpuTemp = s->mainBoard.cpuTemp;
			si.m_mainBoard.m_bAcquired = s->mainBoard.bAcquired;
			si.m_storage.m_main = s->storage.main;
			si.m_storage.m_sub = s->storage.sub;
			si.m_storage.m_bAcquired = s->storage.bAcquired;
			si.m_graphics.m_vendorId = s->graphics.vendorId;
			si.m_graphics.m_deviceId = s->graphics.deviceId;
			si.m_graphics.m_wszBiosVersion = DATA.get(s->graphics.wszBiosVersion, 20);
			si.m_graphics.m_bAcquired = s->graphics.bAcquired;
			for (int i = 0; i < ErrorLog.SIZE; i++)
			{
				// Casting the array's address to an element pointer and adding i steps one whole
				// LOG at a time, so this reads entry i. ErrorLog.SIZE must not exceed the native
				// entry count.
				SYSTEM_INFO.ERROR_LOG.LOG* e = (SYSTEM_INFO.ERROR_LOG.LOG*)&s->errorLog.log + i;
				Log l = si.m_errorLog.m_log[i];
				l.m_timeStamp.m_year = e->timeStamp.year;
				l.m_timeStamp.m_month = e->timeStamp.month;
				l.m_timeStamp.m_day = e->timeStamp.day;
				l.m_timeStamp.m_hour = e->timeStamp.hour;
				l.m_timeStamp.m_minute = e->timeStamp.minute;
				l.m_timeStamp.m_second = e->timeStamp.second;
				for (int j = 0; j < 4; j++) l.m_gameId[j] = e->gameId[j];
				l.m_error = e->error;
			}
			si.m_errorLog.m_bAcquired = s->errorLog.bAcquired;

			StorageInfo st = w.m_storageInfo;
			// The titles sit in one flat buffer of 64-element rows, so title 2 starts at element
			// 128.
			for (int i = 0; i < StorageInfo.LANGUAGE_SIZE; i++) st.m_wszTitle[i] = DATA.get(d->storageInfo.wszTitle + i * 64, 64);
			for (int i = 0; i < StorageInfo.APPIMAGE_SIZE; i++) st.m_wszFile[i] = DATA.get(d->storageInfo.wszFile + i * 64, 64);
			st.m_appImageCount = d->storageInfo.appImageCount;
			st.m_storageInfoStatus.m_status = (StorageInfoStatus.STATUS)d->storageInfo.status;
			st.m_bSubstorage = d->storageInfo.bSubstorage;

			UsbIo u = w.m_usbIo;
			// The count is clamped to NODE_SIZE so it can serve as an index bound on m_nodeInfo
			// and m_now.
			u.m_nodeCount = Math.Min(d->io.nodeCount, UsbIo.NODE_SIZE);
			u.m_bDetecting = d->io.bDetecting;
			// All NODE_SIZE slots are copied, including those at or past m_nodeCount.
			for (int i = 0; i < UsbIo.NODE_SIZE; i++)
			{
				IO.NODE_INFO* ni = (IO.NODE_INFO*)&d->io.nodeInfo + i;
				NodeInfo n = u.m_nodeInfo[i];
				n.m_wszName = DATA.get(ni->wszName, 64);
				n.m_config = ni->config;
				n.m_player = ni->player;
				n.m_button = ni->button;
				n.m_coinSlot = ni->coinSlot;
				n.m_analogChannel = ni->analogChannel;
				n.m_analogBit = ni->analogBit;
				n.m_rotaryChannel = ni->rotaryChannel;
				n.m_pwmChannel = ni->pwmChannel;
				n.m_driverSlot = ni->driverSlot;
				for (int j = 0; j < NodeInfo.MAX_UNIQUE_IO_SIZE; j++) n.m_uniqueCommands[j] = ni->uniqueCommands[j];
				IO.NODE_NOW* nn = (IO.NODE_NOW*)&d->io.now + i;
				NodeNow now = u.m_now[i];
				now.m_systemSwitch = nn->systemSwitch;
				for (int j = 0; j < NodeNow.SWITCH_SIZE; j++) now.m_playerSwitch[j] = nn->playerSwitch[j];
				for (int j = 0; j < NodeNow.COIN_SLOT_SIZE; j++) now.m_coin[j] = nn->coin[j];
				for (int j = 0; j < NodeNow.ANALOG_SIZE; j++) now.m_analog[j] = nn->analog[j];
			}

			w.m_clock = new Clock(&d->clock);

			Coin c = w.m_coin;
			AM_CREDIT_CONFIG* cf = &d->coin.config;
			// Chute and service bytes other than 1, and operation bytes other than 0 or 1,
			// collapse to the default, so a native 2 reads back as 0.
			c.m_config.m_chuteType = new CreditChuteType(cf->chuteType);
			c.m_config.m_serviceType = new CreditServiceType(cf->serviceType);
			c.m_config.m_operation = new CreditOperation(cf->operation);
			for (int i = 0; i < CreditConfig.CHUTE_SIZE; i++) c.m_config.m_coinRate[i] = cf->coinRate[i];
			c.m_config.m_bonusAdder = cf->bonusAdder;
			c.m_config.m_creditRate = cf->creditRate;
			for (int i = 0; i < CreditConfig.COST_SIZE; i++) c.m_config.m_cost[i] = cf->cost[i];
			c.m_config.m_coinAmount = cf->coinAmount;
			for (int i = 0; i < Coin.COST_NUM_SIZE; i++)
			{
				COIN.CREDIT_COST* cc = (COIN.CREDIT_COST*)&d->coin.cost + i;
				// j * 256 steps whole names, so name 2 starts at element 512. The bound is
				// CreditCost.COST_SIZE, which must not exceed the length of each m_wszName.
				for (int j = 0; j < CreditCost.COST_SIZE; j++) c.m_cost[i].m_wszName[j] = DATA.get(cc->wszName + j * 256, 256);
			}
			c.m_bCreditAcquired = d->coin.bCreditAcquired;
			c.m_bCostAcquired = d->coin.bCostAcquired;

			Network nw = w.m_network;
			copy(nw.m_main, &d->network.main);
			copy(nw.m_extended, &d->network.extended);
			copy(nw.m_mainStatic, &d->network.mainStatic);
			copy(nw.m_extendedStatic, &d->network.extendedStatic);
			for (int i = 0; i < Network.MAC_SIZE; i++)
			{
				nw.m_mainMacAddress[i] = d->network.mainMacAddress[i];
				nw.m_extendedMacAddress[i] = d->network.extendedMacAddress[i];
			}
			nw.m_test.m_bViewLinkup = d->network.test.bViewLinkup;
			nw.m_test.m_bViewLoopBack = d->network.test.bViewLoopBack;
			nw.m_test.m_bViewDhcp = d->network.test.bViewDhcp;
			nw.m_test.m_bViewGateway = d->network.test.bViewGateway;
			nw.m_test.m_linkUp.m_progress = (NetworkTestProgress.PROGRESS)d->network.test.linkUp;
			nw.m_test.m_loopBack.m_progress = (NetworkTestProgress.PROGRESS)d->network.test.loopBack;
			nw.m_test.m_dhcp.m_progress = (NetworkTestProgress.PROGRESS)d->network.test.dhcp;
			nw.m_test.m_gateway.m_progress = (NetworkTestProgress.PROGRESS)d->network.test.gateway;
			nw.m_bAcquired = d->network.bAcquired;

			w.m_wlanIcon.m_wlan = new SignalStrength(d->wlanIcon.wlan);
			w.m_wlanIcon.m_3g = new SignalStrength(d->wlanIcon._3g);
			w.m_wlanAdapter.m_accessId = d->wlanAdapter.accessId;
			w.m_wlanAdapter.m_bEnable = d->wlanAdapter.bEnable;

			WlanRouter wr = w.m_wlanRouter;
			wr.m_wszVersion = DATA.get(d->wlanRouter.wszVersion, 32);
			wr.m_modem = new WlanRouterModem(d->wlanRouter.modem);
			wr.m_ppp = new WlanRouterPPP(d->wlanRouter.ppp);
			wr.m_channel = d->wlanRouter.channel;
			wr.m_accessId = d->wlanRouter.accessId;
			wr.m_signalStrength = d->wlanRouter.signalStrength;
			wr.m_bConnecting = d->wlanRouter.bConnecting;
			wr.m_bExist = d->wlanRouter.bExist;

			MobileRouter mr = w.m_mobileRouter;
			mr.m_wszVersion = DATA.get(d->mobileRouter.wszVersion, 32);
			mr.m_modem = new WlanRouterModem(d->mobileRouter.modem);
			mr.m_ppp = new WlanRouterPPP(d->mobileRouter.ppp);
			mr.m_bConnecting = d->mobileRouter.bConnecting;
			mr.m_bExist = d->mobileRouter.bExist;

			SystemTestMenu tm = w.m_systemTestMenu;
			tm.m_bDisableSystemInfo = d->systemTestMenu.bDisableSystemInfo;
			tm.m_bDisableStorageInfo = d->systemTestMenu.bDisableStorageInfo;
			tm.m_bDisableIOTest = d->systemTestMenu.bDisableIOTest;
			tm.m_bDisableMonitorTest = d->systemTestMenu.bDisableMonitorTest;
			tm.m_bDisableSpeakerTest = d->systemTestMenu.bDisableSpeakerTest;
			tm.m_bDisableCoinSetting = d->systemTestMenu.bDisableCoinSetting;
			tm.m_bDisableCreditClear = d->systemTestMenu.bDisableCreditClear;
			tm.m_bDisableTimeSetting = d->systemTestMenu.bDisableTimeSetting;
			tm.m_bDisableNetworkSetting = d->systemTestMenu.bDisableNetworkSetting;
			tm.m_bDisableSystemSetting = d->systemTestMenu.bDisableSystemSetting;
			tm.m_bDisableLicenseData = d->systemTestMenu.bDisableLicenseData;
			tm.m_bDisableTouchPanelSetting = d->systemTestMenu.bDisableTouchPanelSetting;
			tm.m_bAcquiredSystemTestMenu = d->systemTestMenu.bAcquiredSystemTestMenu;

			w.m_license = new License(&d->license);

			SystemConfiguration sc = w.m_systemConfiguration;
			sc.m_value = d->systemConfiguration.value;
			sc.m_bAcquired = d->systemConfiguration.bAcquired;
			// The fixed count of 8 requires sc.m_item to hold at least 8 entries.
			for (int i = 0; i < 8; i++)
			{
				SYSTEM_CONFIGURATION.MENU.ITEM* it = (SYSTEM_CONFIGURATION.MENU.ITEM*)&d->systemConfiguration.menu.item + i;
				sc.m_item[i].m_wszLabel = DATA.get(it->wszLabel, 64);
				sc.m_item[i].m_wszOn = DATA.get(it->wszOn, 32);
				sc.m_item[i].m_wszOff = DATA.get(it->wszOff, 32);
				sc.m_item[i].m_bEnable = it->bEnable;
			}

			CreditClear cc2 = w.m_creditClear;
			cc2.m_bCreditRemaining = d->creditClear.bCreditRemaining;
			cc2.m_bAcquired = d->creditClear.bAcquired;
			for (int i = 0; i < 5; i++)
			{
				AM_SYSDATA_TIMESTAMP* t = (AM_SYSDATA_TIMESTAMP*)&d->creditClear.timeStamp + i;
				AmTimeStamp a = cc2.m_timeStamp[i];
				a.m_year = t->year;
				a.m_month = t->month;
				a.m_day = t->day;
				a.m_hour = t->hour;
				a.m_minute = t->minute;
				a.m_second = t->second;
			}

			CoinAssignmentsRangeRestriction r = w.m_coinAssignmentsRangeRestriction;
			COIN_ASSIGNMENTS_RANGE_RESTRICTION* rr = &d->coinAssignmentsRangeRestriction;
			r.m_bAcquired = rr->bAcquired;
			r.m_bDisableFreePlay = rr->bDisableFreePlay;
			// These bounds of 2 and 9 match the array sizes set in the
			// CoinAssignmentsRangeRestriction constructor.
			for (int i = 0; i < 2; i++)
			{
				r.m_coinChuteType[i] = (CoinAssignmentsRangeRestriction.COIN_CHUTE_TYPE)rr->coinChuteType[i];
				r.m_serviceType[i] = (CoinAssignmentsRangeRestriction.SERVICE_TYPE)rr->serviceType[i];
				r.m_coinAmountType[i] = (CoinAssignmentsRangeRestriction.COIN_AMOUNT_TYPE)rr->coinAmountType[i];
			}
			for (int i = 0; i < 9; i++)
			{
				r.m_coinChute1Multiplier[i] = rr->coinChute1Multiplier[i];
				r.m_coinChute2Multiplier[i] = rr->coinChute2Multiplier[i];
				r.m_bonusAdder[i] = rr->bonusAdder[i];
				r.m_creditRate[i] = rr->creditRate[i];
			}
			for (int i = 0; i < 8; i++)
			{
				// The native costs are one flat run of 8 × 99 = 792 bytes, so row 3 starts at
				// index 297.
				for (int j = 0; j < 99; j++) r.m_cost[i][j] = rr->cost[i * 99 + j];
			}

			TouchPanel tp = w.m_touchPanel;
			tp.m_bIsSaveFile = d->touchPanel.bIsSaveFile;
			tp.m_bConnect = d->touchPanel.bConnect;
			tp.m_bAcquired = d->touchPanel.bAcquired;
			for (int i = 0; i < 64; i++)
			{
				tp.m_xGridPts[i] = d->touchPanel.xGridPts[i];
				tp.m_yGridPts[i] = d->touchPanel.yGridPts[i];
			}

			w.m_display.m_left = d->display.left;
			w.m_display.m_top = d->display.top;
			w.m_display.m_width = d->display.width;
			w.m_display.m_height = d->display.height;
			w.m_display.m_bAcquired = d->display.bAcquired;

			// The 16 boards match the m_boardId length set by InputAssign.
			for (int i = 0; i < 16; i++)
			{
				INPUT_ASSIGN.BOARDID* b = (INPUT_ASSIGN.BOARDID*)&d->inputAssign.boardId + i;
				InputSetting x = w.m_inputAssign.m_boardId[i];
				copy(x.m_up, &b->up);
				copy(x.m_down, &b->down);
				copy(x.m_left, &b->left);
				copy(x.m_right, &b->right);
			}
			w.m_inputAssign.m_bAcquired = d->inputAssign.bAcquired;

			// m_data is assigned only after every field is filled, so it never refers to a
			// half-built snapshot.
			m_data = w;
		}

		private static unsafe void copy(NetworkIF to, AM_SYSDATA_NETWORK_IF* from)
		{
			to.m_flag = from->flag;
			to.m_ipAddress = from->ipAddress;
			to.m_subnetMask = from->subnetMask;
			to.m_gateway = from->gateway;
			to.m_primaryDns = from->primaryDns;
			to.m_secondaryDns = from->secondaryDns;
		}

		private static unsafe void copy(InputConfiguration to, INPUT_ASSIGN.BOARDID.CONFIGURATION* from)
		{
			to.m_assignments = from->assignments;
			to.m_logicInversion = from->logicInversion;
		}

		private void _dtor()
		{
			_finalize();
		}

		/// <summary>
		/// Frees the copy of the shared data. m_data is left to whoever holds it.
		/// </summary>
		private unsafe void _finalize()
		{
			// Only the accessor is freed here. The members of m_data keep their own native blocks.
			Wrapper.delete(m_pAccessor);
			m_pAccessor = null;
		}

		~DataAccessorWrapper()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				_dtor();
			}
			else
			{
				_finalize();
			}
		}

		public void Dispose()
		{
			this.Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
