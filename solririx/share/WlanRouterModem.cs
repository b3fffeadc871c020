/*
 * Holds a wireless router modem status as the STATUS enum and translates it to and from
 * WLAN_ROUTER_MODEM_STATUS by matching member names, so the two enums need not share numbering.
 * The constructor that takes a WLAN_ROUTER_MODEM_STATUS runs the same eight-case table as the
 * private convertFrom. convert runs the table used by the private convertTo. Every path defaults
 * to CONNECTING, the member numbered 0. The parameterless constructor, an input with no case and a
 * cast value outside the enum all end at CONNECTING rather than UNKNOWN.
 */
using System;

namespace solririx.share
{
    /// <summary>
    /// 無線LANアクセスポイントモデム状態情報を管理するクラス
    /// </summary>
    public class WlanRouterModem : IDisposable
    {
        /// <summary>
        /// 無線LANアクセスポイントモデム状態情報の列挙型
        /// </summary>
        public enum STATUS : uint
        {
            /// <summary>
            /// CONNECTING is 0, so a zero-initialized field and every fallback in this class land
            /// on it; the other members follow as 1 through 7.
            /// </summary>
            CONNECTING = 0,     ///< 接続中
            DISCONNECTED,       ///< 切断中
            INITIALIZING,       ///< 初期化中
            DIALING,            ///< ダイアル中
            REMOVED,            ///< モデム抜け
            FAILED,             ///< 失敗
            WAITING,            ///< 待機中
            UNKNOWN,            ///< 未確認
        };

        // モデムの状態データ
        public STATUS m_status;

        public WlanRouterModem(
            WLAN_ROUTER_MODEM_STATUS status)
        {
            // Start from CONNECTING so that an input matching no case, for example a
            // WLAN_ROUTER_MODEM_STATUS cast from a number the switch does not list, stores
            // CONNECTING.
            STATUS data = STATUS.CONNECTING;

            switch (status)
            {
            case WLAN_ROUTER_MODEM_STATUS.CONNECTING:
                data = STATUS.CONNECTING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.DISCONNECTED:
                data = STATUS.DISCONNECTED;
                break;
            case WLAN_ROUTER_MODEM_STATUS.INITIALIZING:
                data = STATUS.INITIALIZING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.DIALING:
                data = STATUS.DIALING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.REMOVED:
                data = STATUS.REMOVED;
                break;
            case WLAN_ROUTER_MODEM_STATUS.FAILED:
                data = STATUS.FAILED;
                break;
            case WLAN_ROUTER_MODEM_STATUS.WAITING:
                data = STATUS.WAITING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.UNKNOWN:
                data = STATUS.UNKNOWN;
                break;
            }

            this.m_status = data;
        }
        /// <summary>
        /// Starts at CONNECTING, the same value an unrecognized input produces, so the two cannot
        /// be told apart afterwards.
        /// </summary>
        public WlanRouterModem()
        {
            this.m_status = STATUS.CONNECTING;
        }

        /// <summary>
        /// Maps the stored status back by name; a STATUS cast from 12 matches no case and returns
        /// WLAN_ROUTER_MODEM_STATUS.CONNECTING.
        /// </summary>
        public WLAN_ROUTER_MODEM_STATUS convert()
        {
            WLAN_ROUTER_MODEM_STATUS data = WLAN_ROUTER_MODEM_STATUS.CONNECTING;

            switch (m_status)
            {
            case STATUS.CONNECTING:
                data = WLAN_ROUTER_MODEM_STATUS.CONNECTING;
                break;
            case STATUS.DISCONNECTED:
                data = WLAN_ROUTER_MODEM_STATUS.DISCONNECTED;
                break;
            case STATUS.INITIALIZING:
                data = WLAN_ROUTER_MODEM_STATUS.INITIALIZING;
                break;
            case STATUS.DIALING:
                data = WLAN_ROUTER_MODEM_STATUS.DIALING;
                break;
            case STATUS.REMOVED:
                data = WLAN_ROUTER_MODEM_STATUS.REMOVED;
                break;
            case STATUS.FAILED:
                data = WLAN_ROUTER_MODEM_STATUS.FAILED;
                break;
            case STATUS.WAITING:
                data = WLAN_ROUTER_MODEM_STATUS.WAITING;
                break;
            case STATUS.UNKNOWN:
                data = WLAN_ROUTER_MODEM_STATUS.UNKNOWN;
                break;
            }

            return data;
        }

        /// <summary>
        /// Both operands must be non-null because each one's m_status is read; only that field
        /// decides equality.
        /// </summary>
        public static bool operator ==(WlanRouterModem v1, WlanRouterModem v2)
        {
            return (v1.m_status == v2.m_status);
        }

        public static bool operator !=(WlanRouterModem v1, WlanRouterModem v2)
        {
            return !(v1.m_status == v2.m_status);
        }

        /// <summary>
        /// Identical table to the constructor above, returning the result instead of storing it.
        /// </summary>
        private STATUS convertFrom(WLAN_ROUTER_MODEM_STATUS status)
        {
            STATUS data = STATUS.CONNECTING;

            switch (status)
            {
            case WLAN_ROUTER_MODEM_STATUS.CONNECTING:
                data = STATUS.CONNECTING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.DISCONNECTED:
                data = STATUS.DISCONNECTED;
                break;
            case WLAN_ROUTER_MODEM_STATUS.INITIALIZING:
                data = STATUS.INITIALIZING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.DIALING:
                data = STATUS.DIALING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.REMOVED:
                data = STATUS.REMOVED;
                break;
            case WLAN_ROUTER_MODEM_STATUS.FAILED:
                data = STATUS.FAILED;
                break;
            case WLAN_ROUTER_MODEM_STATUS.WAITING:
                data = STATUS.WAITING;
                break;
            case WLAN_ROUTER_MODEM_STATUS.UNKNOWN:
                data = STATUS.UNKNOWN;
                break;
            }

            return data;
        }

        /// <summary>
        /// Identical table to convert, applied to the argument instead of the field.
        /// </summary>
        private WLAN_ROUTER_MODEM_STATUS convertTo(STATUS status)
        {
            WLAN_ROUTER_MODEM_STATUS data = WLAN_ROUTER_MODEM_STATUS.CONNECTING;

            switch (status)
            {
            case STATUS.CONNECTING:
                data = WLAN_ROUTER_MODEM_STATUS.CONNECTING;
                break;
            case STATUS.DISCONNECTED:
                data = WLAN_ROUTER_MODEM_STATUS.DISCONNECTED;
                break;
            case STATUS.INITIALIZING:
                data = WLAN_ROUTER_MODEM_STATUS.INITIALIZING;
                break;
            case STATUS.DIALING:
                data = WLAN_ROUTER_MODEM_STATUS.DIALING;
                break;
            case STATUS.REMOVED:
                data = WLAN_ROUTER_MODEM_STATUS.REMOVED;
                break;
            case STATUS.FAILED:
                data = WLAN_ROUTER_MODEM_STATUS.FAILED;
                break;
            case STATUS.WAITING:
                data = WLAN_ROUTER_MODEM_STATUS.WAITING;
                break;
            case STATUS.UNKNOWN:
                data = WLAN_ROUTER_MODEM_STATUS.UNKNOWN;
                break;
            }

            return data;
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
        /// Calls Dispose(true) first, then GC.SuppressFinalize so the runtime skips finalization
        /// for this instance.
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
