/*
 * Wraps a native speaker manager so that single speaker channels can be switched on and off for
 * testing. A native manager pointer is obtained from NativeMethods.factory when the object is
 * created. Each play and stop method forwards a speaker id and an on/off flag to
 * NativeMethods.operate. Every call first checks that the pointer is not null. Dispose sets the
 * pointer to null, after which those calls do nothing and getChannelsCount reports 0.
 */
using System;

namespace solririx
{
    public class SpeakerTestManager : IDisposable
    { 
        /// <summary>
        /// Assigned by the field initializer, so it is set before the constructor body runs. A null
        /// value means there is no manager, and every method checks it before using it.
        /// </summary>
        private unsafe impl.speaker.Manager* m_pManager = NativeMethods.factory();
        
        public unsafe SpeakerTestManager()
        {
	
	    }

        /// <summary>
        /// Clearing the pointer turns later play and stop calls into no-ops.
        /// </summary>
        private unsafe void releaseManaged() { m_pManager = null; }

        private unsafe void releaseUnmanaged() { m_pManager = null; }

        /// <summary>
        /// Each play method passes true to operate for its fixed speaker id. It does nothing when
        /// no manager is held.
        /// </summary>
        public unsafe void playFrontLeft() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.FRONT_LEFT, true); }
        public unsafe void playFrontRight() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.FRONT_RIGHT, true); }
        public unsafe void playRearLeft() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.REAR_LEFT, true); }
        public unsafe void playRearRight() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.REAR_RIGHT, true); }
        public unsafe void playCenter() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.CENTER, true); }
        public unsafe void playWoofer() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.WOOFER, true); }
        public unsafe void playSideLeft() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.SIDE_LEFT, true); }
        public unsafe void playSideRight() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.SIDE_RIGHT, true); }

        /// <summary>
        /// The stop methods mirror the play methods, passing false for the same speaker ids.
        /// </summary>
        public unsafe void stopFrontLeft() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.FRONT_LEFT, false); }
        public unsafe void stopFrontRight() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.FRONT_RIGHT, false); }
        public unsafe void stopRearLeft() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.REAR_LEFT, false); }
        public unsafe void stopRearRight() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.REAR_RIGHT, false); }
        public unsafe void stopCenter() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.CENTER, false); }
        public unsafe void stopWoofer() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.WOOFER, false); }
        public unsafe void stopSideLeft() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.SIDE_LEFT, false); }
        public unsafe void stopSideRight() { if (m_pManager != null) NativeMethods.operate(m_pManager, impl.speaker.Manager.SPEAKER_ID.SIDE_RIGHT, false); }

        /// <summary>
        /// Returns 0u when the pointer is null, for example after Dispose. Otherwise it returns the
        /// count reported by the native manager.
        /// </summary>
        public unsafe uint getChannelsCount() { return (m_pManager == null) ? 0u : NativeMethods.getChannelsCount(m_pManager); }

        /// <summary>
        /// The id is passed as a pointer and read with *id, so the caller must supply a valid
        /// address.
        /// </summary>
        private unsafe void ctrl(impl.speaker.Manager.SPEAKER_ID* id, bool bOnOff) {
            //首先检查对应的音箱设备存在否，若存在则继续播放，否则中断
            if( m_pManager != null )
                NativeMethods.operate(m_pManager, *id, bOnOff);
        }

        /// <summary>
        /// Both branches do the same thing: they null the pointer. Dispose() always calls this with
        /// disposing set to true.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free any other managed objects here.
                m_pManager = null;
            }
            else
            {
                // Free any unmanaged objects here.
                m_pManager = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector not to run finalization for this object once it has been
            // disposed.
            GC.SuppressFinalize(this);
        }
    }
}
