/*
 * Holds progress data for a sequence step: a total image count, the count being installed and a
 * progress value. A 16-byte native block from NativeHeap is released by Free on Dispose or
 * finalization. Sequence creates one of these and disposes it in its own Destroy.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class Step12 : IDisposable {
		public unsafe Step12() {
			m_totalImageCount = 0;
			m_installingImageCount = 0;
			m_progress = 0;
			m_pRefData = (SEQUENCE.STEP12*)NativeHeap.new_(16uL);
		}

        ~Step12()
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
		/// m_progress is a double compared with ==, so only bit-for-bit equal values match; for
		/// example, 0.1 + 0.2 and 0.3 do not.
		/// </summary>
		public static unsafe bool operator== (Step12 v1, Step12 v2) { return v1.m_totalImageCount == v2.m_totalImageCount && v1.m_installingImageCount == v2.m_installingImageCount && v1.m_progress == v2.m_progress; }
		public static unsafe bool operator!= (Step12 v1, Step12 v2) { return !(v1 == v2); }
		public unsafe uint m_totalImageCount;
		public unsafe uint m_installingImageCount;
		public unsafe double m_progress;
		private SEQUENCE.STEP12* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
