/*
 * Carries a request to build an installer: the chosen device entries and whether macros are
 * included. Both values come from the constructor and can be replaced through the properties.
 */
using System;
using System.Collections.Generic;

namespace Ixtelin.GamerAIOUI.Common
{
    public class CreateInstallerEventArgs: EventArgs
    {
        private List<AIOCreationInfo> _AioCreationInfoList;
        private bool _bIncludeMacros;

        public CreateInstallerEventArgs(List<AIOCreationInfo> aioCreationInfoList, bool includeMacros) : base()
        {
            // The list is kept by reference, so later changes to it by the sender are visible to
            // handlers.
            this._AioCreationInfoList = aioCreationInfoList;
            this._bIncludeMacros = includeMacros;
        }

        public List<AIOCreationInfo> AioCreationInfoList
        {
            get { return _AioCreationInfoList; }
            set { _AioCreationInfoList = value; }
        }
        public bool bIncludeMacros
        {
            get { return _bIncludeMacros; }
            set { _bIncludeMacros = value; }
        }
    }
}
