/*
 * Wraps a signal strength reading as one of six ICON values. It converts to and from the
 * SIGNAL_STRENGTH_ICON enum with explicit case-by-case switches rather than numeric casts, so the
 * two enums need not share underlying values. Unlike the other classes here it allocates no native
 * memory: Destroy and Free are empty and there is no finalizer, so Dispose only calls them.
 * Equality compares just the icon.
 */
#pragma warning disable IDE0079 // Remove unnecessary suppression
#pragma warning disable IDE1006
using System;
using System.Runtime.ExceptionServices;

namespace solririx.share
{
    public class SignalStrength : IDisposable
    {
        /// <summary>
        /// Each bucket covers the percentage range in its name, from 0-19 up to 80-100. INVALID is
        /// 0, which is also the default value of the enum.
        /// </summary>
        public enum ICON : uint
        {
            INVALID = 0x0,
            ICON_0_TO_19 = 0x1,
            ICON_20_TO_39 = 0x2,
            ICON_40_TO_59 = 0x3,
            ICON_60_TO_79 = 0x4,
            ICON_80_TO_100 = 0x5
        };
        public ICON m_icon;

        public SignalStrength(SIGNAL_STRENGTH_ICON icon)
        {
            ICON eICON = ICON.INVALID;
            // Any input outside the six listed cases, such as an undefined number cast into
            // SIGNAL_STRENGTH_ICON, leaves eICON at INVALID.
            switch (icon)
            {
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_INVALID:
                eICON = ICON.INVALID;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_0_TO_19:
                eICON = ICON.ICON_0_TO_19;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_20_TO_39:
                eICON = ICON.ICON_20_TO_39;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_40_TO_59:
                eICON = ICON.ICON_40_TO_59;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_60_TO_79:
                eICON = ICON.ICON_60_TO_79;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_80_TO_100:
                eICON = ICON.ICON_80_TO_100;
                break;
            }
            m_icon = eICON;
        }

        public SignalStrength()
        {
            // The parameterless form starts at INVALID, the same value the mapping gives for an
            // unrecognized input.
            m_icon = ICON.INVALID;
        }

        /// <summary>
        /// Empty, since this class holds no native block to release.
        /// </summary>
        private void Destroy()
        {
        }

        private void Free()
        {
        }

        /// <summary>
        /// Maps m_icon back to SIGNAL_STRENGTH_ICON, and a value outside the six ICON members gives
        /// SIGNAL_STRENGTH_ICON_INVALID. Because each defined input maps to a distinct ICON and
        /// back, constructing from a defined value and calling convert returns that same value.
        /// </summary>
        public SIGNAL_STRENGTH_ICON convert()
        {
            SIGNAL_STRENGTH_ICON icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_INVALID;
            switch (m_icon)
            {
            case ICON.INVALID:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_INVALID;
                break;
            case ICON.ICON_0_TO_19:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_0_TO_19;
                break;
            case ICON.ICON_20_TO_39:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_20_TO_39;
                break;
            case ICON.ICON_40_TO_59:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_40_TO_59;
                break;
            case ICON.ICON_60_TO_79:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_60_TO_79;
                break;
            case ICON.ICON_80_TO_100:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_80_TO_100;
                break;
            }
            return icon;
        }

        /// <summary>
        /// Compares only m_icon. Both operands are dereferenced, so neither may be null.
        /// </summary>
        public static bool operator ==(SignalStrength v1, SignalStrength v2)
        {
            return v1.m_icon == v2.m_icon;
        }

        public static bool operator !=(SignalStrength v1, SignalStrength v2)
        {
            return !(v1.m_icon == v2.m_icon);
        }

        /// <summary>
        /// Performs the same mapping as the constructor but returns the result instead of storing
        /// it, and unknown inputs give INVALID.
        /// </summary>
        private ICON convertFrom(SIGNAL_STRENGTH_ICON status)
        {
            ICON result = ICON.INVALID;
            switch (status)
            {
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_INVALID:
                result = ICON.INVALID;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_0_TO_19:
                result = ICON.ICON_0_TO_19;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_20_TO_39:
                result = ICON.ICON_20_TO_39;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_40_TO_59:
                result = ICON.ICON_40_TO_59;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_60_TO_79:
                result = ICON.ICON_60_TO_79;
                break;
            case SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_80_TO_100:
                result = ICON.ICON_80_TO_100;
                break;
            }
            return result;
        }

        /// <summary>
        /// Performs the same mapping as convert but takes the ICON as a parameter instead of
        /// reading m_icon.
        /// </summary>
        private SIGNAL_STRENGTH_ICON convertTo(ICON status)
        {
            SIGNAL_STRENGTH_ICON icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_INVALID;
            switch (status)
            {
            case ICON.INVALID:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_INVALID;
                break;
            case ICON.ICON_0_TO_19:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_0_TO_19;
                break;
            case ICON.ICON_20_TO_39:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_20_TO_39;
                break;
            case ICON.ICON_40_TO_59:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_40_TO_59;
                break;
            case ICON.ICON_60_TO_79:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_60_TO_79;
                break;
            case ICON.ICON_80_TO_100:
                icon = SIGNAL_STRENGTH_ICON.SIGNAL_STRENGTH_ICON_80_TO_100;
                break;
            }
            return icon;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches reach empty methods, so the disposing flag changes nothing here.
            if (disposing)
                Destroy();
            else {
                Free();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
