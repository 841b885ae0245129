namespace Ixtelin.GamerAIOUI {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Ixtelin.GamerAIOUI.Common;
    
    
    /// <summary>
    /// Wnd_Create_Error2
    /// </summary>
    public class Wnd_Create_Error2 : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private static object syncRoot = new Object();

        private static volatile Wnd_Create_Error2 instance;

        internal Ixtelin.GamerAIOUI.Wnd_Create_Error2 Error;
        
        #line 28 "..\..\Wnd_Create_Error2.xaml"
        internal System.Windows.Controls.Grid MainWindowGrid;
        
        #line default
        #line hidden
        
        #line 29 "..\..\Wnd_Create_Error2.xaml"
        internal System.Windows.Controls.Button btnCloseWnd;
        
        #line default
        #line hidden
        
        #line 136 "..\..\Wnd_Create_Error2.xaml"
        internal System.Windows.Controls.TextBlock ErrorMessage;
        
        #line default
        #line hidden
        
        #line 139 "..\..\Wnd_Create_Error2.xaml"
        internal System.Windows.Controls.Button btnCancel;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        public static Wnd_Create_Error2 Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Wnd_Create_Error2();
                    }
                }

                return instance;
            }
        }

        private Wnd_Create_Error2()
        {
            InitializeComponent();


            TaskbarItemInfo.ProgressValue = 1;
            TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
        }

        public event EventHandler CloseWindowEventHandler;

        private void btnCloseWnd_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
            if (CloseWindowEventHandler != null) CloseWindowEventHandler(sender, e);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
            if (CloseWindowEventHandler != null) CloseWindowEventHandler(sender, e);
        }

        public void SetErrorMessage(AIOCreationError Error)
        {
            switch (Error)
            {
                case AIOCreationError.TestSuccess:
                    ErrorMessage.Text = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Error_SaveSetting;
                    break;
                case AIOCreationError.Failed_Download:
                    ErrorMessage.Text = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Error_Download;
                    break;
                case AIOCreationError.Failed_SaveSetting:
                    ErrorMessage.Text = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Error_SaveSetting;
                    break;
                case AIOCreationError.Failed_SaveCredential:
                    ErrorMessage.Text = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Error_SaveCredential;
                    break;
                case AIOCreationError.Failed_NotLoginedInOnline:
                    ErrorMessage.Text = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Error_NotLoggedIn;
                    break;
                case AIOCreationError.Failed_Cancel:
                    break;
                case AIOCreationError.Failed_Unknown:
                default:
                    ErrorMessage.Text = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Error_Default;
                    break;
            }
        }

        public double Location_X
        {
            get
            {
                return this.Left;
            }
            set
            {
                this.Left = value;
            }
        }

        public double Location_Y
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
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
            System.Uri resourceLocater = new System.Uri("/RzAIOGeneratorUi;component/wnd_create_error2.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Wnd_Create_Error2.xaml"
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
            this.Error = ((Ixtelin.GamerAIOUI.Wnd_Create_Error2)(target));
            
            #line 24 "..\..\Wnd_Create_Error2.xaml"
            this.Error.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.Error_MouseDown);
            
            #line default
            #line hidden
            return;
            case 2:
            this.MainWindowGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.btnCloseWnd = ((System.Windows.Controls.Button)(target));
            
            #line 30 "..\..\Wnd_Create_Error2.xaml"
            this.btnCloseWnd.Click += new System.Windows.RoutedEventHandler(this.btnCloseWnd_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.ErrorMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 141 "..\..\Wnd_Create_Error2.xaml"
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
