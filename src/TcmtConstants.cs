namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defines Message Level.
    /// </summary>
    public enum MessageLevel
    {
        /// <summary>
        /// Debug
        /// </summary>
        Debug, 
        
        /// <summary>
        /// Information
        /// </summary>
        Info, 

        /// <summary>
        /// Warning
        /// </summary>
        Warn, 

        /// <summary>
        /// Error
        /// </summary>
        Error, 

        /// <summary>
        /// Fatal
        /// </summary>
        Fatal
    }

    /// <summary>
    /// Defines Execution mode
    /// Enum must be aligned with IF-ESD-012(DATNUM_EXEC_MODE_TYPE in ESDTipes.h)
    /// </summary>
    public enum ExecutionMode
    {
        #region Members
        /// <summary>
        /// REAL TIME MODE
        /// </summary>
        REAL_TIME_MODE = 0, 

        /// <summary>
        /// CYCLE TO CYCLE MODE
        /// </summary>
        CYCLE_TO_CYCLE_MODE = 1,

        /// <summary>
        /// INVALID EXECUTION MODE
        /// </summary>
        INVALID_MODE = 2,
        #endregion
    }

    /// <summary>
    /// Error Code for the APIs
    /// Enum must be aligned with ErrorStatusCode defined in TcmtRpc_Common.xml
    /// </summary>
    public enum ErrorCode 
    {
        /// <summary>
        /// Operation was successful.
        /// </summary>
        SUCCESS_CODE = 0, 

        /// <summary>
        /// Invalid SCS.
        /// </summary>
        INVALID_SCS = 1,

        /// <summary>
        /// Logic Simulator is not running.
        /// </summary>
        LOGIC_SIMULATOR_NOT_RUNNING,

        /// <summary>
        /// Connection Failed.
        /// </summary>
        CONNECTION_FAILED,

        /// <summary>
        /// Disconnection Failed.
        /// </summary>
        DISCONNECTION_FAILED,

        /// <summary>
        /// Start SCS Failed
        /// </summary>
        START_SCS_FAILED,
        
        /// <summary>
        /// Stop SCS Failed
        /// </summary>
        STOP_SCS_FAILED,
        
        /// <summary>
        /// Start Async Operation Failed
        /// </summary>
        START_ASYNC_FAILED,
        
        /// <summary>
        /// Start Async Server Failed
        /// </summary>
        START_ASYNC_SERVER_FAILED,
        
        /// <summary>
        /// Stop Async Server Failed
        /// </summary>
        STOP_ASYNC_SERVER_FAILED,
        
        /// <summary>
        /// Read Failed
        /// </summary>
        READ_FAILED,
        
        /// <summary>
        /// Write Failed
        /// </summary> 
        WRITE_FAILED,
        
        /// <summary>
        /// Register Variable Failed
        /// </summary>
        REGISTER_VARIABLES_FAILED,
        
        /// Lock Variables Failed
        LOCK_FAILED,
        
        /// Unlock Variables Failed
        UNLOCK_FAILED,
        
        /// Get Lock Status Failed
        GET_LOCK_STATUS_FAILED = 16,
        
        /// Set Scan Time Failed
        SET_SCAN_TIME_FAILED,

        /// Execute Failed.
        EXECUTE_FAILED,

        /// Change Execution Mode Failed.
        CHANGE_EXECUTION_MODE_FAILED,

        /// SCS Channel is not initialized.
        SCS_CHANNEL_NOT_INITIALIZED,

        /// Workbench instance already exists.
        WORKBENCH_INSTANCE_ALREADY_EXISTS,

        /// SCS is Running
        SCS_STILL_RUNNING,

        /// Variable Type is Invalid
        INVALID_VARIABLE_TYPE,

        /// Change Configuration Mode Failed
        CHANGE_CONFIGURATION_MODE_FAILED,

        /// Set Scantime Failed
        SET_SCANTIME_FAILED,

        /// Lock ModulesFailed
        LOCK_MODULES_FAILED,

        /// Unlock Modules Failed
        UNLOCK_MODULES_FAILED,

        /// Async is not Running
        ASYNC_NOT_RUNNING,

        /// Exception Occured
        EXCEPTION_OCCURED,

        /// Get Module lock status Failed
        GET_MODULE_LOCK_STATUS_FAILED,

        /// Invalid string format
        INVALID_STRING_FORMAT,

        /// Get SCS Status Failed
        GET_SCS_STATUS_FAILED,

        /// Start Workbench Debug Failed
        START_WORKBENCH_DEBUG_FAILED,

        /// Stop Workbench Debug Failed
        STOP_WORKBENCH_DEBUG_FAILED,

        /// SCS Channel is already initialized.
        SCS_ALREADY_INITIALIZED,

        /// SCS Channel is not initialized
        SCS_NOT_INITIALIZED,

        /// Lock All modules failed
        LOCKALL_MODULES_FAILED,

        /// Unlock All modules failed
        UNLOCKALL_MODULES_FAILED,

        /// Lock all input modules failed
        LOCKALL_INPUT_MODULES_FAILED,

        /// Unlock all input modules failed
        UNLOCKALL_INPUT_MODULES_FAILED,

        /// Lock all output modules failed
        LOCKALL_OUTPUT_MODULES_FAILED,

        /// Unlock all output modules failed
        UNLOCKALL_OUTPUT_MODULES_FAILED, 

        /// Start Debug Failed.
        START_DEBUG_FAILED,

        /// Start Logic Simulator failed.
        START_LOGIC_SIMULATOR_FAILED,

        /// Debug session for Workbench or Ethernet configurator is currently in progress.
        DEBUG_SESSION_CURRENTLY_IN_PROGRESS,

        /// Logic Simulator session is currently in progress.
        LOGIC_SIMULATOR_SESSION_IN_PROGRESS,

        /// Workbench is not in Logic Simulator Debug mode.
        WORKBENCH_NOT_IN_DEBUG_MODE,
        
        /// Unauthorized user
        UNAUTHORIZED_USER,
        
        /// Communication Failed
        COMMUNICATION_ERROR,

        /// Exceeded Time Out Limit.
        EXCEEDED_TIMEOUT,

        /// One or more variable(s) remains locked.
        LOCKED_VARIABLES_REMAIN,

        /// SCS Project in use
        SCS_PROJECT_IN_USE,

        /// Lock session failed
        LOCK_SESSION_FAILED,

        /// Database access failed.
        DATABASE_ACCESS_FAILED,

        /// Plcase login to Workbench before performing any action.
        WORKBENCH_AUTHENTICATION_REQUIRED
    }

    /// <summary>
    /// Define simulator type
    /// </summary>
    public enum SCSType 
    {
        /// <summary>
        /// Centum Test Function
        /// </summary> 
        CENTUM_TESTFUNC = 0, 
        
        /// <summary>
        /// Logic Simulator
        /// </summary>
        LOGIC_SIMULATOR = 1, 
        
        /// <summary>
        /// Real SCS
        /// </summary>
        REAL_SCS = 2, 
        
        /// <summary>
        /// Undefined SCS
        /// </summary>
        UNDEFINED_SIMULATORTYPE = 3
    }

    /// <summary>
    /// All is value 0, so an unset ModuleType field or default(ModuleType) means both input and
    /// output modules.
    /// </summary>
    public enum ModuleType
    {
        /// <summary>
        /// Both input and output modules
        /// </summary>
        All = 0,

        /// <summary>
        /// Only input modules
        /// </summary>
        Input,

        /// <summary>
        /// Only output modules
        /// </summary>
        Output
    }

    /// <summary>
    /// Defines the module lock states.
    /// </summary>
    public enum ModuleLockState 
    {
        /// <summary>
        /// Module lock status unknown
        /// </summary>
        MODULE_LOCK_STATUS_UNKNOWN = 0, 

        /// <summary>
        /// Module locked
        /// </summary>
        MODULE_LOCKED = 1, 

        /// <summary>
        /// Module not locked
        /// </summary>
        MODULE_NOT_LOCKED = 2, 

        /// <summary>
        /// Module partially locked
        /// </summary>
        MODULE_PARTIALLY_LOCKED = 3,

        /// <summary>
        /// Module lock status not available
        /// </summary>
        MODULE_LOCK_STATUS_NOT_AVAILABLE = 4
    }
}
