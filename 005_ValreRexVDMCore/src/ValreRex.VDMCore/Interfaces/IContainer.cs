using System.Collections.Generic;

namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface, das die Einzelcontainer und Containergruppen repräsentiert
    /// </summary>
    public interface IContainer : IInterfaceElement
    {
        bool IsGroup { get; }

        string Description { get; set; }
    }

    /// <summary>
    /// Interface für Containergruppen
    /// </summary>
    public interface IContainerGroup : IContainer
    {
        List<IContainer> Containers { get; set; }

        List<IContainer> GetAllContainers();
        List<IContainer> GetAllContainersOrderedHierarchically(System.Func<IContainer, object> propertyForSecondaryOrder);
    }
}
