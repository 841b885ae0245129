/*
 * Simulates the generator side of the creation UI. Main builds a WPF application and hands a
 * Program instance to RzGamerAIOUI. It wires the window classes' static events to that instance,
 * opens the creation or requirement window, then runs the dispatcher loop. A Create click starts a
 * background thread that raises the progress-bar event once, then progress events in steps of ten
 * for two stages. Cancel and exit set a volatile flag that the worker checks before every step;
 * exit also shuts the application down.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows;

using Ixtelin.GamerAIOUI;
using Ixtelin.GamerAIOUI.Common;
using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.Examples
{
    /// <summary>
    /// Plays the AIO generator's part: shows the creation window with one device for each name on
    /// the command line and, on Create, pretends to download and save an installer on a worker
    /// thread. "--fail" ends the download with an error instead; "--requirement" shows the
    /// requirement dialog instead of the creation window.
    /// </summary>
    public class Program : IGamerAIOUI
    {
        /// <summary>
        /// Raised by Create once per step, with the current stage and a percentage from 0 to 100.
        /// </summary>
        public event EventHandler<CreationStatusEventArgs> AIOInstallerCreateEventHandler;
        /// <summary>
        /// Raised at most once per run, only with --fail, when the downloading stage reaches 50
        /// percent; the worker returns right after.
        /// </summary>
        public event EventHandler<CreationErrorEventArgs> UpdateCreationErrorUiEventHandler;
        /// <summary>
        /// Raised once at the start of each Create run, before any progress event.
        /// </summary>
        public event EventHandler ShowCreationProgressbarEventHandler;

        /// <summary>
        /// Fixed from the command line at construction; only read afterwards, by the worker thread.
        /// </summary>
        private readonly bool _bFail;
        /// <summary>
        /// Written on the UI thread by cancel and shutdown, read on the worker thread; volatile
        /// keeps each step's check from using a stale value.
        /// </summary>
        private volatile bool _bCancelled;

        private Program(bool bFail)
        {
            _bFail = bFail;
        }

        /// <summary>
        /// WPF requires the thread that creates its windows to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            RzLog.SetUp();
            Application app = new Application();
            // The library hides its windows rather than closing them: the application ends when the
            // user exits.
            app.ShutdownMode = ShutdownMode.OnExplicitShutdown;

            // Array.IndexOf finds an exact match anywhere in the arguments, so "--fail" may come
            // before or after device names.
            Program generator = new Program(Array.IndexOf(args, "--fail") >= 0);
            RzGamerAIOUI.Instance.Initialize(generator);
            // The events are static on the window classes, so the handlers stay attached whichever
            // window instance raises them.
            Wnd_Create.CreateGamerInstallerEventHandler += generator.CreateInstaller;
            Wnd_Create.CancelCreationEventHandler += generator.CancelCreation;
            Wnd_Create.ShutdownAppEventHandler += generator.Shutdown;
            Wnd_Create_Error1.ShutdownAppEventHandler += generator.Shutdown;

            if (Array.IndexOf(args, "--requirement") >= 0)
            {
                RzGamerAIOUI.Instance.ShowCreateError1Window(generator, new ShowCreateError1WindowEventArgs(System.Drawing.Point.Empty));
            }
            else
            {
                List<AIOCreationInfo> devices = new List<AIOCreationInfo>();
                foreach (string arg in args)
                {
                    // Any argument starting with "--" counts as a flag, known or not, and never
                    // becomes a device.
                    if (!arg.StartsWith("--"))
                    {
                        AIOCreationInfo info = new AIOCreationInfo();
                        // Ids count only kept names, from 1: for "a --fail b", a gets 1 and b gets
                        // 2.
                        info.EditionPID = (uint)devices.Count + 1;
                        info.DeviceName = arg;
                        devices.Add(info);
                    }
                }
                // Point (0,0) centres the window on the screen.
                RzGamerAIOUI.Instance.ShowCreateWindow(generator, new ShowCreateWindowEventArgs(System.Drawing.Point.Empty, devices));
            }

            // Blocks until Shutdown calls Application.Current.Shutdown, since the shutdown mode is
            // explicit.
            app.Run();
        }

        private void CreateInstaller(object sender, CreateInstallerEventArgs e)
        {
            // Cleared first so a cancel from an earlier run doesn't stop the new run at its first
            // check.
            _bCancelled = false;
            Thread worker = new Thread(Create);
            // A background thread doesn't keep the process alive after the application shuts down.
            worker.IsBackground = true;
            worker.Start(e);
        }

        /// <summary>
        /// Runs on the worker thread; the library moves each event to the UI thread.
        /// </summary>
        private void Create(object state)
        {
            CreateInstallerEventArgs e = (CreateInstallerEventArgs)state;
            foreach (AIOCreationInfo info in e.AioCreationInfoList)
            {
                if (info.bSelected)
                {
                    RzLog.Instance.Debug("[{0}] - {1} : {2} (PID {3}) selected", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, info.DeviceName, info.EditionPID);
                }
            }
            RzLog.Instance.Debug("[{0}] - {1} : Include macros = {2}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, e.bIncludeMacros);

            // Copying the delegate before the null test keeps the call from seeing an unsubscribe
            // made between test and call.
            EventHandler showProgressbar = ShowCreationProgressbarEventHandler;
            if (showProgressbar != null)
            {
                showProgressbar(this, EventArgs.Empty);
            }

            // Two stages of eleven steps each (0, 10, ... 100), 200 ms apart, so a full run takes
            // about 4.4 seconds.
            foreach (AIOCreationProgressStatus status in new[] { AIOCreationProgressStatus.Downloading, AIOCreationProgressStatus.SaveInstaller })
            {
                for (int percentage = 0; percentage <= 100; percentage += 10)
                {
                    // Checked before each step, so a cancel takes effect within one sleep and no
                    // later event is raised.
                    if (_bCancelled)
                    {
                        RzLog.Instance.Debug("[{0}] - {1} : Creation cancelled", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                        return;
                    }
                    // With --fail the downloading stage reports 0 through 40, then raises the
                    // error at 50; SaveInstaller never starts.
                    if (_bFail && percentage == 50)
                    {
                        EventHandler<CreationErrorEventArgs> error = UpdateCreationErrorUiEventHandler;
                        if (error != null)
                        {
                            error(this, new CreationErrorEventArgs(AIOCreationError.Failed_Download));
                        }
                        return;
                    }
                    EventHandler<CreationStatusEventArgs> progress = AIOInstallerCreateEventHandler;
                    if (progress != null)
                    {
                        progress(this, new CreationStatusEventArgs(status, percentage));
                    }
                    Thread.Sleep(200);
                }
            }
            RzLog.Instance.Debug("[{0}] - {1} : Installer created", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
        }

        private void CancelCreation(object sender, EventArgs e)
        {
            _bCancelled = true;
        }

        private void Shutdown(object sender, EventArgs e)
        {
            // Also stops the worker before the dispatcher ends, so it raises no more events.
            _bCancelled = true;
            Application.Current.Shutdown();
        }
    }
}
