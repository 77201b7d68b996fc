namespace Welbetor.IA.iPCS.ChronusENG.Client.RS.ExternalTest.Common
{
    /// <summary>
    /// Defines module information set by user
    /// </summary>
    public class ModuleInfo
    {
        /// <summary>
        /// Initializes a new instance of the ModuleInfo class.
        /// </summary>
        /// <param name="node">Node number of module</param>
        /// <param name="unit">Unit number of module</param>
        /// <param name="slot">Slot/Pid number of module</param>        
        public ModuleInfo(uint node, uint unit, uint slot)
        {
            // Values are stored as given, with no range check. Zero is accepted for node, unit and
            // slot.
            this.Node = node;
            this.Unit = unit;
            this.Slot = slot;            
        }

        /// <summary>
        /// Gets node number of module
        /// </summary>
        public uint Node
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets unit number of module
        /// </summary>
        public uint Unit
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets slot/pid number of module
        /// </summary>
        public uint Slot
        {
            get;
            private set;
        }
    }
}
