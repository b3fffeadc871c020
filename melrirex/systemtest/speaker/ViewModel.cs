/*
 * Runs a speaker test screen for eight channels: front left and right, rear left and right,
 * center, woofer, side left and side right. Each channel has a label string that also serves as
 * its on/off state, a toggle command that calls SpeakerTest to play or stop that channel, a done
 * flag, and a STATE with an opacity. The constructor sets every label to the off text, then asks
 * SpeakerTest.getChannelsCount which channels to enable at full opacity and which to disable at
 * half opacity. The exit command stops all eight channels at once. Every setter writes through
 * setValue, and every command is obtained from getCommand with its backing field passed by
 * reference.
 */
using System.Windows.Input;

using System.Windows;
using util;

using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.speaker
{
    /// <summary>
    /// View model bound by the speaker test view. The eight channels are handled by eight parallel
    /// sets of fields, properties and commands that differ only in the channel name and the
    /// SpeakerTest methods they call, so a change to one channel's behaviour usually has to be
    /// repeated in the other seven.
    /// </summary>
    class ViewModel : SolririxViewModel
    {
        #region Private property
        /// <summary>
        /// Label text for each channel. The commands also compare it with
        /// TextResource.TEST_SPEAKER_ON to decide whether to play or stop, so it is the only record
        /// of whether a channel is sounding.
        /// </summary>
        private string m_frontLeftSpeakerValue;
        private string m_frontRightSpeakerValue;
        private string m_rearLeftSpeakerValue;
        private string m_rearRightSpeakerValue;
        private string m_centerSpeakerValue;
        private string m_wooferSpeakerValue;
        private string m_sideLeftSpeakerValue;
        private string m_sideRightSpeakerValue;

        /// <summary>
        /// Per-channel flags that a toggle command sets after it has changed the label and called
        /// SpeakerTest. Within this class they are only ever set to true, never back to false.
        /// </summary>
        private bool m_bFrontLeftSpeakerCommandDone;
        private bool m_bFrontRightSpeakerCommandDone;
        private bool m_bRearLeftSpeakerCommandDone;
        private bool m_bRearRightSpeakerCommandDone;
        private bool m_bCenterSpeakerCommandDone;
        private bool m_bWooferSpeakerCommandDone;
        private bool m_bSideLeftSpeakerCommandDone;
        private bool m_bSideRightSpeakerCommandDone;

        /// <summary>
        /// Set by the exit command after all eight channels have been told to stop.
        /// </summary>
        private bool m_bExitCommandDone;

        /// <summary>
        /// Backing fields handed by reference to getCommand in each command getter.
        /// </summary>
        private ICommand m_frontLeftSpeakerCommand;
        private ICommand m_frontRightSpeakerCommand;
        private ICommand m_rearLeftSpeakerCommand;
        private ICommand m_rearRightSpeakerCommand;
        private ICommand m_centerSpeakerCommand;
        private ICommand m_wooferSpeakerCommand;
        private ICommand m_sideLeftSpeakerCommand;
        private ICommand m_sideRightSpeakerCommand;
        private ICommand m_exitCommand;

        /// <summary>
        /// Enable or disable state per channel, assigned once in the constructor from the channel
        /// count and not changed afterwards by this class.
        /// </summary>
        private STATE m_frontLeftSpeakerState;
        private STATE m_frontRightSpeakerState;
        private STATE m_rearLeftSpeakerState;
        private STATE m_rearRightSpeakerState;
        private STATE m_sideLeftSpeakerState;
        private STATE m_sideRightSpeakerState;
        private STATE m_centerSpeakerState;
        private STATE m_wooferSpeakerState;

        /// <summary>
        /// Opacity per channel, paired with the state fields: 1.0 where the state is Enable and 0.5
        /// where it is Disable, in every branch of the constructor's switch.
        /// </summary>
        private double m_frontLeftSpeakerOpacity;
        private double m_frontRightSpeakerOpacity;
        private double m_rearLeftSpeakerOpacity;
        private double m_rearRightSpeakerOpacity;
        private double m_sideLeftSpeakerOpacity;
        private double m_sideRightSpeakerOpacity;
        private double m_centerSpeakerOpacity;
        private double m_wooferSpeakerOpacity;
        #endregion

        #region Public property
        /// <summary>
        /// Label properties are readable by the view but only settable from this class or
        /// subclasses. Each setter passes the property name as a string to setValue, so a renamed
        /// property needs its string renamed too.
        /// </summary>
        public string FrontLeftSpeakerValue
        {
            get { return m_frontLeftSpeakerValue; }
            protected set { setValue(value, ref m_frontLeftSpeakerValue, "FrontLeftSpeakerValue"); }
        }

        public string FrontRightSpeakerValue
        {
            get { return m_frontRightSpeakerValue; }
            protected set { setValue(value, ref m_frontRightSpeakerValue, "FrontRightSpeakerValue"); }
        }

        public string RearLeftSpeakerValue
        {
            get { return m_rearLeftSpeakerValue; }
            protected set { setValue(value, ref m_rearLeftSpeakerValue, "RearLeftSpeakerValue"); }
        }

        public string RearRightSpeakerValue
        {
            get { return m_rearRightSpeakerValue; }
            protected set { setValue(value, ref m_rearRightSpeakerValue, "RearRightSpeakerValue"); }
        }

        public string CenterSpeakerValue
        {
            get { return m_centerSpeakerValue; }
            protected set { setValue(value, ref m_centerSpeakerValue, "CenterSpeakerValue"); }
        }

        public string WooferSpeakerValue
        {
            get { return m_wooferSpeakerValue; }
            protected set { setValue(value, ref m_wooferSpeakerValue, "WooferSpeakerValue"); }
        }

        public string SideLeftSpeakerValue
        {
            get { return m_sideLeftSpeakerValue; }
            protected set { setValue(value, ref m_sideLeftSpeakerValue, "SideLeftSpeakerValue"); }
        }

        public string SideRightSpeakerValue
        {
            get { return m_sideRightSpeakerValue; }
            protected set { setValue(value, ref m_sideRightSpeakerValue, "SideRightSpeakerValue"); }
        }

        /// <summary>
        /// Unlike ExitCommandDone, the getters of the eight channel done flags read their field
        /// through getCommandDone by reference rather than returning it directly.
        /// </summary>
        public bool FrontLeftSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bFrontLeftSpeakerCommandDone); }
            protected set { setValue(value, ref m_bFrontLeftSpeakerCommandDone, "FrontLeftSpeakerCommandDone"); }
        }

        public bool FrontRightSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bFrontRightSpeakerCommandDone); }
            protected set { setValue(value, ref m_bFrontRightSpeakerCommandDone, "FrontRightSpeakerCommandDone"); }
        }

        public bool RearLeftSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bRearLeftSpeakerCommandDone); }
            protected set { setValue(value, ref m_bRearLeftSpeakerCommandDone, "RearLeftSpeakerCommandDone"); }
        }

        public bool RearRightSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bRearRightSpeakerCommandDone); }
            protected set { setValue(value, ref m_bRearRightSpeakerCommandDone, "RearRightSpeakerCommandDone"); }
        }

        public bool CenterSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bCenterSpeakerCommandDone); }
            protected set { setValue(value, ref m_bCenterSpeakerCommandDone, "CenterSpeakerCommandDone"); }
        }

        public bool WooferSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bWooferSpeakerCommandDone); }
            protected set { setValue(value, ref m_bWooferSpeakerCommandDone, "WooferSpeakerCommandDone"); }
        }

        public bool SideLeftSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bSideLeftSpeakerCommandDone); }
            protected set { setValue(value, ref m_bSideLeftSpeakerCommandDone, "SideLeftSpeakerCommandDone"); }
        }

        public bool SideRightSpeakerCommandDone
        {
            get { return getCommandDone(ref m_bSideRightSpeakerCommandDone); }
            protected set { setValue(value, ref m_bSideRightSpeakerCommandDone, "SideRightSpeakerCommandDone"); }
        }

        /// <summary>
        /// Plain getter with no getCommandDone call, unlike the channel done flags above.
        /// </summary>
        public bool ExitCommandDone
        {
            get { return m_bExitCommandDone; }
            protected set { setValue(value, ref m_bExitCommandDone, "ExitCommandDone"); }
        }

        /// <summary>
        /// Toggle for the front left channel. The label, not the hardware, decides the direction:
        /// if it equals the on text, the label becomes off and playback stops; any other value,
        /// including the off text set in the constructor or a null label, takes the else branch and
        /// starts playback.
        /// </summary>
        public ICommand FrontLeftSpeakerCommand
        {
            get
            {
                return getCommand(ref m_frontLeftSpeakerCommand,
                    (parameter) =>
                    {
                        // The string comparison with the on text is the whole state check. The
                        // command does not read FrontLeftSpeakerState, so it does not itself
                        // refuse to run when the constructor disabled this channel.
                        if (FrontLeftSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            // The label is changed before SpeakerTest is called. If stop or play
                            // throws, the label has already flipped and the done flag below is not
                            // set.
                            FrontLeftSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopFrontLeft();
                        }
                        else
                        {
                            // Example: right after construction the label is the off text, so the
                            // first execution lands here, shows on and plays. A second execution
                            // finds the on text and stops.
                            FrontLeftSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playFrontLeft();
                        }

                        // Set only after the SpeakerTest call returns, on both the play path and
                        // the stop path.
                        FrontLeftSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle as front left, using the front right label, stopFrontRight/playFrontRight
        /// and the front right done flag.
        /// </summary>
        public ICommand FrontRightSpeakerCommand
        {
            get
            {
                return getCommand(ref m_frontRightSpeakerCommand,
                    (parameter) =>
                    {
                        if (FrontRightSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            FrontRightSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopFrontRight();
                        }
                        else
                        {
                            FrontRightSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playFrontRight();
                        }

                        FrontRightSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle for the rear left channel. With 1 or 2 channels reported, this channel is
        /// disabled at 0.5 opacity.
        /// </summary>
        public ICommand RearLeftSpeakerCommand
        {
            get
            {
                return getCommand(ref m_rearLeftSpeakerCommand,
                    (parameter) =>
                    {
                        if (RearLeftSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            RearLeftSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopRearLeft();
                        }
                        else
                        {
                            RearLeftSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playRearLeft();
                        }

                        RearLeftSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle for the rear right channel, paired with rear left in every branch of the
        /// constructor's switch.
        /// </summary>
        public ICommand RearRightSpeakerCommand
        {
            get
            {
                return getCommand(ref m_rearRightSpeakerCommand,
                    (parameter) =>
                    {
                        if (RearRightSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            RearRightSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopRearRight();
                        }
                        else
                        {
                            RearRightSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playRearRight();
                        }

                        RearRightSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle for the center channel, which is enabled only when the count is 6 or falls
        /// to the default branch.
        /// </summary>
        public ICommand CenterSpeakerCommand
        {
            get
            {
                return getCommand(ref m_centerSpeakerCommand,
                    (parameter) =>
                    {
                        if (CenterSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            CenterSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopCenter();
                        }
                        else
                        {
                            CenterSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playCenter();
                        }

                        CenterSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle for the woofer channel, which the constructor enables under the same
        /// conditions as the center channel.
        /// </summary>
        public ICommand WooferSpeakerCommand
        {
            get
            {
                return getCommand(ref m_wooferSpeakerCommand,
                    (parameter) =>
                    {
                        if (WooferSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            WooferSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopWoofer();
                        }
                        else
                        {
                            WooferSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playWoofer();
                        }

                        WooferSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle for the side left channel. This channel is enabled only in the default
        /// branch, for example with 8 channels.
        /// </summary>
        public ICommand SideLeftSpeakerCommand
        {
            get
            {
                return getCommand(ref m_sideLeftSpeakerCommand,
                    (parameter) =>
                    {
                        if (SideLeftSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            SideLeftSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopSideLeft();
                        }
                        else
                        {
                            SideLeftSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playSideLeft();
                        }

                        SideLeftSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Same toggle for the side right channel, enabled only alongside side left in the default
        /// branch.
        /// </summary>
        public ICommand SideRightSpeakerCommand
        {
            get
            {
                return getCommand(ref m_sideRightSpeakerCommand,
                    (parameter) =>
                    {
                        if (SideRightSpeakerValue == TextResource.TEST_SPEAKER_ON)
                        {
                            SideRightSpeakerValue = TextResource.TEST_SPEAKER_OFF;
                            SpeakerTest.stopSideRight();
                        }
                        else
                        {
                            SideRightSpeakerValue = TextResource.TEST_SPEAKER_ON;
                            SpeakerTest.playSideRight();
                        }

                        SideRightSpeakerCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Exit action that silences everything before ExitCommandDone is raised.
        /// </summary>
        public ICommand ExitCommand
        {
            get
            {
                return getCommand(ref m_exitCommand,
                    (parameter) =>
                    {
                        // Stops all eight channels whatever their labels or enabled state say, so
                        // a channel left playing is silenced even if the view lost track of it.
                        // The labels are not reset to the off text here.
                        SpeakerTest.stopFrontLeft();
                        SpeakerTest.stopFrontRight();
                        SpeakerTest.stopRearLeft();
                        SpeakerTest.stopRearRight();
                        SpeakerTest.stopCenter();
                        SpeakerTest.stopWoofer();
                        SpeakerTest.stopSideLeft();
                        SpeakerTest.stopSideRight();

                        // Set only after all eight stop calls have returned. An exception from any
                        // of them leaves this flag false.
                        ExitCommandDone = true;
                    });
            }
        }

        /// <summary>
        /// Enable state per channel, with a protected setter. In this class it is written only by
        /// the constructor.
        /// </summary>
        public STATE FrontLeftSpeakerState
        {
            get { return m_frontLeftSpeakerState; }
            protected set { setValue(value, ref m_frontLeftSpeakerState, "FrontLeftSpeakerState"); }
        }

        public STATE FrontRightSpeakerState
        {
            get { return m_frontRightSpeakerState; }
            protected set { setValue(value, ref m_frontRightSpeakerState, "FrontRightSpeakerState"); }
        }

        public STATE RearLeftSpeakerState
        {
            get { return m_rearLeftSpeakerState; }
            protected set { setValue(value, ref m_rearLeftSpeakerState, "RearLeftSpeakerState"); }
        }

        public STATE RearRightSpeakerState
        {
            get { return m_rearRightSpeakerState; }
            protected set { setValue(value, ref m_rearRightSpeakerState, "RearRightSpeakerState"); }
        }

        public STATE SideLeftSpeakerState
        {
            get { return m_sideLeftSpeakerState; }
            protected set { setValue(value, ref m_sideLeftSpeakerState, "SideLeftSpeakerState"); }
        }

        public STATE SideRightSpeakerState
        {
            get { return m_sideRightSpeakerState; }
            protected set { setValue(value, ref m_sideRightSpeakerState, "SideRightSpeakerState"); }
        }

        public STATE CenterSpeakerState
        {
            get { return m_centerSpeakerState; }
            protected set { setValue(value, ref m_centerSpeakerState, "CenterSpeakerState"); }
        }

        public STATE WooferSpeakerState
        {
            get { return m_wooferSpeakerState; }
            protected set { setValue(value, ref m_wooferSpeakerState, "WooferSpeakerState"); }
        }

        /// <summary>
        /// Opacity per channel, written only by the constructor: 1.0 alongside Enable and 0.5
        /// alongside Disable.
        /// </summary>
        public double FrontLeftSpeakerOpacity
        {
            get { return m_frontLeftSpeakerOpacity; }
            protected set { setValue(value, ref m_frontLeftSpeakerOpacity, "FrontLeftSpeakerOpacity"); }
        }

        public double FrontRightSpeakerOpacity
        {
            get { return m_frontRightSpeakerOpacity; }
            protected set { setValue(value, ref m_frontRightSpeakerOpacity, "FrontRightSpeakerOpacity"); }
        }

        public double RearLeftSpeakerOpacity
        {
            get { return m_rearLeftSpeakerOpacity; }
            protected set { setValue(value, ref m_rearLeftSpeakerOpacity, "RearLeftSpeakerOpacity"); }
        }

        public double RearRightSpeakerOpacity
        {
            get { return m_rearRightSpeakerOpacity; }
            protected set { setValue(value, ref m_rearRightSpeakerOpacity, "RearRightSpeakerOpacity"); }
        }

        public double SideLeftSpeakerOpacity
        {
            get { return m_sideLeftSpeakerOpacity; }
            protected set { setValue(value, ref m_sideLeftSpeakerOpacity, "SideLeftSpeakerOpacity"); }
        }

        public double SideRightSpeakerOpacity
        {
            get { return m_sideRightSpeakerOpacity; }
            protected set { setValue(value, ref m_sideRightSpeakerOpacity, "SideRightSpeakerOpacity"); }
        }

        public double CenterSpeakerOpacity
        {
            get { return m_centerSpeakerOpacity; }
            protected set { setValue(value, ref m_centerSpeakerOpacity, "CenterSpeakerOpacity"); }
        }

        public double WooferSpeakerOpacity
        {
            get { return m_wooferSpeakerOpacity; }
            protected set { setValue(value, ref m_wooferSpeakerOpacity, "WooferSpeakerOpacity"); }
        }
        #endregion

        /// <summary>
        /// Initialises labels first and then channel availability. The constructor calls
        /// SpeakerTest.getChannelsCount, so building this view model depends on that call
        /// succeeding.
        /// </summary>
        public ViewModel()
        {
            // Every label starts as the off text, so each channel's first toggle plays, as traced
            // in the front left command.
            FrontLeftSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            FrontRightSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            RearLeftSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            RearRightSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            CenterSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            WooferSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            SideLeftSpeakerValue = TextResource.TEST_SPEAKER_OFF;
            SideRightSpeakerValue = TextResource.TEST_SPEAKER_OFF;

            // Unsigned count that selects one of five fixed layouts below. Only 1, 2, 4 and 6 have
            // their own cases.
            uint uChannelsCount = SpeakerTest.getChannelsCount();

            // Each case sets all sixteen state and opacity properties, so no channel keeps a
            // default value from before the switch.
            switch (uChannelsCount)
            {
                // Mono layout: 1 channel gives 1 enabled speaker, front left. The other seven are
                // disabled.
                case 1:
                    FrontLeftSpeakerState = STATE.Enable;
                    FrontLeftSpeakerOpacity = 1.0;
                    FrontRightSpeakerState = STATE.Disable; 
                    FrontRightSpeakerOpacity = 0.5;
                    RearLeftSpeakerState = STATE.Disable;
                    RearLeftSpeakerOpacity = 0.5;
                    RearRightSpeakerState = STATE.Disable;
                    RearRightSpeakerOpacity = 0.5;
                    SideLeftSpeakerState = STATE.Disable;
                    SideLeftSpeakerOpacity = 0.5;
                    SideRightSpeakerState = STATE.Disable;
                    SideRightSpeakerOpacity = 0.5;
                    CenterSpeakerState = STATE.Disable;
                    CenterSpeakerOpacity = 0.5;
                    WooferSpeakerState = STATE.Disable;
                    WooferSpeakerOpacity = 0.5;
                    break;

                // Stereo layout: 2 channels enable front left and front right. The other six are
                // disabled.
                case 2:
                    FrontLeftSpeakerState = STATE.Enable;
                    FrontLeftSpeakerOpacity = 1.0;
                    FrontRightSpeakerState = STATE.Enable;
                    FrontRightSpeakerOpacity = 1.0;
                    RearLeftSpeakerState = STATE.Disable;
                    RearLeftSpeakerOpacity = 0.5;
                    RearRightSpeakerState = STATE.Disable;
                    RearRightSpeakerOpacity = 0.5;
                    SideLeftSpeakerState = STATE.Disable;
                    SideLeftSpeakerOpacity = 0.5;
                    SideRightSpeakerState = STATE.Disable;
                    SideRightSpeakerOpacity = 0.5;
                    CenterSpeakerState = STATE.Disable;
                    CenterSpeakerOpacity = 0.5;
                    WooferSpeakerState = STATE.Disable;
                    WooferSpeakerOpacity = 0.5;
                    break;

                // Quad layout: 4 channels enable the four front and rear speakers. Side, center
                // and woofer stay disabled.
                case 4:
                    FrontLeftSpeakerState = STATE.Enable;
                    FrontLeftSpeakerOpacity = 1.0;
                    FrontRightSpeakerState = STATE.Enable;
                    FrontRightSpeakerOpacity = 1.0;
                    RearLeftSpeakerState = STATE.Enable;
                    RearLeftSpeakerOpacity = 1.0;
                    RearRightSpeakerState = STATE.Enable;
                    RearRightSpeakerOpacity = 1.0;
                    SideLeftSpeakerState = STATE.Disable;
                    SideLeftSpeakerOpacity = 0.5;
                    SideRightSpeakerState = STATE.Disable;
                    SideRightSpeakerOpacity = 0.5;
                    CenterSpeakerState = STATE.Disable;
                    CenterSpeakerOpacity = 0.5;
                    WooferSpeakerState = STATE.Disable;
                    WooferSpeakerOpacity = 0.5;
                    break;

                // Six channels enable front left, front right, rear left, rear right, center and
                // woofer, which is exactly 6 speakers. The two side channels stay disabled.
                case 6:
                    FrontLeftSpeakerState = STATE.Enable;
                    FrontLeftSpeakerOpacity = 1.0;
                    FrontRightSpeakerState = STATE.Enable;
                    FrontRightSpeakerOpacity = 1.0;
                    RearLeftSpeakerState = STATE.Enable;
                    RearLeftSpeakerOpacity = 1.0;
                    RearRightSpeakerState = STATE.Enable;
                    RearRightSpeakerOpacity = 1.0;
                    SideLeftSpeakerState = STATE.Disable;
                    SideLeftSpeakerOpacity = 0.5;
                    SideRightSpeakerState = STATE.Disable;
                    SideRightSpeakerOpacity = 0.5;
                    CenterSpeakerState = STATE.Enable;
                    CenterSpeakerOpacity = 1.0;
                    WooferSpeakerState = STATE.Enable;
                    WooferSpeakerOpacity = 1.0;
                    break;
                // Any count not listed above, such as 8, but also 0, 3, 5 or 7, falls here and
                // enables all eight speakers at full opacity. For example, a count of 3 therefore
                // shows eight enabled buttons.
                default:
                    FrontLeftSpeakerState = STATE.Enable;
                    FrontLeftSpeakerOpacity = 1.0;
                    FrontRightSpeakerState = STATE.Enable;
                    FrontRightSpeakerOpacity = 1.0;
                    RearLeftSpeakerState = STATE.Enable;
                    RearLeftSpeakerOpacity = 1.0;
                    RearRightSpeakerState = STATE.Enable;
                    RearRightSpeakerOpacity = 1.0;
                    SideLeftSpeakerState = STATE.Enable;
                    SideLeftSpeakerOpacity = 1.0;
                    SideRightSpeakerState = STATE.Enable;
                    SideRightSpeakerOpacity = 1.0;
                    CenterSpeakerState = STATE.Enable;
                    CenterSpeakerOpacity = 1.0;
                    WooferSpeakerState = STATE.Enable;
                    WooferSpeakerOpacity = 1.0;
                    break;
            }
        }
    }
}
