/*
 * Holds a wireless router PPP status as the STATUS enum and translates it to and from
 * WLAN_ROUTER_PPP_STATUS by matching member names, so the two enums need not share numbering. The
 * constructor that takes a WLAN_ROUTER_PPP_STATUS applies the same eight-case table as the private
 * convertFrom. convert applies the one in the private convertTo. Every path defaults to NONE,
 * numbered 0. The parameterless constructor, an input with no case and a cast value outside the
 * enum all end at NONE rather than UNKNOWN.
 */
using System;

namespace solririx.share
{
    /// <summary>
    /// 無線LANアクセスポイントPPP状態情報を管理するクラス
    /// </summary>
    public class WlanRouterPPP : IDisposable
    {
        /// <summary>
        /// 無線LANアクセスポイントPPP状態情報の列挙型
        /// </summary>
        public enum STATUS : uint
        {
            /// <summary>
            /// NONE is 0, so a zero-initialized field and every fallback here land on it; the
            /// remaining members are 1 through 7 in the order listed.
            /// </summary>
            NONE = 0,               ///< なし
            AUTHENTICATION_SUCCEEDED,       ///< 認証成功
            AUTHENTICATION_FAILED,  ///< 認証失敗
            IPCP_UP,                ///< IP起動中
            IPCP_DOWN,              ///< IP停止中
            STARTING,               ///< 起動中
            CONNECT_FAILED,         ///< 接続失敗
            UNKNOWN,                ///< 未確認
        };

        // PPPの状態データ
        public STATUS m_status;

        public WlanRouterPPP(
            WLAN_ROUTER_PPP_STATUS status)
        {
            // Start from NONE so that an input matching no case stores NONE, not UNKNOWN.
            STATUS data = STATUS.NONE;

            switch (status)
            {
            case WLAN_ROUTER_PPP_STATUS.NONE:
                data = STATUS.NONE;
                break;
            case WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_SUCCEEDED:
                data = STATUS.AUTHENTICATION_SUCCEEDED;
                break;
            case WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_FAILED:
                data = STATUS.AUTHENTICATION_FAILED;
                break;
            case WLAN_ROUTER_PPP_STATUS.IPCP_UP:
                data = STATUS.IPCP_UP;
                break;
            case WLAN_ROUTER_PPP_STATUS.IPCP_DOWN:
                data = STATUS.IPCP_DOWN;
                break;
            case WLAN_ROUTER_PPP_STATUS.STARTING:
                data = STATUS.STARTING;
                break;
            case WLAN_ROUTER_PPP_STATUS.CONNECT_FAILED:
                data = STATUS.CONNECT_FAILED;
                break;
            case WLAN_ROUTER_PPP_STATUS.UNKNOWN:
                data = STATUS.UNKNOWN;
                break;
            }

            this.m_status = data;
        }
        /// <summary>
        /// Starts at NONE, the same value an unrecognized input produces, so the two cases look
        /// alike once constructed.
        /// </summary>
        public WlanRouterPPP()
        {
            this.m_status = STATUS.NONE;
        }

        /// <summary>
        /// Maps the stored status back by name. For example, IPCP_UP, numbered 3, becomes
        /// WLAN_ROUTER_PPP_STATUS.IPCP_UP whatever number that member has, and a STATUS cast from
        /// 12 returns WLAN_ROUTER_PPP_STATUS.NONE.
        /// </summary>
        public WLAN_ROUTER_PPP_STATUS convert()
        {
            WLAN_ROUTER_PPP_STATUS data = WLAN_ROUTER_PPP_STATUS.NONE;

            switch (m_status)
            {
            case STATUS.NONE:
                data = WLAN_ROUTER_PPP_STATUS.NONE;
                break;
            case STATUS.AUTHENTICATION_SUCCEEDED:
                data = WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_SUCCEEDED;
                break;
            case STATUS.AUTHENTICATION_FAILED:
                data = WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_FAILED;
                break;
            case STATUS.IPCP_UP:
                data = WLAN_ROUTER_PPP_STATUS.IPCP_UP;
                break;
            case STATUS.IPCP_DOWN:
                data = WLAN_ROUTER_PPP_STATUS.IPCP_DOWN;
                break;
            case STATUS.STARTING:
                data = WLAN_ROUTER_PPP_STATUS.STARTING;
                break;
            case STATUS.CONNECT_FAILED:
                data = WLAN_ROUTER_PPP_STATUS.CONNECT_FAILED;
                break;
            case STATUS.UNKNOWN:
                data = WLAN_ROUTER_PPP_STATUS.UNKNOWN;
                break;
            }

            return data;
        }

        /// <summary>
        /// Both operands must be non-null because each one's m_status is read; only that field
        /// decides equality.
        /// </summary>
        public static bool operator ==(WlanRouterPPP v1, WlanRouterPPP v2)
        {
            return (v1.m_status == v2.m_status);
        }

        public static bool operator !=(WlanRouterPPP v1, WlanRouterPPP v2)
        {
            return !(v1.m_status == v2.m_status);
        }

        /// <summary>
        /// Same table as the constructor, returning the result instead of storing it.
        /// </summary>
        private STATUS convertFrom(WLAN_ROUTER_PPP_STATUS status)
        {
            STATUS data = STATUS.NONE;

            switch (status)
            {
            case WLAN_ROUTER_PPP_STATUS.NONE:
                data = STATUS.NONE;
                break;
            case WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_SUCCEEDED:
                data = STATUS.AUTHENTICATION_SUCCEEDED;
                break;
            case WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_FAILED:
                data = STATUS.AUTHENTICATION_FAILED;
                break;
            case WLAN_ROUTER_PPP_STATUS.IPCP_UP:
                data = STATUS.IPCP_UP;
                break;
            case WLAN_ROUTER_PPP_STATUS.IPCP_DOWN:
                data = STATUS.IPCP_DOWN;
                break;
            case WLAN_ROUTER_PPP_STATUS.STARTING:
                data = STATUS.STARTING;
                break;
            case WLAN_ROUTER_PPP_STATUS.CONNECT_FAILED:
                data = STATUS.CONNECT_FAILED;
                break;
            case WLAN_ROUTER_PPP_STATUS.UNKNOWN:
                data = STATUS.UNKNOWN;
                break;
            }

            return data;
        }

        /// <summary>
        /// Same table as convert, applied to the argument instead of the field.
        /// </summary>
        private WLAN_ROUTER_PPP_STATUS convertTo(STATUS status)
        {
            WLAN_ROUTER_PPP_STATUS data = WLAN_ROUTER_PPP_STATUS.NONE;

            switch (status)
            {
            case STATUS.NONE:
                data = WLAN_ROUTER_PPP_STATUS.NONE;
                break;
            case STATUS.AUTHENTICATION_SUCCEEDED:
                data = WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_SUCCEEDED;
                break;
            case STATUS.AUTHENTICATION_FAILED:
                data = WLAN_ROUTER_PPP_STATUS.AUTHENTICATION_FAILED;
                break;
            case STATUS.IPCP_UP:
                data = WLAN_ROUTER_PPP_STATUS.IPCP_UP;
                break;
            case STATUS.IPCP_DOWN:
                data = WLAN_ROUTER_PPP_STATUS.IPCP_DOWN;
                break;
            case STATUS.STARTING:
                data = WLAN_ROUTER_PPP_STATUS.STARTING;
                break;
            case STATUS.CONNECT_FAILED:
                data = WLAN_ROUTER_PPP_STATUS.CONNECT_FAILED;
                break;
            case STATUS.UNKNOWN:
                data = WLAN_ROUTER_PPP_STATUS.UNKNOWN;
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
