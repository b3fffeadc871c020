using System;

namespace solririx.wrp.cli.credit
{
    /// <summary>
    /// Holds credit settings as managed fields plus a 32-byte native buffer. Call Dispose to free
    /// the buffer, because no finalizer does it.
    /// </summary>
    public class SettingParam : IDisposable
    {
        static public int CHUTE_SIZE = 2;
        static public int COST_SIZE = 8;

        unsafe public SettingParam()
        {
            int i;

            m_chuteType     = new CreditChuteType();
            m_serviceType   = new CreditServiceType();
            m_operation     = new CreditOperation();

            m_coinRate      = new byte[CHUTE_SIZE];
            m_bonusAdder    = 0;
            m_creditRate    = 0;

            m_cost          = new byte[COST_SIZE];

            m_coinAmount    = 0;

            // Allocated with the native new, so it must be freed with the native delete in _Dtor,
            // not by the GC.
            m_pRefData = (AM_CREDIT_CONFIG*)Module1.@new((ulong)sizeof(AM_CREDIT_CONFIG));
            for (i = 0; i < CHUTE_SIZE; i++)
            {
                m_coinRate[i] = 0;
            }

            for (i = 0; i < COST_SIZE; i++)
            {
                m_cost[i] = 0;
            }
        }

        unsafe private void _Dtor()
        {
            Module1.delete(m_pRefData);
            // Cleared so that a second Dispose passes null to delete rather than the freed
            // address.
            m_pRefData = null;
        }

        /// <summary>
        /// Fills the native buffer from the fields and returns it; it stays valid until Dispose.
        /// </summary>
        unsafe public AM_CREDIT_CONFIG* convert()
        {
            m_pRefData->chuteType   = m_chuteType.convert();
            m_pRefData->serviceType = m_serviceType.convert();
            m_pRefData->operation   = m_operation.convert();
            for (int i = 0; i < CHUTE_SIZE; i++)
            {
                m_pRefData->coinRate[i] = m_coinRate[i];
            }
            m_pRefData->bonusAdder  = m_bonusAdder;
            m_pRefData->creditRate  = m_creditRate;
            for (int i = 0; i < COST_SIZE; i++)
            {
                m_pRefData->cost[i] = m_cost[i];
            }
            m_pRefData->coinAmount  = m_coinAmount;
            return m_pRefData;
        }

        public CreditChuteType  m_chuteType;
        public CreditServiceType m_serviceType;

        public CreditOperation  m_operation;

        public byte[]           m_coinRate;
        public byte             m_bonusAdder;

        public byte             m_creditRate;

        public byte[]           m_cost;

        /// <summary>
        /// Holds 0 to 65535.
        /// </summary>
        public UInt16 m_coinAmount;

        private unsafe AM_CREDIT_CONFIG* m_pRefData;        // 内部データのポインタ。

        // relation operator
        public static bool operator ==(SettingParam v1, SettingParam v2)
        {
            // Compares by value: sub-objects by their enums and arrays by content. The native
            // buffer is not compared.
            bool ret = (v1.m_chuteType.m_type == v2.m_chuteType.m_type)
                && ( v1.m_serviceType.m_type == v2.m_serviceType.m_type)
                && ( v1.m_operation.m_operation == v2.m_operation.m_operation )
                && (isEqual(v1.m_coinRate, v2.m_coinRate))
                && (v1.m_bonusAdder == v2.m_bonusAdder)
                && (v1.m_creditRate == v2.m_creditRate)
                && (isEqual(v1.m_cost, v2.m_cost))
                && (v1.m_coinAmount == v2.m_coinAmount) ;

            return ret;
        }

        public static bool operator !=(SettingParam v1, SettingParam v2)
        {
            return ((v1 == v2) == false) ? true : false;
        }

        /// <summary>
        /// Both arrays must be non-null. Different lengths give false, and two empty arrays give
        /// true.
        /// </summary>
        public static bool isEqual(byte[] v1, byte[] v2)
        {
            int size = v1.Length;

            if (size != v2.Length)
            {
                return false;
            }

            for (int i = 0; i < size; i++)
            {
                if (v1[i] != v2[i])
                {
                    return false;
                }
            }
            return true;
        }

        protected virtual void Dispose(bool disposing)
        {
            _Dtor();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

}
