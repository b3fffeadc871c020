/*
 * Carries six unsigned network interface settings, all starting at zero, beside a native block
 * allocated in the constructor and freed on Dispose or finalization. Both Dispose paths do the
 * same work here, because _dtor only calls UninitializeReferenceData.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share {
    public class NetworkIF : IDisposable {
        public uint m_flag;

        public uint m_ipAddress;

        public uint m_subnetMask;

        public uint m_gateway;

        public uint m_primaryDns;

        public uint m_secondaryDns;

        private unsafe AM_SYSDATA_NETWORK_IF* m_pRefData;


        public unsafe NetworkIF()
        {

            m_flag = 0;

            m_ipAddress = 0;

            m_subnetMask = 0;

            m_gateway = 0;

            m_primaryDns = 0;

            m_secondaryDns = 0;

            m_pRefData = (AM_SYSDATA_NETWORK_IF*)Module1.@new(128ul);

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

        public static bool operator ==(NetworkIF v1, NetworkIF v2)
        {
            // All six fields must match, including m_flag. The native block is not compared, so
            // two instances can differ only through their managed values.
            return
             (v1.m_flag == v2.m_flag
             && v1.m_ipAddress == v2.m_ipAddress
             && v1.m_subnetMask == v2.m_subnetMask
             && v1.m_gateway == v2.m_gateway
             && v1.m_primaryDns == v2.m_primaryDns
             && v1.m_secondaryDns == v2.m_secondaryDns
             );
        }

        public static bool operator !=(NetworkIF v1, NetworkIF v2)
        {
            return
             !(v1 == v2);
        }

        ~NetworkIF()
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
            // This stops the finalizer from running UninitializeReferenceData again later, after
            // the block is already freed and the pointer is null.
            GC.SuppressFinalize(this);
        }


    }

}
