/*
 * Groups up to four I/O nodes: a node count, a detecting flag, and two parallel arrays holding a
 * NodeInfo and a NodeNow for each slot, beside a native block of its own. Construction fills every
 * slot, so one instance makes nine native allocations, counting its own. Dispose or the finalizer
 * frees only this object's block. Each child releases its own block through its own Dispose or
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class UsbIo : IDisposable
    {
        public static uint NODE_SIZE = 4;


        public uint m_nodeCount;

        public bool m_bDetecting;

        public NodeInfo[] m_nodeInfo;

        public NodeNow[] m_now;

        private unsafe DATA.IO* m_pRefData;


        public unsafe UsbIo()
        {

            m_nodeCount = 0;

            m_bDetecting = false;

            m_nodeInfo = new NodeInfo[NODE_SIZE];

            m_now = new NodeNow[NODE_SIZE];

            m_pRefData = (DATA.IO*)Module1.@new(760ul);

            {
                // Both arrays are filled in the same pass, so slot i of m_nodeInfo and slot i of
                // m_now are created together, and neither array holds null afterwards.
                for (int i = 0; i < NODE_SIZE; i++)
                {
                    m_nodeInfo[i] = new NodeInfo();
                    m_now[i] = new NodeNow();
                }
            }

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

        public static bool operator ==(UsbIo v1, UsbIo v2)
        {
            // All four slots are compared whatever value m_nodeCount holds, so a slot past that
            // count still affects the result.
            return
             (v1.m_nodeCount == v2.m_nodeCount
             && v1.m_bDetecting == v2.m_bDetecting
             && isEqual(v1.m_nodeInfo, v2.m_nodeInfo)
             && isEqual(v1.m_now, v2.m_now)
             );
        }

        public static bool operator !=(UsbIo v1, UsbIo v2)
        {
            return
             !(v1 == v2);
        }

        /// <summary>
        /// Elements go through NodeNow's != here and NodeInfo's != in the next overload, and each
        /// compares field by field. A length mismatch returns false first.
        /// </summary>
        public static bool isEqual(NodeNow[] v1, NodeNow[] v2)
        {
            int n = v1.Length;

            if ((n) != (v2.Length))
            {
                return false;
            }

            for (int i = 0; i < v1.Length; i++)
            {
                if ((v1[i]) != (v2[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static bool isEqual(NodeInfo[] v1, NodeInfo[] v2)
        {
            int n = v1.Length;

            if ((n) != (v2.Length))
            {
                return false;
            }

            for (int i = 0; i < v1.Length; i++)
            {
                if ((v1[i]) != (v2[i]))
                {
                    return false;
                }
            }

            return true;
        }

        ~UsbIo()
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
