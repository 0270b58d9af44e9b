/*
 * A software component that also owns its child components and the connectors between them, both
 * held in lists created empty with the object and exposed directly, so callers fill them after
 * construction.
 */
using System.Collections.Generic;

namespace App.AutosarModel
{
    internal class CompositionComponent : SwComponent
    {
        private readonly ICollection<SwComponent> subComponents = new List<SwComponent>();
        private readonly ICollection<Connector> connectors = new List<Connector>();

        public CompositionComponent(string shortName, ValreRex.VDM.Autosar.eAutosarComponentType type, string edition, string description, ArxmlPath path)
            : base(shortName, type, edition, description, path) { }

        public ICollection<SwComponent> SubComponents => subComponents;
        public ICollection<Connector> Connectors => connectors;
    }
}
