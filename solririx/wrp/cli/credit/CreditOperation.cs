using System;
using System.Linq;

namespace solririx.wrp.cli.credit
{
    /// <summary>
    /// Wraps the one-byte credit operation exchanged with native code. It holds no unmanaged state.
    /// </summary>
    public class CreditOperation : IDisposable
    {
        public enum OPERATION : byte
        {
            COIN = 0,
            FREEPLAY,
            FREE_PLAY = FREEPLAY, INSERT_COIN = COIN,
        };

        public OPERATION m_operation;

        // Constructor
        public CreditOperation(byte operation)
        {
            m_operation = convertFrom(operation);
        }

        // Default constructor
        public CreditOperation()
        {
            m_operation = CreditOperation.OPERATION.COIN;
        }

        // convert to UINT8.
        public byte convert()
        {
            return convertTo(m_operation);
        }

        // relation operator
        public static bool operator ==(CreditOperation v1, CreditOperation v2)
        {
            // Compares only m_operation, so two separate instances with the same operation are
            // equal.
            return (v1.m_operation == v2.m_operation) ? true : false;
        }
        public static bool operator !=(CreditOperation v1, CreditOperation v2)
        {
            return ((v1.m_operation == v2.m_operation) == false) ? true : false;
        }


        // convert from C++ value to CreditOperation value.
        private CreditOperation.OPERATION convertFrom(byte operation)
        {
            CreditOperation.OPERATION value = CreditOperation.OPERATION.COIN;

            switch (operation)
            {
                // Relies on FREEPLAY having the value 1. Renumbering the enum changes what is
                // accepted here, while convertTo still emits 1.
                case (byte)CreditOperation.OPERATION.FREEPLAY: value = CreditOperation.OPERATION.FREEPLAY; break;

                // Any byte other than 1 falls back to COIN. For example, 9 reads as COIN and
                // converts back out as 0.
                default:
                    value = CreditOperation.OPERATION.COIN;
                    break;
            }
            return value;
        }
        // convert from CreditOperation value to C++ value.
        private byte convertTo(CreditOperation.OPERATION operation)
        {
            byte value = 0;         // default is COIN

            switch (operation)
            {
                case CreditOperation.OPERATION.FREEPLAY: value = 1; break;

                default:
                    value = 0;
                    break;
            }
            return value;
        }

        /// <summary>
        /// There is nothing to release; this exists only to satisfy IDisposable.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
