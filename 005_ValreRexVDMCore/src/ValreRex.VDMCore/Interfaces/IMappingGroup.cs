using System.Collections.Generic;

namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Mapping Gruppen sind Mappings mit Singlemappings als Untereinträge
    /// </summary>
    public interface IMappingGroup : IMapping
    {
        List<ISingleMapping> SingleMappings { get; set; }
    }
}
