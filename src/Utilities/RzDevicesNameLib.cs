using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;


namespace Ixtelin.GamerAIOUI.Utilities
{
    class RzDevicesNameLib
    {
        #region Private Member Varialbes
        private static volatile RzDevicesNameLib instance;
        private static object syncRoot = new Object();
        #endregion

        #region Public Member Variables   
        public static RzDevicesNameLib Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new RzDevicesNameLib();
                    }
                }

                return instance;
            }
        }
        #endregion

        private List<String> RzDevNameLib = new List<string>();

        #region Constructor

        private RzDevicesNameLib()
        {
            LoadLib();
        }

        /// <summary>
        /// Load Device name dictionary
        /// </summary>
        private void LoadLib()
        {
            // The whole file is read once, on the first access to Instance. If the file can't be
            // opened, the exception leaves the constructor.
            StreamReader file = System.IO.File.OpenText(RzUtils.GetSynapseCCLangPath());  // Open text file

            String currLine = null;
            while ((currLine = file.ReadLine()) != null)  // Go through each line of the file
            {
                this.RzDevNameLib.Add(currLine); // add the line into a list
            }

            file.Close();
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// This function will return translated device name after using device name dictionary
        /// </summary>
        /// <param name="original">The device name want to localize(translate)</param>
        /// <returns>Return device name that translated by using the device name dictionary</returns>
        public String Localize (String original)
        {
            String localizedName= "";

            try
            {
                // Lines are read in pairs: the name, followed by its translation. Only the name
                // lines are compared, and the first one equal to the name wins.
                for (int i = 0; i + 1 < this.RzDevNameLib.Count; i += 2)
                {
                    if (RzDevNameLib[i].Equals(original))
                    {
                        localizedName = RzDevNameLib[i + 1];
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                localizedName = "";
                RzLog.Instance.Debug("[{0}] - {1} : {2}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name, e);
            }

            return localizedName;
        }     
        #endregion Public Functions
    }
}
