/*
 * Shows the details of one USB I/O node at a time, along with a short help text for the focused
 * control. The constructor subscribes to USB I/O changes from the manager, takes the current data
 * and draws it. Every change event and every NextNode step redraws through setValue. setValue
 * chooses between a detecting state, a no-node state and a node-details state. The selected node
 * number is the static field shared with the other USB I/O screens, so a choice made here carries
 * over to them.
 */
using melrirex.common;
using System;
using System.Windows;
using System.Windows.Input;
using util.share;
using solririx.share;


namespace melrirex.systemtest.usbio
{
    class ViewModel : UsbIoViewModel
    {
        /// <summary>
        /// The latest USB I/O data. It is replaced on every change event and read by setValue,
        /// updateNodeInfo and incrementNode.
        /// </summary>
        private UsbIo m_info = null;


        #region Bindings
        string m_nodeInfo = null;
        public string NodeInfo { get { return m_nodeInfo; } private set { setValue(value, ref m_nodeInfo, "NodeInfo"); } }

        string m_nodeStateText = null;
        public string NodeStateText { get { return m_nodeStateText; } private set { setValue(value, ref m_nodeStateText, "NodeStateText"); } }

        string m_commentaryMessage = null;
        public string CommentaryMessage { get { return m_commentaryMessage; } private set { setValue(value, ref m_commentaryMessage, "CommentaryMessage"); } }

        usercontrol.STATE m_nodeState = usercontrol.STATE.Enable;
        public usercontrol.STATE NodeState { get { return m_nodeState; } private set { setValue(value, ref m_nodeState, "NodeState"); } }

        Visibility m_visibility = Visibility.Visible;
        public Visibility Visibility { get { return m_visibility; } private set { setValue(value, ref m_visibility, "Visibility"); } }

        string m_name = null;
        public string Name { get { return m_name; } private set { setValue(value, ref m_name, "Name"); } }

        string m_config = null;
        public string Config { get { return m_config; } private set { setValue(value, ref m_config, "Config"); } }

        string m_switch = null;
        public string Switch { get { return m_switch; } private set { setValue(value, ref m_switch, "Switch"); } }

        string m_coin = null;
        public string Coin { get { return m_coin; } private set { setValue(value, ref m_coin, "Coin"); } }

        string m_analog = null;
        public string Analog { get { return m_analog; } private set { setValue(value, ref m_analog, "Analog"); } }

        string m_rotary = null;
        public string Rotary { get { return m_rotary; } private set { setValue(value, ref m_rotary, "Rotary"); } }

        string m_pwm = null;
        public string Pwm { get { return m_pwm; } private set { setValue(value, ref m_pwm, "Pwm"); } }

        string m_uniqueCommand = null;
        public string UniqueCommand { get { return m_uniqueCommand; } private set { setValue(value, ref m_uniqueCommand, "UniqueCommand"); } }

        string m_driverOut = null;
        public string DriverOut { get { return m_driverOut; } private set { setValue(value, ref m_driverOut, "DriverOut"); } }
        #endregion


        #region Commands
        ICommand m_nextNode = null;
        /// <summary>
        /// Step first and then redraw, so the details always match the new node number. The redraw
        /// goes through setValue, which fills the details only while a node exists.
        /// </summary>
        public ICommand NextNode { get { return getCommand(ref m_nextNode, (parameter) => { incrementNode(); setValue(); NextNodeCommandDone = true; }); } }

        ICommand m_usbInputTestFocus = null;
        public ICommand usbInputTestAcquiredFocus
        {
            get
            {
                return getCommand(ref m_usbInputTestFocus, (parameter) =>
                {
                    // When the input-test control gets focus, the help line shows the input-test
                    // text after passing it through convertEscape.
                    CommentaryMessage = convertEscape(TextResource.TEST_USBIO_INPUT_TEST_COMMENTARY);
                });
            }
        }

        ICommand m_usbNodeFocus = null;
        public ICommand usbNodeAcquiredFocus
        {
            get
            {
                return getCommand(ref m_usbNodeFocus, (parameter) =>
                {
                    // When the node control gets focus, the help line shows the node text after
                    // passing it through convertEscape.
                    CommentaryMessage = convertEscape(TextResource.TEST_USBIO_NODE_COMMENTARY);
                });
            }
        }

        ICommand m_clearCommentaryMessage = null;
        public ICommand ClearCommentaryMessage { get { return getCommand(ref m_clearCommentaryMessage, (parameter) => { CommentaryMessage = ""; }); } }
        #endregion


        #region Command States.
        bool m_bNextNodeCommandDone = false;
        public bool NextNodeCommandDone { get { return getCommandDone(ref m_bNextNodeCommandDone); } set { setValue(value, ref m_bNextNodeCommandDone, "NextNodeCommandDone"); } }
        #endregion

        /// <summary>
        /// The help line starts empty, and the first drawing happens in the constructor.
        /// </summary>
        public ViewModel()
            : base()
        {
            m_manager.isUsbIoChanged += onUsbIoChanged;

            m_info = m_manager.Data.m_usbIo;
            CommentaryMessage = "";

            setValue();
        }

        private void setValue()
        {
            // Detection is checked first, so while detection runs the screen shows the detecting
            // state even if the node count is zero. In both non-node states the details are hidden
            // and the node counter is emptied.
            if (m_info.m_bDetecting)
            {
                setStateDetecting();
                NodeStateText = TextResource.TEST_USBIO_STATE_DETECTING;
                NodeInfo = "";
            }
            else if (m_info.m_nodeCount == 0)
            {
                setStateNoNode();
                NodeStateText = TextResource.TEST_USBIO_STATE_NO_DETECT;
                NodeInfo = "";
            }
            else
            {
                // Only this branch calls updateNodeInfo, so the node array is read only when the
                // count is greater than zero.
                NodeStateText = "";
                setStateNodeExist();
                updateNodeInfo();
            }
        }
        private void setStateDetecting()
        {
            Visibility = Visibility.Hidden;
            NodeState = usercontrol.STATE.Loading;
        }
        private void setStateNoNode()
        {
            Visibility = Visibility.Hidden;
            NodeState = usercontrol.STATE.Enable;

        }
        private void setStateNodeExist()
        {
            Visibility = Visibility.Visible;
            NodeState = usercontrol.STATE.Enable;
        }

        /// <summary>
        /// Fills every detail binding for the selected node.
        /// </summary>
        private void updateNodeInfo()
        {
            // Clamps the shared node number when the node count has shrunk. For example, if node 3
            // of 3 was selected and only 2 nodes remain, node 2 is selected.
            if (m_info.m_nodeCount < m_currentNode)
            {
                m_currentNode = m_info.m_nodeCount;
            }

            NodeInfo = m_currentNode.ToString() + " / " + m_info.m_nodeCount;

            // The node number is 1-based, so node 1 reads index 0.
            NodeInfo node = m_info.m_nodeInfo[m_currentNode - 1];
            Name = node.m_wszName;
            // Wraps the name every 25 characters. After the first break at index 25, the next
            // break goes 27 characters further, because each inserted "\r\n" adds 2. For example,
            // a 60-character name gets breaks at 25 and 52 and ends as lines of 25, 25 and 10
            // characters.
            int width = 25;
            int lineCount = 1;
            while (width < Name.Length)
            {
                Name = Name.Insert(width, "\r\n");
                width += 27;
                ++lineCount;
            }
            // Pads with empty lines until the name spans at least three lines. A short name gets
            // two trailing line breaks.
            for (int i = lineCount; i < 3; i++)
            {
                Name += "\r\n";
            }

            // Config is shown as "0x" followed by at least two uppercase hex digits.
            Config = string.Format("0x{0,0:X2}", node.m_config);
            Switch = node.m_player + " " + TextResource.TEST_USBIO_NODE_INFO_PLAYERS +
                     " " + node.m_button + " " + TextResource.TEST_USBIO_NODE_INFO_BITS;
            Coin = node.m_coinSlot + " " + TextResource.TEST_USBIO_NODE_INFO_SLOTS;
            Analog = node.m_analogChannel + " " + TextResource.TEST_USBIO_NODE_INFO_CHANNEL;
            Rotary = node.m_rotaryChannel + " " + TextResource.TEST_USBIO_NODE_INFO_CHANNEL;
            Pwm = node.m_pwmChannel + " " + TextResource.TEST_USBIO_NODE_INFO_CHANNEL;

            // Collects the command bytes up to the first zero byte. Each byte is written as
            // "0xNN," and the last comma is trimmed. For example, the bytes 01, 20, 00, 7F give
            // "0x01,0x20". A zero first byte gives an empty string.
            string uniqueCommand = "";
            foreach (byte c in node.m_uniqueCommands)
            {
                if (c == 0)
                {
                    break;
                }
                uniqueCommand += string.Format("0x{0,0:X2}", c) + ",";
            }
            uniqueCommand = uniqueCommand.TrimEnd(',');
            UniqueCommand = uniqueCommand;

            // Uses the same 25-character wrap as the name, but pads to at least two lines.
            width = 25;
            lineCount = 1;
            while (width < UniqueCommand.Length)
            {
                UniqueCommand = UniqueCommand.Insert(width, "\r\n");
                width += 27;
                ++lineCount;
            }
            for (int i = lineCount; i < 2; i++)
            {
                UniqueCommand += "\r\n";
            }


            DriverOut = node.m_driverSlot + " " + TextResource.TEST_USBIO_NODE_INFO_CHANNEL;
        }

        /// <summary>
        /// Advances to the next node and wraps to 1 past the last. For example, with 3 nodes, node
        /// 3 goes to node 1. With a count of 0 the result is also 1.
        /// </summary>
        private void incrementNode()
        {
            m_currentNode = (m_currentNode + 1 > m_info.m_nodeCount) ? 1 : m_currentNode + 1;
        }


        /// <summary>
        /// Replaces the data and redraws. The redraw runs the clamp in updateNodeInfo, so a shorter
        /// node list moves the selection down.
        /// </summary>
        private void onUsbIoChanged(UsbIo info)
        {
            m_info = info;
            setValue();
        }

        /// <summary>
        /// Detaches the change handler when the view model is released.
        /// </summary>
        protected override void onRelease()
        {
            m_manager.isUsbIoChanged -= onUsbIoChanged;
        }
    }
}
