/*
 * Chooses the resource culture from a numeric language code read from the registry, and swaps
 * known status keywords for translated resource text. SetUp gets the code through RzUtils, sets
 * the Resources culture and records an English language name in LangName. The language-file path
 * helper in RzUtils later reads LangName. SetUp logs through RzLog.Instance, so RzLog.SetUp must
 * run first: if Instance is null, the catch block's own logging call throws out of SetUp.
 */
using System;
using System.Globalization;
using System.Reflection;

using Ixtelin.GamerAIOUI.Resources.Cultures;
using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.Utilities
{
    internal class RzLocHelper
    {
        /// <summary>
        /// Set by SetUp to one of the language names below. RzUtils appends ".txt" to it to locate
        /// a language file.
        /// </summary>
        public static string LangName = "";
        /// <summary>
        /// The last code read by SetUp. It is 0 before SetUp and also when the registry value is
        /// missing or unreadable, which sends SetUp to the default branch.
        /// </summary>
        public static int Localization = 0;

        /// <summary>
        /// Culture and LangName are process-wide statics, so a later call re-reads the registry and
        /// overwrites them for every caller.
        /// </summary>
        public static void SetUp()
        {
            try
            {
                Localization = RzUtils.GetSynapseLocalization();
                // Several codes share a branch. For example, 2055 and 3079 fall with 1031 into the
                // first group, setting de-DE and "German". Any unlisted code, including 0, reaches
                // the default.
                switch (Localization)
                {
                    case 1031:
                    case 2055:
                    case 3079:
                    case 4103:
                    case 5127:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("de-DE");
                        LangName = "German";
                        break;
                    case 1034:
                    case 2058:
                    case 3082:
                    case 4106:
                    case 5130:
                    case 6154:
                    case 7178:
                    case 8202:
                    case 9226:
                    case 10250:
                    case 11274:
                    case 12298:
                    case 13322:
                    case 14346:
                    case 15370:
                    case 16394:
                    case 17418:
                    case 18442:
                    case 19466:
                    case 20490:
                    case 21514:
                    case 22538:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("es-ES");
                        LangName = "Spanish";
                        break;
                    case 1036:
                    case 2060:
                    case 3084:
                    case 4108:
                    case 5132:
                    case 6156:
                    case 7180:
                    case 8204:
                    case 9228:
                    case 10252:
                    case 11276:
                    case 12300:
                    case 13324:
                    case 14348:
                    case 15372:
                    case 58380:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("fr-FR");
                        LangName = "French";
                        break;
                    case 1041:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("ja-JP");
                        LangName = "Japanese";
                        break;
                    case 1042:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("ko-KR");
                        LangName = "Korean";
                        break;
                    case 1046:
                    case 2070:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("pt-BR");
                        LangName = "PortugueseBrazil";
                        break;
                    case 1049:
                    case 2073:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("ru-RU");
                        LangName = "Russian";
                        break;
                    case 2052:
                    case 4100:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("zh-CN");
                        LangName = "ChineseSimplified";
                        break;
                    case 1028:
                    case 3076:
                    case 5124:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("zh-CHT");
                        LangName = "ChineseTraditional";
                        break;
                    // An empty culture name gives the invariant culture, so resource lookups use
                    // the neutral resources, and LangName becomes "English".
                    default:
                        Ixtelin.GamerAIOUI.Resources.Cultures.Resources.Culture = new System.Globalization.CultureInfo("");
                        LangName = "English";
                        break;
                }
                // GetCurrentMethod supplies the class and method names for the log prefix.
                RzLog.Instance.Debug("[{0}] - {1} : Loc = {2}, set up successfully ", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name, RzLocHelper.Localization);
            }
            catch (Exception ex)
            {
                // Any failure is only logged. Localization may already hold the new code while the
                // culture and LangName keep their earlier values.
                RzLog.Instance.Debug("[{0}] - {1} : {2}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Replaces only the first keyword kind found, testing in the order below and stopping at
        /// the first match. Matching is ordinal and case-sensitive, a null strSource throws, and
        /// text with no known keyword returns null rather than the input.
        /// </summary>
        public static string Localize(string strSource)
        {
            string strReturn = null;
            if (strSource.Contains("None"))
            {
                // Order decides overlaps: "None Completed" matches None here and keeps "Completed"
                // untranslated. Replace swaps every occurrence of the matched keyword.
                strReturn = strSource.Replace("None", Resources.Cultures.Resources.None);
            }
            else if (strSource.Contains("Installing"))
            {
                strReturn = strSource.Replace("Installing", Resources.Cultures.Resources.Installing);
            }
            else if (strSource.Contains("Downloading"))
            {
                strReturn = strSource.Replace("Downloading", Resources.Cultures.Resources.Downloading);
            }
            else if (strSource.Contains("Updating"))
            {
                strReturn = strSource.Replace("Updating", Resources.Cultures.Resources.Updating);
            }
            else if (strSource.Contains("Skipping"))
            {
                strReturn = strSource.Replace("Skipping", Resources.Cultures.Resources.Skipping);
            }
            else if (strSource.Contains("Completed"))
            {
                strReturn = strSource.Replace("Completed", Resources.Cultures.Resources.Completed);
            }
            else if (strSource.Contains("Skipped"))
            {
                strReturn = strSource.Replace("Skipped", Resources.Cultures.Resources.Skipped);
            }
            else if (strSource.Contains("DownloadFailed"))
            {
                // DownloadFailed and InstallationFailed are tested before plain Failed so the
                // whole word is replaced. Otherwise "DownloadFailed" would become "Download"
                // followed by the Failed translation.
                strReturn = strSource.Replace("DownloadFailed", Resources.Cultures.Resources.DownloadFailed);
            }
            else if (strSource.Contains("InstallationFailed"))
            {
                strReturn = strSource.Replace("InstallationFailed", Resources.Cultures.Resources.InstallationFailed);
            }
            else if (strSource.Contains("Failed"))
            {
                strReturn = strSource.Replace("Failed", Resources.Cultures.Resources.Failed);
            }
            else if (strSource.Contains("Unknown"))
            {
                strReturn = strSource.Replace("Unknown", Resources.Cultures.Resources.Unknown);
            }
            else if (strSource.Contains("NothingToDo"))
            {
                strReturn = strSource.Replace("NothingToDo", Resources.Cultures.Resources.NothingToDo);
            }
            else if (strSource.Contains("Preparing"))
            {
                strReturn = strSource.Replace("Preparing", Resources.Cultures.Resources.Preparing);
            }
            else if (strSource.Contains("Checking for required components"))
            {
                // Only this exact phrase matches; any other wording of it falls through to null.
                strReturn = strSource.Replace("Checking for required components", Resources.Cultures.Resources.Checking_for_required_components);
            }
            return strReturn;
        }
    }
}
