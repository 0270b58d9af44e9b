using System.Collections.Generic;

namespace ValreRex.VDMCore.Interfaces
{
    public enum CommonAttributeKeys
    {
        DataElementType = 1,
        MappingOrientation,
        MappingStartDirection,
        MappingEndDirection,
        IsExplicitOutput,
        IsExplicitInput,
        DataElementInfo,

        // Other names of the same keys (layout, AUTOSAR layer, views)
        SourceHandleDirection = MappingStartDirection,
        TargetHandleDirection = MappingEndDirection,
        MappingDirectionSource = MappingStartDirection,
        MappingDirectionTarget = MappingEndDirection,
        CurrentView = DataElementInfo
    }

    /// <summary>
    /// Interface für das DataModel, also die eigentliche Datenstruktur
    /// </summary>
    public interface IModel : IInterfaceElement
    {
        IContainerGroup ContainerGroup { get; set; }  // Wurzelcontainer für alle Container, die das Model enthält
        List<IMapping> Mappings { get; set; }  // Mappingliste, die alle Verbindungen/Transformationen enthält
        bool AreElementsFilteredOut { get; set; }
    }
}
