/*
 * Holds a disc number with an 8-byte native block, which convert fills and hands out as a
 * SEQUENCE.STEP13 pointer. The pointer constructor reads the number from such a record, converting
 * int to uint.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class Step13 : IDisposable {
		public unsafe Step13(SEQUENCE.STEP13* step13) {
			// Reads the record before allocating, so step13 must point at a valid record. A
			// negative discNumber such as -1 wraps to 4294967295 under the default unchecked cast.
			m_discNumber = (uint)step13->discNumber;
			m_pRefData = (SEQUENCE.STEP13*)NativeHeap.new_(8uL);
		}

		public unsafe Step13() {
			m_discNumber = 0;
			m_pRefData = (SEQUENCE.STEP13*)NativeHeap.new_(8uL);
		}

        ~Step13()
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
		/// Writes the current number into this object's own block and returns that block, so the
		/// pointer stays valid only until Dispose or finalization frees it. The cast back to int
		/// turns 4294967295 into -1 again.
		/// </summary>
		public unsafe SEQUENCE.STEP13* convert() {
			m_pRefData->discNumber = (int)m_discNumber;
			return m_pRefData;
		}

		public static unsafe bool operator== (Step13 v1, Step13 v2) { return v1.m_discNumber == v2.m_discNumber; }
		public static unsafe bool operator!= (Step13 v1, Step13 v2) { return !(v1.m_discNumber == v2.m_discNumber); }
		public unsafe uint m_discNumber;
		private SEQUENCE.STEP13* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
