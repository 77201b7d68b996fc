namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Provides the configuration data which is parsed from configuration file
    /// </summary>
    public class ConfigurationManager
    {
        /// <summary>
        /// Channel Parameters
        /// </summary>
        private Dictionary<string, SCSChannelParameters> channelParams;

        /// <summary>
        /// Initializes a new instance of the ConfigurationManager class
        /// </summary>
        /// <param name="channelParamsVal">Channel Parameters</param>
        private ConfigurationManager(Dictionary<string, SCSChannelParameters> channelParamsVal)
        {
            this.channelParams = channelParamsVal;
        }

        /// <summary>
        /// Parse the configuration file and create ConfigurationManager object.
        /// </summary>
        /// <param name="filePath">Complete file path</param>
        /// <returns>ConfigurationManager object</returns>
        public static ConfigurationManager CreateConfigurationManager(string filePath)
        {
            // An empty path throws here, before the try block, so callers get an
            // ArgumentNullException rather than the InvalidDataException used for bad file
            // content.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            var channels = new Dictionary<string, SCSChannelParameters>();
            try
            {
                // A malformed document throws XmlException, which is wrapped below. File and I/O
                // errors such as a missing file are not caught here and reach the caller
                // unchanged.
                XDocument doc = XDocument.Load(filePath);
                ConnectionInfo connectInfo = null;

                // Root is never null after a successful Load, so only the child element needs
                // checking.
                XElement remoteConnectionInfo = doc.Root.Element("RemoteConnectionInfo");

                if (remoteConnectionInfo != null)
                {
                    // ConnectionInfo throws ArgumentNullException when dataPort, ipAddress or
                    // commandTimeout is missing or empty. The catch below turns that into
                    // InvalidDataException.
                    connectInfo = GetRemoteConnectionInfo(remoteConnectionInfo);

                    IEnumerable<XElement> scsElements = doc.Root.Elements("SCS");

                    // A file with no SCS element is rejected, so a returned manager always holds
                    // at least one channel.
                    if (scsElements.Count() > 0)
                    {
                        foreach (XElement scs in scsElements)
                        {
                            // Throws InvalidCastException for an unknown type, or
                            // ArgumentNullException for a missing name, stationName or pcName.
                            // Either one aborts the whole load, not just this channel.
                            SCSInfo scsInfo = GetSCSDetails(scs);

                            // The indexer overwrites an entry, so a repeated channel name keeps
                            // the last SCS element. Keys use the default comparer and are
                            // case-sensitive.
                            channels[scsInfo.SCSChannelName] = GenerateSCSChannelParameters(connectInfo, scsInfo);
                        }
                    }
                    else
                    {
                        throw new InvalidDataException("SCS element not found");
                    }
                }
                else
                {
                    throw new InvalidDataException("RemoteConnectionInfo element not found");
                }

                // Every channel shares the single RemoteConnectionInfo, so all channels use the
                // same port, address and timeout.
                return new ConfigurationManager(channels);
            }
            catch (InvalidCastException castEx)
            {
                // The conversions below give callers one exception type for every content error
                // found inside the try block.
                throw new InvalidDataException(castEx.Message, castEx);
            }
            catch (ArgumentNullException argNullEx)
            {
                throw new InvalidDataException(argNullEx.Message, argNullEx);
            }
            catch (XmlException xmlEx)
            {
                throw new InvalidDataException(xmlEx.Message, xmlEx);
            }
        }
        
        /// <summary>
        /// Provides the configuration details of a specfic SCS channel
        /// </summary>
        /// <param name="SCSChannelName">SCS channel name to fetch the configuration details</param>
        /// <returns>SCS channel configuration details</returns>
        public SCSChannelParameters GetSCSChannelParameters(string SCSChannelName)
        {
            SCSChannelParameters channelParameters = null;

            // A name that is not configured returns null with a warning rather than throwing, so
            // callers must check the result. A null name throws ArgumentNullException from the
            // dictionary.
            if (!channelParams.TryGetValue(SCSChannelName, out channelParameters))
            {
                LoggingManager.Instance.LogMessage(string.Format(CultureInfo.InvariantCulture, "SCS Channel Name: {0} not found.", SCSChannelName), MessageLevel.Warn);
            }

            return channelParameters;
        }

        /// <summary>
        /// Provides the list of all SCS channel names configured in the configuration file
        /// </summary>
        /// <returns>List of SCS channel names</returns>
        public IList<string> GetSCSChannelNames()
        {
            // Returns a copy, so the caller can change the list without touching the
            // configuration. The order of the names is not guaranteed.
            return this.channelParams.Keys.ToList();
        }

        /// <summary>
        /// Get SCS channel parameters from SCS information
        /// </summary>
        /// <param name="connectInfo">Remote TCMT DLL connection information</param>
        /// <param name="scsInfo">SCS information</param>
        /// <returns>SCS channel parameters</returns>
        private static SCSChannelParameters GenerateSCSChannelParameters(ConnectionInfo connectInfo, SCSInfo scsInfo)
        {
            // Each call builds a new object, so a caller changing one channel's parameters does
            // not affect another channel.
            SCSChannelParameters channelParams = new SCSChannelParameters();
            channelParams.RemotePCName = scsInfo.PCName;
            channelParams.SCSChannelName = scsInfo.SCSChannelName;
            channelParams.SCSName = scsInfo.SCSName;
            channelParams.SCSType = scsInfo.Type;
            channelParams.PortNumber = connectInfo.DataPort;
            channelParams.CommandTimeout = connectInfo.CommandTimeout;
            channelParams.RemoteIPAddress = connectInfo.IPAddress;
            return channelParams;
        }

        /// <summary>
        /// Get TCMT DLL connection information from configuration file
        /// </summary>
        /// <param name="remoteConnectionInfo">TCMT connection details</param>
        /// <returns>Connection information</returns>
        private static ConnectionInfo GetRemoteConnectionInfo(XElement remoteConnectionInfo)
        {
            // Casting a missing attribute to string gives null, which ConnectionInfo rejects. Port
            // and timeout stay text here and are not checked to be numbers.
            string dataPort = (string)remoteConnectionInfo.Attribute("dataPort");
            string ipAddress = (string)remoteConnectionInfo.Attribute("ipAddress");
            string commandTimeout = (string)remoteConnectionInfo.Attribute("commandTimeout");
            return new ConnectionInfo(dataPort, ipAddress, commandTimeout);
        }

        /// <summary>
        /// Get SCS details from SCS configuration information
        /// </summary>
        /// <param name="scsElement">SCS Element</param>
        /// <returns>SCS information</returns>
        private static SCSInfo GetSCSDetails(XElement scsElement)
        {
            string scsChannelName = (string)scsElement.Attribute("name");
            string scsName = (string)scsElement.Attribute("stationName");
            // The ?? keeps a missing attribute from reaching Enum.TryParse as null. An empty type
            // then fails to parse and is reported like any other bad value.
            string type = (string)scsElement.Attribute("type") ?? string.Empty;
            string pcName = (string)scsElement.Attribute("pcName");

            SCSType scsType;

            // The match is case-sensitive, so "real_scs" fails. Numeric text is also accepted by
            // Enum.TryParse.
            if (Enum.TryParse(type, out scsType))
            {
                return new SCSInfo(scsChannelName, scsName, scsType, pcName);
            }

            string msg = string.Format(CultureInfo.InvariantCulture, "Failed to convert {0} to SCSType.", type);
            // Logging goes through LoggingManager.Instance, so the log directory must already be
            // set when the file can contain a bad type.
            LoggingManager.Instance.LogMessage(msg, MessageLevel.Error);
            throw new InvalidCastException(msg);
        }
    }

    /// <summary>
    /// Connection Channel Information
    /// </summary>
    internal class ConnectionInfo
    {
        /// <summary>
        /// Initializes a new instance of the ConnectionInfo class.
        /// </summary>
        /// <param name="dataPortVal">Port number</param>
        /// <param name="ipAddressVal">IP Address</param>
        /// <param name="commandTimeoutVal"> Time for which the TCMT Client should wait for a response.</param>
        public ConnectionInfo(string dataPortVal, string ipAddressVal, string commandTimeoutVal)
        {
            // All three values are required. Only null or empty is rejected; whitespace or
            // non-numeric text is kept as given.
            if (string.IsNullOrEmpty(dataPortVal))
            {
                throw new ArgumentNullException("dataPortVal");
            }

            if (string.IsNullOrEmpty(ipAddressVal))
            {
                throw new ArgumentNullException("ipAddressVal");
            }

            if (string.IsNullOrEmpty(commandTimeoutVal))
            {
                throw new ArgumentNullException("commandTimeoutVal");
            }

            this.DataPort = dataPortVal;
            this.IPAddress = ipAddressVal;
            this.CommandTimeout = commandTimeoutVal;
        }

        /// <summary>
        /// Gets Port number
        /// </summary>
        public string DataPort
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets IP Address
        /// </summary>
        public string IPAddress
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets Command Timeout
        /// </summary>
        public string CommandTimeout
        {
            get;
            private set;
        }
    }
}
