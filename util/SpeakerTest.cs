using solririx;

namespace util
{
    /// <summary>Speaker Test.</summary>
    public sealed class SpeakerTest
    {
        /// <summary>plays front left speaker sound.</summary>
        public static void playFrontLeft() 
        { 
            m_speaker.playFrontLeft();
        }
        /// <summary>plays front right speaker sound.</summary>
        public static void playFrontRight()
        { 
            m_speaker.playFrontRight();
        }
        /// <summary>plays rear left speaker sound.</summary>
        public static void playRearLeft() 
        { 
            m_speaker.playRearLeft();
        }
        /// <summary>plays rear right speaker sound.</summary>
        public static void playRearRight()
        { 
            m_speaker.playRearRight();
        }
        /// <summary>plays center speaker sound.</summary>
        public static void playCenter() 
        { 
            m_speaker.playCenter();
        }
        /// <summary>plays woofer speaker sound.</summary>
        public static void playWoofer() 
        { 
            m_speaker.playWoofer();
        }
        /// <summary>plays side left speaker sound.</summary>
        public static void playSideLeft() 
        { 
            m_speaker.playSideLeft();
        }
        /// <summary>plays side right speaker sound.</summary>
        public static void playSideRight()
        { 
            m_speaker.playSideRight();
        }

        /// <summary>stops front left speaker sound.</summary>
        public static void stopFrontLeft() 
        { 
            m_speaker.stopFrontLeft();
        }
        /// <summary>stops front right speaker sound.</summary>
        public static void stopFrontRight()
        { 
            m_speaker.stopFrontRight();
        }
        /// <summary>stops rear left speaker sound.</summary>
        public static void stopRearLeft() 
        { 
            m_speaker.stopRearLeft();
        }
        /// <summary>stops rear right speaker sound.</summary>
        public static void stopRearRight()
        { 
            m_speaker.stopRearRight();
        }
        /// <summary>stops center speaker sound.</summary>
        public static void stopCenter() 
        { 
            m_speaker.stopCenter();
        }
        /// <summary>stops woofer speaker sound.</summary>
        public static void stopWoofer() 
        { 
            m_speaker.stopWoofer();
        }
        /// <summary>stops side left speaker sound.</summary>
        public static void stopSideLeft() 
        { 
            m_speaker.stopSideLeft();
        }
        /// <summary>stops side right speaker sound.</summary>
        public static void stopSideRight()
        { 
            m_speaker.stopSideRight();
        }

        /// <summary>gets channels count.</summary>
        public static uint getChannelsCount() 
        { 
            // The count comes straight from the shared manager, so callers can use it to limit
            // which channels they test.
            return m_speaker.getChannelsCount();
        }

        /// <summary>
        /// Created once when the class is initialised and shared by every static call, so a play
        /// and its matching stop act on the same manager.
        /// </summary>
        private static SpeakerTestManager m_speaker = new SpeakerTestManager();

    }
}
