/*
 * Holds a DIP switch byte plus three further bytes, rev1 to rev3.
 */
using System;

namespace solririx.wrp.cli.dipsw
{
    public class SettingParam
    {
        public Byte value;
        public Byte rev1;
        public Byte rev2;
        public Byte rev3;
    }
}
