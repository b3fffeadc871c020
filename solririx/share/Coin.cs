/*
 * Holds credit settings as a CreditConfig, eight CreditCost entries and two acquisition flags,
 * beside a native block of its own. Construction makes ten native allocations: this object's own,
 * the config's, and one for each cost entry. Dispose releases the children first and then this
 * block. The finalizer frees only this object's block and leaves each child to its own finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class Coin : IDisposable
    {
        public static int COST_NUM_SIZE = 8;


        public CreditConfig m_config;

        public CreditCost[] m_cost;

        public bool m_bCreditAcquired;

        public bool m_bCostAcquired;

        private unsafe DATA.COIN* m_pRefData;


        public unsafe Coin()
        {

            // The configuration and each cost entry hold their own native buffers. Dispose frees
            // them with this object's own block.
            m_config = new CreditConfig();

            m_cost = new CreditCost[COST_NUM_SIZE];

            m_bCreditAcquired = false;

            m_bCostAcquired = false;

            m_pRefData = (DATA.COIN*)Module1.@new(12328ul);

            {
                int i = 0;

                // The do-while writes index 0 before it tests, so the mutable static COST_NUM_SIZE
                // must stay at least 1.
                do
                {
                    m_cost[i] = new CreditCost();
                    ++i;
                } while (i < COST_NUM_SIZE);
            }

        }

        private void _dtor()
        {
            m_config.Dispose();
            foreach (CreditCost cost in m_cost)
                cost.Dispose();
            UninitializeReferenceData();
        }

        private unsafe void UninitializeReferenceData()
        {
            Module1.delete(m_pRefData);

            m_pRefData = null;
        }

        public static bool operator ==(Coin v1, Coin v2)
        {
            // The checks short-circuit in the written order. m_config == m_config resolves to
            // CreditConfig's overloaded operator, so the configurations are compared field by
            // field, not by reference.
            return
             (v1.m_config == v2.m_config
             && isEqual(v1.m_cost, v2.m_cost)
             && v1.m_bCreditAcquired == v2.m_bCreditAcquired
             && v1.m_bCostAcquired == v2.m_bCostAcquired
             );
        }

        public static bool operator !=(Coin v1, Coin v2)
        {
            return
             !(v1 == v2);
        }

        /// <summary>
        /// A length mismatch returns false before any element is read. Elements are compared
        /// through CreditCost's != on their three names, so if slot 3 differs the loop stops there.
        /// </summary>
        public static bool isEqual(CreditCost[] v1, CreditCost[] v2)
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

        ~Coin()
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
