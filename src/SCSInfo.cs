namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    using System;

    /// <summary>
    /// Specify SCS Channel information
    /// </summary>
    internal class SCSInfo
    {
        /// <summary>
        /// Initializes a new instance of the SCSInfo class.
        /// </summary>
        /// <param name="scsChannelNameVal">SCS Channel name</param>
        /// <param name="scsNameVal">SCS Name</param>
        /// <param name="typeVal">SCS Type</param>
        /// <param name="pcNameVal">PC name</param>
        public SCSInfo(string scsChannelNameVal, string scsNameVal, SCSType typeVal, string pcNameVal)
        {
            // The three names must be non-empty. The type is not checked here, since the caller
            // parses it.
            if (string.IsNullOrEmpty(scsChannelNameVal))
            {
                throw new ArgumentNullException("scsChannelNameVal");
            }

            if (string.IsNullOrEmpty(scsNameVal))
            {
                throw new ArgumentNullException("scsNameVal");
            }

            if (string.IsNullOrEmpty(pcNameVal))
            {
                throw new ArgumentNullException("pcNameVal");
            }

            // The properties have private setters, so these values are fixed once the object is
            // constructed.
            this.SCSChannelName = scsChannelNameVal;
            this.SCSName = scsNameVal;
            this.Type = typeVal;
            this.PCName = pcNameVal;
        }

        /// <summary>
        /// Gets SCS Channel name
        /// </summary>
        public string SCSChannelName 
        { 
            get; 
            private set; 
        }

        /// <summary>
        /// Gets SCS Name
        /// </summary>
        public string SCSName 
        {
            get; 
            private set; 
        }

        /// <summary>
        /// Gets SCS Type
        /// </summary>
        public SCSType Type 
        {
            get; 
            private set; 
        }

        /// <summary>
        /// Gets PC name
        /// </summary>
        public string PCName 
        {
            get; 
            private set;
        }
    }
}
