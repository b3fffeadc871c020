/*
 * Shows the live input readings of the currently selected USB I/O node as hex strings: the system
 * switch, two player switch words, two coin counters and eight analog channels. The node number is
 * the static selection shared with the node screen. The constructor subscribes to USB I/O changes
 * and draws once, and each change event redraws from the new data. The test, test-with-service and
 * switch-1 push handlers are replaced here.
 */
using melrirex.common;
using System.Windows;
using util.share;
using solririx.share;
using System.Windows.Forms;

namespace melrirex.systemtest.usbio.input
{
    class ViewModel : UsbIoViewModel
    {
        /// <summary>
        /// The latest USB I/O data. It is replaced on each change event and read only by setValue.
        /// </summary>
        UsbIo m_info = null;

        #region Bindings
        string m_nodeInfo = null;
        public string NodeInfo { get { return m_nodeInfo; } private set { setValue(value, ref m_nodeInfo, "NodeInfo"); } }

        string m_system = null;
        public string System { get { return m_system; } private set { setValue(value, ref m_system, "System"); } }

        string m_player1 = null;
        public string Player1 { get { return m_player1; } private set { setValue(value, ref m_player1, "Player1"); } }

        string m_player2 = null;
        public string Player2 { get { return m_player2; } private set { setValue(value, ref m_player2, "Player2"); } }

        string m_coin1 = null;
        public string Coin1 { get { return m_coin1; } private set { setValue(value, ref m_coin1, "Coin1"); } }

        string m_coin2 = null;
        public string Coin2 { get { return m_coin2; } private set { setValue(value, ref m_coin2, "Coin2"); } }

        string m_analog1 = null;
        public string Analog1 { get { return m_analog1; } private set { setValue(value, ref m_analog1, "Analog1"); } }

        string m_analog2 = null;
        public string Analog2 { get { return m_analog2; } private set { setValue(value, ref m_analog2, "Analog2"); } }

        string m_analog3 = null;
        public string Analog3 { get { return m_analog3; } private set { setValue(value, ref m_analog3, "Analog3"); } }

        string m_analog4 = null;
        public string Analog4 { get { return m_analog4; } private set { setValue(value, ref m_analog4, "Analog4"); } }

        string m_analog5 = null;
        public string Analog5 { get { return m_analog5; } private set { setValue(value, ref m_analog5, "Analog5"); } }

        string m_analog6 = null;
        public string Analog6 { get { return m_analog6; } private set { setValue(value, ref m_analog6, "Analog6"); } }

        string m_analog7 = null;
        public string Analog7 { get { return m_analog7; } private set { setValue(value, ref m_analog7, "Analog7"); } }

        string m_analog8 = null;
        public string Analog8 { get { return m_analog8; } private set { setValue(value, ref m_analog8, "Analog8"); } }
        #endregion

        public ViewModel()
            : base()
        {
            m_manager.isUsbIoChanged += onUsbIoChanged;

            m_info = m_manager.Data.m_usbIo;
            setValue();
        }

        private void setValue()
        {
            // The counter shows the shared 1-based node number over the node count, for example "2
            // / 3".
            NodeInfo = m_currentNode.ToString() + " / " + m_info.m_nodeCount;

            // Reads the current input of the selected node at index m_currentNode - 1.
            NodeNow now = m_info.m_now[m_currentNode - 1];

            // The system switch is shown with at least two uppercase hex digits.
            System = string.Format("{0,0:X2}", now.m_systemSwitch);

            // Player switches, coin values and analog values use at least four hex digits. For
            // example, an analog value of 0x3FF shows as "03FF".
            Player1 = string.Format("{0,0:X4}", now.m_playerSwitch[0]);
            Player2 = string.Format("{0,0:X4}", now.m_playerSwitch[1]);

            Coin1 = string.Format("{0,0:X4}", now.m_coin[0]);
            Coin2 = string.Format("{0,0:X4}", now.m_coin[1]);

            // Reads exactly eight analog entries, indexes 0 to 7.
            Analog1 = string.Format("{0,0:X4}", now.m_analog[0]);
            Analog2 = string.Format("{0,0:X4}", now.m_analog[1]);
            Analog3 = string.Format("{0,0:X4}", now.m_analog[2]);
            Analog4 = string.Format("{0,0:X4}", now.m_analog[3]);
            Analog5 = string.Format("{0,0:X4}", now.m_analog[4]);
            Analog6 = string.Format("{0,0:X4}", now.m_analog[5]);
            Analog7 = string.Format("{0,0:X4}", now.m_analog[6]);
            Analog8 = string.Format("{0,0:X4}", now.m_analog[7]);
        }

        /// <summary>
        /// Every change event refills all bindings from the new data.
        /// </summary>
        private void onUsbIoChanged(UsbIo info)
        {
            m_info = info;
            setValue();
        }

        protected override void onRelease()
        {
            m_manager.isUsbIoChanged -= onUsbIoChanged;
        }

        /// <summary>
        /// The test and switch-1 handlers are overridden with empty bodies, so pressing those
        /// buttons runs no code in this view model.
        /// </summary>
        protected override void onPushTest() { }
        protected override void onPushTestAndService()
        {
            // Sends an Enter keystroke through Windows Forms SendKeys and waits for it to be
            // processed.
            SendKeys.SendWait("{ENTER}");
        }
        protected override void onPushSw1() { }
    }

}
