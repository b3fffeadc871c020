/*
 * Holds a graphics device's vendor and device ids, a BIOS version string and an acquired flag in
 * managed fields. It also allocates a 48-byte native block from NativeHeap, which Free releases on
 * Dispose or finalization. Equality compares the four managed fields by value.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class Graphics : IDisposable {
		public unsafe Graphics() {
			m_vendorId = 0;
			m_deviceId = 0;
			m_wszBiosVersion = "";
			m_bAcquired = false;
			m_pRefData = (SYSTEM_INFO.GRAPHICS*)NativeHeap.new_(48uL);
		}

        ~Graphics()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)Destroy();
            else
            {
                Free();
            }
        }

		unsafe void Destroy() {
			Free();
		}

		unsafe void Free() {
            NativeHeap.delete_(m_pRefData);
			m_pRefData = null;
		}

		/// <summary>
		/// The string field is compared with string ==, which checks content, so two separately
		/// built strings with the same text match; the native block is not compared.
		/// </summary>
		public static unsafe bool operator== (Graphics v1, Graphics v2) { return v1.m_vendorId == v2.m_vendorId && v1.m_deviceId == v2.m_deviceId && v1.m_wszBiosVersion == v2.m_wszBiosVersion && v1.m_bAcquired == v2.m_bAcquired; }
		public static unsafe bool operator!= (Graphics v1, Graphics v2) { return !(v1 == v2); }
		public unsafe ushort m_vendorId;
		public unsafe ushort m_deviceId;
		public unsafe string m_wszBiosVersion;
		public unsafe bool m_bAcquired;
		private SYSTEM_INFO.GRAPHICS* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
