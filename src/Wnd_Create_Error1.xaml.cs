namespace Ixtelin.GamerAIOUI {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Ixtelin.GamerAIOUI.Common;
    
    
    /// <summary>
    /// Wnd_Create_Error1
    /// </summary>
    public class Wnd_Create_Error1 : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private static object syncRoot = new Object();

        private static volatile Wnd_Create_Error1 instance;

        internal Ixtelin.GamerAIOUI.Wnd_Create_Error1 Error;
        
        #line 27 "..\..\Wnd_Create_Error1.xaml"
        internal System.Windows.Controls.Grid MainWindowGrid;
        
        #line default
        #line hidden
        
        #line 28 "..\..\Wnd_Create_Error1.xaml"
        internal System.Windows.Controls.Button btnCloseWnd;
        
        #line default
        #line hidden
        
        #line 110 "..\..\Wnd_Create_Error1.xaml"
        internal System.Windows.Controls.StackPanel pnlContents;
        
        #line default
        #line hidden
        
        #line 117 "..\..\Wnd_Create_Error1.xaml"
        internal System.Windows.Controls.Button btnCancel;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        public static Wnd_Create_Error1 Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Wnd_Create_Error1();
                    }
                }

                return instance;
            }
        }

        private Wnd_Create_Error1()
        {
            InitializeComponent();


            TaskbarItemInfo.ProgressValue = 1;
            TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
        }

        public static event EventHandler ShutdownAppEventHandler;

        private void btnCloseWnd_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
            if (ShutdownAppEventHandler != null) ShutdownAppEventHandler(sender, e);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
            if (ShutdownAppEventHandler != null) ShutdownAppEventHandler(sender, e);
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
            System.Uri resourceLocater = new System.Uri("/RzAIOGeneratorUi;component/wnd_create_error1.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Wnd_Create_Error1.xaml"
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
            this.Error = ((Ixtelin.GamerAIOUI.Wnd_Create_Error1)(target));
            
            #line 23 "..\..\Wnd_Create_Error1.xaml"
            this.Error.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.Error_MouseDown);
            
            #line default
            #line hidden
            return;
            case 2:
            this.MainWindowGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.btnCloseWnd = ((System.Windows.Controls.Button)(target));
            
            #line 29 "..\..\Wnd_Create_Error1.xaml"
            this.btnCloseWnd.Click += new System.Windows.RoutedEventHandler(this.btnCloseWnd_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.pnlContents = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 5:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 119 "..\..\Wnd_Create_Error1.xaml"
            this.btnCancel.Click += new System.Windows.RoutedEventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }

        private void Error_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
            {
                this.DragMove();
            }
        }
    }
}
