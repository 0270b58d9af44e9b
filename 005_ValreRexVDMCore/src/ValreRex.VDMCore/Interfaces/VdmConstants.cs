using ValreRex.VDMCore.Common;
using System.Windows;

namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Common constant and utility functions needed for VDM2 implementation
    /// </summary>
    public static class VdmConstants
    {
        /// <summary>
        /// The unassigned container identifier
        /// </summary>
        public const string UnassignedContainerId = "Generated_Container_Unassigned";

        /// <summary>
        /// The unassigned container Name
        /// </summary>
        public const string UnassignedContainerName = "Unassigned";

        public const double FontSize = 12;

        public static readonly Thickness TextMargin = new Thickness(2.0);
    }
}
