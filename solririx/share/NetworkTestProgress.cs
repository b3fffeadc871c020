/*
 * Tracks the progress of a network test as the PROGRESS enum and converts it to
 * NETWORK_TEST_PROGRESS by matching member names. A new instance starts at NOT_CHECKED, and the
 * public m_progress field is the only way the state changes, since the constructor takes no value.
 * Every conversion path falls back to NOT_CHECKED for a value it does not list; this covers the
 * if-chain in convert and both private switches. An out-of-range state therefore reads the same as
 * a test that has not run.
 */
using System;

namespace solririx.share
{
    /// <summary>
    /// NetworkTestの状態を表すクラス
    /// </summary>
    public class NetworkTestProgress : IDisposable
    {
        /// <summary>
        /// NetworkTestの状態を表す列挙型
        /// </summary>
        public enum PROGRESS : uint
        {
            /// <summary>
            /// The explicit 0 fixes the numbering, so the later members are 1 through 4 and a
            /// zero-initialized field already means NOT_CHECKED.
            /// </summary>
            NOT_CHECKED = 0,    ///< 未実行
            CHECKING,           ///< チェック中
            CHECKED_GOOD,       ///< チェック完了（良好）
            CHECKED_BAD,        ///< チェック完了（不良）
            NA,                 ///< チェック対象無し
        };

        /// <summary>
        /// 進捗を格納しているメンバ変数
        /// </summary>
        public PROGRESS m_progress;

        public NetworkTestProgress()
        {
            // 初期値は未実行にしておく
            m_progress = PROGRESS.NOT_CHECKED;
        }

        /// <summary>
        /// Maps by member name rather than by casting, so the result does not depend on how
        /// NETWORK_TEST_PROGRESS numbers its members.
        /// </summary>
        public NETWORK_TEST_PROGRESS convert()
        {
            NETWORK_TEST_PROGRESS v = NETWORK_TEST_PROGRESS.NOT_CHECKED;
            if (m_progress == PROGRESS.NOT_CHECKED)
            {
                v = NETWORK_TEST_PROGRESS.NOT_CHECKED;
            }
            else if (m_progress == PROGRESS.CHECKING)
            {
                v = NETWORK_TEST_PROGRESS.CHECKING;
            }
            else if (m_progress == PROGRESS.CHECKED_GOOD)
            {
                v = NETWORK_TEST_PROGRESS.CHECKED_GOOD;
            }
            else if (m_progress == PROGRESS.CHECKED_BAD)
            {
                v = NETWORK_TEST_PROGRESS.CHECKED_BAD;
            }
            else if (m_progress == PROGRESS.NA)
            {
                v = NETWORK_TEST_PROGRESS.NA;
            }
            else
            {
                // Catches cast values such as (PROGRESS)9, returning NOT_CHECKED.
                v = NETWORK_TEST_PROGRESS.NOT_CHECKED;
            }

            return v;
        }

        /// <summary>
        /// Both operands must be non-null since each one's m_progress is read; only that field
        /// decides equality.
        /// </summary>
        public static bool operator ==(NetworkTestProgress v1, NetworkTestProgress v2)
        {
            return (v1.m_progress == v2.m_progress);
        }

        public static bool operator !=(NetworkTestProgress v1, NetworkTestProgress v2)
        {
            return !(v1.m_progress == v2.m_progress);
        }

        private PROGRESS convertFrom(NETWORK_TEST_PROGRESS status)
        {
            PROGRESS p = PROGRESS.NOT_CHECKED;

            // A NETWORK_TEST_PROGRESS value with no case here keeps the NOT_CHECKED default.
            switch (status)
            {
            case NETWORK_TEST_PROGRESS.NOT_CHECKED:
                p = PROGRESS.NOT_CHECKED;
                break;
            case NETWORK_TEST_PROGRESS.CHECKING:
                p = PROGRESS.CHECKING;
                break;
            case NETWORK_TEST_PROGRESS.CHECKED_GOOD:
                p = PROGRESS.CHECKED_GOOD;
                break;
            case NETWORK_TEST_PROGRESS.CHECKED_BAD:
                p = PROGRESS.CHECKED_BAD;
                break;
            case NETWORK_TEST_PROGRESS.NA:
                p = PROGRESS.NA;
                break;
            }
            return p;
        }

        private NETWORK_TEST_PROGRESS convertTo(PROGRESS status)
        {
            NETWORK_TEST_PROGRESS p = NETWORK_TEST_PROGRESS.NOT_CHECKED;

            // Same table as convert, written as a switch over the given argument instead of the
            // field.
            switch (status)
            {
            case PROGRESS.NOT_CHECKED:
                p = NETWORK_TEST_PROGRESS.NOT_CHECKED;
                break;
            case PROGRESS.CHECKING:
                p = NETWORK_TEST_PROGRESS.CHECKING;
                break;
            case PROGRESS.CHECKED_GOOD:
                p = NETWORK_TEST_PROGRESS.CHECKED_GOOD;
                break;
            case PROGRESS.CHECKED_BAD:
                p = NETWORK_TEST_PROGRESS.CHECKED_BAD;
                break;
            case PROGRESS.NA:
                p = NETWORK_TEST_PROGRESS.NA;
                break;
            }

            return p;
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
        /// Dispose(true) takes the manageResource branch, then GC.SuppressFinalize keeps the
        /// runtime from finalizing the instance.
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
