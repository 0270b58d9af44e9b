using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// <para>This class filters the data objects base on their name.</para>
    /// </summary>
    public class SimpleDataElementNameFilter : DataElementNameFilter
    {
        /// <summary>
        /// Creates a filter that matches data elements by their name.
        /// </summary>
        public SimpleDataElementNameFilter(string filterString, bool removeUnconnectedComponents, IFilter filter = null) : base(Name, Description, filterString, removeUnconnectedComponents, filter)
        {

        }

        /// <summary>
        /// Name of this filter.
        /// </summary>
        public const string Name = "Port ShortName";
        /// <summary>
        /// Describes the function of this filter.
        /// </summary>
        public const string Description = "Filters the ports by ShortName.\r\nThe filter is case-insensitive and supports wildcards.\r\nYou can specify more than one filter, separated by a comma. Example: *RatSeg*, NEng*";

        /// <inheritdoc cref="DataElementNameFilter.GetWildcard"/>
        protected override MultiWildcard GetWildcard(IModel model)
        {
            return new MultiWildcard(FilterString, ',', true);
        }
    }
}
