/*
 * Packs a creation phase and a percentage into event arguments so installer creation progress can
 * reach handlers. The phase is either downloading or saving the installer.
 */
using System;

namespace Ixtelin.GamerAIOUI.Common
{
    public enum AIOCreationProgressStatus : uint
    {
        Downloading = 0,
        SaveInstaller = 1
    }
    public class CreationStatusEventArgs : EventArgs
    {
        private AIOCreationProgressStatus _progressStatus;
        private int _Percentage;

        public CreationStatusEventArgs(AIOCreationProgressStatus progressstatus, int percentage) : base()
        {
            this._progressStatus = progressstatus;
            // The percentage is stored as given, with no check that it lies between 0 and 100.
            this._Percentage = percentage;
        }


        public AIOCreationProgressStatus ProgressStatus
        {
            get { return _progressStatus; }
            set { _progressStatus = value; }
        }

        public int Percentage
        {
            get { return _Percentage; }
            set { _Percentage = value; }
        }
    }
}
