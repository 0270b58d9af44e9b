/*
 * Keeps the interface elements of a model whose attribute under a given key equals a given value,
 * by handing a key-and-value check to a ContainerCriteriaFilter each time the filter runs.
 */
using System;

using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace App.Filters
{
    internal class ContainerAttributeFilter : BaseFilter
    {
        private readonly object _attribute;

        private readonly string _attributeType;

        public ContainerAttributeFilter(object attribute, string attributeType)
            : base(null, "Container Attribute Filter", "")
        {
            _attribute = attribute;
            _attributeType = attributeType;
        }

        public ContainerAttributeFilter(object attribute, string attributeType, IFilter additionalFilter)
            : base(additionalFilter, "Container Attribute Filter", "")
        {
            _attribute = attribute;
            _attributeType = attributeType;
        }

        protected override IModel Filter(IModel model)
        {
            return new ContainerCriteriaFilter(QueryElements).UseFilter(model);
        }

        private bool QueryElements(IInterfaceElement interfaceElement)
        {
            // ContainsKey stops the indexer from being read for a missing key. object.Equals
            // accepts nulls, so a null value matches only a stored null, and a boxed int 5 does
            // not match 5L.
            return interfaceElement.Attributes.ContainsKey(_attributeType) && object.Equals(interfaceElement.Attributes[_attributeType], _attribute);
        }
    }
}
