/*
 * Abstract base for filters that only passes the chained filter, name and description on to
 * BaseFilter.
 */
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    public abstract class CustomFilter : BaseFilter
    {
        protected CustomFilter(IFilter filter, string name, string description)
            : base(filter, name, description)
        {
        }
    }
}
