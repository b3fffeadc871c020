/*
 * Wraps a one-byte credit mode in the OPERATION enum so it can be compared and turned back into a
 * byte. The byte constructor maps 0 to COIN and 1 to FREEPLAY, convert maps them back to 0 and 1,
 * and the parameterless constructor starts at COIN. Any other input byte becomes COIN, so only 0
 * and 1 survive a round trip unchanged.
 */
using System;

namespace solririx.share
{
    public class CreditOperation : IDisposable
    {
        /// <summary>
        /// クレジット手法の列挙型（レイヤー内部専用）
        /// </summary>
        public enum OPERATION : byte
        {
            COIN,   ///< コイン
            FREEPLAY,   ///< フリープレイ
            /// <summary>
            /// These aliases share the values of COIN and FREEPLAY, so they compare equal to them
            /// and convert to the same bytes.
            /// </summary>
            FREE_PLAY = FREEPLAY, INSERT_COIN = COIN,
        };

        /// <summary>
        /// Radixで使用しているクレジット手法
        /// </summary>
        public OPERATION m_operation;

        // コンストクラタ
        public CreditOperation(
            byte operation)
        {
            m_operation = convertFrom(operation);
        }
        public CreditOperation()
        {
            m_operation = OPERATION.COIN;
        }

        public byte convert()
        {
            return convertTo(m_operation);
        }

        /// <summary>
        /// Both operands must be non-null, since each one's m_operation is read directly; two
        /// instances are equal when their modes match.
        /// </summary>
        public static bool operator ==(CreditOperation v1, CreditOperation v2)
        {
            return (v1.m_operation == v2.m_operation);
        }

        public static bool operator !=(CreditOperation v1, CreditOperation v2)
        {
            return !(v1.m_operation == v2.m_operation);
        }

        private OPERATION convertFrom(byte operation)
        {
            OPERATION ope = OPERATION.COIN;

            // Bytes other than 0 and 1 hit no case and keep the COIN default, so 5 converts to
            // COIN and later back to 0.
            switch (operation)
            {
            case 0:
                ope = OPERATION.COIN;
                break;
            case 1:
                ope = OPERATION.FREEPLAY;
                break;
            }

            return ope;
        }

        private byte convertTo(OPERATION operation)
        {
            // A cast value outside the enum, such as (OPERATION)7, hits no case and returns 0.
            byte ope = 0;

            switch (operation)
            {
            case OPERATION.COIN:
                ope = 0;
                break;
            case OPERATION.FREEPLAY:
                ope = 1;
                break;
            }

            return ope;
        }

        #region ===== Dispose =====

        /// <summary>
        /// IDisposable.Dispose()実装
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing branch runs manageResource; unmanageResource runs only on an explicit
            // Dispose(false), as the class declares no finalizer.
            if (disposing)
            {
                manageResource();
            }
            else
            {
                // 非マネージドリソースを解放
                unmanageResource();
            }
        }
        /// <summary>
        /// Dispose(true) runs only manageResource; GC.SuppressFinalize then tells the runtime not
        /// to finalize this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void manageResource()
        {

        }

        private void unmanageResource()
        {

        }

        #endregion

    }
}
