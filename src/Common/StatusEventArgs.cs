/*
 * Holds two string payloads for events: StatusEventArgs carries a status text and
 * ProgressInfoEventArgs a progress description. Each stores its constructor argument as is, null
 * included, behind a read-write property.
 */
using System;

namespace Ixtelin.GamerAIOUI.Common
{
    public class StatusEventArgs : EventArgs
    {
        #region constructor/destructor
        public StatusEventArgs(string s)
            : base()
        {
            this.status = s;
        }
        #endregion

        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }

    public class ProgressInfoEventArgs : EventArgs
    {
        #region constructor/destructor
        public ProgressInfoEventArgs(string s)
            : base()
        {
            this._progressInfo = s;
        }
        #endregion

        #region Property
        private string _progressInfo;
        public string ProgressInfo
        {
            get { return _progressInfo; }
            set { _progressInfo = value; }
        }
        #endregion
    }
}
