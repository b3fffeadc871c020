/*
 * Exposes the touch panel's status to the view as two STATE values and offers a command that
 * clears the panel calibration. The constructor subscribes to the manager's touch-panel change
 * event and then applies the current data, and onRelease unsubscribes. The clear command runs on a
 * worker thread through executeLongCommand and then sets ClearCommandDone.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using util.share;

using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.touchpanel
{
    class ViewModel : SolririxViewModel
    {
        //----------------------------------------------------------
        // Property
        //----------------------------------------------------------
        private STATE m_startState;
        /// <summary>
        /// Enable when the panel data is acquired and m_bConnect is set, Disable when acquired
        /// without it, and Loading until m_bAcquired is true.
        /// </summary>
        public STATE StartState
        {
            get { return m_startState; }
            private set { setValue(value, ref m_startState, "StartState"); }
        }

        private STATE m_clearState;
        /// <summary>
        /// Follows m_bIsSaveFile once the data is acquired, and is Loading before that.
        /// </summary>
        public STATE ClearState
        {
            get { return m_clearState; }
            private set { setValue(value, ref m_clearState, "ClearState"); }
        }

        //----------------------------------------------------------
        // Command
        //----------------------------------------------------------
        private bool m_bClearCommandDone;
        public bool ClearCommandDone
        {
            get { return getCommandDone(ref m_bClearCommandDone); }
            set { setValue(value, ref m_bClearCommandDone, "ClearCommandDone"); }
        }

        private ICommand m_clearCommand;
        public ICommand ClearCommand
        {
            get
            {
                return getCommand(ref m_clearCommand, async parameter =>
                {
                    // The client call runs on a pool thread, so the UI thread stays responsive
                    // while it waits.
                    await Task.Run(() =>
                    {
                        executeLongCommand(parameter, param =>
                        {
                            var client = util.wrp.Client.getInstance();
                            client.sendClearTouchPanelCalibrationCommand(5);
                        });
                        // Set after executeLongCommand returns, still on the worker thread, so the
                        // view can react once the clear request has completed.
                        ClearCommandDone = true;
                    });
                });
            }
        }


        //==========================================================
        // Constructor
        //==========================================================
        public ViewModel()
        {
            // Subscribing before applying the current data means the states are right at once, not
            // only after the next change event.
            m_manager.isTouchPanelChanged += onTouchPanelChanged;

            onTouchPanelChanged(m_manager.Data.m_touchPanel);
        }

        private void onTouchPanelChanged(solririx.share.TouchPanel touchPanel)
        {
            // If the data is not yet acquired, both states are Loading whatever the other flags
            // hold.
            if (touchPanel.m_bAcquired)
            {
                if (touchPanel.m_bConnect)
                    StartState = STATE.Enable;
                else
                    StartState = STATE.Disable;

                if (touchPanel.m_bIsSaveFile)
                    ClearState = STATE.Enable;
                else
                    ClearState = STATE.Disable;
            }
            else
            {
                StartState = STATE.Loading;
                ClearState = STATE.Loading;
            }
        }
        //==========================================================
        // Method
        //==========================================================
        protected override void onRelease()
        {
            // Detaches the handler so the manager stops calling into this view model after
            // release.
            m_manager.isTouchPanelChanged -= onTouchPanelChanged;
        }
    }
}
