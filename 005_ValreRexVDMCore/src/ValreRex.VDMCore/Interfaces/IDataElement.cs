namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface für Datenelemente (Ports, Signale), die Ein- und Ausgänge der Mappings sind
    /// </summary>
    public interface IDataElement : IInterfaceElement
    {
    }
}
