/*
 * Describes a keychip as an id string, a four-byte game id, a model type, a Region, a slim flag
 * and an acquired flag. A 144-byte native block from NativeHeap is released by Free on Dispose or
 * finalization. Disposal frees only that block and does not touch m_region. Equality compares all
 * six values.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class Keychip : IDisposable {
		public unsafe Keychip() {
			m_wszId = "";
			m_gameId = new byte[4];
			m_modelType = 0;
			m_region = new Region();
			m_bALLNetSlimFlag = false;
			m_bAcquired = false;
			m_pRefData = (SYSTEM_INFO.KEYCHIP*)NativeHeap.new_(144uL);
			uint i = 0u;
			do {
				m_gameId[i] = 0;
				i += 1u;
			} while (i < 4u);
		}

        ~Keychip()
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
		/// Regions are compared through their m_region field rather than by reference, so two
		/// distinct Region objects holding the same value match. Neither Keychip nor its m_region
		/// may be null.
		/// </summary>
		public static unsafe bool operator== (Keychip v1, Keychip v2) { return v1.m_wszId == v2.m_wszId && isEqual(v1.m_gameId, v2.m_gameId) && v1.m_modelType == v2.m_modelType && v1.m_region.m_region == v2.m_region.m_region && v1.m_bALLNetSlimFlag == v2.m_bALLNetSlimFlag && v1.m_bAcquired == v2.m_bAcquired; }
		public static unsafe bool operator!= (Keychip v1, Keychip v2) { return !(v1 == v2); }
		/// <summary>
		/// Returns false when the lengths differ, and otherwise at the first differing byte; two
		/// freshly zeroed four-byte ids compare equal.
		/// </summary>
		public static unsafe bool isEqual(byte[] v1, byte[] v2) {
			int size = v1.Length;
			if (size == v2.Length) {
				for (int i = 0; i < size; i++) {
					if (v1[i] != v2[i]) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		public unsafe string m_wszId;
		public unsafe byte[] m_gameId;
		public unsafe byte m_modelType;
		public unsafe Region m_region;
		public unsafe bool m_bALLNetSlimFlag;
		public unsafe bool m_bAcquired;
		private SYSTEM_INFO.KEYCHIP* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
