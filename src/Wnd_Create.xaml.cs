/*
 * Shows one shared window that lists devices as checkboxes, lets the user pick some, and then
 * shows progress while an installer is created. A caller fills the list with FillCheckboxList,
 * sizes and opens the window with ShowEx, and subscribes to the static events. The Create button
 * gathers the checked entries and raises CreateGamerInstallerEventHandler with them and the macro
 * option. While that work runs, the caller switches the view with SwitchToCreationProcess and
 * reports with SetProgressbarPercentage and SetProgressText. Reset brings back the selection view.
 */
using System.Windows.Media;
using System;
using System.Windows;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Controls;
using Ixtelin.GamerAIOUI.Resources.Cultures;

using Ixtelin.GamerAIOUI.Common;
using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI
{
    /// <summary>
    /// Interaction logic for Wnd_Create.xaml
    /// </summary>
    public partial class Wnd_Create : Window
    {
        #region Private Member Varialbes        

        /// <summary>
        /// Volatile so that the double-checked lock in Instance never hands out a window that is
        /// only partly built.
        /// </summary>
        private static volatile Wnd_Create instance;
        private static object syncRoot = new Object();
      

        /// <summary>
        /// Holds the copy made by FillCheckboxList. Each checkbox Tag is an index into it, and
        /// CheckSelectedDevices rewrites its bSelected flags and hands out this same list object.
        /// </summary>
        private List<AIOCreationInfo> AIOCreationInfoList;

        /// <summary>
        /// Get percentage sent from RzAIOGenerator
        /// </summary>
        private double PbPercentage
        {
            get
            {
                return ProgressBar.Value;
            }
            set
            {
                ProgressBar.Value = value;
                // The progress bar works in 0 to 100 while the taskbar works in 0 to 1, so 45
                // becomes 0.45.
                TaskbarItemInfo.ProgressValue = value / 100;
            }
        }

        /// <summary>
        /// Get text sent from RzAIOGenerator
        /// </summary>
        private string ProgressText
        {
            get
            { return tbProgressText.Text; }
            set
            {
                tbProgressText.Text = value;
            }
        }
        #endregion

        #region Public Member Variables        

        public static Wnd_Create Instance
        {
            get
            {
                // Once the window exists, this check skips the lock.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock so that two threads arriving together
                        // still create only one window.
                        if (instance == null)
                            instance = new Wnd_Create();
                    }
                }
                return instance;
            }
        }
        #endregion

        #region Constructor and Windows Operations

        /// <summary>
        /// Private, so Instance is the only way to get the window.
        /// </summary>
        private Wnd_Create()
        {
            InitializeComponent();
        }        

        /// <summary>
        /// Drag Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainAppWindow_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held, so other buttons are ignored.
            if (e.ChangedButton == MouseButton.Left)
            {
                this.DragMove();
            }
        }

        /// <summary>
        /// Window position in WPF device-independent units, read-only for callers.
        /// </summary>
        public double Location_X
        {
            get
            {
             return this.Left;
            }
        }

        public double Location_Y
        {
            get
            {     
            return this.Top;
              }
            }
        #endregion

        public void FillCheckboxList(List<AIOCreationInfo> list)
        {
            try
            {
                // Copied so that adding or removing items in the caller's list later cannot shift
                // the indexes stored in the checkbox Tags.
                AIOCreationInfoList = new List<AIOCreationInfo>(list);
                // Clearing first makes a repeated call replace the boxes instead of appending to
                // them.
                this.pnlContents.Children.Clear();
                RzLog.Instance.Debug("[{0}] - {1} : Start FillCheckboxList", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);

                // Each checkbox keeps the index of its entry in AIOCreationInfoList in its Tag, which
                // CheckSelectedDevices reads back.
                for (int i = 0; i < list.Count; i++)
                {
                    CheckBox cb = new CheckBox();
                    cb.Style = this.FindResource("RzStandardCheckBox3") as Style;

                    // No localization is needed.
                    cb.Content = AIOCreationInfoList[i].DeviceName;
                    cb.Tag = i;
                    cb.Foreground = Brushes.White;
                    cb.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;

                    // An entry with a null or empty name gets no checkbox, so CheckSelectedDevices
                    // leaves its bSelected as it was passed in. Its index is still used up, so the
                    // Tags of later boxes stay correct.
                    if (null != cb.Content && !cb.Content.Equals(""))
                    {
                        // A name containing "Blade" (case-sensitive match) still gets a box, but
                        // the box is disabled so the user cannot tick it and the entry ends up
                        // unselected.
                        if (cb.Content.ToString().Contains("Blade"))
                        {
                            cb.IsEnabled = false;
                            RzLog.Instance.Debug("[{0}] - {1} : {2} Disabled", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, cb.Content);
                        }

                        RzLog.Instance.Debug("[{0}] - {1} : Add {2}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, cb.Content);
                        this.pnlContents.Children.Add(cb);
                    }
                }
                RzLog.Instance.Debug("[{0}] - {1} : End FillCheckboxList", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
            }
            catch (Exception e)
            {
                // A failure is only logged. Boxes added before it stay in the panel.
                RzLog.Instance.Debug("[{0}] - {1} : {2}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, e);
            }
        }


        /// <summary>
        /// This method will the localized(translated) device name using the device name dictionary
        /// </summary>
        /// <param name="original">Device name to be localized</param>
        /// <returns> Return a localized(translated) device name</returns>
        private String LocalizeDeviceName(String original)
        {
            // English returns the name without touching the dictionary. Any other language loads
            // the dictionary on its first call through RzDevicesNameLib.Instance.
            if (RzLocHelper.LangName.Equals("English"))
                return original; // return original for EN(English) language

            String localizedName = RzDevicesNameLib.Instance.Localize(original); // get translated device name

            // Localize returns an empty string both when the name is not found and when the lookup
            // fails, and both cases fall back to the original name.
            if (localizedName.Equals(""))
                return original; // if the device name unable localized, return original name instead

            return localizedName;

        }



        /// <summary>
        /// Check what device(s) is checked
        /// </summary>
        /// <param name="bUserSelected">true - If one of the device(s) tcked by user, otherwise - false</param>
        /// <param name="list">Return a list of the device(s) that checked by user</param>
        private void CheckSelectedDevices(out bool bUserSelected, out List<AIOCreationInfo> list)
        {
            // Becomes true if at least one box is checked. Every box's entry has bSelected
            // rewritten, whether checked or not.
            bUserSelected = false;
            for (int i = 0; i < this.pnlContents.Children.Count; i++)
            {
                CheckBox cb = this.pnlContents.Children[i] as CheckBox;
                if (null != cb)
                {
                    // Relies on FillCheckboxList giving every box an int Tag. Children that are
                    // not checkboxes were skipped above.
                    int index = (int)cb.Tag;
                    // CheckBox ckeck if null
                    bool? bChecked = cb.IsChecked;
                    // IsChecked is a nullable bool. Only true counts, so an indeterminate (null)
                    // box is treated as unchecked.
                    if (bChecked == true)
                    {
                        // If user checked any one of the item then return true
                        bUserSelected = true;

                        // The entry is read, changed and stored back at its index so that the list
                        // itself carries the new flag.
                        AIOCreationInfo info = AIOCreationInfoList[index];
                        info.bSelected = true;
                        AIOCreationInfoList[index] = info;

                        RzLog.Instance.Debug("[{0}] - {1} : {2} is selected", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, info.DeviceName);
                    }
                    else
                    {
                        AIOCreationInfo info = AIOCreationInfoList[index];
                        info.bSelected = false;
                        AIOCreationInfoList[index] = info;
                    }
                }

            }

            // Returns the field itself, not a copy, so event subscribers get the same list object
            // the window holds.
            list = AIOCreationInfoList;
        }


        /// <summary>
        /// Set progress status
        /// </summary>
        /// <param name="Percentage"> Progress value send by RzAIOGenerator </param>
        public void SetProgressbarPercentage(double Percentage)
        {
            // Same scaling as PbPercentage: 100 fills both the window bar and the taskbar bar.
            ProgressBar.Value = Percentage;
            TaskbarItemInfo.ProgressValue = Percentage / 100;
        }


        /// <summary>
        /// Set Progress Text 
        /// </summary>
        /// <param name="progressstatus"> Progress status value send by RzAIOGenerator </param>
        public void SetProgressText(AIOCreationProgressStatus progressstatus)
        {
            // Only Downloading and SaveInstaller change the text. Any other status leaves the
            // previous text on screen.
            switch (progressstatus)
            {
                case AIOCreationProgressStatus.Downloading:
                    ProgressText = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_Downloading;
                    break;

                case AIOCreationProgressStatus.SaveInstaller:
                    ProgressText = Ixtelin.GamerAIOUI.Resources.Cultures.Resources.TournamentDrivers_SaveInstaller;
                    break;

                default: break;
            }
        }

        public void ShowEx()
        {
            // 30 per checkbox plus 60, capped at 150. Two boxes give 120, three give exactly 150,
            // and four or more stay at 150.
            int scrollHeight = pnlContents.Children.Count * 30 + 60;
            this.scrollContents.Height = scrollHeight < 150 ? scrollHeight : 150;
            // The scrollbar shows only with more than five boxes. Call this after FillCheckboxList
            // so the count is current.
            this.scrollContents.VerticalScrollBarVisibility = pnlContents.Children.Count > 5 ? ScrollBarVisibility.Visible : ScrollBarVisibility.Hidden;

            this.Show();
        }

        public void Reset()
        {
            // Returns to the selection view. The checkboxes and their checked states are left as
            // they are.
            ProgressBar.Value = 0;
            ProgressText = "";
            gridDarken.Visibility = Visibility.Hidden;
            spProgressbar.Visibility = Visibility.Collapsed;
            spCreate.Visibility = Visibility.Visible;

            TaskbarItemInfo.ProgressValue = 0;
            // ProgressState is set back to Normal, whatever state it was in before.
            TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;

            RzLog.Instance.Debug("[{0}] - {1} : Create window ui resets", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
        }


        /// <summary>
        /// Event that Create Window UI is creating Master Installer
        /// </summary>
        public static event EventHandler<CreateInstallerEventArgs> CreateGamerInstallerEventHandler;

        /// <summary>
        /// Start create button event
        /// </summary>
        /// <param name="sender">Send from RzAIOGenerator</param>
        /// <param name="e"></param>
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {
            // This empty list is replaced by the out value from CheckSelectedDevices.
            List<AIOCreationInfo> list = new List<AIOCreationInfo>();
            bool bUserSelected = false;

            CheckSelectedDevices(out bUserSelected, out list);
            bool IncludeMacro = cbIncludeMacros.IsChecked == true;

            // With nothing checked, the click raises no event and logs nothing.
            if (bUserSelected)
            {
                // Copying the static delegate to a local means an unsubscribe on another thread
                // between the null check and the call cannot cause a null reference.
                EventHandler<CreateInstallerEventArgs> handler = CreateGamerInstallerEventHandler;
                if (handler != null)
                {
                    // The sender passed on is the clicked button.
                    handler(sender, new CreateInstallerEventArgs(list, IncludeMacro));
                }
                RzLog.Instance.Debug("[{0}] - {1} : User starts creating RzAIOInstaller", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Event that user cancel on create window UI
        /// </summary>
        public static event EventHandler CancelCreationEventHandler;

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Same local-copy pattern as the create event.
            EventHandler handler = CancelCreationEventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
            RzLog.Instance.Debug("[{0}] - {1} : User cancelled during RzInstaller creation process", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
            // Reset runs only after subscribers have handled the cancel.
            this.Reset();
        }


        /// <summary>
        /// Event that user exits this RzAIOGenerator
        /// </summary>
        public static event EventHandler ShutdownAppEventHandler;

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // The window is hidden before subscribers are told to shut down.
            Hide();
            EventHandler handler = ShutdownAppEventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
            RzLog.Instance.Debug("[{0}] - {1} : User clicked cancel button to exit RzAIOGenerator", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
        }

        private void btnCloseWnd_Click(object sender, RoutedEventArgs e)
        {
            // Takes the same steps as btnClose_Click. Only the log message differs.
            Hide();
            EventHandler handler = ShutdownAppEventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }

            RzLog.Instance.Debug("[{0}] - {1} : User close create window", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
        }

        public void SwitchToCreationProcess()
        {
            // Reverses Reset's visibility changes: the selection panel is hidden, and the progress
            // panel and the darkening overlay are shown.
            spCreate.Visibility = Visibility.Collapsed;
            spProgressbar.Visibility = Visibility.Visible;
            gridDarken.Visibility = Visibility.Visible;

            RzLog.Instance.Debug("[{0}] - {1} : Show creating RzAIOInstaller progress Ui", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
        }
    }
}
