namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using log4net;
    using log4net.Config;

    /// <summary>
    /// Provides wrapper over the logging solution, currently log4net, so that it can be easily swapped
    /// </summary>
    public class LoggingManager
    {
        /// <summary>
        /// Maximum length of the each log statement.
        /// </summary>
        private const int MAX_LOG_LENGTH = 1000;

        /// <summary>
        /// The log file name.
        /// </summary>
        private const string logFileName = @"Welbetor.Test.Client.log";

        /// <summary>
        /// Singleton instance that logs the message
        /// </summary>
        private static LoggingManager instance = null;

        /// <summary>
        /// Log Path
        /// </summary>
        private static string logDirectoryPath;

        /// <summary>
        /// logger instance.
        /// </summary>
        private ILog logger;

        /// <summary>
        /// Prevents a default instance of the LoggingManager class
        /// </summary>
        private LoggingManager()
        {
            // Runs only once, on first access to Instance, so the log directory in effect at that
            // moment is used for the life of the process.
            this.Initialize();
        }

        /// <summary>
        /// Gets the singleton instance of LoggingManager.
        /// </summary>
        /// <returns>LoggingManager instance</returns>
        public static LoggingManager Instance
        {
            get
            {
                // The first access builds the logger. InitializeLogFile must come before it,
                // otherwise Path.Combine receives a null directory and throws.
                if (instance == null)
                {
                    instance = new LoggingManager();
                }

                return instance;
            }
        }

        /// <summary>
        /// Initialize the log file path for writing logs.
        /// </summary>
        /// <param name="directoryPath">Directory Path</param>
        public static void InitializeLogFile(string directoryPath)
        {
            if (string.IsNullOrEmpty(directoryPath))
            {
                throw new ArgumentNullException("directoryPath");
            }

            // Only takes effect if called before the first use of Instance. Later calls change the
            // field but not the file already configured.
            logDirectoryPath = directoryPath;
        }

        /// <summary>
        /// Log a message with specified message level
        /// </summary>
        /// <param name="logStatement">Message that needs to be logged</param>
        /// <param name="messageType">Message level</param>
        public void LogMessage(string logStatement, MessageLevel messageType)
        {
            // Null or empty messages throw rather than writing a blank log entry.
            if (string.IsNullOrEmpty(logStatement))
            {
                throw new ArgumentNullException("logStatement");
            }

            try
            {
                if (logStatement.Length > MAX_LOG_LENGTH)
                {
                    // The message is split into full 1000-character chunks plus a remainder. For
                    // 2500 characters that gives 2 chunks and 500 left over, so three entries, the
                    // first two ending in "->". At exactly 2000 characters both entries end in
                    // "->" and nothing follows.
                    int logStatementCount = logStatement.Length / MAX_LOG_LENGTH;
                    int remainingLength = logStatement.Length % MAX_LOG_LENGTH;
                    for (int index = 0; index < logStatementCount; index++)
                    {
                        string currentLogStatement = logStatement.Substring(index * MAX_LOG_LENGTH, MAX_LOG_LENGTH) + "->";
                        this.WriteMessage(currentLogStatement, messageType);
                    }

                    if (remainingLength > 0)
                    {
                        // Without a length, Substring takes everything from the offset to the end,
                        // which is the remainder.
                        string lastLogStatement = logStatement.Substring(logStatementCount * MAX_LOG_LENGTH);
                        this.WriteMessage(lastLogStatement, messageType);
                    }
                }
                else
                {
                    this.WriteMessage(logStatement, messageType);
                }
            }
            catch (SystemException exception)
            {
                // Logging failures surface as InvalidOperationException carrying the full, unsplit
                // message.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Failed to log message: {0}", logStatement), exception);
            }
        }

        /// <summary>
        /// Initialize the logger associated with the logging system.
        /// </summary>
        private void Initialize()
        {
            // These properties are set before XmlConfigurator.Configure so that a configuration
            // referring to them sees the values.
            log4net.GlobalContext.Properties["LogFullFileName"] = Path.Combine(logDirectoryPath, logFileName);
            log4net.GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;
            this.logger = LogManager.GetLogger("Service");
            // Reads the log4net section of the application configuration file. Without it, the
            // logger writes nothing.
            XmlConfigurator.Configure();
        }

        /// <summary>
        /// Write log message based on message level.
        /// </summary>
        /// <param name="message">log message</param>
        /// <param name="messageType">Message level</param>
        private void WriteMessage(string message, MessageLevel messageType)
        {
            switch (messageType)
            {
                case MessageLevel.Debug:
                    this.logger.Debug(message);
                    break;
                case MessageLevel.Info:
                    this.logger.Info(message);
                    break;
                case MessageLevel.Warn:
                    this.logger.Warn(message);
                    break;
                case MessageLevel.Error:
                    this.logger.Error(message);
                    break;
                case MessageLevel.Fatal:
                    this.logger.Fatal(message);
                    break;
                // Values outside the defined levels are dropped without any log entry.
                default:
                    break;
            }
        }
    }
}
