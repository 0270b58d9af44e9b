/*
 * Holds a software component's short name, component type, edition, description and path, all
 * fixed at construction. Alongside these it carries a Ports list that starts empty and is filled
 * by other code. The path is converted to its string form once, in the constructor, and that
 * string also serves as the component's IPathLabeled label.
 */
using System.Collections.Generic;

namespace App.AutosarModel
{
    internal class SwComponent : IPathLabeled
    {
        private readonly string shortName;
        private readonly string edition;
        private readonly ValreRex.VDM.Autosar.eAutosarComponentType componentType;
        private readonly string description;
        private readonly string pathString;
        private readonly ICollection<Port> ports = new List<Port>();

        public SwComponent(string shortName, ValreRex.VDM.Autosar.eAutosarComponentType type, string edition, string description, ArxmlPath path)
        {
            this.shortName = shortName;
            componentType = type;
            this.edition = edition;
            this.description = description;
            pathString = path.ToPathString();
        }

        public string ShortName => shortName;
        public string Edition => edition;
        public ValreRex.VDM.Autosar.eAutosarComponentType ComponentType => componentType;
        public string Description => description;
        public string Path => pathString;
        string IPathLabeled.Label => Path;
        /// <summary>
        /// Returns the live list rather than a copy, so ports added through this property stay
        /// attached to the component.
        /// </summary>
        public ICollection<Port> Ports => ports;
    }
}
