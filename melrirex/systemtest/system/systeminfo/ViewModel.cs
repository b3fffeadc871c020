/*
 * Turns the manager's system information snapshot into display strings for the keychip, main
 * board, storage and graphics sections. The constructor subscribes to the manager's change event,
 * takes the current snapshot and fills every binding through setValue. Each later change event
 * replaces the snapshot and refills all four sections. Each section is checked for acquisition on
 * its own, so one unread device shows question-mark placeholders while the others still show real
 * values. onRelease removes the subscription.
 */
using melrirex.common;
using solririx.share;
using System.Windows;
using util.share;


namespace melrirex.systemtest.system.systeminfo
{
    class ViewModel : SolririxViewModel
    {
        /// <summary>
        /// Holds the latest snapshot. It is replaced whenever the manager reports a change, and
        /// every update method reads from it.
        /// </summary>
        SystemInfo m_info = null;


        #region Bindings
        string m_keychipId = null;
        public string KeychipId { get { return m_keychipId; } private set { setValue(value, ref m_keychipId, "KeychipId"); } }

        string m_keychipGameId = null;
        public string KeychipGameId { get { return m_keychipGameId; } private set { setValue(value, ref m_keychipGameId, "KeychipGameId"); } }

        string m_keychipModelType = null;
        public string keychipModelType { get { return m_keychipModelType; } private set { setValue(value, ref m_keychipModelType, "keychipModelType"); } }

        string m_keychipRegion = null;
        public string KeychipRegion { get { return m_keychipRegion; } private set { setValue(value, ref m_keychipRegion, "KeychipRegion"); } }

        string m_keychipALLNetSlimFlag = null;
        public string KeychipALLNetSlimFlag { get { return m_keychipALLNetSlimFlag; } private set { setValue(value, ref m_keychipALLNetSlimFlag, "KeychipALLNetSlimFlag"); } }

        string m_mainBoardId = null;
        public string MainBoardId { get { return m_mainBoardId; } private set { setValue(value, ref m_mainBoardId, "MainBoardId"); } }

        string m_mainBoardOsVersion = null;
        public string MainBoardOsVersion { get { return m_mainBoardOsVersion; } private set { setValue(value, ref m_mainBoardOsVersion, "MainBoardOsVersion"); } }

        string m_mainBoardMemorySize = null;
        public string MainBoardMemorySize { get { return m_mainBoardMemorySize; } private set { setValue(value, ref m_mainBoardMemorySize, "MainBoardMemorySize"); } }

        string m_mainBoardCpuTemp = null;
        public string MainBoardCpuTemp { get { return m_mainBoardCpuTemp; } private set { setValue(value, ref m_mainBoardCpuTemp, "MainBoardCpuTemp"); } }


        string m_storageMainSize = null;
        public string StorageMainSize { get { return m_storageMainSize; } private set { setValue(value, ref m_storageMainSize, "StorageMainSize"); } }

        string m_storageSubSize = null;
        public string StorageSubSize { get { return m_storageSubSize; } private set { setValue(value, ref m_storageSubSize, "StorageSubSize"); } }


        string m_graphicsDeviceId = null;
        public string GraphicsDeviceId { get { return m_graphicsDeviceId; } private set { setValue(value, ref m_graphicsDeviceId, "GraphicsDeviceId"); } }

        string m_graphicsBiosVersion = null;
        public string GraphicsBiosVersion { get { return m_graphicsBiosVersion; } private set { setValue(value, ref m_graphicsBiosVersion, "GraphicsBiosVersion"); } }
        #endregion

        /// <summary>
        /// The handler is attached before the snapshot is read, and the bindings are then filled at
        /// once, so the screen has values before any change event arrives.
        /// </summary>
        public ViewModel()
            : base()
        {
            m_manager.isSystemInfoChanged += onSystemInfoChanged;

            m_info = m_manager.Data.m_systemInfo;
            setValue();
        }

        /// <summary>
        /// Refills every section from m_info in a fixed order. No section depends on another, so
        /// the order does not change the result.
        /// </summary>
        private void setValue()
        {
            updateKeychip();
            updateMainBoard();
            updateStorage();
            updateGraphics();
        }

        private void updateKeychip()
        {
            // If the keychip was not acquired, all five fields get fixed-width question-mark
            // placeholders and nothing else in m_info.m_keychip is read.
            if (!m_info.m_keychip.m_bAcquired)
            {
                KeychipId = "????????????????";
                KeychipGameId = "????";
                keychipModelType = "??";
                KeychipRegion = "??";
                KeychipALLNetSlimFlag = "??";
                return;
            }

            KeychipId = m_info.m_keychip.m_wszId;
            // Builds the game id by casting each of the four bytes to a char and joining them.
            // Only indexes 0 to 3 are read.
            KeychipGameId = ((char)m_info.m_keychip.m_gameId[0]).ToString() +
                            ((char)m_info.m_keychip.m_gameId[1]).ToString() +
                            ((char)m_info.m_keychip.m_gameId[2]).ToString() +
                            ((char)m_info.m_keychip.m_gameId[3]).ToString();
            keychipModelType = m_info.m_keychip.m_modelType.ToString();

            // Every region test that returns true adds its tag followed by a slash, in the order
            // JPN, EXP, CHN. The raw region value is then appended in hex with an "h" suffix. For
            // example, if isJpn() and isChn() are true and m_region is 0x05, the result is
            // "JPN/CHN/05h". If no test is true, the result is just "05h".
            string region = "";
            region += (m_info.m_keychip.m_region.isJpn()) ? "JPN/" : "";
            region += (m_info.m_keychip.m_region.isExp()) ? "EXP/" : "";
            region += (m_info.m_keychip.m_region.isChn()) ? "CHN/" : "";

            // X2 gives at least two uppercase hex digits, so 0x5 becomes "05". Alignment 0 adds no
            // padding.
            region += string.Format("{0,0:X2}h", m_info.m_keychip.m_region.m_region);
            KeychipRegion = region;
            // The display text for the flag comes from the text resources, never from the raw
            // bool.
            KeychipALLNetSlimFlag = (m_info.m_keychip.m_bALLNetSlimFlag) ? TextResource.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON : TextResource.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF;
        }

        private void updateMainBoard()
        {
            // If the main board was not acquired, its four fields get placeholders, and the CPU
            // temperature shows "N/A".
            if (!m_info.m_mainBoard.m_bAcquired)
            {
                MainBoardId = "????????????????";
                MainBoardOsVersion = "????.??.??";
                MainBoardMemorySize = "????MB";
                MainBoardCpuTemp = "N/A";
                return;
            }

            MainBoardId = m_info.m_mainBoard.m_wszId;

            // The packed OS version is split into three parts: the upper 16 bits are the major
            // version, bits 8 to 15 are the minor and the low 8 bits are the revision. Shifts bind
            // tighter than & in C#, so each mask is applied after its shift.
            ushort majorVersion = (ushort)(m_info.m_mainBoard.m_osVersion >> 16 & 0xFFFF);
            byte minorVersion = (byte)(m_info.m_mainBoard.m_osVersion >> 8 & 0xFF);
            byte revisionVersion = (byte)(m_info.m_mainBoard.m_osVersion & 0xFF);

            // Pads the parts to 4, 2 and 2 decimal digits. For example, 0x00120304 splits into 18,
            // 3 and 4 and shows as "0018.03.04".
            MainBoardOsVersion = string.Format("{0,0:D4}.{1,0:D2}.{2,0:D2}", majorVersion, minorVersion, revisionVersion);
            MainBoardMemorySize = m_info.m_mainBoard.m_memorySize.ToString() + "MB";
            // The temperature is shown as its number followed by "[C]".
            MainBoardCpuTemp = m_info.m_mainBoard.m_cpuTemp.ToString() + "[C]";
        }

        private void updateStorage()
        {
            // If the storage was not acquired, the main size shows a placeholder and the sub size
            // shows "N/A".
            if (!m_info.m_storage.m_bAcquired)
            {
                StorageMainSize = "????GB";
                StorageSubSize = "N/A";
                return;
            }

            StorageMainSize = m_info.m_storage.m_main.ToString() + "GB";
            // A sub size of zero shows "N/A", the same text as unacquired storage.
            if (m_info.m_storage.m_sub != 0)
            {
                StorageSubSize = m_info.m_storage.m_sub.ToString() + "GB";
            }
            else
            {
                StorageSubSize = "N/A";
            }
        }

        private void updateGraphics()
        {
            // If the graphics device was not acquired, fixed placeholders are shown for the device
            // id and BIOS version.
            if (!m_info.m_graphics.m_bAcquired)
            {
                GraphicsDeviceId = "????.????";
                GraphicsBiosVersion = "??.??.??.??.??";
                return;
            }

            // Shows the vendor and device ids as "vendor:device", each as at least four uppercase
            // hex digits. For example, 0x1234 and 0xAB give "1234:00AB".
            GraphicsDeviceId = string.Format("{0,0:X4}:{1,0:X4}", m_info.m_graphics.m_vendorId, m_info.m_graphics.m_deviceId);

            GraphicsBiosVersion = m_info.m_graphics.m_wszBiosVersion;
        }



        /// <summary>
        /// Replaces the whole snapshot and redraws every section, including sections whose data did
        /// not change.
        /// </summary>
        private void onSystemInfoChanged(solririx.share.SystemInfo info)
        {
            m_info = info;
            setValue();
        }

        /// <summary>
        /// Detaches the handler, so the manager no longer calls into this view model or keeps it
        /// referenced through the event.
        /// </summary>
        protected override void onRelease()
        {
            m_manager.isSystemInfoChanged -= onSystemInfoChanged;
        }
    }
}
