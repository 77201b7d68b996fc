/*
 * Reads a channel configuration file and prints one line of SCS parameters for each requested
 * channel, or for every configured channel when no names are given. The log directory is handed to
 * LoggingManager before the configuration is loaded, because the logger fixes its directory on
 * first use.
 */
namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common;

    /// <summary>
    /// Prints the parameters of the SCS channels of a configuration file.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example: CONFIG LOGDIR [CHANNEL...]
        /// </summary>
        /// <param name="args">Configuration file, log directory and channel names</param>
        /// <returns>Exit code</returns>
        public static int Main(string[] args)
        {
            // Fewer than two arguments means a required path is missing. Exit code 2 marks a usage
            // error, apart from the 0 of a completed run.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: CONFIG LOGDIR [CHANNEL...]");
                return 2;
            }

            LoggingManager.InitializeLogFile(args[1]);
            ConfigurationManager configuration = ConfigurationManager.CreateConfigurationManager(args[0]);
            // Arguments after the two paths select channels, so "cfg.xml logs CH2" prints only
            // CH2.
            IEnumerable<string> names = args.Length > 2 ? args.Skip(2) : configuration.GetSCSChannelNames();
            foreach (string name in names)
            {
                SCSChannelParameters channel = configuration.GetSCSChannelParameters(name);
                // A name that is not configured gives null and a logged warning, so it is reported
                // and skipped without ending the run.
                if (channel == null)
                {
                    Console.WriteLine("{0}: not found", name);
                    continue;
                }

                Console.WriteLine(
                    "{0}: SCS {1}, type {2}, PC {3}, address {4}, port {5}, timeout {6}",
                    channel.SCSChannelName,
                    channel.SCSName,
                    channel.SCSType,
                    channel.RemotePCName,
                    channel.RemoteIPAddress,
                    channel.PortNumber,
                    channel.CommandTimeout);
            }

            return 0;
        }
    }
}
