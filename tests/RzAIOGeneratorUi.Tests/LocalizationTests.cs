/*
 * Checks that the LanguageKey registry value drives RzLocHelper.SetUp. The first test sets each
 * tried value, reruns SetUp and checks the resource culture and LangName. It also checks
 * translated strings for a German value, reads a device name file written for that language, and
 * checks that removing the value falls back to the invariant culture and English. The second test
 * checks that each listed culture gives every window string a text different from the invariant
 * one. The first test changes machine-wide registry and data-folder state, so its finally block
 * puts the registry value back and deletes the file.
 */
using System;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using Xunit;

using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.Tests
{
    /// <summary>
    /// Localization job: the suite's LanguageKey picks the culture of every window string.
    /// </summary>
    [Collection("log4net")]
    public class LocalizationTests
    {
        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; CreateSubKey opens the key, creating it if absent, which
        /// needs write access to that hive.
        /// </summary>
        private const string SynapseKey = "Software\\Ixtelin\\Synapse";

        /// <summary>
        /// Resource names the second test looks up for every culture.
        /// </summary>
        private static readonly string[] WindowStrings = { "Btn_Back", "Btn_Cancel", "Btn_Create", "Btn_Exit", "TournamentDrivers_Title", "TournamentDrivers_IncludedDevices", "TournamentDrivers_IncludeMacro", "TournamentDrivers_Downloading", "TournamentDrivers_SaveInstaller", "TournamentDrivers_RequirementnotMeetBody", "TournamentDrivers_Error_Default", "TournamentDrivers_Error_Download", "TournamentDrivers_Error_NotLoggedIn", "TournamentDrivers_Error_SaveCredential", "TournamentDrivers_Error_SaveSetting" };

        [Fact]
        public void LanguageKeyPicksTheCultureOfTheWindowStrings()
        {
            RzLog.SetUp();
            RegistryKey key = Registry.LocalMachine.CreateSubKey(SynapseKey);
            // The value before the test, or null if there was none, is restored in finally.
            object saved = key.GetValue("LanguageKey");
            // The file Localize reads for German, the language that LanguageKey 1031 selects
            // below.
            string deviceNames = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ixtelin", "Synapse", "Devices", "NoDevice", "lang", "German.txt");
            try
            {
                // LanguageKey, culture, LangName: one code of each group of SetUp's switch, then
                // an unlisted code and one that isn't a number.
                string[][] languages =
                {
                    new[] { "3079", "de-DE", "German" },
                    new[] { "10250", "es-ES", "Spanish" },
                    new[] { "58380", "fr-FR", "French" },
                    new[] { "1041", "ja-JP", "Japanese" },
                    new[] { "1042", "ko-KR", "Korean" },
                    new[] { "2070", "pt-BR", "PortugueseBrazil" },
                    new[] { "2073", "ru-RU", "Russian" },
                    new[] { "4100", "zh-CN", "ChineseSimplified" },
                    new[] { "3076", "zh-CHT", "ChineseTraditional" },
                    new[] { "1033", "", "English" },
                    new[] { "German", "", "English" }
                };
                // An empty expected culture name is the invariant culture's Name, as in both
                // English rows.
                foreach (string[] lang in languages)
                {
                    key.SetValue("LanguageKey", lang[0]);
                    // The test relies on SetUp reading the registry again on each call within one
                    // process.
                    RzLocHelper.SetUp();
                    Assert.Equal(lang[1], Resources.Cultures.Resources.Culture.Name);
                    Assert.Equal(lang[2], RzLocHelper.LangName);
                }

                key.SetValue("LanguageKey", "1031");
                RzLocHelper.SetUp();
                Assert.Equal("Abbrechen", Resources.Cultures.Resources.Btn_Cancel);
                Assert.Equal("Wird heruntergeladen...", Resources.Cultures.Resources.TournamentDrivers_Downloading);

                // The device name dictionary holds a name line, then its translation; "Naga" is
                // part of an earlier name and of two translations, "Kraken" of the last line.
                Directory.CreateDirectory(Path.GetDirectoryName(deviceNames));
                File.WriteAllLines(deviceNames, new[] { "Naga Hex", "Naga Hex (Naga)", "Naga", "Naga (DE)", "Kraken", "Kraken (DE)" });
                // Localize must match whole lines: "Naga" has to skip "Naga Hex" and "Naga Hex
                // (Naga)" and return the line after the exact "Naga".
                Assert.Equal("Naga (DE)", RzDevicesNameLib.Instance.Localize("Naga"));
                // Checks that the lookup reaches the last pair of the file.
                Assert.Equal("Kraken (DE)", RzDevicesNameLib.Instance.Localize("Kraken"));

                key.DeleteValue("LanguageKey");
                RzLocHelper.SetUp();
                // With no value present, SetUp leaves the culture invariant and the strings fall
                // back to English.
                Assert.Equal(CultureInfo.InvariantCulture, Resources.Cultures.Resources.Culture);
                Assert.Equal("English", RzLocHelper.LangName);
                Assert.Equal("Cancel", Resources.Cultures.Resources.Btn_Cancel);
            }
            finally
            {
                File.Delete(deviceNames);
                // Puts the registry back as it was before the test: either the saved value or no
                // value at all.
                if (saved != null)
                {
                    key.SetValue("LanguageKey", saved);
                }
                else
                {
                    // false means no exception when the value is already gone, as after the
                    // DeleteValue above.
                    key.DeleteValue("LanguageKey", false);
                }
                key.Close();
            }
        }

        [Fact]
        public void EveryCultureTranslatesEveryWindowString()
        {
            foreach (string culture in new[] { "de-DE", "es-ES", "fr-FR", "ja-JP", "ko-KR", "pt-BR", "ru-RU", "zh-CN" })
            {
                foreach (string name in WindowStrings)
                {
                    string text = Resources.Cultures.Resources.ResourceManager.GetString(name, new CultureInfo(culture));
                    // A text equal to the invariant one means that culture falls back to the
                    // default resource for that name.
                    Assert.NotEqual(Resources.Cultures.Resources.ResourceManager.GetString(name, CultureInfo.InvariantCulture), text);
                }
            }
        }
    }
}
