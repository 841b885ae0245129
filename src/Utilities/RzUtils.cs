/*
 * Gathers platform helpers: an embedded icon, the running executable's path, the registry language
 * code, a per-language text file path, and screen DPI scaling. Failures are logged through
 * RzLog.Instance and turned into null or 0, so RzLog.SetUp must come first. DPIHelper is a lazily
 * created singleton that reads pixels per inch through RzInterop.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.Utilities
{
    internal class RzUtils
    {
        public static System.Drawing.Icon GetAssemblyIcon()
        {
            try
            {
                // Any failure to open or read the resource is logged and yields null.
                System.IO.Stream iconStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixtelin.UpdateManagerUI.Resources.Ixtelin_Application.ico");
                return new System.Drawing.Icon(iconStream);
            }
            catch (Exception ex)
            {
                RzLog.Instance.Debug("[{0}] - {1} : {2}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                return null;
            }
        }

        public static string GetProcessExeName()
        {
            // Log4netLogger.Configure uses this path to find its config file.
            return Process.GetCurrentProcess().MainModule.FileName;
        }

        public static int GetSynapseLocalization()
        {
            int locCode = 0;
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ixtelin\\Synapse", false))
                {
                    if (key != null)
                    {
                        object value = key.GetValue("LanguageKey");
                        // The value counts only if stored as a string. The as-cast turns other
                        // types into null, which Convert.ToInt32 maps to 0. Text "1036" gives
                        // 1036, while non-numeric text throws FormatException, caught below as 0.
                        if (value != null)
                            locCode = Convert.ToInt32(value as string);
                    }
                }
            }
            catch (Exception ex)
            {
                RzLog.Instance.Debug("[{0}] - {1} : {2}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                return 0;
            }
            return locCode;
        }

        public static string GetSynapseCCLangPath()
        {
            //  \ProgramData\Ixtelin\Synapse\Devices\NoDevice\lang
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Uses LangName from RzLocHelper.SetUp, so "French" gives French.txt. A missing file
            // yields the empty string instead of a path.
            var filePath = System.IO.Path.Combine(path, "Ixtelin", "Synapse", "Devices", "NoDevice", "lang", RzLocHelper.LangName + ".txt");
            if (!File.Exists(filePath))
                filePath = "";
            return filePath;
        }
    }

    public sealed class DPIHelper
    {
        /// <summary>
        /// volatile so the unlocked null test in Instance sees a fully built object published by
        /// another thread.
        /// </summary>
        private static volatile DPIHelper m_instance;
        static readonly int LOGPIXELSX = 88;
        static readonly int LOGPIXELSY = 90;

        private static object m_lock = new Object();

        int DEFAULT_DPI = 96;
        private int m_dpix;
        private int m_dpiy;
        private bool m_init = false;

        public static DPIHelper Instance
        {
            get
            {
                // The outer test skips the lock once the instance exists. The inner test stops two
                // threads that both passed it from creating two instances.
                if (m_instance == null)
                {
                    lock (m_lock)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new DPIHelper();
                        }
                    }
                }

                return m_instance;
            }
        }

        private DPIHelper()
        {
            Init();
        }

        private void Init()
        {
            // While m_init is false, every call queries the screen again. The screen DC is
            // released right after both values are read.
            if (!m_init)
            {
                IntPtr dc = RzInterop.GetDC(System.IntPtr.Zero);
                m_dpix = RzInterop.GetDeviceCaps(dc, DPIHelper.LOGPIXELSX);
                m_dpiy = RzInterop.GetDeviceCaps(dc, DPIHelper.LOGPIXELSY);
                RzInterop.ReleaseDC(System.IntPtr.Zero, dc);
            }
        }
        /// <summary>
        /// numerator / denominator = how much you want to multiply
        /// number.
        /// Then divide the number by that ratio.
        /// </summary>
        public static double MulDiv(int number, int numerator, int denominator)
        {
            // MulDiv(150, 120, 96) gives ratio 1.25 and returns 120. A zero numerator makes the
            // result infinite, or NaN when number is also 0.
            var ratio = (double)numerator / denominator;

            return number / ratio;
        }

        /// <summary>
        /// Converts device pixels to 96-DPI units, returning x unchanged at 96 DPI.
        /// </summary>
        public double ScaleX(int x)
        {
            Init();
            return MulDiv(x, m_dpix, DEFAULT_DPI);
        }

        public double ScaleY(int y)
        {
            Init();
            return MulDiv(y, m_dpiy, DEFAULT_DPI);
        }

        /// <summary>
        /// Only the horizontal DPI is compared with 96.
        /// </summary>
        public bool IsDefaultDPI()
        {
            Init();
            return m_dpix == DEFAULT_DPI;
        }
    }
}
