/*
 * Holds a snapshot of one node's inputs: a system switch word, per-player switch words, coin
 * counters and analog readings, all zeroed at construction. It sits beside a native block it owns,
 * which Dispose or the finalizer frees. Equality compares every managed value, using two isEqual
 * overloads chosen by element type.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class NodeNow : IDisposable
    {
        public static uint SWITCH_SIZE = 2;

        public static uint ANALOG_SIZE = 8;

        public static uint COIN_SLOT_SIZE = 2;


        public uint m_systemSwitch;

        public uint[] m_playerSwitch;

        public uint[] m_coin;

        public ushort[] m_analog;

        private unsafe DATA.IO.NODE_NOW* m_pRefData;


        public unsafe NodeNow()
        {

            m_systemSwitch = 0;

            // The arrays are sized from the mutable statics SWITCH_SIZE (2), COIN_SLOT_SIZE (2)
            // and ANALOG_SIZE (8). The zeroing loops below read the same statics again.
            m_playerSwitch = new uint[SWITCH_SIZE];

            m_coin = new uint[COIN_SLOT_SIZE];

            m_analog = new ushort[ANALOG_SIZE];

            m_pRefData = (DATA.IO.NODE_NOW*)Module1.@new(36ul);

            {
                for (uint i = 0; i < COIN_SLOT_SIZE; i++)
                {
                    m_coin[i] = 0;
                }
            }
            {
                for (uint i = 0; i < SWITCH_SIZE; i++)
                {
                    m_playerSwitch[i] = 0;
                }
            }
            {
                for (uint i = 0; i < ANALOG_SIZE; i++)
                {
                    m_analog[i] = 0;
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

        public static bool operator ==(NodeNow v1, NodeNow v2)
        {
            // m_playerSwitch and m_coin resolve to the uint overload, and m_analog resolves to the
            // ushort one. The first part that differs ends the check without reading the rest.
            return
             (v1.m_systemSwitch == v2.m_systemSwitch
             && isEqual(v1.m_playerSwitch, v2.m_playerSwitch)
             && isEqual(v1.m_coin, v2.m_coin)
             && isEqual(v1.m_analog, v2.m_analog)
             );
        }

        public static bool operator !=(NodeNow v1, NodeNow v2)
        {
            return
             !(v1 == v2);
        }

        /// <summary>
        /// For analog readings, lengths are compared first, then element by element, so {0,100,...}
        /// against {0,101,...} returns false at index 1.
        /// </summary>
        public static bool isEqual(ushort[] v1, ushort[] v2)
        {
            int n = v1.Length;

            if ((n) != (v2.Length))
            {
                return false;
            }

            for (int i = 0; i < n; i++)
            {
                if ((v1[i]) != (v2[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The uint arrays are walked the same way. Two empty arrays compare equal because the loop
        /// never runs.
        /// </summary>
        public static bool isEqual(uint[] v1, uint[] v2)
        {
            int n = v1.Length;

            if ((n) != (v2.Length))
            {
                return false;
            }

            for (int i = 0; i < n; i++)
            {
                if ((v1[i]) != (v2[i]))
                {
                    return false;
                }
            }

            return true;
        }

        ~NodeNow()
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
        /// Disposing and finalizing do the same work here, because _dtor only calls
        /// UninitializeReferenceData. SuppressFinalize keeps the finalizer from repeating it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }

}
