/*
 * Tracks whether storage information has been acquired as the STATUS enum and converts it to
 * STORAGE_INFO_STATUS by member name. A new instance starts at NOT_ACQUIRED and changes only
 * through the public m_status field. Both conversion directions fall back to NOT_ACQUIRED for any
 * value they do not list.
 */
using System;

namespace solririx.share
{
    /// <summary>
    /// StorageInfoの状態を表すクラス
    /// </summary>
    public class StorageInfoStatus : IDisposable
    {
        /// <summary>
        /// StorageInfoの状態を表す列挙型
        /// </summary>
        public enum STATUS : uint
        {
            NOT_ACQUIRED = 0,   ///< 未取得
            ACQUIRED,           ///< 取得済み
            UNINSTALLING,       ///< アンインストール中
            /// <summary>
            /// The aliases reuse the numbers 0, 1 and 2, so NONE equals NOT_ACQUIRED, COMPLETE
            /// equals ACQUIRED and FAILED equals UNINSTALLING. A status set to FAILED cannot be
            /// told apart from UNINSTALLING and converts to STORAGE_INFO_STATUS.UNINSTALLING.
            /// </summary>
            NONE = NOT_ACQUIRED, COMPLETE = ACQUIRED, FAILED = UNINSTALLING,
        };

        /// <summary>
        /// 状態を格納しているメンバ変数
        /// </summary>
        public STATUS m_status;

        public StorageInfoStatus()
        {
            // 初期値は未取得にしておく
            m_status = STATUS.NOT_ACQUIRED;
        }

        /// <summary>
        /// Maps by member name, not by casting the number.
        /// </summary>
        public STORAGE_INFO_STATUS convert()
        {
            STORAGE_INFO_STATUS v = STORAGE_INFO_STATUS.NOT_ACQUIRED;
            if (m_status == STATUS.NOT_ACQUIRED)
            {
                v = STORAGE_INFO_STATUS.NOT_ACQUIRED;
            }
            else if (m_status == STATUS.ACQUIRED)
            {
                v = STORAGE_INFO_STATUS.ACQUIRED;
            }
            else if (m_status == STATUS.UNINSTALLING)
            {
                v = STORAGE_INFO_STATUS.UNINSTALLING;
            }
            else
            {
                // Reached only by a cast value outside 0 to 2, such as (STATUS)5, which reports
                // NOT_ACQUIRED.
                v = STORAGE_INFO_STATUS.NOT_ACQUIRED;
            }

            return v;
        }

        /// <summary>
        /// Both operands must be non-null because each one's m_status is read; only that field
        /// decides equality.
        /// </summary>
        public static bool operator ==(StorageInfoStatus v1, StorageInfoStatus v2)
        {
            return (v1.m_status == v2.m_status);
        }

        public static bool operator !=(StorageInfoStatus v1, StorageInfoStatus v2)
        {
            return !(v1.m_status == v2.m_status);
        }

        private STATUS convertFrom(STORAGE_INFO_STATUS status)
        {
            STATUS gds = STATUS.NOT_ACQUIRED;

            // A STORAGE_INFO_STATUS value with no case here leaves the NOT_ACQUIRED default.
            switch (status)
            {
            case STORAGE_INFO_STATUS.NOT_ACQUIRED:
                gds = STATUS.NOT_ACQUIRED;
                break;
            case STORAGE_INFO_STATUS.ACQUIRED:
                gds = STATUS.ACQUIRED;
                break;
            case STORAGE_INFO_STATUS.UNINSTALLING:
                gds = STATUS.UNINSTALLING;
                break;
            }
            return gds;
        }

        private STORAGE_INFO_STATUS convertTo(STATUS status)
        {
            STORAGE_INFO_STATUS gds = STORAGE_INFO_STATUS.NOT_ACQUIRED;

            // The same mapping as convert, applied to the argument instead of the field.
            switch (status)
            {
            case STATUS.NOT_ACQUIRED:
                gds = STORAGE_INFO_STATUS.NOT_ACQUIRED;
                break;
            case STATUS.ACQUIRED:
                gds = STORAGE_INFO_STATUS.ACQUIRED;
                break;
            case STATUS.UNINSTALLING:
                gds = STORAGE_INFO_STATUS.UNINSTALLING;
                break;
            }

            return gds;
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
        /// Dispose(true) calls only manageResource, then GC.SuppressFinalize keeps the runtime from
        /// finalizing the instance.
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
