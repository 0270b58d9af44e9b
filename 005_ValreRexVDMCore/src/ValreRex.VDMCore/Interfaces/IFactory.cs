/*
 * Contract for an externally pluggable factory that builds model elements from a name, a numeric
 * type and an identifier. The create methods are named get-or-create, while the retrieval methods
 * look elements up in a pool by identifier alone.
 */
namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface für Objektfabriken, die von extern eingebunden werden können
    /// </summary>
    public interface IFactory
    {
        // Create-Methoden
        IContainer GetOrCreateContainer(string name, int type, string identifier);
        IContainerGroup GetOrCreateContainerGroup(string name, int type, string identifier);
        IDataElement GetOrCreateDataElement(string name, int type, string identifier);
        IMappingGroup GetOrCreateMappingGroup(string name, int type, string identifier);
        ISingleMapping GetOrCreateSingleMapping(string name, int type, string identifier);
        /// <summary>
        /// This overload also sets the input and output data elements, their containers and the
        /// active flag in the same call.
        /// </summary>
        ISingleMapping GetOrCreateSingleMapping(string name, int type, string identifier, IDataElement input, IContainer inputContainer, bool isActive, IDataElement output, IContainer outputContainer);
        IModel GetOrCreateModel(string name, int type, string identifier);
        /// <summary>
        /// Produces a model from an existing source model rather than from a name and identifier.
        /// </summary>
        IModel CloneModel(IModel sourceModel);

        // Poolbasierte Retrieval-Methoden
        IContainer GetContainer(string identifier);
        IContainerGroup GetContainerGroup(string identifier);
        IDataElement GetDataElement(string identifier);
        ISingleMapping GetSingleMapping(string identifier);
        IMappingGroup GetMappingGroup(string identifier);
        IModel GetModel(string identifier);
    }
}
