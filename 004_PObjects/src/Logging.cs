/*
 * Wraps a log4net logger in a lazily created static instance that writes to two rolling files.
 * Construction stores the product version as the global property ver. It then configures a
 * debug-threshold and an error-threshold file appender through BasicConfigurator and keeps the
 * ILog used by the Log methods. Four of the five Log methods are gated by their own public flag.
 * codeErr counts progress through construction so a failure can be located. DisableLog shuts
 * log4net down, EnableLog reconfigures the appenders, and the finalizer also shuts down.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System.Data;
using System.Windows.Forms;

namespace PObjects
{
    public interface ILogging
    {
        void LogException(String message, Exception exception);
        void LogException(String message);
        void LogInfo(String message);
        void LogWarning(String message);
        void LogDegug(String message);
        void DisableLog();
        void EnableLog();
    }

    public class Logging : ILogging
    {
        private const string mesErr = "Error {0} ver.{1} - {2}\r\n{3}";
        private const string mesInf = "Information {0} ver.{1} - {2}";
        private const string mesWarn = "Warning {0} ver.{1} - {2}";

        private readonly ILog _logger;
        /// <summary>
        /// Flags are read on every call; clearing one drops that level's messages without touching
        /// the appenders.
        /// </summary>
        public bool isInformationLog = true;
        public bool isWarningLog = true;
        public bool isErrorLog = true;
        public bool isDebugLog = true;
        public bool isFatalLog = false;

        /// <summary>
        /// Progress counter, incremented around each setup step and reported when construction
        /// fails.
        /// </summary>
        private int codeErr=0;

        /// <summary>
        /// Protected, so instances come from the Logger property. The ver property is set before
        /// any appender exists because the layout reads %property{ver}. If reading ProductVersion
        /// throws, the reported code is 2; the original message and stack trace are carried into
        /// the new exception as text.
        /// </summary>
        protected Logging(ILog log) {
            try {
                codeErr = 1;
                codeErr++;
                GlobalContext.Properties["ver"] = Application.ProductVersion;
                codeErr++;
                InitConfig();
                codeErr++;
                _logger = log;
                codeErr++;
            }
            catch (Exception ex) {
                String mess = "Ошибка в конструкторе Logging (Код: " + codeErr +")\r\n" + ex.Message + "\r\n" + ex.StackTrace;
                throw new Exception(mess);
            }
        }

        /// <summary>
        /// Both appenders are attached to the root through BasicConfigurator. The debug file
        /// receives Debug and above and the error file only Error and above, so errors land in both
        /// files.
        /// </summary>
        private void InitConfig() {
            codeErr++;
            RollingFileAppender fileAppenderDebug = GetFileAppender(log4net.Core.Level.Debug, GlobalFunc.GetFullPath_Log("debug"));
            codeErr++;
            RollingFileAppender fileAppenderErr = GetFileAppender(log4net.Core.Level.Error, GlobalFunc.GetFullPath_Log("error"));
            codeErr++;
            BasicConfigurator.Configure(fileAppenderDebug, fileAppenderErr);
            codeErr++;
        }

        /// <summary>
        /// Runs when the instance is collected, closing all log4net appenders.
        /// </summary>
        ~Logging() {
            LogManager.Shutdown();
        }

        private static Logging logger;
        public static Logging Logger
        {
            // Creates the instance on first access, using the log4net logger named Logger, and
            // returns the same instance afterwards.
            get {
                if (logger == null) {
                    var log = LogManager.GetLogger("Logger");
                    logger = new Logging(log);
                }
                return logger;
            }
        }

        /// <summary>
        /// Prefixes the conversion name with %, so "level" becomes "%level".
        /// </summary>
        private PatternLayout GetConversionPatternLayout(string pattern) {
            var patternLayout = new PatternLayout {ConversionPattern = string.Format("%{0}", pattern)};
            patternLayout.ActivateOptions();
            return patternLayout;
        }

        private static PatternLayout GetPatternLayout() {
            // Level padded to five characters, the ver property, a timestamp, then the message and
            // a newline.
            string pat = "%-5p [ver %property{ver}] [%d{yyyy.MM.dd hh:mm:ss}] - %m%n";
            var patternLayout = new PatternLayout(pat);
            return patternLayout;
        }

        /// <summary>
        /// Composite rolling rolls by date and by size: past 10MB a new file starts, and at most 20
        /// backups are kept. StaticLogFileName keeps writing to the same file name, and Threshold
        /// discards events below level. ActivateOptions runs last so the settings take effect.
        /// </summary>
        private RollingFileAppender GetFileAppender(log4net.Core.Level level,string fullPathFile_Log) {
            codeErr++;
            PatternLayout patternLayout = GetPatternLayout();
            codeErr++;
            RollingFileAppender fileAppender = new RollingFileAppender();
            codeErr++;
            fileAppender.File = fullPathFile_Log;
            codeErr++;
            fileAppender.Layout = patternLayout;
            codeErr++;
            fileAppender.AppendToFile = true;
            codeErr++;
            fileAppender.RollingStyle = RollingFileAppender.RollingMode.Composite;
            codeErr++;
            fileAppender.MaximumFileSize = "10MB";
            codeErr++;
            fileAppender.MaxSizeRollBackups = 20;
            codeErr++;
            fileAppender.Threshold = level;
            codeErr++;
            fileAppender.StaticLogFileName = true;
            codeErr++;
            fileAppender.ActivateOptions();
            codeErr++;
            return fileAppender;
        }

        private AdoNetAppender GetAdoNetAppender() {
            var adoNetAppender = new AdoNetAppender();
            adoNetAppender.ConnectionType = "System.Data.SqlServerCe.SqlCeConnection, System.Data.SqlServerCe, Version=3.5.0.0, Culture=neutral, PublicKeyToken=89845dcd8080cc91";
            adoNetAppender.ConnectionString = "DataSorce = 'C:\\Projects\\VS2010\\PObject_2019\\PObjects\\bin\\Release\\PObject\\DataBase\\DataBase_1.sdf'";
            adoNetAppender.CommandText = "INSERT INTO Log " +
                                        "([Level], [Date], [VerProgram], [Message], [Exception]) " +
                                        "VALUES (@log_level, @date, @ver, @message, @exception)";
            adoNetAppender.Threshold = log4net.Core.Level.Debug;
            var dparam = new AdoNetAppenderParameter();
            dparam.DbType = DbType.DateTime;
            dparam.ParameterName = "@date";
            dparam.Layout = new RawTimeStampLayout();
            adoNetAppender.AddParameter(dparam);

            var dparam3 = new AdoNetAppenderParameter();
            dparam3.DbType = DbType.String;
            dparam3.Size = 4000;
            dparam3.ParameterName = "@message";
            dparam3.Layout = new Layout2RawLayoutAdapter(GetConversionPatternLayout("message"));
            adoNetAppender.AddParameter(dparam3);

            var dparam4 = new AdoNetAppenderParameter();
            dparam4.DbType = DbType.String;
            dparam4.Size = 2000;
            dparam4.ParameterName = "@exception";
            dparam4.Layout = new Layout2RawLayoutAdapter(GetConversionPatternLayout("exception"));
            adoNetAppender.AddParameter(dparam4);

            var dparam5 = new AdoNetAppenderParameter();
            dparam5.DbType = DbType.String;
            dparam5.Size = 255;
            dparam5.ParameterName = "@ver";
            dparam5.Layout = new Layout2RawLayoutAdapter(GetConversionPatternLayout("property{ver}"));
            adoNetAppender.AddParameter(dparam5);

            var dparam6 = new AdoNetAppenderParameter();
            dparam6.DbType = DbType.String;
            dparam6.Size = 50;
            dparam6.ParameterName = "@log_level";
            dparam6.Layout = new Layout2RawLayoutAdapter(GetConversionPatternLayout("level"));
            adoNetAppender.AddParameter(dparam6);
            adoNetAppender.ActivateOptions();
            return adoNetAppender;
        }



        public void LogException(string message, Exception exception) {
            if (isErrorLog) {
                // Stores the message, exception text and stack trace as thread-context properties
                // so layouts can use them before the event is logged.
                log4net.ThreadContext.Properties["message"] = message;
                log4net.ThreadContext.Properties["exmessage"] = exception.Message;
                log4net.ThreadContext.Properties["stacktrace"] = exception.StackTrace;
                _logger.Error(message, exception);
            }
        }

        public void LogException(string message) {
                // Logs at Error level without checking isErrorLog.
                _logger.Error(message);
        }

        public void LogInfo(string message) {
            if (isInformationLog) {
                _logger.Info(message);
            }
        }

        public void LogWarning(string message) {
            if (isWarningLog) {
                _logger.Warn(message);
            }
        }

        public void LogDegug(string message) {
            if (isDebugLog) {
                _logger.Debug(message);
            }
        }

        /// <summary>
        /// Shutdown closes the appenders; EnableLog must be called before files are written again.
        /// </summary>
        public void DisableLog() {
            LogManager.Shutdown();
        }

        public void EnableLog() {
            InitConfig();
        }
    }
}
