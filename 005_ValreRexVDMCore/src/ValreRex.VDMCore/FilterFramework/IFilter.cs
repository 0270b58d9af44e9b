using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// A filter of the VDM model: hides or combines containers and mappings.
    /// </summary>
    public interface IFilter
    {
        string FilterName { get; }

        string FilterDescription { get; }

        /// <summary>
        /// Returns the filtered model; the given model stays unchanged.
        /// </summary>
        IModel UseFilter(IModel model);
    }

    /// <summary>
    /// A filter that tells whether it hides elements of the model (and is not merely rearranging them).
    /// </summary>
    public interface ISemanticFilter
    {
        bool FiltersOutElements { get; }
    }

    /// <summary>
    /// A filter with a priority: filters of a <see cref="FilterGroup"/> run from the highest priority down.
    /// </summary>
    public interface IPrioritizableFilter
    {
        int Priority { get; }
    }

    /// <summary>
    /// A filter that reads attributes through the data provider of the host.
    /// </summary>
    public interface ISetDataProvider
    {
        void SetDataProvider(IDataProvider dataProvider);
    }

    /// <summary>
    /// A filter that the user can configure.
    /// </summary>
    public interface IConfigurable
    {
        /// <summary>
        /// Text describing the current configuration.
        /// </summary>
        string Configuration { get; }

        void Configure();

        void Reset();
    }
}
