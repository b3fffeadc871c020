/*
 * Wraps one configurable flag beside a native block that it allocates through Module1.@new and
 * frees through Module1.delete on Dispose or finalization. convert copies the flag into that block
 * and returns the block's pointer, and equality looks only at the flag.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share {
    public class Clock : IDisposable {
        public bool m_bConfigurable;

        private unsafe DATA.CLOCK* m_pRefData;

        public unsafe Clock(DATA.CLOCK *clock)
        {
            // Only the first byte of the passed structure is read, and any nonzero value counts as
            // true. The passed structure is not kept, because a fresh block is allocated next.
            m_bConfigurable = *(byte *)clock != 0;

            m_pRefData = (DATA.CLOCK*)Module1.@new(8ul);
        }

        public unsafe Clock()
        {
            m_bConfigurable = false;

            m_pRefData = (DATA.CLOCK*)Module1.@new(8ul);
        }

        private void _dtor()
        {
            UninitializeReferenceData();
        }

        private unsafe void UninitializeReferenceData()
        {
            Module1.delete(m_pRefData);

            m_pRefData = null;
        }

        /// <summary>
        /// The returned pointer belongs to this object and is valid only until Dispose or the
        /// finalizer frees the block.
        /// </summary>
        public unsafe DATA.CLOCK *convert()
        {
            m_pRefData->bConfigurable = m_bConfigurable;

            return m_pRefData;
        }

        public static bool operator ==(Clock v1, Clock v2)
        {
            return
             (v1.m_bConfigurable == v2.m_bConfigurable);
        }

        public static bool operator !=(Clock v1, Clock v2)
        {
            return
             (v1.m_bConfigurable != v2.m_bConfigurable);
        }

        ~Clock()
        {
            Dispose(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _dtor();
            }
            else
            {
                UninitializeReferenceData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }

}
