/*
 * Describes a key press as Next or Enter.
 */
using System;

namespace nordaro.impl
{
    public class KeyEvent
    {
        public enum Key
        {
            Next = 0,
            Enter = 1,
        }

        /// <summary>
        /// Shared by all instances and raised by each constructor call, so Id reports how many
        /// KeyEvents exist so far, not a per-instance value.
        /// </summary>
        private static UInt64 id = 0;

        public KeyEvent(Key inputKey = Key.Next) {
            InputKey = inputKey;
            id++;
        }

        public UInt64 Id
        {
            get { return id; }
            private set { }
        }

        public Key InputKey
        {
            get { return inputKey; }
            private set { inputKey = value; }
        }

        private Key inputKey;
    }
}
