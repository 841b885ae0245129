/*
 * Declares the events a UI implementation raises during installer creation: status updates,
 * errors, and showing the progress bar.
 */
using System;

using Ixtelin.GamerAIOUI.Common;

namespace Ixtelin.GamerAIOUI
{
    public interface IGamerAIOUI
    {
        event EventHandler<CreationStatusEventArgs> AIOInstallerCreateEventHandler;
        event EventHandler<CreationErrorEventArgs> UpdateCreationErrorUiEventHandler;
        event EventHandler ShowCreationProgressbarEventHandler ;
    }
}
