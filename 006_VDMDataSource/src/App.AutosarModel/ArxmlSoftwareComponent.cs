using System.Collections.Generic;

namespace App.AutosarModel
{
    /// <summary>
    /// An atomic software component with the runnables of its internal behaviors.
    /// </summary>
    internal class ArxmlSoftwareComponent : SwComponent
    {
        private readonly ICollection<Runnable> runnables = new List<Runnable>();

        public ArxmlSoftwareComponent(string shortName, ValreRex.VDM.Autosar.eAutosarComponentType type, string edition, string description, ArxmlPath path)
            : base(shortName, type, edition, description, path) { }

        public ICollection<Runnable> Runnables => runnables;
    }
}
