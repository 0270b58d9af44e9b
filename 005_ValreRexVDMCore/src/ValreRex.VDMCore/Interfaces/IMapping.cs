namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface für Mappings. Mapping ist auch das, was auf den Verbindungslinien angezeigt wird,
    /// die dadurch selektiert werden (Action).
    /// Bezeichnungen: Transformation, Function, Calculation
    /// </summary>
    public interface IMapping : IInterfaceElement
    {
        bool IsGroup { get; }  // Gruppe?
        bool IsActive { get; set; }

        IContainer TargetContainer { get; set; }
        IContainer SourceContainer { get; set; }
    }
}
