/*
 * Turns successive switch snapshots from a USB I/O board into push events. update runs once per
 * snapshot. For each node it reads the board id and compares the new snapshot with the one stored
 * from the previous call. It applies per-board inversion masks, keeps only the bits that went from
 * 0 to 1, and raises events for test, service, the four directions and switch 1. setInputAssign
 * can be called first to replace the default direction bits and inversion masks. It uses a table
 * keyed by board id, converted from the shared input bit layout into the player-switch layout. One
 * instance is shared through getInstance, so every caller sees the same mappings and the same
 * stored snapshot.
 */
using solririx.share;
using System.Linq;

namespace util.io
{
    /// <summary>Input/Output managing infomation.</summary>
    public class Manager
    {
        /// <summary>BUTTON TYPE.</summary>
        public enum ButtonType
        {
            /// <summary>
            /// Numbered identifiers for the board's buttons; update raises its events directly and
            /// does not read these values.
            /// </summary>
            Test    = 0,
            Service = 1,
            Up      = 2,
            Down    = 3,
            Left    = 4,
            Right   = 5,
            Button1 = 6,
        }

        /// <summary>
        /// Every event handler type takes no arguments, so a handler learns only which event fired,
        /// not which node or player caused it.
        /// </summary>
        public delegate void PushTest();
        public delegate void PushService();
        public delegate void PushUp();
        public delegate void PushDown();
        public delegate void PushLeft();
        public delegate void PushRight();
        public delegate void PushSw1();

        public event PushTest onPushTest;
        /// <summary>
        /// Declared with the PushTest handler type; it is raised while both the test and the
        /// service switch are held, not only on a new press.
        /// </summary>
        public event PushTest onPushTestAndService;
        public event PushService onPushService;
        public event PushUp onPushUp;
        public event PushDown onPushDown;
        public event PushLeft onPushLeft;
        public event PushRight onPushRight;
        public event PushSw1 onPushSw1;

        /// <summary>BIT LOCATION.</summary>
        private enum ShareDataInputBit : uint
        {
            /// <summary>
            /// Bit positions in the shared assignment layout that setInputAssign receives. Player 1
            /// uses the low 16 bits and player 2 the same offsets shifted up by 16. Bits not listed
            /// here, such as 0x2 or 0x40, are ignored by convert.
            /// </summary>
            P1_START    = 0x00000001,
            P1_UP       = 0x00000004,
            P1_DOWN     = 0x00000008,
            P1_LEFT     = 0x00000010,
            P1_RIGHT    = 0x00000020,
            P1_SWITCH2  = 0x00000080,
            P1_SWITCH3  = 0x00000100,
            P1_SWITCH4  = 0x00000200,
            P1_SWITCH5  = 0x00000400,
            P1_SWITCH6  = 0x00000800,
            P1_SWITCH7  = 0x00001000,
            P1_SWITCH8  = 0x00002000,
            TILT        = 0x00008000,
            P2_START    = 0x00010000,
            P2_UP       = 0x00040000,
            P2_DOWN     = 0x00080000,
            P2_LEFT     = 0x00100000,
            P2_RIGHT    = 0x00200000,
            P2_SWITCH2  = 0x00800000,
            P2_SWITCH3  = 0x01000000,
            P2_SWITCH4  = 0x02000000,
            P2_SWITCH5  = 0x04000000,
            P2_SWITCH6  = 0x08000000,
            P2_SWITCH7  = 0x10000000,
            P2_SWITCH8  = 0x20000000,
        }

        /// <summary>PLAYER SWITCH.</summary>
        private enum PlayerSwitchAssign : uint
        {
            /// <summary>
            /// Bit positions in each player's switch word as update reads it from a snapshot.
            /// convert produces masks in this layout so they can be tested directly against
            /// snapshot words.
            /// </summary>
            SW2         = 0x00000001,
            SW1         = 0x00000002,
            RIGHT       = 0x00000004,
            LEFT        = 0x00000008,
            DOWN        = 0x00000010,
            UP          = 0x00000020,
            SERVICE     = 0x00000040,
            START       = 0x00000080,
            TILTORCOIN1 = 0x00000100,
            TESTORCOIN2 = 0x00000200,
            SW8         = 0x00000400,
            SW7         = 0x00000800,
            SW6         = 0x00001000,
            SW5         = 0x00002000,
            SW4         = 0x00004000,
            SW3         = 0x00008000,
        }

        /// <summary>SYSTEM SWITCH.</summary>
        private enum SystemSwitchAssign : uint
        {
            /// <summary>
            /// Bit in a node's system switch word that reports the test switch.
            /// </summary>
            TEST = 0x00000080,
        }

        /// <summary>
        /// Created when the class is initialised; the private constructor makes getInstance the
        /// only way to reach it.
        /// </summary>
        private static Manager m_instance = new Manager();
        /// <summary>
        /// The previous snapshot. update reads board ids and earlier switch states from it, then
        /// replaces it with the snapshot it was given.
        /// </summary>
        private UsbIo m_current = new UsbIo();

        /// <summary>
        /// One entry per board id (0 to 15, from the low four bits of a node's config). By default
        /// each direction maps to its own player-switch bit for both players. This lets directions
        /// work before any call to setInputAssign.
        /// </summary>
        uint[] m_assignmentsP1Up     = Enumerable.Repeat((uint)PlayerSwitchAssign.UP, 16).ToArray();
        uint[] m_logicInversionP1Up  = Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP1Down   = Enumerable.Repeat((uint)PlayerSwitchAssign.DOWN, 16).ToArray();
        uint[] m_logicInversionP1Down= Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP1Left   = Enumerable.Repeat((uint)PlayerSwitchAssign.LEFT, 16).ToArray();
        uint[] m_logicInversionP1Left= Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP1Right  = Enumerable.Repeat((uint)PlayerSwitchAssign.RIGHT, 16).ToArray();
        uint[] m_logicInversionP1Right=Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP2Up     = Enumerable.Repeat((uint)PlayerSwitchAssign.UP, 16).ToArray();
        uint[] m_logicInversionP2Up  = Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP2Down   = Enumerable.Repeat((uint)PlayerSwitchAssign.DOWN, 16).ToArray();
        uint[] m_logicInversionP2Down= Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP2Left   = Enumerable.Repeat((uint)PlayerSwitchAssign.LEFT, 16).ToArray();
        uint[] m_logicInversionP2Left= Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_assignmentsP2Right  = Enumerable.Repeat((uint)PlayerSwitchAssign.RIGHT, 16).ToArray();
        uint[] m_logicInversionP2Right=Enumerable.Repeat(0x00000000U, 16).ToArray();
        /// <summary>
        /// Per-board masks for each player: each bit set here flips that switch bit before edges
        /// are detected. They start at zero, so no switch is inverted until setInputAssign fills
        /// them in.
        /// </summary>
        uint[] m_logicInversionP1    = Enumerable.Repeat(0x00000000U, 16).ToArray();
        uint[] m_logicInversionP2    = Enumerable.Repeat(0x00000000U, 16).ToArray();
        /// <summary>
        /// An all-ones assignment; like zero, it makes setInputAssign clear a direction's mapping.
        /// </summary>
        ulong UNUSED = 0xffffffffffffffff;

        /// <summary>
        /// Private so m_instance stays the only Manager.
        /// </summary>
        private Manager()
        {
        }

        /// <summary>Sets a player input assign.</summary>
        /// <param name="inputAssign">The player input assign.</param>
        public void setInputAssign( solririx.share.InputAssign inputAssign )
        {
            // Assignments not acquired.
            if ( ! inputAssign.m_bAcquired )
            {
                // An unacquired table changes nothing, so the earlier mappings stay in effect (the
                // defaults if none were ever set).
                return;
            }

            // Entry number node is used directly as the index into the 16-entry arrays, so the
            // table must not have more than 16 entries.
            for ( uint node = 0; node < inputAssign.m_boardId.Length; ++node )
            {
                uint tmpP1 = 0;
                uint tmpP2 = 0;

                // The inversion masks are rebuilt from scratch for each board. Bits from every
                // direction that has an assignment are ORed in below.
                m_logicInversionP1[ node ] = 0;
                m_logicInversionP2[ node ] = 0;

                // A zero or all-ones assignment disables that direction for both players: isPush
                // with a zero mask is always false. That direction's inversion bits are not added
                // either.
                if ( 0 == inputAssign.m_boardId[ node ].m_up.m_assignments ) {
                    m_assignmentsP1Up[ node ] = 0;
                    m_assignmentsP2Up[ node ] = 0;

                } else if ( UNUSED == inputAssign.m_boardId[ node ].m_up.m_assignments ) {
                    m_assignmentsP1Up[ node ] = 0;
                    m_assignmentsP2Up[ node ] = 0;

                } else {
                    // For example, an assignment with P1_UP (0x4) and P2_UP (0x40000) set gives
                    // 0x20 (UP) for both players.
                    convert( inputAssign.m_boardId[ node ].m_up.m_assignments, ref m_assignmentsP1Up[ node ], ref m_assignmentsP2Up[ node ]  );
                    // convert clears tmpP1 and tmpP2 before setting bits, so reusing them across
                    // directions carries nothing over.
                    convert( inputAssign.m_boardId[ node ].m_up.m_logicInversion, ref tmpP1, ref tmpP2  );
                    m_logicInversionP1[ node ] |= tmpP1;
                    m_logicInversionP2[ node ] |= tmpP2;
                }

                if ( 0 == inputAssign.m_boardId[ node ].m_down.m_assignments ) {
                    m_assignmentsP1Down[ node ] = 0;
                    m_assignmentsP2Down[ node ] = 0;

                } else if ( UNUSED == inputAssign.m_boardId[ node ].m_down.m_assignments ) {
                    m_assignmentsP1Down[ node ] = 0;
                    m_assignmentsP2Down[ node ] = 0;

                } else {
                    convert( inputAssign.m_boardId[ node ].m_down.m_assignments, ref m_assignmentsP1Down[ node ], ref m_assignmentsP2Down[ node ]  );
                    convert( inputAssign.m_boardId[ node ].m_down.m_logicInversion, ref tmpP1, ref tmpP2  );
                    m_logicInversionP1[ node ] |= tmpP1;
                    m_logicInversionP2[ node ] |= tmpP2;
                }

                if ( 0 == inputAssign.m_boardId[ node ].m_left.m_assignments ) {
                    m_assignmentsP1Left[ node ] = 0;
                    m_assignmentsP2Left[ node ] = 0;

                } else if ( UNUSED == inputAssign.m_boardId[ node ].m_left.m_assignments ) {
                    m_assignmentsP1Left[ node ] = 0;
                    m_assignmentsP2Left[ node ] = 0;

                } else {
                    convert( inputAssign.m_boardId[ node ].m_left.m_assignments, ref m_assignmentsP1Left[ node ], ref m_assignmentsP2Left[ node ]  );
                    convert( inputAssign.m_boardId[ node ].m_left.m_logicInversion, ref tmpP1, ref tmpP2  );
                    m_logicInversionP1[ node ] |= tmpP1;
                    m_logicInversionP2[ node ] |= tmpP2;
                }

                if ( 0 == inputAssign.m_boardId[ node ].m_right.m_assignments ) {
                    m_assignmentsP1Right[ node ] = 0;
                    m_assignmentsP2Right[ node ] = 0;

                } else if ( UNUSED == inputAssign.m_boardId[ node ].m_right.m_assignments ) {
                    m_assignmentsP1Right[ node ] = 0;
                    m_assignmentsP2Right[ node ] = 0;

                } else {
                    convert( inputAssign.m_boardId[ node ].m_right.m_assignments, ref m_assignmentsP1Right[ node ], ref m_assignmentsP2Right[ node ]  );
                    convert( inputAssign.m_boardId[ node ].m_right.m_logicInversion, ref tmpP1, ref tmpP2  );
                    m_logicInversionP1[ node ] |= tmpP1;
                    m_logicInversionP2[ node ] |= tmpP2;
                }

            }

        }

        /// <summary>Gets the singleton instance</summary>
        /// <returns>The singleton instance.</returns>
        public static Manager getInstance()
        {
            // Always the same instance, created at type initialisation.
            return m_instance;
        }

        /// <summary>
        /// Call once per new snapshot. Edges are found against the snapshot from the previous call,
        /// so skipping or repeating a snapshot changes which presses are reported. Handlers run
        /// synchronously inside this call, once per node where the condition holds.
        /// </summary>
        public void update( UsbIo io )
        {
            // The loop runs over io's node count but reads board ids and previous states from
            // m_current by the same index, so both snapshots are expected to list the nodes in the
            // same order.
            for ( uint node = 0; node < io.m_nodeCount; ++node )
            {
                // The low four bits of the config give the board id, 0 to 15, which matches the
                // 16-entry mapping arrays.
                uint boardId = (uint)( m_current.m_nodeInfo[ node ].m_config & 0x0f );
                // (x ^ m) & (x | m) equals x ^ m, so each bit set in the board's inversion mask is
                // flipped. For example x = 0110, m = 0011 gives 0101. Both old and new states are
                // flipped the same way, so a released inverted switch reads as pressed.
                uint nowP1 = ( io.m_now[ node ].m_playerSwitch[ 0 ] ^ m_logicInversionP1[ boardId ] ) & ( io.m_now[ node ].m_playerSwitch[ 0 ] | m_logicInversionP1[ boardId ] );
                uint nowP2 = ( io.m_now[ node ].m_playerSwitch[ 1 ] ^ m_logicInversionP2[ boardId ] ) & ( io.m_now[ node ].m_playerSwitch[ 1 ] | m_logicInversionP2[ boardId ] );
                uint currP1 = ( m_current.m_now[ node ].m_playerSwitch[ 0 ] ^ m_logicInversionP1[ boardId ] ) & ( m_current.m_now[ node ].m_playerSwitch[ 0 ] | m_logicInversionP1[ boardId ] );
                uint currP2 = ( m_current.m_now[ node ].m_playerSwitch[ 1 ] ^ m_logicInversionP2[ boardId ] ) & ( m_current.m_now[ node ].m_playerSwitch[ 1 ] | m_logicInversionP2[ boardId ] );

                // For example, currP1 = 0101 and nowP1 = 0110 give 0010: only the switch that went
                // from released to pressed counts.
                uint playerSwitchRising1 = getRising( currP1, nowP1 );
                uint playerSwitchRising2 = getRising( currP2, nowP2 );
                // The system switch word gets no inversion.
                uint systemSwitchRising = getRising( m_current.m_now[ node ].m_systemSwitch, io.m_now[ node ].m_systemSwitch );

                // Test and service use fixed bits and ignore the per-board direction mappings.
                if ( isPush( systemSwitchRising, SystemSwitchAssign.TEST ) )
                {
                    if ( onPushTest != null )
                    {
                        onPushTest();
                    }
                }
                // Either player's service switch raises the same event.
                if ( isPush( playerSwitchRising1, PlayerSwitchAssign.SERVICE ) || isPush( playerSwitchRising2, PlayerSwitchAssign.SERVICE ) )
                {
                    if ( onPushService != null )
                    {
                        onPushService();
                    }
                }
                // Level check, not an edge: it reads the previous snapshot only, without
                // inversion. The event therefore fires on every update while both were held.
                if ( isPush( m_current.m_now[ node ].m_systemSwitch, SystemSwitchAssign.TEST ) )
                {
                    if ( isPush( m_current.m_now[ node ].m_playerSwitch[ 0 ], PlayerSwitchAssign.SERVICE ) ||
                         isPush( m_current.m_now[ node ].m_playerSwitch[ 1 ], PlayerSwitchAssign.SERVICE ) )
                    {
                        if ( onPushTestAndService != null )
                        {
                            onPushTestAndService();
                        }
                    }
                }
                // The direction masks come from the board's mapping; a cleared mapping (0) never
                // matches.
                if ( isPush( playerSwitchRising1, m_assignmentsP1Up[ boardId ] ) ||
                     isPush( playerSwitchRising2, m_assignmentsP2Up[ boardId ] ) )
                {
                    if ( onPushUp != null )
                    {
                        onPushUp();
                    }
                }
                if ( isPush( playerSwitchRising1, m_assignmentsP1Down[ boardId ] ) ||
                     isPush( playerSwitchRising2, m_assignmentsP2Down[ boardId ] ) )
                {
                    if ( onPushDown != null )
                    {
                        onPushDown();
                    }
                }
                if ( isPush( playerSwitchRising1, m_assignmentsP1Left[ boardId ] ) ||
                     isPush( playerSwitchRising2, m_assignmentsP2Left[ boardId ] ) )
                {
                    if ( onPushLeft != null )
                    {
                        onPushLeft();
                    }
                }
                if ( isPush( playerSwitchRising1, m_assignmentsP1Right[ boardId ] ) ||
                     isPush( playerSwitchRising2, m_assignmentsP2Right[ boardId ] ) )
                {
                    if ( onPushRight != null )
                    {
                        onPushRight();
                    }
                }
                // Switch 1 is a fixed bit, not remapped by setInputAssign.
                if ( isPush( playerSwitchRising1, PlayerSwitchAssign.SW1 ) ||
                     isPush( playerSwitchRising2, PlayerSwitchAssign.SW1 ) )
                {
                    if ( onPushSw1 != null )
                    {
                        onPushSw1();
                    }
                }
            }

            // Stored only after all nodes are processed, so the board ids and previous states read
            // above all come from the same earlier snapshot.
            m_current = io;
        }

        /// <summary>
        /// Bits that were 0 before and are 1 now.
        /// </summary>
        private uint getRising( uint pre, uint now )
        {
            return ~pre & now;
        }
        /// <summary>
        /// Bits that were 1 before and are 0 now; the mirror image of getRising.
        /// </summary>
        private uint getFalling( uint pre, uint now )
        {
            return pre & ~now;
        }
        /// <summary>
        /// True when any bit of the mask is set in input. If a mask holds several bits, one is
        /// enough.
        /// </summary>
        private bool isPush( uint input, PlayerSwitchAssign type )
        {
            return 0 != ( input & (uint)type );
        }
        private bool isPush( uint input, SystemSwitchAssign type )
        {
            return 0 != ( input & (uint)type );
        }
        /// <summary>
        /// Takes a raw mask so the remapped direction arrays can be tested; a zero mask always
        /// returns false.
        /// </summary>
        private bool isPush( uint input, uint type )
        {
            return 0 != ( input & type );
        }

        /// <summary>
        /// Only the low 32 bits of assignments are examined, because each mask is cast to uint
        /// before the AND. Player 1 bits fill p1 and player 2 bits fill p2, both in the
        /// player-switch layout.
        /// </summary>
        private void convert( ulong assignments, ref uint p1, ref uint p2 )
        {
            // Cleared first so the outputs hold only bits from this call, even when the caller
            // reuses variables.
            p1 = 0;
            p2 = 0;

            // Start
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_START ) )
            {
                // START in the shared layout (0x1) becomes START in the player layout (0x80); the
                // other bits are moved the same way below.
                p1 |= (uint)PlayerSwitchAssign.START;
            }
            // Up
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_UP ) )
            {
                p1 |= (uint)PlayerSwitchAssign.UP;
            }
            // Down
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_DOWN ) )
            {
                p1 |= (uint)PlayerSwitchAssign.DOWN;
            }
            // Left
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_LEFT ) )
            {
                p1 |= (uint)PlayerSwitchAssign.LEFT;
            }
            // Right
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_RIGHT ) )
            {
                p1 |= (uint)PlayerSwitchAssign.RIGHT;
            }
            // SW2
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH2 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW2;
            }
            // SW3
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH3 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW3;
            }
            // SW4
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH4 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW4;
            }
            // SW5
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH5 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW5;
            }
            // SW6
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH6 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW6;
            }
            // SW7
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH7 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW7;
            }
            // SW8
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P1_SWITCH8 ) )
            {
                p1 |= (uint)PlayerSwitchAssign.SW8;
            }
            // Tilt
            if ( 0 != ( assignments & (uint)ShareDataInputBit.TILT ) )
            {
                // TILT sets TILTORCOIN1 in p1 only; no player 2 bit has such a mapping.
                p1 |= (uint)PlayerSwitchAssign.TILTORCOIN1;
            }

            // Start
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_START ) )
            {
                // Player 2 bits are checked at their own offsets but produce the same
                // player-layout bits as player 1, so p1 and p2 masks can be compared alike.
                p2 |= (uint)PlayerSwitchAssign.START;
            }
            // Up
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_UP ) )
            {
                p2 |= (uint)PlayerSwitchAssign.UP;
            }
            // Down
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_DOWN ) )
            {
                p2 |= (uint)PlayerSwitchAssign.DOWN;
            }
            // Left
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_LEFT ) )
            {
                p2 |= (uint)PlayerSwitchAssign.LEFT;
            }
            // Right
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_RIGHT ) )
            {
                p2 |= (uint)PlayerSwitchAssign.RIGHT;
            }
            // SW2
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH2 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW2;
            }
            // SW3
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH3 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW3;
            }
            // SW4
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH4 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW4;
            }
            // SW5
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH5 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW5;
            }
            // SW6
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH6 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW6;
            }
            // SW7
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH7 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW7;
            }
            // SW8
            if ( 0 != ( assignments & (uint)ShareDataInputBit.P2_SWITCH8 ) )
            {
                p2 |= (uint)PlayerSwitchAssign.SW8;
            }

        }
    }
}
