namespace Ixtelin.GamerAIOUI {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// test
    /// </summary>
    public class test : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line 13 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas IconsSet_03Mar2015;
        
        #line default
        #line hidden
        
        #line 15 "..\..\test.xaml"
        internal System.Windows.Controls.Image Layer_1;
        
        #line default
        #line hidden
        
        #line 27 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas checkboxes;
        
        #line default
        #line hidden
        
        #line 28 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas openwdw;
        
        #line default
        #line hidden
        
        #line 29 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Rectangle_1;
        
        #line default
        #line hidden
        
        #line 39 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas openwdw_copy;
        
        #line default
        #line hidden
        
        #line 40 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Rectangle_2;
        
        #line default
        #line hidden
        
        #line 41 "..\..\test.xaml"
        internal System.Windows.Shapes.Path close_btn;
        
        #line default
        #line hidden
        
        #line 42 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_116;
        
        #line default
        #line hidden
        
        #line 45 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas close;
        
        #line default
        #line hidden
        
        #line 46 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Rectangle_7;
        
        #line default
        #line hidden
        
        #line 54 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas ON_disabled;
        
        #line default
        #line hidden
        
        #line 55 "..\..\test.xaml"
        internal System.Windows.Shapes.Path bg;
        
        #line default
        #line hidden
        
        #line 56 "..\..\test.xaml"
        internal System.Windows.Shapes.Path tick;
        
        #line default
        #line hidden
        
        #line 59 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas on_press;
        
        #line default
        #line hidden
        
        #line 60 "..\..\test.xaml"
        internal System.Windows.Shapes.Path bg1;
        
        #line default
        #line hidden
        
        #line 61 "..\..\test.xaml"
        internal System.Windows.Shapes.Path tick1;
        
        #line default
        #line hidden
        
        #line 64 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas off;
        
        #line default
        #line hidden
        
        #line 65 "..\..\test.xaml"
        internal System.Windows.Shapes.Path bg2;
        
        #line default
        #line hidden
        
        #line 66 "..\..\test.xaml"
        internal System.Windows.Shapes.Path tick_copy;
        
        #line default
        #line hidden
        
        #line 69 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas on;
        
        #line default
        #line hidden
        
        #line 70 "..\..\test.xaml"
        internal System.Windows.Shapes.Path bg3;
        
        #line default
        #line hidden
        
        #line 71 "..\..\test.xaml"
        internal System.Windows.Shapes.Path tick2;
        
        #line default
        #line hidden
        
        #line 73 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Normal;
        
        #line default
        #line hidden
        
        #line 74 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Press_copy;
        
        #line default
        #line hidden
        
        #line 75 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Press;
        
        #line default
        #line hidden
        
        #line 76 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Press1;
        
        #line default
        #line hidden
        
        #line 79 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas btns;
        
        #line default
        #line hidden
        
        #line 80 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas normal;
        
        #line default
        #line hidden
        
        #line 81 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_91;
        
        #line default
        #line hidden
        
        #line 82 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_91_copy;
        
        #line default
        #line hidden
        
        #line 83 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Normal_Btn;
        
        #line default
        #line hidden
        
        #line 86 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas def;
        
        #line default
        #line hidden
        
        #line 87 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_1;
        
        #line default
        #line hidden
        
        #line 88 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_91_copy1;
        
        #line default
        #line hidden
        
        #line 89 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Normal_Btn1;
        
        #line default
        #line hidden
        
        #line 92 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas hover;
        
        #line default
        #line hidden
        
        #line 93 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_2;
        
        #line default
        #line hidden
        
        #line 94 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_91_copy2;
        
        #line default
        #line hidden
        
        #line 95 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Normal_Btn2;
        
        #line default
        #line hidden
        
        #line 98 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas disable;
        
        #line default
        #line hidden
        
        #line 99 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_3;
        
        #line default
        #line hidden
        
        #line 100 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Normal_Btn3;
        
        #line default
        #line hidden
        
        #line 103 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas disable_copy;
        
        #line default
        #line hidden
        
        #line 104 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_4;
        
        #line default
        #line hidden
        
        #line 105 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Rectangle_8;
        
        #line default
        #line hidden
        
        #line 106 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Normal_Btn4;
        
        #line default
        #line hidden
        
        #line 109 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas progbar;
        
        #line default
        #line hidden
        
        #line 110 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Rectangle_1_copy;
        
        #line default
        #line hidden
        
        #line 111 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Rectangle_3;
        
        #line default
        #line hidden
        
        #line 114 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas synapse;
        
        #line default
        #line hidden
        
        #line 115 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Color_Fill_27_copy_3;
        
        #line default
        #line hidden
        
        #line 116 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Color_Fill_34_copy;
        
        #line default
        #line hidden
        
        #line 117 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_13_copy_4;
        
        #line default
        #line hidden
        
        #line 119 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas icon;
        
        #line default
        #line hidden
        
        #line 120 "..\..\test.xaml"
        internal System.Windows.Shapes.Path normal__2a2a2a;
        
        #line default
        #line hidden
        
        #line 121 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Color_Fill_121_copy;
        
        #line default
        #line hidden
        
        #line 122 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_112_copy;
        
        #line default
        #line hidden
        
        #line 123 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Default____767676_Hover____ffffff_Press____0c8c0c_Disabled___2d;
        
        #line default
        #line hidden
        
        #line 126 "..\..\test.xaml"
        internal System.Windows.Controls.Canvas box;
        
        #line default
        #line hidden
        
        #line 127 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_1_copy;
        
        #line default
        #line hidden
        
        #line 128 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_1_copy_2;
        
        #line default
        #line hidden
        
        #line 129 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Icons_header;
        
        #line default
        #line hidden
        
        #line 132 "..\..\test.xaml"
        internal System.Windows.Shapes.Path Shape_117;
        
        #line default
        #line hidden
        
        #line 133 "..\..\test.xaml"
        internal System.Windows.Controls.TextBlock Icons_header1;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        public test() {
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/RzAIOGeneratorUi;component/test.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\test.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification="Generated code.")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.IconsSet_03Mar2015 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 2:
            this.Layer_1 = ((System.Windows.Controls.Image)(target));
            return;
            case 3:
            this.checkboxes = ((System.Windows.Controls.Canvas)(target));
            return;
            case 4:
            this.openwdw = ((System.Windows.Controls.Canvas)(target));
            return;
            case 5:
            this.Rectangle_1 = ((System.Windows.Shapes.Path)(target));
            return;
            case 6:
            this.openwdw_copy = ((System.Windows.Controls.Canvas)(target));
            return;
            case 7:
            this.Rectangle_2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 8:
            this.close_btn = ((System.Windows.Shapes.Path)(target));
            return;
            case 9:
            this.Shape_116 = ((System.Windows.Shapes.Path)(target));
            return;
            case 10:
            this.close = ((System.Windows.Controls.Canvas)(target));
            return;
            case 11:
            this.Rectangle_7 = ((System.Windows.Shapes.Path)(target));
            return;
            case 12:
            this.ON_disabled = ((System.Windows.Controls.Canvas)(target));
            return;
            case 13:
            this.bg = ((System.Windows.Shapes.Path)(target));
            return;
            case 14:
            this.tick = ((System.Windows.Shapes.Path)(target));
            return;
            case 15:
            this.on_press = ((System.Windows.Controls.Canvas)(target));
            return;
            case 16:
            this.bg1 = ((System.Windows.Shapes.Path)(target));
            return;
            case 17:
            this.tick1 = ((System.Windows.Shapes.Path)(target));
            return;
            case 18:
            this.off = ((System.Windows.Controls.Canvas)(target));
            return;
            case 19:
            this.bg2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 20:
            this.tick_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 21:
            this.on = ((System.Windows.Controls.Canvas)(target));
            return;
            case 22:
            this.bg3 = ((System.Windows.Shapes.Path)(target));
            return;
            case 23:
            this.tick2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 24:
            this.Normal = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 25:
            this.Press_copy = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 26:
            this.Press = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 27:
            this.Press1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 28:
            this.btns = ((System.Windows.Controls.Canvas)(target));
            return;
            case 29:
            this.normal = ((System.Windows.Controls.Canvas)(target));
            return;
            case 30:
            this.Shape_91 = ((System.Windows.Shapes.Path)(target));
            return;
            case 31:
            this.Shape_91_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 32:
            this.Normal_Btn = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 33:
            this.def = ((System.Windows.Controls.Canvas)(target));
            return;
            case 34:
            this.Shape_1 = ((System.Windows.Shapes.Path)(target));
            return;
            case 35:
            this.Shape_91_copy1 = ((System.Windows.Shapes.Path)(target));
            return;
            case 36:
            this.Normal_Btn1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 37:
            this.hover = ((System.Windows.Controls.Canvas)(target));
            return;
            case 38:
            this.Shape_2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 39:
            this.Shape_91_copy2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 40:
            this.Normal_Btn2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 41:
            this.disable = ((System.Windows.Controls.Canvas)(target));
            return;
            case 42:
            this.Shape_3 = ((System.Windows.Shapes.Path)(target));
            return;
            case 43:
            this.Normal_Btn3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 44:
            this.disable_copy = ((System.Windows.Controls.Canvas)(target));
            return;
            case 45:
            this.Shape_4 = ((System.Windows.Shapes.Path)(target));
            return;
            case 46:
            this.Rectangle_8 = ((System.Windows.Shapes.Path)(target));
            return;
            case 47:
            this.Normal_Btn4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 48:
            this.progbar = ((System.Windows.Controls.Canvas)(target));
            return;
            case 49:
            this.Rectangle_1_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 50:
            this.Rectangle_3 = ((System.Windows.Shapes.Path)(target));
            return;
            case 51:
            this.synapse = ((System.Windows.Controls.Canvas)(target));
            return;
            case 52:
            this.Color_Fill_27_copy_3 = ((System.Windows.Shapes.Path)(target));
            return;
            case 53:
            this.Color_Fill_34_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 54:
            this.Shape_13_copy_4 = ((System.Windows.Shapes.Path)(target));
            return;
            case 55:
            this.icon = ((System.Windows.Controls.Canvas)(target));
            return;
            case 56:
            this.normal__2a2a2a = ((System.Windows.Shapes.Path)(target));
            return;
            case 57:
            this.Color_Fill_121_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 58:
            this.Shape_112_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 59:
            this.Default____767676_Hover____ffffff_Press____0c8c0c_Disabled___2d = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 60:
            this.box = ((System.Windows.Controls.Canvas)(target));
            return;
            case 61:
            this.Shape_1_copy = ((System.Windows.Shapes.Path)(target));
            return;
            case 62:
            this.Shape_1_copy_2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 63:
            this.Icons_header = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 64:
            this.Shape_117 = ((System.Windows.Shapes.Path)(target));
            return;
            case 65:
            this.Icons_header1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
