using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// <para>Baseclass for DataElementNameFilters. DataElementNameFilters are filters that filter base on DataElement/Port names, which can be either the input and/or the output of a ISingleMapping.</para>
    /// </summary>
    public abstract class DataElementNameFilter : BaseFilter
    {
        #region Fields & Properties
        private readonly string _filterString;
        /// <summary>Gets the filter string input by the user.</summary>
        protected string FilterString
        {
            get { return _filterString; }
        }
        private readonly bool _removeUnconnectedComponents;
        private bool RemoveUnconnectedComponents
        {
            get { return _removeUnconnectedComponents; }
        }
        #endregion

        /// <inheritdoc cref="BaseFilter.BaseFilter"/>
        /// <param name="filterString">The string by which dataelements need to be filtered.</param>
        /// <param name="removeUnconnectedComponents">When <see langword="true"/>, containers that are not connected to any of the remaining mappings are removed as well. When <see langword="false"/> only the non-matching mappings are removed.</param>
        protected DataElementNameFilter(string name, string description, string filterString, bool removeUnconnectedComponents, IFilter filter = null) : base(filter, name, description)
        {
            this._filterString = filterString ?? string.Empty;
            this._removeUnconnectedComponents = removeUnconnectedComponents;
        }

        /// <summary>
        /// Returns a MultiWildcard object to determine if a string (name) matches the filterstring of this filter.
        /// </summary>
        protected abstract MultiWildcard GetWildcard(IModel model);

        /// <inheritdoc cref="BaseFilter.Filter"/>
        protected override IModel Filter(IModel model)
        {
            MultiWildcard wildcard = GetWildcard(model);

            //Remove all mapping that doesnt match the wildcard first
            model.Mappings.RemoveAll(x => !ContainsMatchInMapping(x, wildcard));

            if (RemoveUnconnectedComponents)
            {
                var connectedContainers = model.Mappings.SelectMany(GetContainersFromMapping).ToArray();

                //Remove all unconnected nodes
                FilterHelper.RemoveNotMatchingContainers(model, x=> connectedContainers.Contains(x) || x is IContainerGroup group && group.Containers.Any());
            }
            return model;
        }

        private IEnumerable<IContainer> GetContainersFromMapping(IMapping mapping)
        {
            switch (mapping)
            {
                case ISingleMapping mappingObj:
                    return GetContainersFromMapping(mappingObj);
                case IMappingGroup groupObj:
                    return groupObj.SingleMappings.SelectMany(GetContainersFromMapping);
                default:
                    throw new ArgumentException($"Unexpected type of mapping: {mapping.GetType()}");
            }
        }

        private IEnumerable<IContainer> GetContainersFromMapping(ISingleMapping singleMapping)
        {
            if(singleMapping.SourceContainer != null)
                yield return singleMapping.SourceContainer;
            if (singleMapping.TargetContainer != null)
                yield return singleMapping.TargetContainer;
        }

        private bool ContainsMatchInMapping(IMapping mapping, MultiWildcard multiWildcard)
        {
            if (mapping.IsGroup)
            {
                var groupMapping = (IMappingGroup)mapping;
                return groupMapping.SingleMappings.Any(x => ContainsMatchInMapping(x, multiWildcard));
            }
            else
            {
                var singleMapping = (ISingleMapping)mapping;
                var source = singleMapping.Output;
                var target = singleMapping.Input;

                return (source != null && multiWildcard.IsMatch(source.Name)) || (target != null && multiWildcard.IsMatch(target.Name));
            }
        }
    }
}
