/*
 * Holds managed copies of settings sections. Each class pairs public scalar and array fields with
 * a fixed-size block of native memory, which it gets from Wrapper.@new and casts to the matching
 * DATA type. Constructors allocate every array at a fixed length. Native blocks are freed in
 * _finalize through Wrapper.delete. Dispose() reaches it via Dispose(true) and _dtor, and the
 * finalizer reaches it via Dispose(false). Equality operators compare only the managed fields,
 * never the native pointers. DataWrapper nests all sections, and InputAssign nests 16 InputSetting
 * objects of four InputConfiguration each.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace solririx.share
{
	public class CoinAssignmentsRangeRestriction : IDisposable
	{
		/// <summary>
		/// Byte-backed. NONE and INVALID alias NOT_SET (0), while EQUAL aliases INDIVIDUAL (2), so
		/// a stored 2 reads as both INDIVIDUAL and EQUAL.
		/// </summary>
		public enum COIN_CHUTE_TYPE : byte
		{
			NOT_SET,
			COMMON,
			INDIVIDUAL,
			NONE = NOT_SET, INVALID = NOT_SET, EQUAL = INDIVIDUAL
		}

		/// <summary>
		/// Same layout as COIN_CHUTE_TYPE, except that EQUAL aliases COMMON (1) here rather than
		/// INDIVIDUAL, so the EQUAL members of the two enums hold different numbers.
		/// </summary>
		public enum SERVICE_TYPE : byte
		{
			NOT_SET,
			COMMON,
			INDIVIDUAL,
			NONE = NOT_SET, INVALID = NOT_SET, EQUAL = COMMON
		}

		/// <summary>
		/// YEN100 is 1 and YEN120 is 2, and AMOUNT_120 is a second name for 2.
		/// </summary>
		public enum COIN_AMOUNT_TYPE : byte
		{
			NOT_SET,
			YEN100,
			YEN120,
			NONE = NOT_SET, INVALID = NOT_SET, AMOUNT_120 = YEN120
		}

		public bool m_bAcquired;

		public bool m_bDisableFreePlay;

		public COIN_CHUTE_TYPE[] m_coinChuteType;

		public SERVICE_TYPE[] m_serviceType;

		public byte[] m_coinChute1Multiplier;

		public byte[] m_coinChute2Multiplier;

		public byte[] m_bonusAdder;

		public byte[] m_creditRate;

		/// <summary>
		/// Jagged array of 8 rows. Each row is null until the constructor loop gives it 99 entries.
		/// </summary>
		public byte[][] m_cost;

		public COIN_AMOUNT_TYPE[] m_coinAmountType;

		/// <summary>
		/// The 840-byte native block owned by this object. _finalize sets it to null once it has
		/// been freed.
		/// </summary>
		private unsafe DATA.COIN_ASSIGNMENTS_RANGE_RESTRICTION* m_pRefData;

		/// <summary>
		/// Sizes every array: 2 entries for the chute, service and amount types, 9 each for the
		/// multipliers, adder and rate, and 8 rows of 99 for cost.
		/// </summary>
		public unsafe CoinAssignmentsRangeRestriction()
		{
			this.m_bAcquired = false;
			this.m_bDisableFreePlay = false;
			this.m_coinChuteType = new COIN_CHUTE_TYPE[2];
			this.m_serviceType = new SERVICE_TYPE[2];
			this.m_coinChute1Multiplier = new byte[9];
			this.m_coinChute2Multiplier = new byte[9];
			this.m_bonusAdder = new byte[9];
			this.m_creditRate = new byte[9];
			this.m_cost = new byte[8][];
			this.m_coinAmountType = new COIN_AMOUNT_TYPE[2];
			this.m_pRefData = (DATA.COIN_ASSIGNMENTS_RANGE_RESTRICTION*)Wrapper.@new(840uL);
			// The do-while fills rows 0 through 7. Its body runs before the first test, which is
			// fine because the bound of 8 is never zero.
			uint i = 0u;
			do
			{
				this.m_cost[i] = new byte[99];
				i += 1u;
			}
			while (i < 8);
		}

		private void _dtor()
		{
			_finalize();
		}

		/// <summary>
		/// Both _dtor and the finalizer path end here, so explicit disposal and finalization
		/// release the block the same way.
		/// </summary>
		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		/// <summary>
		/// Compares every managed field by value but not m_pRefData, so two objects with separate
		/// native blocks can still be equal. Neither operand may be null, because fields are read
		/// without a check. The result is marshalled as a one-byte bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(CoinAssignmentsRangeRestriction v1, CoinAssignmentsRangeRestriction v2)
		{
			return v1.m_bAcquired == v2.m_bAcquired && v1.m_bDisableFreePlay == v2.m_bDisableFreePlay && isEqual(v1.m_coinChuteType, v2.m_coinChuteType) && isEqual(v1.m_serviceType, v2.m_serviceType) && isEqual(v1.m_coinChute1Multiplier, v2.m_coinChute1Multiplier) && isEqual(v1.m_coinChute2Multiplier, v2.m_coinChute2Multiplier) && isEqual(v1.m_bonusAdder, v2.m_bonusAdder) && isEqual(v1.m_creditRate, v2.m_creditRate) && isEqual(v1.m_cost, v2.m_cost) && isEqual(v1.m_coinAmountType, v2.m_coinAmountType);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(CoinAssignmentsRangeRestriction v1, CoinAssignmentsRangeRestriction v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// Arrays of different lengths are unequal, two empty arrays are equal, and a null array
		/// throws when its Length is read. The other isEqual overloads follow the same rule.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(COIN_AMOUNT_TYPE[] v1, COIN_AMOUNT_TYPE[] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				if (v1[i] != v2[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Compares each pair of rows by length and then element by element. For example, a
		/// 99-entry row against a 98-entry row gives false even if the shared 98 entries match.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(byte[][] v1, byte[][] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				byte[] row1 = v1[i];
				byte[] row2 = v2[i];
				if (row1.Length != row2.Length)
				{
					return false;
				}
				for (int j = 0; j < row1.Length; j++)
				{
					if (row1[j] != row2[j])
					{
						return false;
					}
				}
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(byte[] v1, byte[] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				if (v1[i] != v2[i])
				{
					return false;
				}
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(SERVICE_TYPE[] v1, SERVICE_TYPE[] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				if (v1[i] != v2[i])
				{
					return false;
				}
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(COIN_CHUTE_TYPE[] v1, COIN_CHUTE_TYPE[] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				if (v1[i] != v2[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Both branches reach _finalize, so the native block is freed whether or not
		/// disposing is true.
		/// </summary>
		~CoinAssignmentsRangeRestriction()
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

		/// <summary>
		/// Once the block is freed and the pointer set to null, SuppressFinalize keeps the
		/// finalizer from running Dispose(false) on this object later.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
	public class TouchPanel : IDisposable
	{
		public bool m_bIsSaveFile;

		public bool m_bConnect;

		public bool m_bAcquired;

		public ushort[] m_xGridPts;

		public ushort[] m_yGridPts;

		/// <summary>
		/// The 264-byte native block allocated by the constructor alongside the two 64-entry grid
		/// arrays.
		/// </summary>
		private unsafe DATA.TOUCH_PANEL* m_pRefData;

		public unsafe TouchPanel()
		{
			this.m_bIsSaveFile = false;
			this.m_bConnect = false;
			this.m_bAcquired = false;
			this.m_xGridPts = new ushort[64];
			this.m_yGridPts = new ushort[64];
			this.m_pRefData = (DATA.TOUCH_PANEL*)Wrapper.@new(264uL);
		}

		private void _dtor()
		{
			_finalize();
		}

		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(TouchPanel v1, TouchPanel v2)
		{
			// The terms appear in a different order from the field declarations, which does not
			// change the result because all of them must hold.
			return v1.m_bConnect == v2.m_bConnect && v1.m_bAcquired == v2.m_bAcquired && v1.m_bIsSaveFile == v2.m_bIsSaveFile && isEqual(v1.m_xGridPts, v2.m_xGridPts) && isEqual(v1.m_yGridPts, v2.m_yGridPts);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(TouchPanel v1, TouchPanel v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// Same length-then-element rule as the other isEqual helpers, applied here to the 64-entry
		/// grid arrays.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(ushort[] v1, ushort[] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				if (v1[i] != v2[i])
				{
					return false;
				}
			}
			return true;
		}

		~TouchPanel()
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

		/// <summary>
		/// Frees the native block and then suppresses finalization, so the block is released once
		/// on this path.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
	public class Display : IDisposable
	{
		public ushort m_left;

		public ushort m_top;

		public ushort m_width;

		public ushort m_height;

		public bool m_bAcquired;

		private unsafe DATA.DISPLAY* m_pRefData;

		public unsafe Display()
		{
			this.m_left = 0;
			this.m_top = 0;
			this.m_width = 0;
			this.m_height = 0;
			this.m_bAcquired = false;
			// The native block is 16 bytes and is freed by _finalize.
			this.m_pRefData = (DATA.DISPLAY*)Wrapper.@new(16uL);
		}

		private void _dtor()
		{
			_finalize();
		}

		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Display v1, Display v2)
		{
			// Compares position, size and m_bAcquired. All of them are 0 or false after
			// construction, so two new Display objects compare equal.
			return v1.m_left == v2.m_left && v1.m_top == v2.m_top && v1.m_width == v2.m_width && v1.m_height == v2.m_height && v1.m_bAcquired == v2.m_bAcquired;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Display v1, Display v2)
		{
			return !(v1 == v2);
		}

		~Display()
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
	public class InputConfiguration : IDisposable
	{
		public ulong m_assignments;

		public ulong m_logicInversion;

		private unsafe DATA.INPUT_ASSIGN.BOARDID.CONFIGURATION* m_pRefData;

		public unsafe InputConfiguration()
		{
			this.m_assignments = 0uL;
			this.m_logicInversion = 0uL;
			// The native block is 16 bytes, the combined size of the two ulong fields.
			this.m_pRefData = (DATA.INPUT_ASSIGN.BOARDID.CONFIGURATION*)Wrapper.@new(16uL);
		}

		private void _dtor()
		{
			_finalize();
		}

		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(InputConfiguration v1, InputConfiguration v2)
		{
			// Both fields start at 0, so two freshly built objects compare equal.
			return v1.m_assignments == v2.m_assignments && v1.m_logicInversion == v2.m_logicInversion;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(InputConfiguration v1, InputConfiguration v2)
		{
			return !(v1 == v2);
		}

		~InputConfiguration()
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
	public class InputSetting : IDisposable
	{
		/// <summary>
		/// Field initializers create the four configurations and the 64-byte native block before
		/// the empty constructor body runs. 64 is four times the 16 bytes each InputConfiguration
		/// allocates.
		/// </summary>
		public InputConfiguration m_up = new InputConfiguration();

		public InputConfiguration m_down = new InputConfiguration();

		public InputConfiguration m_left = new InputConfiguration();

		public InputConfiguration m_right = new InputConfiguration();

		private unsafe DATA.INPUT_ASSIGN.BOARDID* m_pRefData = (DATA.INPUT_ASSIGN.BOARDID*)Wrapper.@new(64uL);

		public unsafe InputSetting()
		{
		}

		private void _dtor()
		{
			_finalize();
		}

		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(InputSetting v1, InputSetting v2)
		{
			// Each term resolves to the overloaded == of InputConfiguration, so this compares the
			// two ulong values of each direction rather than object references.
			return v1.m_up == v2.m_up && v1.m_down == v2.m_down && v1.m_left == v2.m_left && v1.m_right == v2.m_right;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(InputSetting v1, InputSetting v2)
		{
			return !(v1 == v2);
		}

		~InputSetting()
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
	public class InputAssign : IDisposable
	{
		public InputSetting[] m_boardId;

		public bool m_bAcquired;

		private unsafe DATA.INPUT_ASSIGN* m_pRefData;

		public unsafe InputAssign()
		{
			// 16 board slots. The loop below fills every one of them, so no entry stays null after
			// construction.
			this.m_boardId = new InputSetting[16];
			this.m_bAcquired = false;
			this.m_pRefData = (DATA.INPUT_ASSIGN*)Wrapper.@new(1040uL);
			uint i = 0u;
			do
			{
				// Each InputSetting allocates five native blocks: its own and one per direction.
				// Building an InputAssign therefore makes 1 + 16 × 5 = 81 native allocations.
				this.m_boardId[i] = new InputSetting();
				i += 1u;
			}
			while (i < 16);
		}

		private void _dtor()
		{
			_finalize();
		}

		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(InputAssign v1, InputAssign v2)
		{
			return isEqual(v1.m_boardId, v2.m_boardId) && v1.m_bAcquired == v2.m_bAcquired;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(InputAssign v1, InputAssign v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// v1[i] != v2[i] uses the InputSetting operator, so entries are compared by their
		/// configurations. A null entry throws once its fields are read.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool isEqual(InputSetting[] v1, InputSetting[] v2)
		{
			int size = v1.Length;
			if (size != v2.Length)
			{
				return false;
			}
			for (int i = 0; i < size; i++)
			{
				if (v1[i] != v2[i])
				{
					return false;
				}
			}
			return true;
		}

		~InputAssign()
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
	/// <summary>
	/// The top-level container. Field initializers build one object for each of 19 sections, plus a
	/// 37840-byte native block cast to DATA*.
	/// </summary>
	public class DataWrapper : IDisposable
	{
		public Sequence m_sequencer = new Sequence();

		public SystemInfo m_systemInfo = new SystemInfo();

		public StorageInfo m_storageInfo = new StorageInfo();

		public UsbIo m_usbIo = new UsbIo();

		public Clock m_clock = new Clock();

		public Coin m_coin = new Coin();

		public Network m_network = new Network();

		public WlanIcon m_wlanIcon = new WlanIcon();

		public WlanAdapter m_wlanAdapter = new WlanAdapter();

		public WlanRouter m_wlanRouter = new WlanRouter();

		public MobileRouter m_mobileRouter = new MobileRouter();

		public SystemTestMenu m_systemTestMenu = new SystemTestMenu();

		public License m_license = new License();

		public SystemConfiguration m_systemConfiguration = new SystemConfiguration();

		public CreditClear m_creditClear = new CreditClear();

		public CoinAssignmentsRangeRestriction m_coinAssignmentsRangeRestriction = new CoinAssignmentsRangeRestriction();

		public TouchPanel m_touchPanel = new TouchPanel();

		public Display m_display = new Display();

		public InputAssign m_inputAssign = new InputAssign();

		private unsafe DATA* m_pRefData = (DATA*)Wrapper.@new(37840uL);

		public unsafe DataWrapper()
		{
		}

		private void _dtor()
		{
			_finalize();
		}

		/// <summary>
		/// Frees only this object's own block. Each section object keeps its own block, which is
		/// released through that section's Dispose or finalizer.
		/// </summary>
		private unsafe void _finalize()
		{
			Wrapper.delete(m_pRefData);
			m_pRefData = null;
		}

		/// <summary>
		/// Sections are compared in declaration order, and the &amp;&amp; chains stop at the first
		/// mismatch, which returns false. Each term uses the == of that section's type. For the
		/// sections declared in this file, that is a field-by-field value check.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(DataWrapper v1, DataWrapper v2)
		{
			if (v1.m_sequencer == v2.m_sequencer && v1.m_systemInfo == v2.m_systemInfo && v1.m_storageInfo == v2.m_storageInfo && v1.m_usbIo == v2.m_usbIo)
			{
				if (v1.m_clock == v2.m_clock && v1.m_coin == v2.m_coin && v1.m_network == v2.m_network && v1.m_wlanIcon == v2.m_wlanIcon && v1.m_wlanAdapter == v2.m_wlanAdapter && v1.m_wlanRouter == v2.m_wlanRouter && v1.m_mobileRouter == v2.m_mobileRouter && v1.m_systemTestMenu == v2.m_systemTestMenu && v1.m_license == v2.m_license && v1.m_systemConfiguration == v2.m_systemConfiguration && v1.m_creditClear == v2.m_creditClear && v1.m_coinAssignmentsRangeRestriction == v2.m_coinAssignmentsRangeRestriction && v1.m_touchPanel == v2.m_touchPanel && v1.m_display == v2.m_display && v1.m_inputAssign == v2.m_inputAssign)
				{
					return true;
				}
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(DataWrapper v1, DataWrapper v2)
		{
			return !(v1 == v2);
		}

		~DataWrapper()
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

		/// <summary>
		/// Disposal here does not reach the 19 section objects. Each of them needs its own Dispose,
		/// or is left to its finalizer.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
