using System;
using System.Linq;

namespace solririx.wrp.cli.credit
{
    /// <summary>
    /// Wraps the one-byte service type exchanged with native code. It holds no unmanaged state.
    /// </summary>
    public class CreditServiceType : IDisposable
    {
        public enum TYPE : byte
        {
            COMMON = 0,
            INDIVIDUAL,
            EQUAL = COMMON, SAME = COMMON,
            DIFFERENT = INDIVIDUAL, SEPARATE = INDIVIDUAL,
        };

        public TYPE m_type;

        // Constructor
        public CreditServiceType(byte type)
        {
            m_type = convertFrom(type);
        }

        // Default constructor
        public CreditServiceType()
        {
            m_type = CreditServiceType.TYPE.COMMON;
        }

        // convert to UINT8.
        public byte convert()
        {
            return convertTo(m_type);
        }

        // relation operator
        public static bool operator ==(CreditServiceType v1, CreditServiceType v2)
        {
            // Compares only m_type, so two separate instances with the same type are equal.
            return (v1.m_type == v2.m_type) ? true : false;
        }
        public static bool operator !=(CreditServiceType v1, CreditServiceType v2)
        {
            return ((v1.m_type == v2.m_type) == false) ? true : false;
        }

 
        // convert from C++ value to CreditServiceType value.
        private CreditServiceType.TYPE convertFrom(byte type)
        {
            CreditServiceType.TYPE value = CreditServiceType.TYPE.COMMON;

            switch (type)
            {
                // Relies on INDIVIDUAL having the value 1. Renumbering the enum changes what is
                // accepted here, while convertTo still emits 1.
                case (byte)CreditServiceType.TYPE.INDIVIDUAL: value = CreditServiceType.TYPE.INDIVIDUAL; break;

                // Any byte other than 1 falls back to COMMON. For example, 7 reads as COMMON and
                // converts back out as 0.
                default:
                    value = CreditServiceType.TYPE.COMMON;
                    break;
            }
            return value;
        }
        // convert from CreditServiceType value to C++ value.
        private byte convertTo(CreditServiceType.TYPE type)
        {
            byte value = 0;         // default is COMMON

            switch (type)
            {
                case CreditServiceType.TYPE.INDIVIDUAL: value = 1; break;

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

    };
}
