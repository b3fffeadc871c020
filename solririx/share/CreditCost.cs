/*
 * Holds three name strings for one cost entry, beside a native block. Both are created by field
 * initializers, which run before the constructor body. Equality looks only at the names, and
 * Dispose or the finalizer frees the block.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share
{
    public class CreditCost : IDisposable
    {
        public static int COST_SIZE = 3;


        public string[] m_wszName = new string[COST_SIZE];

        private unsafe DATA.COIN.CREDIT_COST* m_pRefData = (DATA.COIN.CREDIT_COST*)Module1.@new(1536ul);

        public CreditCost()
        {
            // The do-while stores index 0 before it tests, so COST_SIZE must stay at least 1. Each
            // slot gets an empty string instead of staying null.
            int i = 0;

            do
            {
                m_wszName[i] = "";
                ++i;
            } while (i < COST_SIZE);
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

        public static bool operator ==(CreditCost v1, CreditCost v2)
        {
            return
             isEqual(v1.m_wszName, v2.m_wszName);
        }

        /// <summary>
        /// This is computed from isEqual directly instead of negating ==, with the same outcome.
        /// </summary>
        public static bool operator !=(CreditCost v1, CreditCost v2)
        {
            return
             !isEqual(v1.m_wszName, v2.m_wszName);
        }

        /// <summary>
        /// Strings are compared by value, so two separate arrays holding {"A","B","C"} compare
        /// equal. A length mismatch returns false before any element is read.
        /// </summary>
        public static bool isEqual(string[] v1, string[] v2)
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

        ~CreditCost()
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
