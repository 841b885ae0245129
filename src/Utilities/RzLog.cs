/*
 * Provides the program's logging: an ILogger contract with level checks and three overloads per
 * level, a log4net-backed implementation, and the static RzLog.Instance that other classes call.
 * RzLog.SetUp must run before any use of Instance. It passes a log folder and a per-user file name
 * to log4net, then creates the shared logger. Configuration comes from a file beside the running
 * executable, and each Configure call writes a start banner.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using log4net.Core;
using log4net.Layout.Pattern;
using log4net.Layout;

namespace Ixtelin.GamerAIOUI.Utilities
{
    public interface ILogger
    {
        System.Type Type
        { get; }

        bool IsDebugEnabled
        { get; }

        bool IsInfoEnabled
        { get; }

        bool IsWarnEnabled
        { get; }

        bool IsErrorEnabled
        { get; }

        bool IsFatalEnabled
        { get; }

        void Debug(string format, params object[] args);
        void Debug(Exception exception, string format, params object[] args);
        void Debug(Exception exception);
        void Info(string format, params object[] args);
        void Info(Exception exception, string format, params object[] args);
        void Info(Exception exception);
        void Warn(string format, params object[] args);
        void Warn(Exception exception, string format, params object[] args);
        void Warn(Exception exception);
        void Error(string format, params object[] args);
        void Error(Exception exception, string format, params object[] args);
        void Error(Exception exception);
        void Fatal(string format, params object[] args);
        void Fatal(Exception exception, string format, params object[] args);
        void Fatal(Exception exception);
    }

    public sealed class RzLog
    {
        private static object m_lock = new Object();

        /// <summary>
        /// Shared by every caller. Before SetUp it is null, and logging calls through it throw
        /// NullReferenceException.
        /// </summary>
        public static ILogger Instance = null;
        public static void SetUp()
        {
            // For user "user1" the file name becomes "RzAIOGenerator_user1.log". The folder,
            // application and file name reach the config file as log4net global properties.
            Log4netLogger.Configure(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Synapse", String.Format("{0}_{1}.log", "RzAIOGenerator", Environment.UserName), "config.log4net");
            _logger = new Log4netLogger();
            Instance = _logger;
        }
        private static ILogger _logger = null;
    }
    
    public class Log4netLogger : ILogger
    {
        public static void Configure(string logpath, string application, string logfilename, string configname)
        {
            // The properties are set before the config file is loaded so appenders built from it
            // can resolve them.
            log4net.GlobalContext.Properties["LogPath"] = logpath;
            log4net.GlobalContext.Properties["Application"] = application;
            log4net.GlobalContext.Properties["LogFileName"] = logfilename;

            string exefilepath = RzUtils.GetProcessExeName();
            // The config file is looked up beside the executable, not in the working directory.
            string configfile = Path.Combine(new FileInfo(exefilepath).DirectoryName, configname);
            string version = "unknown";
            // Without the file, no configuration is loaded and version stays "unknown", but the
            // banner below is still sent.
            if (File.Exists(configfile))
            {
                // ConfigureAndWatch also reloads the configuration whenever the file changes while
                // the program runs.
                XmlConfigurator.ConfigureAndWatch(new FileInfo(configfile));
                version = System.Diagnostics.FileVersionInfo.GetVersionInfo(exefilepath).FileVersion;
            }

            System.Reflection.Assembly appAssm = System.Reflection.Assembly.GetExecutingAssembly();
            string assmname = appAssm.ManifestModule.Name;
            string assmversion = System.Diagnostics.FileVersionInfo.GetVersionInfo(appAssm.Location).FileVersion;

            ILogger rzLogger = new Log4netLogger();
            // Each run starts with a separator giving the executable version, command line and
            // this assembly's version.
            rzLogger.Info("\r\n\r\n*********************Start Program\r\nversion={0}, cmndline=[{1}], {2}={3}\r\n\r\n", version, Environment.CommandLine, assmname, assmversion);
        }

        readonly private Type _type = null;
        readonly private log4net.ILog _log4netLogger = null;

        public Log4netLogger()
        {
            _type = null;
            // log4net returns the same logger for the same name, so every instance shares one
            // logger and its level settings.
            _log4netLogger = log4net.LogManager.GetLogger("");

        }

        /// <summary>
        /// Gets the log file name.
        /// </summary>
        /// <returns></returns>
        public static string LogFileName()
        {
            string name = string.Empty;
            // Returns the file of the root logger's first appender, or the empty string when there
            // are none. The first appender must be a FileAppender, since the as-cast otherwise
            // gives null and reading File throws.
            Hierarchy hierarchy = LogManager.GetRepository() as Hierarchy;
            Logger logger = hierarchy.Root;
            if (logger.Appenders.Count > 0)
                name = (logger.Appenders[0] as FileAppender).File;
            return name;
        }
        #region public method
        #region ILogger 成员

        /// <summary>
        /// Always false whatever log4net's level, so callers that check it skip debug output. The
        /// Debug methods below still forward to log4net.
        /// </summary>
        public bool IsDebugEnabled
        {
            get { return false; }
        }

        public bool IsInfoEnabled
        {
            get { return _log4netLogger.IsInfoEnabled; }
        }

        public bool IsWarnEnabled
        {
            get { return _log4netLogger.IsWarnEnabled; }
        }

        public bool IsErrorEnabled
        {
            get { return _log4netLogger.IsErrorEnabled; }
        }

        public bool IsFatalEnabled
        {
            get { return _log4netLogger.IsFatalEnabled; }
        }

        /// <summary>
        /// Null for every instance built by the constructor above.
        /// </summary>
        public System.Type Type
        {
            get { return _type; }
        }

        /// <summary>
        /// The Format variants leave formatting to log4net, which skips it when the level is
        /// disabled.
        /// </summary>
        public void Debug(string format, params object[] args)
        {
            _log4netLogger.DebugFormat(format, args);
        }

        /// <summary>
        /// Formats eagerly, even when the message will be dropped; a null format makes
        /// String.Format throw.
        /// </summary>
        public void Debug(Exception exception, string format, params object[] args)
        {
            _log4netLogger.Debug(String.Format(format, args), exception);
        }

        /// <summary>
        /// Uses the exception's Message as the text and passes the exception for its stack trace; a
        /// null exception throws here.
        /// </summary>
        public void Debug(Exception exception)
        {
            _log4netLogger.Debug(exception.Message, exception);
        }

        public void Info(string format, params object[] args)
        {
            _log4netLogger.InfoFormat(format, args);
        }

        public void Info(Exception exception, string format, params object[] args)
        {
            _log4netLogger.Info(String.Format(format, args), exception);
        }

        public void Info(Exception exception)
        {
            _log4netLogger.Info(exception.Message, exception);
        }

        public void Warn(string format, params object[] args)
        {
            _log4netLogger.WarnFormat(format, args);
        }

        public void Warn(Exception exception, string format, params object[] args)
        {
            _log4netLogger.Warn(String.Format(format, args), exception);
        }

        public void Warn(Exception exception)
        {
            _log4netLogger.Warn(exception.Message, exception);
        }

        public void Error(string format, params object[] args)
        {
            _log4netLogger.ErrorFormat(format, args);
        }

        public void Error(Exception exception, string format, params object[] args)
        {
            _log4netLogger.Error(String.Format(format, args), exception);
        }

        public void Error(Exception exception)
        {
            _log4netLogger.Error(exception.Message, exception);
        }

        public void Fatal(string format, params object[] args)
        {
            _log4netLogger.FatalFormat(format, args);
        }

        public void Fatal(Exception exception, string format, params object[] args)
        {
            _log4netLogger.Fatal(String.Format(format, args), exception);
        }

        /// <summary>
        /// Like the other levels, Fatal is forwarded unconditionally; only the log4net
        /// configuration decides whether it is written.
        /// </summary>
        public void Fatal(Exception exception)
        {
            _log4netLogger.Fatal(exception.Message, exception);
        }

        #endregion
        #endregion
    }
}
