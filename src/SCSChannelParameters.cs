namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    /// <summary>
    /// Defines SCS channel parameter set by user 
    /// </summary>
    public class SCSChannelParameters
    {
        /// <summary>
        /// Gets or sets Time for which the TCMT client should wait for a response from the server.
        /// </summary>
        public string CommandTimeout
        {
            // Copied as text from the configuration file. Callers must parse the timeout and port
            // themselves.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Port number of the TCMT Server to which the TCMT client should connect.
        /// </summary>
        public string PortNumber
        {
            // Every channel built from one file holds the same port, address and timeout as the
            // others.
            get;
            set; 
        }

        /// <summary>
        /// Gets or sets IP Address of the TCMT Server to which the TCMT client should connect.
        /// </summary>
        public string RemoteIPAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Remote PC Name of the TCMT Server to which the TCMT client should connect.
        /// </summary>
        public string RemotePCName
        {
            // Taken from the SCS element's pcName, not from RemoteConnectionInfo, so it can differ
            // from channel to channel.
            get; 
            set; 
        }

        /// <summary>
        /// Gets or sets SCS Channel Name for operation
        /// </summary>
        public string SCSChannelName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SCS Name for operation
        /// </summary>
        public string SCSName 
        {
            get;
            set; 
        }

        /// <summary>
        /// Gets or sets SCS Type for operation
        /// </summary>
        public SCSType SCSType
        {
            // When left unset, this defaults to CENTUM_TESTFUNC, the enum value 0.
            get;
            set;
        }

    }
}
