namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    /// <summary>
    /// Define SCS Information
    /// </summary>
    public class SCSRuntimeInfo
    {
        /// <summary>
        /// Initializes a new instance of the SCSRuntimeInfo class.
        /// </summary>
        public SCSRuntimeInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SCSRuntimeInfo class with all the details.
        /// </summary>
        /// <param name="executionMode">execution mode (real time or cycle) of the scs</param>
        /// <param name="isDebugSessionOn">1 - if another user has started debug session; 2 - if application engineer has started debug session</param>
        /// <param name="isSCSRunning">Flag that specifies whether scs is running or not</param>
        /// <param name="isSessionStarted">Flag that specifies whether debug session for scs(in engineering) is valid or not</param>
        /// <param name="scanTime">Scan time of scs</param>      
        public SCSRuntimeInfo(ExecutionMode executionMode, int isDebugSessionOn, bool isSCSRunning, bool isSessionStarted, uint scanTime)
        {
            // The default constructor leaves every field zero or false, which means
            // REAL_TIME_MODE, IsDebugSessionOn 0, and not running.
            this.CurrentExecutionMode = executionMode;
            this.IsDebugSessionOn = isDebugSessionOn;
            this.IsSCSRunning = isSCSRunning;
            this.IsSessionStarted = isSessionStarted;
            this.ScanTime = scanTime;            
        }
        
        /// <summary>
        /// Gets or sets current execution mode (real time or cycle) of scs
        /// </summary>
        public ExecutionMode CurrentExecutionMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Flag that specifies whether another user has debug session of scs or not
        /// </summary>
        public int IsDebugSessionOn
        {
            // This is an int rather than a bool because the constructor documents two distinct
            // non-zero meanings: 1 when another user holds the debug session, 2 when an
            // application engineer does. 0 is left for no session.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the return value of ConnectSCS() is done. 
        /// For simulators: 
        ///    True: indicates that ConnectSCS() is done.
        ///    False: indicates that ConnectSCS() is not done.
        /// For Real SCS: 
        ///    True: indicates that ConnectSCS() is done and SCS status is local control. 
        ///    False: indicates that SCS status is not local control.
        /// </summary>
        public bool IsSCSRunning
        {
            // The meaning depends on SCSType. On a real SCS, false can also mean the station is
            // not in local control, not only that the connection was not made.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the return value  of other SCS search related API(
        /// GetSCSExecutionMode, GetSCSScanTime¥ etc.) for the start the simulation SCS is done.
        /// For simulators: 
        ///    True: indicates that GenerateIndex() is done.
        ///    False: indicates that GenerateIndex() is not done.
        /// For Real SCS: 
        ///    Always true.
        /// </summary>
        public bool IsSessionStarted
        {
            // On a real SCS this is documented as always true, so a false value is only meaningful
            // for simulators.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Scan time of SCS        
        /// </summary>
        public uint ScanTime
        {
            // Stored as received, with no unit conversion or range check.
            get;
            set;
        }       
    }
}
