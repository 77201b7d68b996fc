namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// Tests of writing messages to the log file.
    /// </summary>
    public class LoggingManagerTests
    {
        /// <summary>
        /// A short text is written with its level, and a 2500-character text as three entries.
        /// </summary>
        [Fact]
        public void WritesMessagesAndSplitsLongOnes()
        {
            string pieceA = new string('a', 1000);
            string pieceB = new string('b', 1000);
            string pieceC = new string('c', 500);

            LoggingManager.Instance.LogMessage("short message to the log", MessageLevel.Error);
            LoggingManager.Instance.LogMessage(pieceA + pieceB + pieceC, MessageLevel.Info);

            string[] lines = TestLog.ReadLines();
            Assert.Contains(lines, line => line.Contains("ERROR") && line.EndsWith("short message to the log"));
            Assert.Contains(lines, line => line.EndsWith(" " + pieceA + "->"));
            Assert.Contains(lines, line => line.EndsWith(" " + pieceB + "->"));
            Assert.Contains(lines, line => line.EndsWith(" " + pieceC));
        }

        /// <summary>
        /// An empty message gives ArgumentNullException.
        /// </summary>
        [Fact]
        public void RejectsAnEmptyMessage()
        {
            Assert.Throws<ArgumentNullException>(() => LoggingManager.Instance.LogMessage(string.Empty, MessageLevel.Info));
        }
    }
}
