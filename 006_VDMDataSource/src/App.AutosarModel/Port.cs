/*
 * A component port with its short name, direction and interface; its path string is computed once
 * at construction and doubles as its label for path-based comparison.
 */
using ValreRex.VDM.Autosar;

namespace App.AutosarModel
{
    internal class Port : IPathLabeled
    {
        private readonly string shortName;
        private readonly PortDirection portType;
        private readonly string pathString;
        private readonly PortInterfaceDescriptor portInterface;

        public Port(string shortName, PortDirection portType, PortInterfaceDescriptor portInterface, ArxmlPath path)
        {
            this.shortName = shortName;
            this.portType = portType;
            this.portInterface = portInterface;
            pathString = path.ToPathString();
        }

        public string ShortName => shortName;
        public PortDirection PortType => portType;
        public string Path => pathString;
        string IPathLabeled.Label => Path;
        /// <summary>
        /// Recomputed on each read by asking the interface to classify this port's direction.
        /// </summary>
        public eAutosarPortType AutosarPortType => PortInterface.GetPortType(PortType);
        public PortInterfaceDescriptor PortInterface => portInterface;
    }
}
