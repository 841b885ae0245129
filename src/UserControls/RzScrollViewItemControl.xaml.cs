/*
 * Code-behind for a WPF item control that exposes its cbDevice element's content as Text.
 */
using System.Windows.Controls;

namespace Ixtelin.GamerAIOUI.UserControls
{
    /// <summary>
    /// Interaction logic for RzScrollViewItemControl.xaml
    /// </summary>
    public partial class RzScrollViewItemControl : UserControl
    {
        public RzScrollViewItemControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The setter upper-cases with the current culture, so setting "Keyboard" reads back
        /// "KEYBOARD". Setting null throws in ToUpper.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Text
        {
            get
            {
                return cbDevice.Content.ToString();
            }


            set
            {
                cbDevice.Content = value.ToUpper();
            }


        }
    }
}
