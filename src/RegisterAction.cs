namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    /// <summary>
    /// Async variable registration actions
    /// </summary>
    public enum RegisterAction
    {
         /// <summary>
         /// Register async variables
         /// </summary>
         REGISTER_ASYNC_VARIABLES = 0,

         /// <summary>
         /// Register more async variables
         /// </summary>
         REGISTER_MORE_ASYNC_VARIABLES,
                
         /// <summary>
         /// Unregister async variables
         /// </summary>
         UNREGISTER_ASYNC_VARIABLES
    }
}
