using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Common;
using ValreRex.Toolbox.DevTools.Extensions;


namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface of the extension methods for interface elements
    /// </summary>
    public static class ElementExtensions
    {
        /// <summary>
        /// Determines whether the element has a specified type.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="type">The type to be checked against.</param>
        public static bool HasType(this IInterfaceElement element, InterfaceElementTypes type)
        {
            return element != null && element.Type == (int)type;
        }

        /// <summary>
        /// Determines whether the specified container is a customer-defined container.
        /// </summary>
        /// <param name="container">The container.</param>
        public static bool IsCsAdpContainer(this IInterfaceElement container)
        {
            return HasType(container, InterfaceElementTypes.CsAdpContainer);
        }
        /// <summary>
        /// Determines whether the specified container is a main interface.
        /// </summary>
        /// <param name="container">The container.</param>
        public static bool IsBusAdpContainer(this IInterfaceElement container)
        {
            return HasType(container, InterfaceElementTypes.BusAdpContainer);
        }
        /// <summary>
        /// Determines whether the specified container is a system constant container.
        /// </summary>
        /// <param name="container">The container.</param>
        public static bool IsSystemConstantContainer(this IInterfaceElement container)
        {
            return HasType(container, InterfaceElementTypes.SystemConstantContainer);
        }
        /// <summary>
        /// Determines whether the specified container is a system constant.
        /// </summary>
        /// <param name="container">The container.</param>
        public static bool IsSystemConstant(this IInterfaceElement container)
        {
            return HasType(container, InterfaceElementTypes.SystemConstant);
        }
        /// <summary>
        /// Determines whether the specified mapping is a system constant mapping (meaning one side is sys const).
        /// </summary>
        /// <param name="singleMapping">The single mapping.</param>        
        public static bool IsSystemConstantMapping(this ISingleMapping singleMapping)
        {
            // One of both needs to be existent, otherwise isn't a correct mapping!
            return (singleMapping.Input == null || singleMapping.Input.IsSystemConstant()) &&
                (singleMapping.Output == null || singleMapping.Output.IsSystemConstant());
        }
        /// <summary>
        /// Finds all single mappings (aka getting them from the groups)
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static IEnumerable<ISingleMapping> GetAllSingleMappings(this IModel model)
        {
            return model.Mappings.SelectMany(GetAllSingleMappings);
        }
        /// <summary>
        /// Finds all single mappings (aka getting them from the groups) for the single mapping
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        public static IEnumerable<ISingleMapping> GetAllSingleMappings(this IMapping mapping)
        {
            if (mapping.IsGroup)
            {
                foreach (var singleMapping in ((IMappingGroup)mapping).SingleMappings)
                {
                    yield return singleMapping;
                }
            }
            else
            {
                yield return (ISingleMapping)mapping;
            }
        }
        /// <summary>
        /// Adds an attribute to the element
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public static void AddAttribute(this IInterfaceElement element, CommonAttributeKeys key, object value)
        {
            element.Attributes.Add(key.ToMappedString(), value);
        }
        /// <summary>
        /// Adds an attribute to the element if no attribute with that key has already been set
        /// This is useful for attributes defined in the model YAML file.
        /// It allows the parser to override our settings from the YAML file!
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public static void AddAttributeIfNotContained(this IInterfaceElement element, CommonAttributeKeys key, object value)
        {
            element.Attributes.AddIfKeyNotContained(key.ToMappedString(), value);
        }

        /// <summary>
        /// Returns the name of the element given the settings
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>The name based on Settings</returns>
        public static string GetDisplayName(this IInterfaceElement element, Settings settings)
        {
            // should we use the version
            if (settings != null && settings.ShowVersionNumbers && element.NameWithVersion != null)
            {
                return element.NameWithVersion;
            }
            else
            {
                return element.Name;

            }
        }

        public static string BuildDisplayText(this IEnumerable<IMapping> mappings, Settings settings)
        {
            return mappings.Select(x => x.GetDisplayName(settings)).OrderBy(x => x).ToCombinedString(Environment.NewLine);
        }


        /// <summary>
        /// Gets all parents for the specified container group and including the container id itself.
        /// </summary>
        /// <param name="containerGroup">The container group.</param>
        /// <param name="completeModel">The model.</param>
        public static IEnumerable<IContainerGroup> GetParentsIncludingSelf(this IContainerGroup containerGroup,
            IModel completeModel)
        {
            var allContainerGroups = completeModel.ContainerGroup.GetAllContainers().OfType<IContainerGroup>().ToArray();

            return containerGroup.InternalGetParentsIncludingSelf(allContainerGroups).Reverse();
        }

        private static IEnumerable<IContainerGroup> InternalGetParentsIncludingSelf(this IContainerGroup containerGroup,
            IContainerGroup[] allContainerGroups)
        {
            var currentlyProcessedGroup = containerGroup;

            while (currentlyProcessedGroup != null)
            {
                yield return currentlyProcessedGroup;

                currentlyProcessedGroup = currentlyProcessedGroup.GetParent(allContainerGroups);
            }
        }

        /// <summary>
        /// Gets the parent container group for the specified child container.
        /// </summary>
        /// <param name="childContainer">The child container.</param>
        /// <param name="completeModel">The model.</param>
        public static IContainerGroup GetParent(this IContainer childContainer, IModel completeModel)
        {
            var allContainerGroups = completeModel.ContainerGroup.GetAllContainers().OfType<IContainerGroup>();

            return childContainer.GetParent(allContainerGroups);
        }

        private static IContainerGroup GetParent(this IContainer childContainer,
            IEnumerable<IContainerGroup> allContainerGroups)
        {
            return allContainerGroups.FirstOrDefault(containerGroup => containerGroup.Containers.Any(x => x.Identifier == childContainer.Identifier));
        }

        /// <summary>
        /// returns the root container group of the model we should use.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="desiredRootGroup">The desired root group or null, which indicated that root group of the model should be returned</param>
        public static IContainerGroup FindActiveRootGroup(this IModel model, IContainerGroup desiredRootGroup)
        {
            return desiredRootGroup ?? model?.ContainerGroup;
        }

        /// <summary>
        /// Marks the given mapping as an explicit output (belongs to output container and is not a dummy mapping not belonging to any container)
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public static void MarkAsExplicitOutput(this ISingleMapping mapping, bool value = true)
        {
            mapping.AddAttributeIfNotContained(CommonAttributeKeys.IsExplicitOutput, value);
        }

        /// <summary>
        /// Marks the given mapping as an explicit input (belongs to input container and is not a dummy mapping not belonging to any container)
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public static void MarkAsExplicitInput(this ISingleMapping mapping, bool value = true)
        {
            mapping.AddAttributeIfNotContained(CommonAttributeKeys.IsExplicitInput, value);
        }

        /// <summary>
        /// Determines whether the specified mapping is explicit input.
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        public static bool IsExplicitInput(this ISingleMapping mapping)
        {
            return CheckCommonAttributeAsBool(CommonAttributeKeys.IsExplicitInput, mapping);
        }

        /// <summary>
        /// Determines whether the specified mapping is explicit output.
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        public static bool IsExplicitOutput(this ISingleMapping mapping)
        {
            return CheckCommonAttributeAsBool(CommonAttributeKeys.IsExplicitOutput, mapping);
        }

        /// <summary>
        /// Checks the common attribute as bool.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        private static bool CheckCommonAttributeAsBool(CommonAttributeKeys key, IInterfaceElement element)
        {
            var attributeKey = key.ToMappedString();
            return element.Attributes.ContainsKey(attributeKey) && (bool)element.Attributes[attributeKey];
        }

        /// <summary>
        /// Gets the data element info. Used when the data element does not come from a model but from a database connection
        /// </summary>
        /// <param name="dataElement">The data element.</param>
        /// <returns>The data element info or null if not found or of wrong type</returns>
        public static DataElementInfo GetDataElementInfo(this IDataElement dataElement)
        {
            return dataElement.Attributes.TryGetValue(CommonAttributeKeys.DataElementInfo.ToMappedString(),
                out var dataElementInfo)
                ? dataElementInfo as DataElementInfo
                : null;
        }
    }
}
