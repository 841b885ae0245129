/*
 * Carries events from an IGamerAIOUI generator onto one WPF dispatcher thread and drives the
 * creation, progress and error windows from them. A single lazily created instance is bound to the
 * dispatcher of the thread that first reads Instance. Initialize then subscribes to the
 * generator's three events and to the error window's close event. Each handler checks CheckAccess,
 * and when called from another thread it re-invokes itself through Dispatcher.Invoke, so all
 * window work runs on that dispatcher's thread. An error hides the creation window and shows a
 * centred error window; closing that window resets and reshows the creation window.
 */
namespace Ixtelin.GamerAIOUI
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Markup;
    using System.CodeDom.Compiler;
    using System.Windows.Automation;
    using System.Windows.Media.Effects;
    using System.Windows.Threading;
    using System.Xml.Serialization;
    using log4net;
    using log4net.Config;
    using Ixtelin.GamerAIOUI.Utilities;
    using Ixtelin.GamerAIOUI.Common;
    using Ixtelin.GamerAIOUI;

    public class RzGamerAIOUI : DispatcherObject
    {
        /// <summary>
        /// Volatile so that the unlocked first check in Instance sees a fully constructed object
        /// when another thread has just written it.
        /// </summary>
        private static volatile RzGamerAIOUI instance;
        /// <summary>
        /// Lock object for the second, guarded check in Instance, so that only one instance is ever
        /// created.
        /// </summary>
        private static object syncRoot = new Object();

        #region Delegates
        /// <summary>
        /// Each delegate type matches the signature of one handler below, so that handler can
        /// re-post itself through Dispatcher.Invoke with the same arguments.
        /// </summary>
        delegate void UpdateCreationPercentageDelegate(object sender, CreationStatusEventArgs e);
        delegate void UpdateCreationErrorUiDelegate(object sender, CreationErrorEventArgs e);
        delegate void ShowCreationProgressbarDelegate(object sender, EventArgs e);
        #endregion
        delegate void ShowCreateWindowDelegate(object sender, ShowCreateWindowEventArgs e);
        delegate void ShowCreateError1WindowDelegate(object sender, ShowCreateError1WindowEventArgs e);
        delegate void ResetCreateWindowDelegate(object sender, EventArgs e);



        /// <summary>
        /// The generator given to Initialize; it stays null until Initialize runs.
        /// </summary>
        IGamerAIOUI _iGamerAIOUI;


        /// <summary>
        /// DispatcherObject binds Dispatcher to the thread that constructs the object, so the first
        /// read of Instance must happen on the UI thread for CheckAccess to mean "on the UI
        /// thread".
        /// </summary>
        public static RzGamerAIOUI Instance
        {
            get 
            {
                if (instance == null) 
                {
                    lock (syncRoot) 
                    {
                        if (instance == null) 
                        {
                            instance = new RzGamerAIOUI();
                        }
                    }
                }

                return instance;
            }
        }

        private RzGamerAIOUI()
        {
        }


        /// <summary>
        /// Call this once, before the generator raises events. Each call adds more subscriptions,
        /// so a second call would run every handler twice per event. A null argument makes
        /// SetupAIOGeneratorEvents throw NullReferenceException.
        /// </summary>
        public void Initialize(IGamerAIOUI i)
        {
            RzLocHelper.SetUp();

            _iGamerAIOUI = i;
            SetupAIOGeneratorEvents();
            SetupWindowsEvents();
        }

        private IGamerAIOUI iGamerAIOUI
        {
            get { return _iGamerAIOUI; }
        }

        private void SetupAIOGeneratorEvents()
        {
            _iGamerAIOUI.AIOInstallerCreateEventHandler += UpdateCreationProgressUi;
            _iGamerAIOUI.UpdateCreationErrorUiEventHandler += UpdateCreationErrorUi;
            _iGamerAIOUI.ShowCreationProgressbarEventHandler += ShowCreationProgressbar;
        }

        #region Wnd_Create
        
        /// <summary>
        /// Public entry point that fills the creation window's checkbox list from the event data,
        /// places the window and shows it.
        /// </summary>
        public void ShowCreateWindow(object sender, ShowCreateWindowEventArgs e)
        {
            if (Dispatcher.CheckAccess())
            {
                Wnd_Create.Instance.FillCheckboxList(e.AioCreationInfoList);

                // A point of (0,0) is taken as "no point given" and centres the window on the
                // screen. Any other point becomes the window's centre; for example, X=800 with
                // Width=400 gives Left=600.
                if (e.StartupPoint.X == 0 && e.StartupPoint.Y == 0)
                {
                    Wnd_Create.Instance.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }
                else
                {
                    Wnd_Create.Instance.Left = e.StartupPoint.X - (Wnd_Create.Instance.Width / 2.0f);
                    Wnd_Create.Instance.Top = e.StartupPoint.Y - (Wnd_Create.Instance.Height / 2.0f);
                }

                Wnd_Create.Instance.ShowEx();
            }
            else // does a delegate to decouple Aiogenerator's thread and ui thread.
            {
                ShowCreateWindowDelegate d = new ShowCreateWindowDelegate(ShowCreateWindow);
                // Invoke is synchronous, so the calling thread blocks until the UI thread has run
                // the handler. The original sender is replaced by this.
                Dispatcher.Invoke(d, new object[] { this, e });
            }
        }

        public void ShowCreateError1Window(object sender, ShowCreateError1WindowEventArgs e)
        {
            if (Dispatcher.CheckAccess())
            {
                // Uses the same (0,0) and centring rule as ShowCreateWindow, but there is no list
                // to fill and plain Show is used instead of ShowEx.
                if (e.StartupPoint.X == 0 && e.StartupPoint.Y == 0)
                {
                    Wnd_Create_Error1.Instance.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }
                else
                {
                    Wnd_Create_Error1.Instance.Left = e.StartupPoint.X - (Wnd_Create_Error1.Instance.Width / 2.0f);
                    Wnd_Create_Error1.Instance.Top = e.StartupPoint.Y - (Wnd_Create_Error1.Instance.Height / 2.0f);
                }
                
                Wnd_Create_Error1.Instance.Show();
            }
            else // does a delegate to decouple Aiogenerator's thread and ui thread.
            {
                ShowCreateError1WindowDelegate d = new ShowCreateError1WindowDelegate(ShowCreateError1Window);
                Dispatcher.Invoke(d, new object[] { this, e });
            }
        }

        private void UpdateCreationErrorUi(object sender, CreationErrorEventArgs e)
        {
            if (Dispatcher.CheckAccess())
            {
                // Every case runs the same steps and differs only in the message. Values without
                // their own case, such as Failed_Cancel, fall to the default and show the
                // Failed_Unknown message.
                switch (e.ErrorType)
                {
                    case AIOCreationError.Failed_Download:
                        // Marks the error window's taskbar entry with the error state before it is
                        // shown.
                        Wnd_Create_Error2.Instance.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
                        Wnd_Create_Error2.Instance.SetErrorMessage(AIOCreationError.Failed_Download);
                        // Centres the error window over the creation window. With a creation
                        // Location_X of 100, a creation Width of 600 and an error Width of 300,
                        // Location_X = 100 + 300 - 150 = 250. On the error window, Location_X sets
                        // Left.
                        Wnd_Create_Error2.Instance.Location_X = Wnd_Create.Instance.Location_X + (Wnd_Create.Instance.Width / 2.0f) - (Wnd_Create_Error2.Instance.Width / 2.0f);
                        Wnd_Create_Error2.Instance.Location_Y = Wnd_Create.Instance.Location_Y + (Wnd_Create.Instance.Height / 2.0f) - (Wnd_Create_Error2.Instance.Height / 2.0f);
                        // The creation window is hidden rather than closed, so ResetCreateWindow
                        // can show the same instance again later.
                        Wnd_Create.Instance.Hide();
                        Wnd_Create_Error2.Instance.Show();
                        break;

                    case AIOCreationError.Failed_NotLoginedInOnline:
                        Wnd_Create_Error2.Instance.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
                        Wnd_Create_Error2.Instance.SetErrorMessage(AIOCreationError.Failed_NotLoginedInOnline);
                        Wnd_Create_Error2.Instance.Location_X = Wnd_Create.Instance.Location_X + (Wnd_Create.Instance.Width / 2.0f) - (Wnd_Create_Error2.Instance.Width / 2.0f);
                        Wnd_Create_Error2.Instance.Location_Y = Wnd_Create.Instance.Location_Y + (Wnd_Create.Instance.Height / 2.0f) - (Wnd_Create_Error2.Instance.Height / 2.0f);
                        Wnd_Create.Instance.Hide();
                        Wnd_Create_Error2.Instance.Show();
                        break;

                    case AIOCreationError.Failed_SaveCredential:
                        Wnd_Create_Error2.Instance.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
                        Wnd_Create_Error2.Instance.SetErrorMessage(AIOCreationError.Failed_SaveCredential);
                        Wnd_Create_Error2.Instance.Location_X = Wnd_Create.Instance.Location_X + (Wnd_Create.Instance.Width / 2.0f) - (Wnd_Create_Error2.Instance.Width / 2.0f);
                        Wnd_Create_Error2.Instance.Location_Y = Wnd_Create.Instance.Location_Y + (Wnd_Create.Instance.Height / 2.0f) - (Wnd_Create_Error2.Instance.Height / 2.0f);
                        Wnd_Create.Instance.Hide();
                        Wnd_Create_Error2.Instance.Show();
                        break;

                    case AIOCreationError.Failed_SaveSetting:
                        Wnd_Create_Error2.Instance.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
                        Wnd_Create_Error2.Instance.SetErrorMessage(AIOCreationError.Failed_SaveSetting);
                        Wnd_Create_Error2.Instance.Location_X = Wnd_Create.Instance.Location_X + (Wnd_Create.Instance.Width / 2.0f) - (Wnd_Create_Error2.Instance.Width / 2.0f);
                        Wnd_Create_Error2.Instance.Location_Y = Wnd_Create.Instance.Location_Y + (Wnd_Create.Instance.Height / 2.0f) - (Wnd_Create_Error2.Instance.Height / 2.0f);
                        Wnd_Create.Instance.Hide();
                        Wnd_Create_Error2.Instance.Show();
                        break;

                    case AIOCreationError.Failed_Unknown:
                    default:
                        Wnd_Create_Error2.Instance.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
                        Wnd_Create_Error2.Instance.SetErrorMessage(AIOCreationError.Failed_Unknown);
                        Wnd_Create_Error2.Instance.Location_X = Wnd_Create.Instance.Location_X + (Wnd_Create.Instance.Width / 2.0f) - (Wnd_Create_Error2.Instance.Width / 2.0f);
                        Wnd_Create_Error2.Instance.Location_Y = Wnd_Create.Instance.Location_Y + (Wnd_Create.Instance.Height / 2.0f) - (Wnd_Create_Error2.Instance.Height / 2.0f);
                        Wnd_Create.Instance.Hide();
                        Wnd_Create_Error2.Instance.Show();
                        break;
                }
            }
            else // does a delegate to decouple Aiogenerator's thread and ui thread.
            {
                UpdateCreationErrorUiDelegate d = new UpdateCreationErrorUiDelegate(UpdateCreationErrorUi);
                Dispatcher.Invoke(d, new object[] { this, e });
            }
        }
        

        /// <summary>
        /// Forwards each progress report's percentage and text. Because Invoke waits, the generator
        /// thread does not continue until the update has been applied.
        /// </summary>
        private void UpdateCreationProgressUi(object sender, CreationStatusEventArgs e)
        {
            if (Dispatcher.CheckAccess())
            {
                Wnd_Create.Instance.SetProgressbarPercentage(e.Percentage);
                Wnd_Create.Instance.SetProgressText(e.ProgressStatus);
            }
            else
            {
                UpdateCreationPercentageDelegate d = new UpdateCreationPercentageDelegate(UpdateCreationProgressUi);
                Dispatcher.Invoke(d, new object[] { this, e });
            }
        }

        /// <summary>
        /// Handler for the generator's ShowCreationProgressbarEventHandler. Its arguments carry no
        /// data, so the only work is switching the creation window's view.
        /// </summary>
        private void ShowCreationProgressbar(object sender, EventArgs e)
        {
            if (Dispatcher.CheckAccess())
            {
                Wnd_Create.Instance.SwitchToCreationProcess();
            }
            else // does a delegate to decouple Aiogenerator's thread and ui thread.
            {
                ShowCreationProgressbarDelegate d = new ShowCreationProgressbarDelegate(ShowCreationProgressbar);
                Dispatcher.Invoke(d, new object[] { this, e });
            }
            
        }
        #endregion 

        #region Wnd_Create_Errors
        /// <summary>
        /// The error window hides itself and then raises CloseWindowEventHandler from both its
        /// close and cancel buttons, so either button leads to ResetCreateWindow.
        /// </summary>
        private void SetupWindowsEvents()
        {
            Wnd_Create_Error2.Instance.CloseWindowEventHandler += ResetCreateWindow;
        }

        private void ResetCreateWindow(object sender, EventArgs e)
        {
            if (Dispatcher.CheckAccess())
            {
                // Reset runs before ShowEx, so the window is reset before it becomes visible again
                // after an error.
                Wnd_Create.Instance.Reset();
                Wnd_Create.Instance.ShowEx();
            }
            else // does a delegate to decouple Aiogenerator's thread and ui thread.
            {
                ResetCreateWindowDelegate d = new ResetCreateWindowDelegate(ResetCreateWindow);
                // Re-posts the reset to the UI thread when the close event was raised on another
                // thread.
                Dispatcher.Invoke(d, new object[] { this, e });
            }
        }
        #endregion

        
    }
}
