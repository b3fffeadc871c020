/*
 * Holds one optional callback per native input switch and, on each Update, calls every attached
 * callback whose switch the native library reports as on.
 */
using System.Collections.Generic;
using utilDownloadui;

namespace nordaro.impl
{
    public class InputSwitch
    {
        public delegate void OnNow();

        private bool valid;
        private List<OnNow> switchOnNow;

        public InputSwitch()
        {
            // This sets capacity only; Initialize then adds one null slot per switch so callers
            // can assign SwitchOnNow[i] directly.
            switchOnNow = new List<OnNow>((int)Input.Switch.Count);
            Valid = Initialize();
        }

        public bool Valid
        {
            get { return valid; }
            private set { valid = value; }
        }

        public List<OnNow> SwitchOnNow
        {
            get { return switchOnNow; }
            private set { switchOnNow = value; }
        }

        public void Update()
        {
            for (int i = 0; i < (int)Input.Switch.Count; i++) {
                if (SwitchOnNow[i] != null && Input.IsOnNow((Input.Switch)i)) {
                    SwitchOnNow[i]();
                }
            }
        }

        private bool Initialize()
        {
            for (int i = 0; i < (int)Input.Switch.Count; i++) {
                SwitchOnNow.Add(null);
            }

            // Nothing here can fail, so Valid is always true.
            return true;
        }
    }
}
