[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common.Tests
{
    using System.IO;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Sets one log directory for the whole test assembly before anything logs, since
    /// LoggingManager fixes its directory on first use.
    /// </summary>
    internal static class TestLog
    {
        /// <summary>
        /// Gets the log directory of this test run.
        /// </summary>
        public static string Directory
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates a new log directory and hands it to LoggingManager.
        /// </summary>
        [ModuleInitializer]
        internal static void Initialize()
        {
            TestLog.Directory = System.IO.Directory.CreateTempSubdirectory("scs-test-log").FullName;
            LoggingManager.InitializeLogFile(TestLog.Directory);
        }

        /// <summary>
        /// Reads the lines of the log file, which the logger keeps open.
        /// </summary>
        /// <returns>Lines of the log file</returns>
        public static string[] ReadLines()
        {
            using (var stream = new FileStream(Path.Combine(TestLog.Directory, "Welbetor.Test.Client.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd().Split('\n');
            }
        }
    }
}
