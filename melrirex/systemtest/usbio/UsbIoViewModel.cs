/*
 * Base for the USB I/O screens. It holds the 1-based number of the selected node and a command
 * that sets it back to node 1. The number is a static field, so every screen derived from this
 * class reads and changes the same selection.
 */
using melrirex.common;
using System.Windows;
using System.Windows.Input;
using util.share;


namespace melrirex.systemtest.usbio
{
    class UsbIoViewModel : SolririxViewModel
    {
        #region Commands
        ICommand m_resetCurrentNode = null;
        /// <summary>
        /// The reset sets the shared node number back to 1 and then sets the done flag.
        /// </summary>
        public ICommand ResetCurrentNode { get { return getCommand(ref m_resetCurrentNode, (parameter) => { m_currentNode = 1; ResetCurrentNodeCommandDone = true; }); } }
        #endregion


        #region Command States.
        bool m_bResetCurrentNodeCommandDone = false;
        public bool ResetCurrentNodeCommandDone { get { return getCommandDone(ref m_bResetCurrentNodeCommandDone); } set { setValue(value, ref m_bResetCurrentNodeCommandDone, "ResetCurrentNodeCommandDone"); } }
        #endregion

        public UsbIoViewModel() : base() { }

        /// <summary>
        /// Static and 1-based. Derived classes index node arrays with m_currentNode - 1.
        /// </summary>
        protected static uint m_currentNode = 1;
    }
}
