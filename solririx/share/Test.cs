/*
 * Holds the state of four network tests: link-up, loopback, DHCP and gateway. Each test has a
 * visibility flag and a NetworkTestProgress, beside a native block this object owns. The flags
 * start false and each progress object is created fresh. Dispose or the finalizer releases the
 * native block, and equality compares the four flags and then each test's m_progress value.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class Test : IDisposable
    {
        public bool m_bViewLinkup;

        public bool m_bViewLoopBack;

        public bool m_bViewDhcp;

        public bool m_bViewGateway;

        /// <summary>
        /// There is one progress object per test, paired by name with the visibility flags above.
        /// </summary>
        public NetworkTestProgress m_linkUp;

        public NetworkTestProgress m_loopBack;

        public NetworkTestProgress m_dhcp;

        public NetworkTestProgress m_gateway;

        private unsafe DATA.NETWORK.TEST* m_pRefData;


        public unsafe Test()
        {

            m_bViewLinkup = false;

            m_bViewLoopBack = false;

            m_bViewDhcp = false;

            m_bViewGateway = false;

            m_linkUp = new NetworkTestProgress();

            m_loopBack = new NetworkTestProgress();

            m_dhcp = new NetworkTestProgress();

            m_gateway = new NetworkTestProgress();

            m_pRefData = (DATA.NETWORK.TEST*)Module1.@new(40ul);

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

        public static bool operator ==(Test v1, Test v2)
        {
            // Progress objects are compared through their m_progress members, not by reference.
            // Two instances built separately compare equal as long as all eight values match.
            return
             (v1.m_bViewLinkup == v2.m_bViewLinkup
             && v1.m_bViewLoopBack == v2.m_bViewLoopBack
             && v1.m_bViewDhcp == v2.m_bViewDhcp
             && v1.m_bViewGateway == v2.m_bViewGateway
             && v1.m_linkUp.m_progress == v2.m_linkUp.m_progress
             && v1.m_loopBack.m_progress == v2.m_loopBack.m_progress
             && v1.m_dhcp.m_progress == v2.m_dhcp.m_progress
             && v1.m_gateway.m_progress == v2.m_gateway.m_progress
             );
        }

        public static bool operator !=(Test v1, Test v2)
        {
            return
             !(v1 == v2);
        }

        ~Test()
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

        /// <summary>
        /// Calling SuppressFinalize after freeing keeps the finalizer from running
        /// UninitializeReferenceData a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }

}
