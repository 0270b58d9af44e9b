using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;
using ValreRex.Toolbox.DevTools.Extensions;

namespace ValreRex.VDM.Autosar
{
    public static class AutosarExtensions
    {
        #region MappingCheckExtensions

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar module to an Autosar atomic component.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows a module to atomic component connection.</returns>
        public static bool IsModuleToAtomicMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType() == eAutosarComponentType.Module &&
            mappingViewModel.GetTargetType().IsAtomicComponentType();

        /// <summary>
        /// Checks if the given mapping shows the connection from nothing to an Autosar atomic component.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows a nothing to atomic component connection.</returns>
        public static bool IsNothingToAtomicMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.SourceContainerViewModel == null &&
            mappingViewModel.GetTargetType().IsAtomicComponentType();

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar parameter component to an Autosar module.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows a parameter component to module connection.</returns>
        public static bool IsParaToModuleMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsParameterComponent() &&
            mappingViewModel.GetTargetType() == eAutosarComponentType.Module;

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar (provided) parameter component to an Autosar atomic component.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows a parameter component to atomic component connection from a port connected to other components.</returns>
        public static bool IsProvidedParaToAtomicMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsParameterComponent() &&
            mappingViewModel.GetTargetType().IsAtomicComponentType() &&
            mappingViewModel.Mapping.SharesSourcePortWithOtherMapping();

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar (local) parameter component to an Autosar atomic component.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows a parameter component to atomic component connection from a port that is unconnected to other components.</returns>
        public static bool IsLocalParaToAtomicMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsParameterComponent() &&
            mappingViewModel.GetTargetType().IsAtomicComponentType() &&
            !mappingViewModel.Mapping.SharesSourcePortWithOtherMapping();


        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar atomic component to an Autosar module.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows an atomic component to module connection.</returns>
        public static bool IsAtomicToModuleMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsAtomicComponentType() &&
            mappingViewModel.GetTargetType() == eAutosarComponentType.Module;

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar atomic component to nothing.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows an atomic component to nothing connection.</returns>
        public static bool IsAtomicToNothingMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsAtomicComponentType() &&
            mappingViewModel.TargetContainerViewModel == null;

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar (provided) atomic component to an Autosar atomic component.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows an atomic component to atomic component connection from a port connected to other components.</returns>
        public static bool IsProvidedAtomicToAtomicMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsAtomicComponentType() &&
            mappingViewModel.GetTargetType().IsAtomicComponentType() &&
            mappingViewModel.Mapping.SharesSourcePortWithOtherMapping();

        /// <summary>
        /// Checks if the given mapping shows the connection from an Autosar (local) atomic component to an Autosar atomic component.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The state if the mapping shows an atomic component to atomic component connection from a port that is unconnected to other components.</returns>
        public static bool IsLocalAtomicMapping(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetSourceType().IsAtomicComponentType() &&
            mappingViewModel.GetTargetType().IsAtomicComponentType() &&
            !mappingViewModel.Mapping.SharesSourcePortWithOtherMapping();

        #endregion

        #region ComponentCheckExtensions

        /// <summary>
        /// Checks if the given container is an Autosar atomic component.
        /// </summary>
        /// <param name="containerViewModel">The given container.</param>
        /// <returns>The state if the container is an Autosar atomic component.</returns>
        public static bool IsAtomicComponent(this IContainerViewModel containerViewModel) =>
            containerViewModel.Container.IsAtomicComponent();

        /// <summary>
        /// Checks if the given container is an Autosar atomic component.
        /// </summary>
        /// <param name="container">The given container.</param>
        /// <returns>The state if the container is an Autosar atomic component.</returns>
        public static bool IsAtomicComponent(this IContainer container) =>
            ((eAutosarComponentType)container.Type).IsAtomicComponentType();

        /// <summary>
        /// Checks if the given component type is an Autosar atomic component.
        /// </summary>
        /// <param name="componentType">The given component type.</param>
        /// <returns>The state if the component type is an Autosar atomic component.</returns>
        public static bool IsAtomicComponentType(this eAutosarComponentType componentType) =>
            componentType == eAutosarComponentType.ApplicationComponent ||
            componentType == eAutosarComponentType.ComplexDeviceDriverComponent ||
            componentType == eAutosarComponentType.EcuAbstractionComponent ||
            componentType == eAutosarComponentType.SensorActuatorComponent;

        /// <summary>
        /// Checks if the given component type is an Autosar (provided) parameter component.
        /// </summary>
        /// <param name="componentType">The given component type.</param>
        /// <returns>The state if the component type is an Autosar (provided) parameter component.</returns>
        public static bool IsParameterComponent(this eAutosarComponentType componentType) =>
            componentType == eAutosarComponentType.ParameterComponent;

        /// <summary>
        /// Checks if the given container is an Autosar module.
        /// </summary>
        /// <param name="container">The given container.</param>
        /// <returns>The state if the container is an Autosar module.</returns>
        public static bool IsModule(this IContainer container) =>
            IsModuleType(container.Type);

        /// <summary>
        /// Checks if the given container is an Autosar module.
        /// </summary>
        /// <param name="containerViewModel">The given container.</param>
        /// <returns>The state if the container is an Autosar module.</returns>
        public static bool IsModule(this IContainerViewModel containerViewModel) =>
            IsModuleType(containerViewModel.Type);

        /// <summary>
        /// Checks if the given container is an Autosar white box.
        /// </summary>
        /// <param name="containerGroup">The given container.</param>
        /// <returns>The state if the container is an Autosar white box.</returns>
        public static bool IsWhiteBox(this IContainer containerGroup) =>
            IsWhiteBoxType(containerGroup.Type);

        /// <summary>
        /// Checks if the given container is an Autosar white box.
        /// </summary>
        /// <param name="containerViewModel">The given container.</param>
        /// <returns>The state if the container is an Autosar white box.</returns>
        public static bool IsWhiteBox(this IContainerViewModel containerViewModel) =>
            IsWhiteBoxType(containerViewModel.Type);

        /// <summary>
        /// Checks if the given type is an Autosar component type.
        /// </summary>
        /// <param name="container">The given container.</param>
        /// <returns>The state if the type is an Autosar component type.</returns>
        public static bool IsAutosarComponent(this IContainer container) =>
            IsAutosarComponent(container.Type);

        /// <summary>
        /// Checks if the given type is the type "undefined".
        /// </summary>
        /// <param name="container">The given container.</param>
        /// <returns>The state if the type is the type "undefined".</returns>
        public static bool IsUndefinedComponent(this IContainer container) =>
            IsUndefinedComponentType(container.Type);

        /// <summary>
        /// Checks if the given type is an Autosar component type.
        /// </summary>
        /// <param name="containerViewModel">The given container.</param>
        /// <returns>The state if the type is an Autosar component type.</returns>
        public static bool IsAutosarComponent(this IContainerViewModel containerViewModel) =>
            IsAutosarComponent(containerViewModel.Container);

        /// <summary>
        /// Checks if the given type is an Autosar component type.
        /// </summary>
        /// <param name="type">The given type.</param>
        /// <returns>The state if the type is an Autosar component type.</returns>
        public static bool IsAutosarComponent(this int type) =>
            Enum.IsDefined(typeof(eAutosarComponentType), type) && type != (int)eAutosarComponentType.Undefined;


        private static bool IsModuleType(int type) => type == (int)eAutosarComponentType.Module;

        private static bool IsWhiteBoxType(int type) => type == (int)eAutosarComponentType.Subsystem;

        private static bool IsUndefinedComponentType(int type) => type == (int)eAutosarComponentType.Undefined;

        #endregion

        #region FromImageClassSelectors

        /// <summary>
        /// Gets the type of the source container of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The component type of the source container of the given mapping.</returns>
        public static eAutosarComponentType GetSourceType(this IMappingViewModel mappingViewModel)
        {
            if (mappingViewModel.SourceContainerViewModel == null)
                return eAutosarComponentType.Undefined;
            return (eAutosarComponentType)mappingViewModel.SourceContainerViewModel.Type;
        }

        /// <summary>
        /// Gets the type of the target container of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The component type of the target container of the given mapping.</returns>
        public static eAutosarComponentType GetTargetType(this IMappingViewModel mappingViewModel)
        {
            if (mappingViewModel.TargetContainerViewModel == null)
                return eAutosarComponentType.Undefined;
            return (eAutosarComponentType)mappingViewModel.TargetContainerViewModel.Type;
        }

        /// <summary>
        /// Gets the port type of the source port of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The port type of the source port of the given mapping.</returns>
        public static eAutosarPortType GetSourcePortType(this IMappingViewModel mappingViewModel) =>
            GetPortType(mappingViewModel, true);

        /// <summary>
        /// Gets the port type of the target port of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The port type of the target port of the given mapping.</returns>
        public static eAutosarPortType GetTargetPortType(this IMappingViewModel mappingViewModel) =>
            GetPortType(mappingViewModel, false);

        private static eAutosarPortType GetPortType(IMappingViewModel mappingViewModel, bool takeSourcePortType) =>
            GetPortType(mappingViewModel.GetEncapsulatedMapping(), takeSourcePortType);

        /// <summary>
        /// Gets the port type of the source port of the given mapping.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <returns>The port type of the source port of the given mapping.</returns>
        public static eAutosarPortType GetSourcePortType(this IMapping mapping) =>
            GetPortType(mapping, true);

        /// <summary>
        /// Gets the port type of the target port of the given mapping.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <returns>The port type of the target port of the given mapping.</returns>
        public static eAutosarPortType GetTargetPortType(this IMapping mapping) =>
            GetPortType(mapping, false);

        private static eAutosarPortType GetPortType(IMapping mapping, bool takeSourcePortType)
        {
            if (mapping.IsGroup)
                return GetPortType((IMappingGroup)mapping, takeSourcePortType);
            return GetPortType((ISingleMapping)mapping, takeSourcePortType);
        }

        private static eAutosarPortType GetPortType(IMappingGroup mappingGroup, bool takeSourcePortType)
        {
            if (mappingGroup.SingleMappings.Count == 0)
                return eAutosarPortType.Undefined;

            var portType = GetPortType(mappingGroup.SingleMappings.First(), takeSourcePortType);

            if (mappingGroup.SingleMappings.Any(x => !GetPortType(x, takeSourcePortType).Equals(portType)))
                return eAutosarPortType.Undefined;
            return portType;
        }

        private static eAutosarPortType GetPortType(ISingleMapping singleMapping, bool takeSourcePortType)
        {
            if (!takeSourcePortType)
                return singleMapping.Input.GetPortType();
            else
                return singleMapping.Output.GetPortType();

        }

        /// <summary>
        /// Gets the port type of the given port.
        /// </summary>
        /// <param name="port">The given port.</param>
        /// <returns>The port type of the given port.</returns>
        public static eAutosarPortType GetPortType(this IDataElement port)
        {
            int? portType = port?.Type;
            return ConvertAttributeValue(portType, eAutosarPortType.Undefined);
        }

        #endregion

        #region FromAttributeSelectors

        /// <summary>
        /// Gets the port direction of the source port of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The port direction of the source port of the given mapping.</returns>
        public static MappingDirection GetSourcePortDirection(this IMappingViewModel mappingViewModel) =>
            GetPortDirection(mappingViewModel, true);

        /// <summary>
        /// Gets the port direction of the target port of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The port direction of the target port of the given mapping.</returns>
        public static MappingDirection GetTargetPortDirection(this IMappingViewModel mappingViewModel) =>
            GetPortDirection(mappingViewModel, false);

        private static MappingDirection GetPortDirection(IMappingViewModel mappingViewModel, bool takeSourcePort)
        {
            var encapsulatedMapping = mappingViewModel.GetEncapsulatedMapping();
            var shouldBeReversedForLayouting = encapsulatedMapping.ShouldBeReversedForLayouting();
            var commonAttributeKey = GetMappingDirectionCommonAttributeKey(takeSourcePort, shouldBeReversedForLayouting);
            var attributeKey = ValreRex.VDMCore.Common.EnumMapper.ToMappedString(commonAttributeKey);
            var defaultValue = MappingDirection.In;
            var direction = encapsulatedMapping.GetAttributeFromElement(attributeKey, defaultValue);
            return ReverseDirectionForLayouting(direction, mappingViewModel.Mapping);
        }

        private static CommonAttributeKeys GetMappingDirectionCommonAttributeKey(bool takeSourcePort,
            bool shouldBeReversedForLayouting)
        {
            if (shouldBeReversedForLayouting)
                takeSourcePort = !takeSourcePort;
            if (!takeSourcePort)
                return CommonAttributeKeys.MappingDirectionTarget;
            else
                return CommonAttributeKeys.MappingDirectionSource;
        }

        private static MappingDirection ReverseDirectionForLayouting(MappingDirection direction, IMapping mapping)
        {
            if (!mapping.ShouldBeReversedForLayouting())
                return direction;
            switch (direction)
            {
                case MappingDirection.In:
                    return MappingDirection.Out;
                case MappingDirection.InOut:
                    return MappingDirection.OutIn;
                case MappingDirection.Out:
                    return MappingDirection.In;
                case MappingDirection.OutIn:
                    return MappingDirection.InOut;
            }
            throw new ArgumentException($"Unexpected value of {nameof(MappingDirection)}: {direction}");
        }

        /// <summary>
        /// Gets the integration value of the given mapping.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping.</param>
        /// <returns>The integration value of the given mapping.</returns>
        public static eAutosarIntegration GetIntegration(this IMappingViewModel mappingViewModel) =>
            mappingViewModel.GetEncapsulatedMapping().GetIntegration();

        /// <summary>
        /// Gets the integration value of the given mapping.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <returns>The integration value of the given mapping.</returns>
        public static eAutosarIntegration GetIntegration(this IMapping mapping)
        {
            string key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarSemanticIntegration);
            eAutosarIntegration defaultValue = eAutosarIntegration.undefined;
            return mapping.GetAttribute(key, defaultValue);
        }

        /// <summary>
        /// Gets the integration value of the given data element.
        /// </summary>
        /// <param name="dataElement">The given data element.</param>
        /// <returns>The integration value of the given data element.</returns>
        public static eAutosarIntegration GetIntegration(this IDataElement dataElement)
        {
            string key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarSemanticIntegration);
            eAutosarIntegration defaultValue = eAutosarIntegration.undefined;
            return dataElement.GetAttributeFromElement(key, defaultValue);
        }

        /// <summary>
        /// Gets the element type of the given element.
        /// </summary>
        /// <param name="element">The given element.</param>
        /// <returns>The element type of the given element.</returns>
        public static eAutosarElementType GetElementType(this IInterfaceElement element)
        {
            var key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarElementType);
            var defaultValue = eAutosarElementType.None;
            return element.GetAttributeFromElement(key, defaultValue);
        }

        /// <summary>
        /// Gets the port interface type of the given port.
        /// </summary>
        /// <param name="element">The given port.</param>
        /// <returns>The port interface type of the given port.</returns>
        public static eAutosarPortInterfaceType GetInterfaceType(this IDataElement element)
        {
            var key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarInterfaceType);
            var defaultValue = eAutosarPortInterfaceType.NoPortInterface;
            return element.GetAttributeFromElement(key, defaultValue);
        }

        /// <summary>
        /// Gets the display name of the given element.
        /// </summary>
        /// <param name="element">The given element.</param>
        /// <returns>The display name of the given element.</returns>
        public static string GetDisplayName(this IInterfaceElement element)
        {
            var key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarDisplayName);
            string defaultValue = null;
            return element.GetAttributeFromElement(key, defaultValue);
        }

        /// <summary>
        /// Gets the mapping orientation of the given mapping.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <returns>The mapping orientation of the given mapping.</returns>
        public static MappingOrientation GetMappingOrientation(this IMapping mapping)
        {
            var key = ValreRex.VDMCore.Common.EnumMapper.ToMappedString(CommonAttributeKeys.MappingOrientation);
            var defaultValue = MappingOrientation.Undefined;

            return mapping.GetAttribute(key, defaultValue);
        }


        /// <summary>
        /// Determines whether the given mapping should be reverted for layouting.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <returns>The state if the mapping should be reverted.</returns>
        public static bool ShouldBeReversedForLayouting(this IMapping mapping)
        {
            string attributeKey = EnumMapper.ToMappedString(eAutosarAttributes.AutosarReverseForLayouting);
            bool defaultValue = false;
            return mapping.GetAttribute(attributeKey, defaultValue);
        }

        /// <summary>
        /// Gets the state if the mapping source port is connected to other components.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <returns>The state if the mapping source port is connected to other components.</returns>
        public static bool SharesSourcePortWithOtherMapping(this IMapping mapping)
        {
            var key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarSharesSourcePortWithOtherMapping);
            var defaultValue = false;
            return mapping.GetAttribute(key, defaultValue);
        }

        /// <summary>
        /// Gets the runnables of the given container.
        /// </summary>
        /// <param name="container">The given container.</param>
        /// <returns>The list of runnables of the given container.</returns>
        public static RunnableDto[] GetRunnables(this IContainer container)
        {
            var key = EnumMapper.ToMappedString(eAutosarAttributes.AutosarRunnables);
            RunnableDto[] defaultValue = null;
            return container.GetAttributeFromElement(key, defaultValue);
        }

        #endregion

        #region GenericAttributeSelectors

        /// <summary>
        /// Gets attribute value of attributeKey of the given mapping.
        /// </summary>
        /// <typeparam name="T">The expected type.</typeparam>
        /// <param name="mapping">The given mapping.</param>
        /// <param name="attributeKey">The attribute key.</param>
        /// <param name="defaultValue">The default value, which should be returned in case that value cannot be obtained.</param>
        /// <returns>The attribute value of attributeKey.</returns>
        public static T GetAttribute<T>(this IMapping mapping, string attributeKey, T defaultValue)
        {
            if (mapping.IsGroup)
                return ((IMappingGroup)mapping).GetAttribute(attributeKey, defaultValue);
            return mapping.GetAttributeFromElement(attributeKey, defaultValue);
        }

        /// <summary>
        /// Gets attribute value of attributeKey of the given mapping group.
        /// </summary>
        /// <typeparam name="T">The expected type.</typeparam>
        /// <param name="mappingGroup">The given mapping group.</param>
        /// <param name="attributeKey">The attribute key.</param>
        /// <param name="defaultValue">The default value, which should be returned in case that value cannot be obtained.</param>
        /// <returns>The attribute value of attributeKey.</returns>
        private static T GetAttribute<T>(this IMappingGroup mappingGroup, string attributeKey, T defaultValue)
        {
            if (mappingGroup.SingleMappings.Count == 0)
                return defaultValue;

            var attributeValue = mappingGroup.SingleMappings.First().GetAttribute(attributeKey, defaultValue);
            if (mappingGroup.SingleMappings.Any(x => !x.GetAttribute(attributeKey, defaultValue).Equals(attributeValue)))
                return defaultValue;
            return attributeValue;
        }

        /// <summary>
        /// Gets attribute value of attributeKey of the given element.
        /// </summary>
        /// <typeparam name="T">The expected type.</typeparam>
        /// <param name="element">The given element.</param>
        /// <param name="attributeKey">The attribute key.</param>
        /// <param name="defaultValue">The default value, which should be returned in case that value cannot be obtained.</param>
        /// <returns>The attribute value of attributeKey.</returns>
        public static T GetAttributeFromElement<T>(this IInterfaceElement element, string attributeKey, T defaultValue)
        {
            if (element.Attributes.ContainsKey(attributeKey))
            {
                var attributeValue = element.Attributes[attributeKey];
                if (typeof(T).IsEnum)
                    return ConvertAttributeValue(attributeValue, defaultValue);
                else if (attributeValue is T value)
                    return value;
            }
            return defaultValue;
        }

        private static T ConvertAttributeValue<T>(object value, T defaultValue)
        {
            if (value == null)
                return defaultValue;
            if (value.GetType() == typeof(T))
                return (T)value;

            switch (value)
            {
                case string valueText:
                    try
                    {
                        return (T)Enum.Parse(typeof(T), valueText);
                    }
                    catch (Exception)
                    {
                        return defaultValue;
                    }
                default:
                    if (value.GetType() == typeof(T).GetEnumUnderlyingType())
                        if (Enum.IsDefined(typeof(T), value))
                            return (T)value;

                    return defaultValue;
            }
        }

        #endregion

        #region Utils

        /// <summary>
        /// Gets the encapsulated mapping of the given mapping view model.
        /// </summary>
        /// <param name="mappingViewModel">The given mapping view model.</param>
        /// <returns>The encapsulated mapping.</returns>
        public static IMapping GetEncapsulatedMapping(this IMappingViewModel mappingViewModel)
        {
            return mappingViewModel.IsGroup ? (IMapping)((MappingGroupViewModel)mappingViewModel).EncapsulatedObject : ((SingleMappingViewModel)mappingViewModel).EncapsulatedObject;
        }

        /// <summary>
        /// Adds the given attribute to the given element, if the element doesn't contain the attribute yet.
        /// </summary>
        /// <param name="interfaceElement">The given element.</param>
        /// <param name="attributeKey">The attribute key.</param>
        /// <param name="attributeValue">The attribute value.</param>
        public static void AddAttributeIfNotContained(this IInterfaceElement interfaceElement, eAutosarAttributes attributeKey, object attributeValue)
        {
            ((Dictionary<string, object>)interfaceElement.Attributes).AddIfKeyNotContained(EnumMapper.ToMappedString(attributeKey), attributeValue);
        }

        /// <summary>
        /// Gets the image which should override the existing image, depending on the given parameters.
        /// </summary>
        /// <param name="elementType">The element type.</param>
        /// <param name="interfaceType">The interface type.</param>
        public static eAutosarImageOverride GetImageOverride(this eAutosarElementType elementType, eAutosarPortInterfaceType interfaceType)
        {
            switch (elementType)
            {
                case eAutosarElementType.Primitive:
                    if (interfaceType.IsVariable())
                        return eAutosarImageOverride.PrimitiveVariable;
                    return eAutosarImageOverride.PrimitiveParameter;
                case eAutosarElementType.Axis:
                    if (interfaceType.IsVariable())
                        return eAutosarImageOverride.AxisVariable;
                    return eAutosarImageOverride.AxisParameter;
                case eAutosarElementType.Map:
                    if (interfaceType.IsVariable())
                        return eAutosarImageOverride.MapVariable;
                    return eAutosarImageOverride.MapParameter;
                case eAutosarElementType.Struct:
                    if (interfaceType.IsVariable())
                        return eAutosarImageOverride.StructVariable;
                    return eAutosarImageOverride.StructParameter;
                default:
                    return eAutosarImageOverride.None;
            }
        }

        /// <summary>
        /// Determines whether the given data port is a variable.
        /// </summary>
        /// <param name="portInterfaceType">Type of the port interface.</param>
        /// <returns>The state if the given data port is a variable.</returns>
        public static bool IsVariable(this eAutosarPortInterfaceType portInterfaceType)
        {
            return portInterfaceType.IsIn(eAutosarPortInterfaceType.SenderReceiver, eAutosarPortInterfaceType.NvData);
        }

        /// <summary>
        /// Determines whether the given enumeration value is contained within the given allowed values.
        /// </summary>
        /// <param name="enumValue">The given enumeration value.</param>
        /// <param name="allowedValues">The given allowed values.</param>
        /// <returns>The state if the enumeration value is contained within the given allowed values.</returns>
        public static bool IsIn<T>(this T enumValue, params T[] allowedValues) where T : Enum
        {
            return allowedValues.Contains(enumValue);
        }

        /// <summary>
        /// Sets the mapping orientation of the given mapping to the given orientation.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        /// <param name="orientation">The given orientation.</param>
        public static void SetMappingOrientation(this IMapping mapping, MappingOrientation orientation)
        {
            mapping.AddAttributeIfNotContained(CommonAttributeKeys.MappingOrientation, orientation);
        }

        /// <summary>
        /// Sets the state that the given mapping should be reverted for layouting.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        public static void SetShouldBeReversedForLayouting(this IMapping mapping)
        {
            mapping.AddAttributeIfNotContained(eAutosarAttributes.AutosarReverseForLayouting, true);
        }

        /// <summary>
        /// Sets the state of a source port shared with other mappings in the given mapping.
        /// </summary>
        /// <param name="mapping">The given mapping.</param>
        public static void SetSharesSourcePortWithOtherMapping(this IMapping mapping)
        {
            mapping.AddAttributeIfNotContained(eAutosarAttributes.AutosarSharesSourcePortWithOtherMapping, true);
        }

        public static void MarkMappingsWithSharedSourcePort(this ISingleMapping[] mappings, IContainerGroup parentGroup)
        {
            var mappingsTargetingParentGroup = mappings.Where(x => x.TargetContainer == parentGroup).ToArray();
            var mappingsNotTargetingParentGroup = mappings.Where(x => x.TargetContainer != parentGroup && x.SourceContainer != parentGroup).ToArray();

            foreach (var mapping in mappingsNotTargetingParentGroup.ToArray())
            {
                string sourcePortId = mapping.GetEffectiveSourcePort()?.Identifier;
                if (sourcePortId != null)
                {
                    var associatedMappings = mappingsTargetingParentGroup.Where(x => x.GetEffectiveSourcePort()?.Identifier == sourcePortId).ToArray();
                    if (associatedMappings.Any())
                    {
                        mapping.SetSharesSourcePortWithOtherMapping();
                        associatedMappings.ForEach(x => x.SetSharesSourcePortWithOtherMapping());
                    }
                }
            }
        }

        public static IDataElement GetEffectiveSourcePort(this ISingleMapping connector)
        {
            if (!connector.ShouldBeReversedForLayouting())
                return connector.Output;
            else
                return connector.Input;
        }

        public static IContainer GetEffectiveSourceContainer(this ISingleMapping connector)
        {
            if (!connector.ShouldBeReversedForLayouting())
                return connector.SourceContainer;
            else
                return connector.TargetContainer;
        }

        public static IContainer GetEffectiveTargetContainer(this ISingleMapping connector)
        {
            if (!connector.ShouldBeReversedForLayouting())
                return connector.TargetContainer;
            else
                return connector.SourceContainer;
        }

        /// <summary>
        /// Converts the given runnable type to the matching image.
        /// </summary>
        /// <param name="runnableType">Type of the runnable.</param>
        /// <returns>The matching image.</returns>
        public static eAutosarImage ConvertToImage(this eRunnableType runnableType)
        {
            switch (runnableType)
            {
                case eRunnableType.Action:
                    return eAutosarImage.ActionRunnable;
                case eRunnableType.StdService:
                    return eAutosarImage.StdServiceRunnable;
                case eRunnableType.Functional:
                    return eAutosarImage.FunctionalRunnable;
                case eRunnableType.UserDefinedStdService:
                    return eAutosarImage.UserDefinedStdServiceRunnable;
                default:
                    throw new ArgumentException($"Unexpected value of {nameof(eRunnableType)}: {runnableType.ToTextValue()}");
            }
        }

        /// <summary>
        /// Converts the given port type to the matching image.
        /// </summary>
        /// <param name="portType">Type of the port.</param>
        /// <returns>The matching image.</returns>
        public static eAutosarImage ConvertToImage(this eAutosarPortType portType)
        {
            switch (portType)
            {
                case eAutosarPortType.RPortSenderReceiver:
                    return eAutosarImage.RPortSenderReceiver;
                case eAutosarPortType.RPortNv:
                    return eAutosarImage.RPortNv;
                case eAutosarPortType.RPortMode:
                    return eAutosarImage.RPortMode;
                case eAutosarPortType.RPortTrigger:
                    return eAutosarImage.RPortTrigger;
                case eAutosarPortType.RPortParameter:
                    return eAutosarImage.RPortParameter;
                case eAutosarPortType.RPortAction:
                    return eAutosarImage.RPortAction;
                case eAutosarPortType.RPortStdService:
                    return eAutosarImage.RPortStdService;
                case eAutosarPortType.PPortSenderReceiver:
                    return eAutosarImage.PPortSenderReceiver;
                case eAutosarPortType.PPortNv:
                    return eAutosarImage.PPortNv;
                case eAutosarPortType.PPortMode:
                    return eAutosarImage.PPortMode;
                case eAutosarPortType.PPortTrigger:
                    return eAutosarImage.PPortTrigger;
                case eAutosarPortType.PPortParameter:
                    return eAutosarImage.PPortParameter;
                case eAutosarPortType.PPortAction:
                    return eAutosarImage.PPortAction;
                case eAutosarPortType.PPortStdService:
                    return eAutosarImage.PPortStdService;
                case eAutosarPortType.PrPortSenderReceiver:
                    return eAutosarImage.PrPortSenderReceiver;
                case eAutosarPortType.PrPortNv:
                    return eAutosarImage.PrPortNv;
                case eAutosarPortType.PrPortParameter:
                    return eAutosarImage.PrPortParameter;
                case eAutosarPortType.Undefined:
                    return eAutosarImage.None;
                default:
                    throw new ArgumentException($"Unexpected value of {nameof(eAutosarPortType)}: {portType.ToTextValue()}");
            }
        }

        public static bool IsPrPort(this eAutosarPortType portType)
        {
            return portType == eAutosarPortType.PrPortNv ||
                portType == eAutosarPortType.PrPortSenderReceiver ||
                portType == eAutosarPortType.PrPortParameter;
        }
        #endregion
    }
}
