/*
 * Describes one I/O node. It holds a name, single-byte settings for player, button, coin slot,
 * analog, rotary, PWM and driver slot, and a nine-entry unique command table, beside a native
 * block. The constructor sets every managed value to zero or an empty name, and Dispose or the
 * finalizer releases the block. Equality compares every managed field. UsbIo keeps one NodeInfo
 * per node slot and compares them through these operators.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class NodeInfo : IDisposable
    {
        public static uint MAX_UNIQUE_IO_SIZE = 9;


        public string m_wszName;

        public byte m_config;

        public byte m_player;

        public byte m_button;

        public byte m_coinSlot;

        public byte m_analogChannel;

        public byte m_analogBit;

        public byte m_rotaryChannel;

        public byte m_pwmChannel;

        public byte m_driverSlot;

        public byte[] m_uniqueCommands;

        private unsafe DATA.IO.NODE_INFO* m_pRefData;


        public unsafe NodeInfo()
        {

            m_wszName = "";

            m_config = 0;

            m_player = 0;

            m_button = 0;

            m_coinSlot = 0;

            m_analogChannel = 0;

            m_analogBit = 0;

            m_rotaryChannel = 0;

            m_pwmChannel = 0;

            m_driverSlot = 0;

            // The length comes from the mutable static MAX_UNIQUE_IO_SIZE. The loop below reads
            // the same static again, so the two must agree when the loop runs, or the index runs
            // past the array.
            m_uniqueCommands = new byte[MAX_UNIQUE_IO_SIZE];

            m_pRefData = (DATA.IO.NODE_INFO*)Module1.@new(152ul);

            {
                for (uint i = 0; i < MAX_UNIQUE_IO_SIZE; i++)
                {
                    m_uniqueCommands[i] = 0;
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

        public static bool operator ==(NodeInfo v1, NodeInfo v2)
        {
            // String == compares text, so names are matched by value. The checks short-circuit in
            // order, so a name mismatch returns false before any byte field is read.
            return
             (v1.m_wszName == v2.m_wszName
             && v1.m_config == v2.m_config
             && v1.m_player == v2.m_player
             && v1.m_button == v2.m_button
             && v1.m_coinSlot == v2.m_coinSlot
             && v1.m_analogChannel == v2.m_analogChannel
             && v1.m_analogBit == v2.m_analogBit
             && v1.m_rotaryChannel == v2.m_rotaryChannel
             && v1.m_pwmChannel == v2.m_pwmChannel
             && v1.m_driverSlot == v2.m_driverSlot
             && isEqual(v1.m_uniqueCommands, v2.m_uniqueCommands)
             );
        }

        public static bool operator !=(NodeInfo v1, NodeInfo v2)
        {
            return
             !(v1 == v2);
        }

        /// <summary>
        /// Lengths are compared first, then bytes from index 0. With nine commands where only the
        /// last differs, all nine are read before false is returned.
        /// </summary>
        public static bool isEqual(byte[] v1, byte[] v2)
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

        ~NodeInfo()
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
