namespace ValreRex.VDM.Autosar.Dtos
{
    /// <summary>
    /// A runnable of an atomic component, stored in the container attribute <see cref="eAutosarAttributes.AutosarRunnables"/>.
    /// </summary>
    public class RunnableDto
    {
        public string ShortName { get; set; }

        public eRunnableType Type { get; set; }

        public RunnableAccessDto[] RunnableAccesses { get; set; }
    }

    /// <summary>
    /// How a runnable accesses one port.
    /// </summary>
    public class RunnableAccessDto
    {
        /// <summary>
        /// The identifier of the port (its data element).
        /// </summary>
        public string PortIdentifier { get; set; }

        public eRunnableAccessType[] Types { get; set; }
    }
}
