/*
 * Holds main and sub storage values and an acquired flag, with a 16-byte native block from
 * NativeHeap that Free releases on Dispose or finalization.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class Storage : IDisposable {
		public unsafe Storage() {
			m_main = 0u;
			m_sub = 0u;
			m_bAcquired = false;
			m_pRefData = (SYSTEM_INFO.STORAGE*)NativeHeap.new_(16uL);
		}

        ~Storage()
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
		/// Compares the three managed fields; two new Storage objects match, since all start at
		/// zero or false.
		/// </summary>
		public static unsafe bool operator== (Storage v1, Storage v2) { return v1.m_main == v2.m_main && v1.m_sub == v2.m_sub && v1.m_bAcquired == v2.m_bAcquired; }
		public static unsafe bool operator!= (Storage v1, Storage v2) { return !(v1 == v2); }
		public unsafe uint m_main;
		public unsafe uint m_sub;
		public unsafe bool m_bAcquired;
		private SYSTEM_INFO.STORAGE* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
