/*
 * Holds a language choice as the SETTING enum, starting at EXP, and translates it to
 * LANGUAGE_SETTING for callers. No constructor takes a value, so the choice is set by assigning
 * the public m_setting directly. EXP pairs with LANGUAGE_SETTING.USA, while JPN, CHN and UNKNOWN
 * pair with their same-named members. convert and the private convertTo encode the same table, and
 * convertFrom is its reverse.
 */
using System;

namespace solririx.share
{
    /// <summary>
    /// 言語設定クラス（レイヤー内部専用）
    /// </summary>
    public class LanguageSetting : IDisposable
    {
        /// <summary>
        /// 設定値の列挙型
        /// </summary>
        public enum SETTING : uint
        {
            JPN,        ///< 日本語
            EXP,        ///< 米語
            CHN,        ///< 中国語
            UNKNOWN,    ///< 未知
            /// <summary>
            /// Aliases share numbers with the members above: ENGLISH is 1 like EXP, and CHINESE and
            /// SIMPLIFIED_CHINESE are both 2 like CHN, so they behave identically in comparisons
            /// and conversion.
            /// </summary>
            ENGLISH = EXP, JAPANESE = JPN, CHINESE = CHN, SIMPLIFIED_CHINESE = CHN,
        };

        /// <summary>
        /// 設定値を格納しているメンバ変数
        /// </summary>
        public SETTING m_setting = SETTING.EXP;

        public LanguageSetting()
        {
        }

        public LANGUAGE_SETTING convert()
        {
            LANGUAGE_SETTING v = LANGUAGE_SETTING.UNKNOWN;
            if (m_setting == SETTING.JPN)
            {
                v = LANGUAGE_SETTING.JPN;
            }
            else if (m_setting == SETTING.EXP)
            {
                v = LANGUAGE_SETTING.USA;
            }
            else if (m_setting == SETTING.CHN)
            {
                v = LANGUAGE_SETTING.CHN;
            }
            else
            {
                // Reached for UNKNOWN and for any cast value outside the enum, such as (SETTING)9;
                // both yield LANGUAGE_SETTING.UNKNOWN.
                v = LANGUAGE_SETTING.UNKNOWN;
            }

            return v;
        }

        /// <summary>
        /// Both operands must be non-null because each one's m_setting is read; only that field
        /// decides equality.
        /// </summary>
        public static bool operator ==(LanguageSetting v1, LanguageSetting v2)
        {
            return (v1.m_setting == v2.m_setting);
        }

        public static bool operator !=(LanguageSetting v1, LanguageSetting v2)
        {
            return !(v1.m_setting == v2.m_setting);
        }

        private SETTING convertFrom(LANGUAGE_SETTING status)
        {
            SETTING set = SETTING.UNKNOWN;

            // A LANGUAGE_SETTING value not listed here leaves the UNKNOWN default.
            switch (status)
            {
            case LANGUAGE_SETTING.JPN:
                set = SETTING.JPN;
                break;
            case LANGUAGE_SETTING.USA:
                set = SETTING.EXP;
                break;
            case LANGUAGE_SETTING.CHN:
                set = SETTING.CHN;
                break;
            case LANGUAGE_SETTING.UNKNOWN:
                set = SETTING.UNKNOWN;
                break;
            }

            return set;
        }

        private LANGUAGE_SETTING convertTo(SETTING status)
        {
            LANGUAGE_SETTING ls = LANGUAGE_SETTING.UNKNOWN;

            // Same table as convert, applied to the argument instead of the field.
            switch (status)
            {
            case SETTING.JPN:
                ls = LANGUAGE_SETTING.JPN;
                break;
            case SETTING.EXP:
                ls = LANGUAGE_SETTING.USA;
                break;
            case SETTING.CHN:
                ls = LANGUAGE_SETTING.CHN;
                break;
            case SETTING.UNKNOWN:
                ls = LANGUAGE_SETTING.UNKNOWN;
                break;
            }

            return ls;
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
        /// <summary>
        /// Dispose(true) runs only manageResource, then GC.SuppressFinalize keeps the runtime from
        /// finalizing this instance.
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
