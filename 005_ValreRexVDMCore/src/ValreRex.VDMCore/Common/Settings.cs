namespace ValreRex.VDMCore.Common
{
    /// <summary>
    /// The display settings the user chose for the views.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Whether names are shown with their version numbers (<see cref="Interfaces.IInterfaceElement.NameWithVersion"/>).
        /// </summary>
        public bool ShowVersionNumbers { get; set; }

        /// <summary>
        /// Whether the mappings of the overview are labelled.
        /// </summary>
        public bool ShowMappingLabels { get; set; }
    }
}
