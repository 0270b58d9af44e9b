using System.Collections.Generic;

namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Basis Interface for all data structures, the Data Import creates (Inputs, Outputs, Maps and DataModel).
    /// So all classes, which inherit these interfaces can use serialization.
    /// </summary>
    public interface IInterfaceElement
    {
        string Name { get; }
        int Type { get; }
        string Identifier { get; }
        string NameWithVersion { get; set; }
        Dictionary<string, object> Attributes { get; set; }
    }
}
