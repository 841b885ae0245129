/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent, which loads
 * the layout from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Ixtelin.GamerAIOUI;
using Ixtelin.GamerAIOUI.Common;
using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.UserControls
{
    public partial class RzLayersListControl : UserControl
    {
        public RzLayersListControl()
        {
            this.InitializeComponent();
        }
    }
}
