namespace Ixtelin.GamerAIOUI
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Markup;
    using System.CodeDom.Compiler;
    using System.Windows.Automation;
}
