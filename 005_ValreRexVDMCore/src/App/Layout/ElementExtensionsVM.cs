/*
 * Adds a direction entry to the attributes of a mapping view model's underlying mapping. The key
 * is the attribute key's mapped string and the value is the direction's enum name.
 */
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Mappings;
using DevToolsExtensions = ValreRex.Toolbox.DevTools.Extensions;

namespace App.Layout
{
    /// <summary>
    /// Extension Functions for viewmodel stuff
    /// </summary>
    internal static class MappingViewModelExtensions
    {
        public static void AddDirectionAttributeIfMissing(this IMappingViewModel mappingViewModel, CommonAttributeKeys attributeKey, MappingDirection mappingDirection)
        {
            var model = mappingViewModel.Mapping;
            string keyValue = attributeKey.ToMappedString();
            // An existing key keeps its value, so repeat calls never overwrite it.
            if (!model.Attributes.ContainsKey(keyValue))
            {
                model.Attributes.Add(keyValue, mappingDirection.ToString());
            }
        }
    }

}
