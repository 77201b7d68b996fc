namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Tests of loading a channel configuration file and reading its channels.
    /// </summary>
    public class ConfigurationManagerTests
    {
        /// <summary>
        /// The connection element shared by the files below.
        /// </summary>
        private const string Connection = "<RemoteConnectionInfo dataPort=\"5000\" ipAddress=\"127.0.0.1\" commandTimeout=\"30\" />";

        /// <summary>
        /// A file with two channels.
        /// </summary>
        private const string TwoChannels = "<Config>" + Connection +
            "<SCS name=\"CH1\" stationName=\"SCS0101\" type=\"REAL_SCS\" pcName=\"PC1\" />" +
            "<SCS name=\"CH2\" stationName=\"SCS0102\" type=\"LOGIC_SIMULATOR\" pcName=\"PC2\" /></Config>";

        /// <summary>
        /// Both channels are listed, each with its own SCS values and the shared connection.
        /// </summary>
        [Fact]
        public void LoadsEveryChannelWithTheSharedConnection()
        {
            ConfigurationManager manager = ConfigurationManager.CreateConfigurationManager(WriteFile(TwoChannels));

            Assert.Equal(new[] { "CH1", "CH2" }, manager.GetSCSChannelNames().OrderBy(name => name));
            SCSChannelParameters first = manager.GetSCSChannelParameters("CH1");
            SCSChannelParameters second = manager.GetSCSChannelParameters("CH2");
            Assert.Equal(("CH1", "SCS0101", SCSType.REAL_SCS, "PC1"), (first.SCSChannelName, first.SCSName, first.SCSType, first.RemotePCName));
            Assert.Equal(("CH2", "SCS0102", SCSType.LOGIC_SIMULATOR, "PC2"), (second.SCSChannelName, second.SCSName, second.SCSType, second.RemotePCName));
            Assert.All(new[] { first, second }, channel => Assert.Equal(("5000", "127.0.0.1", "30"), (channel.PortNumber, channel.RemoteIPAddress, channel.CommandTimeout)));
        }

        /// <summary>
        /// An empty path gives ArgumentNullException.
        /// </summary>
        [Fact]
        public void RejectsAnEmptyPath()
        {
            Assert.Throws<ArgumentNullException>(() => ConfigurationManager.CreateConfigurationManager(string.Empty));
        }

        /// <summary>
        /// Each content error gives InvalidDataException.
        /// </summary>
        /// <param name="content">File content</param>
        [Theory]
        [InlineData("<Config><SCS name=\"CH1\" stationName=\"S\" type=\"REAL_SCS\" pcName=\"PC\" /></Config>")]
        [InlineData("<Config>" + Connection + "</Config>")]
        [InlineData("<Config><RemoteConnectionInfo dataPort=\"5000\" ipAddress=\"127.0.0.1\" /><SCS name=\"CH1\" stationName=\"S\" type=\"REAL_SCS\" pcName=\"PC\" /></Config>")]
        [InlineData("<Config>" + Connection + "<SCS name=\"CH1\" type=\"REAL_SCS\" pcName=\"PC\" /></Config>")]
        [InlineData("<Config>" + Connection + "<SCS name=\"CH1\" stationName=\"S\" type=\"NO_SUCH_TYPE\" pcName=\"PC\" /></Config>")]
        [InlineData("<Config>" + Connection)]
        public void RejectsBadContent(string content)
        {
            Assert.Throws<InvalidDataException>(() => ConfigurationManager.CreateConfigurationManager(WriteFile(content)));
        }

        /// <summary>
        /// A name that is not configured gives null and a warning in the log.
        /// </summary>
        [Fact]
        public void UnknownChannelGivesNullAndAWarning()
        {
            ConfigurationManager manager = ConfigurationManager.CreateConfigurationManager(WriteFile(TwoChannels));

            Assert.Null(manager.GetSCSChannelParameters("NO_SUCH_CHANNEL"));
            Assert.Contains(TestLog.ReadLines(), line => line.Contains("WARN") && line.Contains("SCS Channel Name: NO_SUCH_CHANNEL not found."));
        }

        /// <summary>
        /// Writes a configuration file for one test.
        /// </summary>
        /// <param name="content">File content</param>
        /// <returns>Path of the file</returns>
        private static string WriteFile(string content)
        {
            string path = Path.Combine(TestLog.Directory, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, content);
            return path;
        }
    }
}
