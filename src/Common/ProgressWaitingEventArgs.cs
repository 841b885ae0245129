/*
 * Wraps one boolean in event arguments. It is given to the constructor and can be read or written
 * through ProgressWaiting.
 */
using System;

namespace Ixtelin.GamerAIOUI.Common
{
    public class ProgressWaitingEventArgs : EventArgs
    {
        #region constructor/destructor
        public ProgressWaitingEventArgs(bool newValue)
            : base()
        {
            this.progressWaiting = newValue;
        }
        #endregion

        #region Property
        private bool progressWaiting;
        public bool ProgressWaiting
        {
            get { return progressWaiting; }
            set { progressWaiting = value; }
        }
        #endregion
    }
}
