/*
 * Configures Log4netLogger with a fresh temporary folder and the config.log4net copied beside the
 * test binaries. It writes one Debug line, then reads the log file back to find the start banner
 * and the formatted line.
 */
using System;
using System.IO;
using Xunit;

using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.Tests
{
    /// <summary>
    /// Logging job: the shipped config.log4net sends the banner and every Debug line to
    /// LogPath/Application/LogFileName.
    /// </summary>
    [Collection("log4net")]
    public class LoggingTests
    {
        [Fact]
        public void ConfigureWithTheShippedConfigWritesBannerAndDebugLinesToTheLogFile()
        {
            // A new GUID folder each run keeps logs from earlier runs out of the check.
            string logPath = Path.Combine(Path.GetTempPath(), "RzLogTest_" + Guid.NewGuid().ToString("N"));
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.log4net");
            Assert.True(File.Exists(config), "config.log4net is not copied beside the program");

            Log4netLogger.Configure(logPath, "Synapse", "RzAIOGenerator_test.log", config);
            new Log4netLogger().Debug("[{0}] - {1} : {2}", "LoggingTests", "Configure", "debug line");

            // LogPath, the application name and LogFileName are joined in that order.
            string logFile = Path.Combine(Path.Combine(logPath, "Synapse"), "RzAIOGenerator_test.log");
            Assert.Equal(Path.GetFullPath(logFile), Log4netLogger.LogFileName());
            string text;
            // FileShare.ReadWrite lets the file open while the logger still holds it for writing.
            using (var stream = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                text = reader.ReadToEnd();
            }
            Assert.Contains("*********************Start Program", text);
            Assert.Contains("[LoggingTests] - Configure : debug line", text);
        }
    }
}
