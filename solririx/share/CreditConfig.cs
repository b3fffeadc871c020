/*
 * Models one credit configuration: chute, service and operation types, per-chute coin rates, a
 * bonus adder, a credit rate, a cost table and a coin amount. It sits beside a native block of its
 * own. The constructor zeroes the scalars and both byte arrays, and Dispose or the finalizer frees
 * the block. Equality compares only the managed values.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class CreditConfig : IDisposable
    {
        public static int CHUTE_SIZE = 2;

        public static int COST_SIZE = 8;


        public CreditChuteType m_chuteType;

        public CreditServiceType m_serviceType;

        public CreditOperation m_operation;

        public byte[] m_coinRate;

        public byte m_bonusAdder;

        public byte m_creditRate;

        public byte[] m_cost;

        public ushort m_coinAmount;

        private unsafe AM_CREDIT_CONFIG* m_pRefData;


        public unsafe CreditConfig()
        {

            m_chuteType = new CreditChuteType();

            m_serviceType = new CreditServiceType();

            m_operation = new CreditOperation();

            // The array sizes come from the mutable statics CHUTE_SIZE (2) and COST_SIZE (8) as
            // they stand at construction. Changing those statics later affects only instances
            // built afterwards.
            m_coinRate = new byte[CHUTE_SIZE];

            m_bonusAdder = 0;

            m_creditRate = 0;

            m_cost = new byte[COST_SIZE];

            m_coinAmount = 0;

            m_pRefData = (AM_CREDIT_CONFIG*)Module1.@new(32ul);

            {
                int i = 0;

                // Safe without a guard only because CHUTE_SIZE is at least 1.
                do
                {
                    m_coinRate[i] = 0;
                    ++i;
                } while (i < CHUTE_SIZE);
            }
            {
                int i = 0;

                // Unlike the chute loop, this loop is guarded, so a COST_SIZE of 0 leaves m_cost
                // empty without writing index 0.
                if (0 < COST_SIZE)
                {
                    do
                    {
                        m_cost[i] = 0;
                        ++i;
                    } while (i < COST_SIZE);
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

        public static bool operator ==(CreditConfig v1, CreditConfig v2)
        {
            // The three type objects are compared through their m_type and m_operation members,
            // not by reference. The arrays go through isEqual, so coin rates {1,2} against {1,3}
            // make the whole result false.
            return
             (v1.m_chuteType.m_type == v2.m_chuteType.m_type
             && v1.m_serviceType.m_type == v2.m_serviceType.m_type
             && v1.m_operation.m_operation == v2.m_operation.m_operation
             && isEqual(v1.m_coinRate, v2.m_coinRate)
             && v1.m_bonusAdder == v2.m_bonusAdder
             && v1.m_creditRate == v2.m_creditRate
             && isEqual(v1.m_cost, v2.m_cost)
             && v1.m_coinAmount == v2.m_coinAmount
             );
        }

        public static bool operator !=(CreditConfig v1, CreditConfig v2)
        {
            return
             !(v1 == v2);
        }

        /// <summary>
        /// Lengths are compared first, then the bytes in order, returning at the first difference.
        /// Two empty arrays are equal.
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

        ~CreditConfig()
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
