namespace ValreRex.VDMCore.FilterFramework
{
    public static class FilterExtensions
    {
        #region IPrioritizableFilter-Methods

        /// <summary>
        ///     Returns the priority of a filter instance. If the filter doesnt have a priority, a default priority will be returned instead.
        /// </summary>
        /// <param name="filter">
        ///     Filter to retrieve the priority from
        /// </param>
        public static int GetPriority(this IFilter filter)
        {
            return (filter as IPrioritizableFilter)?.Priority ?? 0;
        }

        #endregion IPrioritizableFilter-Methods
    }
}
