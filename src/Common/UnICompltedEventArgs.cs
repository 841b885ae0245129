/*
 * Wraps, in event arguments, one flag saying whether a restart is needed. The constructor sets it,
 * and RebootRequired reads or changes it.
 */
using System;

namespace Ixtelin.GamerAIOUI.Common
{
    public class UnICompltedEventArgs : EventArgs
    {
        public UnICompltedEventArgs(bool newValue)
            : base()
        {
            this.rebootRequired = newValue;
        }

        private bool rebootRequired;
        public bool RebootRequired
        {
            get { return rebootRequired; }
            set { rebootRequired = value; }
        }
    }
}
