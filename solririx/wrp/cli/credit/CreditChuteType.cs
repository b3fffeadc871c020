using System;

namespace solririx.wrp.cli.credit
{
    public class CreditChuteType : IDisposable
    {
        public enum TYPE : byte
        {
            COMMON = 0x00,
            INDIVIDUAL,
            EQUAL = INDIVIDUAL, SAME = COMMON,
            DIFFERENT = COMMON, SEPARATE = INDIVIDUAL,
        };

        public CreditChuteType.TYPE m_type;

        public CreditChuteType(byte type)
        {
            this.m_type = convertFrom(type);
        }

        public CreditChuteType()
        {
            this.m_type = CreditChuteType.TYPE.COMMON;
        }

        ~CreditChuteType()
        {
            this.Dispose(false);
        }

        public byte convert()
        {
            return this.convertTo(m_type);
        }

        /// <summary>
        /// Compares by mode only, so separate instances with equal modes are equal.
        /// </summary>
        public static bool operator ==(CreditChuteType v1, CreditChuteType v2)
        {
            return (v1.m_type == v2.m_type);
        }

        public static bool operator !=(CreditChuteType v1, CreditChuteType v2)
        {
            return !(v1.m_type == v2.m_type);
        }

        /// <summary>
        /// Any byte other than 0x01 falls back to COMMON, so unknown codes never fail.
        /// </summary>
        private TYPE convertFrom(byte type)
        {
            CreditChuteType.TYPE ret = CreditChuteType.TYPE.COMMON;
            switch (type)
            {
                case 0x01:
                    ret = CreditChuteType.TYPE.INDIVIDUAL;
                    break;
                default:
                    ret = CreditChuteType.TYPE.COMMON;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Values outside the enum, such as a cast byte, encode as 0x00.
        /// </summary>
        private byte convertTo(TYPE type)
        {
            byte ret = 0;
            switch(type)
            {
                case CreditChuteType.TYPE.INDIVIDUAL:
                    ret = 0x01;
                    break;
                default:
                    ret = 0x00;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Holds no resources; the finalizer and Dispose release nothing here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
