/*
 * Stores a set of regions as a bitmask byte, one bit per region, and answers each region query by
 * testing a single bit. The byte is kept and returned by convert exactly as given, so bits above 8
 * are preserved even though no query reads them. For example, 0x05 sets JPN (1) and EXP (4): isJpn
 * and isExp return true, while isUsa and isChn return false. The default 0x00 makes all four
 * false.
 */
using System;

namespace solririx.share
{
    /// <summary>
    /// ビット単位の地域情報クラス（レイヤー内部専用）
    /// </summary>
    public class Region : IDisposable
    {
        /// <summary>
        /// ビット地域情報
        /// </summary>
        public enum REGION_BIT : byte
        {
            JPN = 1,    ///< 日本
            USA = 2,    ///< 北米
            EXP = 4,    ///< 南北米
            CHN = 8,    ///< 中国
        }

        /// <summary>
        /// 地域情報を格納しているメンバ変数
        /// </summary>
        public byte m_region;

        public Region(
            byte region)
        {
            m_region = region;
        }
        public Region()
        {
            m_region = 0x00;
        }

        public byte convert()
        {
            return m_region;
        }

        /// <summary>
        /// Both operands must be non-null; equality compares the whole byte, so 0x05 and 0x15
        /// differ even though every query on them agrees.
        /// </summary>
        public static bool operator ==(Region v1, Region v2)
        {
            return (v1.m_region == v2.m_region);
        }

        public static bool operator !=(Region v1, Region v2)
        {
            return !(v1.m_region == v2.m_region);
        }

        public bool isJpn()
        {
            return isAssign((byte)(REGION_BIT.JPN));
        }

        public bool isUsa()
        {
            return isAssign((byte)(REGION_BIT.USA));
        }

        public bool isExp()
        {
            return isAssign((byte)(REGION_BIT.EXP));
        }

        public bool isChn()
        {
            return isAssign((byte)(REGION_BIT.CHN));
        }

        /// <summary>
        /// A nonzero AND means the bit is set; with m_region 0x0A and bit 2, 0x0A &amp; 0x02 is 2,
        /// so the result is true.
        /// </summary>
        private bool isAssign(byte bit)
        {
            return 0x00 != (m_region & bit);
        }
        #region ===== Dispose =====

        /// <summary>
        /// IDisposable.Dispose()実装
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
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
