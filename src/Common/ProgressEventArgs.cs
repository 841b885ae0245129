/*
 * Wraps one integer progress value in event arguments. The constructor stores it, and Progress
 * lets a handler read or change it.
 */
using System;

namespace Ixtelin.GamerAIOUI.Common
{
    public class ProgressEventArgs : EventArgs
    {
        #region constructor/destructor
        public ProgressEventArgs(int newValue)
            : base()
        {
            this.progress = newValue;
        }
        #endregion

        #region Property
        private int progress;
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }
        #endregion
    }
}
