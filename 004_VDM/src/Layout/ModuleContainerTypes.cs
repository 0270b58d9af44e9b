namespace ValreRex.VDM.Autosar.Layout
{
    /// <summary>
    /// Container types of the module layout.
    /// </summary>
    public static class AutosarContainer
    {
        /// <summary>
        /// The root of a module: a composition of one atomic component and at most one parameter component.
        /// </summary>
        public const int Module = (int)eAutosarComponentType.Module;
    }

    /// <summary>
    /// Container types within a module.
    /// </summary>
    public static class ContainerType
    {
        /// <summary>
        /// The parameter ("para") container of a module.
        /// </summary>
        public const int Module = (int)eAutosarComponentType.ParameterComponent;
    }
}
