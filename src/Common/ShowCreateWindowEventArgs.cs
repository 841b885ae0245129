/*
 * Describes the devices offered for installer creation and carries them to window-opening events.
 * AIOCreationInfo holds one entry: a uint EditionPID, a device name and a selection flag.
 * ShowCreateWindowEventArgs pairs the list with a start point, while
 * ShowCreateError1WindowEventArgs carries only a point.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace Ixtelin.GamerAIOUI.Common
{
    /// <summary>
    /// As a struct, an entry read from a List is a copy. Changing bSelected on it has no effect
    /// until the copy is written back to its index.
    /// </summary>
    public struct AIOCreationInfo
    { 
        public uint EditionPID;
        public string DeviceName;
        public bool bSelected;
    }
    public class ShowCreateWindowEventArgs : EventArgs
    {
        private List<AIOCreationInfo> _AioCreationInfoList;
        private System.Drawing.Point _StartupPoint;

        public ShowCreateWindowEventArgs(System.Drawing.Point startuppoint, List<AIOCreationInfo> aioCreationInfoList) : base()
        {
            this._AioCreationInfoList = aioCreationInfoList;
            this._StartupPoint = startuppoint;
        }

        public List<AIOCreationInfo> AioCreationInfoList
        {
            get { return _AioCreationInfoList; }
            set { _AioCreationInfoList = value; }
        }

        public System.Drawing.Point StartupPoint
        {
            get { return _StartupPoint; }
            set { _StartupPoint = value; }
        }
    }
    public class ShowCreateError1WindowEventArgs : EventArgs
    {
        private System.Drawing.Point _StartupPoint;

        public ShowCreateError1WindowEventArgs(System.Drawing.Point startupoint) : base()
        {
            this._StartupPoint = startupoint;
        }

        public System.Drawing.Point StartupPoint
        {
            get { return _StartupPoint; }
            set { _StartupPoint = value; }
        }
    }
}
