/*
 * Holds a main board's id string, OS version, memory size, CPU temperature and acquired flag in
 * managed fields. It also allocates a 144-byte native block from NativeHeap, which Free releases
 * on Dispose or finalization. Equality is field by field over the five managed values.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class MainBoard : IDisposable {
		public unsafe MainBoard() {
			m_wszId = "";
			m_osVersion = 0u;
			m_memorySize = 0u;
			m_cpuTemp = 0;
			m_bAcquired = false;
			m_pRefData = (SYSTEM_INFO.MAIN_BOARD*)NativeHeap.new_(144uL);
		}

        ~MainBoard()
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
		/// Two freshly constructed boards compare equal, since every field starts empty, zero or
		/// false; the native block is not compared.
		/// </summary>
		public static unsafe bool operator== (MainBoard v1, MainBoard v2) { return v1.m_wszId == v2.m_wszId && v1.m_osVersion == v2.m_osVersion && v1.m_memorySize == v2.m_memorySize && v1.m_cpuTemp == v2.m_cpuTemp && v1.m_bAcquired == v2.m_bAcquired; }
		public static unsafe bool operator!= (MainBoard v1, MainBoard v2) { return !(v1 == v2); }
		public unsafe string m_wszId;
		public unsafe uint m_osVersion;
		public unsafe uint m_memorySize;
		public unsafe int m_cpuTemp;
		public unsafe bool m_bAcquired;
		private SYSTEM_INFO.MAIN_BOARD* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
