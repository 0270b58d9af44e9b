/*
 * Builds an array of Component objects from the SW-SYSTEM of a parsed MDX document. Each component
 * carries either data-element inputs and outputs or its contained components. BuildComponents
 * picks one SW-SYSTEM, wraps it in a SystemModelBuilder and extracts every feature the builder
 * lists. Results are cached in its ResolvedComponents dictionary, keyed by ID or short name.
 * References to features, variables, calibration parameters, system constants, class instances,
 * base types, units and compu methods all go through the builder's Resolve methods, each given an
 * extractor from this class plus a placeholder factory. A feature's category picks its
 * InterfaceElementTypes kind, which decides between group and leaf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.MDXLL;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding.Entities;

// ReSharper disable PossibleNullReferenceException

namespace Mdx.Import
{
    /// <summary>
    /// Holds only the warning callback; all other state lives in the SystemModelBuilder created per
    /// BuildComponents call, so one instance can build several documents.
    /// </summary>
    class MdxComponentBuilder
    {
        /// <summary>
        /// Callback for each non-fatal problem in the MDX data, such as a missing SW-SYSTEM or an
        /// unknown category; it is invoked synchronously during the build.
        /// </summary>
        readonly Action<string> _reportWarning;

        /// <summary>
        /// Initializes a new instance of the <see cref="MdxComponentBuilder" /> class.
        /// </summary>
        /// <param name="reportWarning">The report warning.</param>
        public MdxComponentBuilder(Action<string> reportWarning)
        {
            _reportWarning = reportWarning;
        }

        /// <summary>
        /// Gets the <see cref="Action{string}"/> to report warnings.
        /// </summary>
        /// <value>
        /// The <see cref="Action{string}"/> to report warnings.
        /// </value>
        Action<string> ReportWarning => _reportWarning;

        /// <summary>
        /// Returns null, after a warning, when there is no SW-SYSTEM or no SW-FEATURE. Otherwise
        /// the result is whatever the resolver's ResolvedComponents dictionary holds after all
        /// features are processed, so features whose extraction yields null are absent.
        /// </summary>
        public Component[] BuildComponents(MSRSW root)
        {
            var swSystem = GetSwSystem(root);
            if (swSystem == null)
                return null;

            // A fresh builder per call, so the component cache of a previous document is never
            // reused here.
            var resolver = new SystemModelBuilder(swSystem, ReportWarning);

            var swFeatures = resolver.Features;
            if (!swFeatures.Any())
            {
                ReportWarning("There is no SW-FEATURE in the SW-SYSTEM. Can not continue!");
                return null;
            }

            // Return values are ignored; the loop only fills resolver.ResolvedComponents as a side
            // effect.
            foreach (var swFeature in swFeatures)
                EnsureExtractedSwFeature(swFeature, resolver);

            return resolver.ResolvedComponents.Values.ToArray();
        }

        /// <summary>
        /// Gets the SW-SYSTEM
        /// </summary>
        /// <param name="root">The root.</param>
        SW_SYSTEMType GetSwSystem(MSRSW root)
        {
            // A missing SW-SYSTEMS wrapper and an empty list are both treated as having no system.
            var swSystems = root.SW_SYSTEMS?.SW_SYSTEM;
            if (swSystems == null || swSystems.Count == 0)
            {
                ReportWarning("There is no SW-SYSTEM in the MDX file. Can not continue!");
                return null;
            }
            
            if (swSystems.Count > 1)
            {
                // With several systems, the first whose SHORT-NAME begins with "Software",
                // ignoring case, wins. For example, among "Base" and "SoftwareMain",
                // "SoftwareMain" is chosen. If none matches, the first entry is used, and the
                // choice is still reported as a warning.
                var swSystem = swSystems
                    .FirstOrDefault(x => x.SHORT_NAME.Value.StartsWith("Software", StringComparison.OrdinalIgnoreCase))
                                          ?? swSystems.First();

                ReportWarning("There is more than one SW-SYSTEM in the MDX file. Choosing the SW-SYSTEM \"" + swSystem?.SHORT_NAME?.Value + "\".");

                return swSystem;
            }

            return swSystems.First();
        }

        Component EnsureExtractedSwFeature(SW_FEATUREType swFeature, SystemModelBuilder resolver)
        {
            // Cache key is the ID, or the SHORT-NAME when ID is null; a feature with ID "F1" and
            // short name "Brake" is stored under "F1".
            var id = swFeature.ID ?? swFeature.SHORT_NAME?.Value;
            if (id == null)
            {
                ReportWarning("SW-Feature has neither ID nor SHORT-NAME and cannot be identified.");
                return null;
            }

            // Already built features come from the cache, so a feature listed in several places
            // here becomes one Component instance.
            if (resolver.ResolvedComponents.ContainsKey(id))
                return resolver.ResolvedComponents[id];

            var component = ExtractComponent(swFeature, resolver);
            // Null results are not cached, so a feature that fails is attempted again on each
            // later request and reports its warnings again.
            if (component != null)
                resolver.ResolvedComponents.Add(id, component);

            return component;
        }

        Component ExtractComponent(SW_FEATUREType swFeature, SystemModelBuilder resolver)
        {
            // ID may stay null here; the static ExtractComponent later falls back to the short
            // name.
            var id = swFeature.ID;

            var shortName = swFeature.SHORT_NAME?.Value;
            if (shortName == null)
            {
                ReportWarning("Missing SHORT-NAME at SW-FEATURE.");
                return null;
            }

            // Children are resolved before classification because an FCT feature counts as a
            // Composition only when this array is non-empty. The array is resolved for leaf kinds
            // too, where it is then not used.
            var containers = ExtractSwContainedComponents(swFeature, resolver);

            var type = ExtractInterfaceElementTypes(swFeature, shortName, containers);

            switch (type)
            {
                // UnknownComponent and any kind not listed produce null, which the caller leaves
                // out of the cache.
                default:
                    return null;

                // Leaf kinds carry data elements and no children.
                case InterfaceElementTypes.Channel:
                case InterfaceElementTypes.ClientServerAdaptor:
                case InterfaceElementTypes.SenderReceiverAdaptor:
                    return ExtractNonContainerComponent(swFeature, shortName, type, id, resolver);

                // Group kinds carry the resolved children and no data elements.
                case InterfaceElementTypes.Composition:
                case InterfaceElementTypes.Project:
                case InterfaceElementTypes.ConfigurationPackage:
                    return ExtractContainerComponent(swFeature, shortName, type, id, containers);
            }
        }

        Component ExtractNonContainerComponent(SW_FEATUREType swFeature, string shortName, InterfaceElementTypes type, string id, SystemModelBuilder resolver)
        {
            // Both directions read the same interface list; null means no interfaces and yields
            // empty output and input arrays.
            var swFeatureInterfaces = swFeature.SW_FEATURE_INTERFACES?.SW_FEATURE_INTERFACE;

            var outputs = ExtractSwOutputDataElements(swFeatureInterfaces, resolver);
            var inputs = ExtractSwInputDataElements(swFeatureInterfaces, resolver);

            return ExtractComponent(swFeature, shortName, type, id, false, outputs, inputs, null);
        }

        Component ExtractContainerComponent(SW_FEATUREType swFeature, string shortName, InterfaceElementTypes type, string id, Component[] referencedComponents)
        {
            // Groups get null data-element arrays rather than empty ones.
            return ExtractComponent(swFeature, shortName, type, id, true, null, null, referencedComponents);
        }

        Component[] ExtractSwContainedComponents(SW_FEATUREType swFeature, SystemModelBuilder resolver)
        {
            // Child references come from two sources: SW-SUBCOMPONENT entries of the
            // decomposition, and feature references used as the export scope of EXPORT interfaces.
            var subcomponentFeatureRefs = (swFeature.SW_FEATURE_DECOMPOSITION?.SW_SUBCOMPONENT ?? Enumerable.Empty<SW_SUBCOMPONENTType>())
                .Select(x => x.SW_FEATURE_REF)
                .Where(x => x != null)
                .ToArray();

            var swFeatureInterfaces = (swFeature.SW_FEATURE_INTERFACES?.SW_FEATURE_INTERFACE ?? Enumerable.Empty<SW_FEATURE_INTERFACEType>())
                .ToArray();

            // Each kept SW-FEATURE-REFS list is flattened into individual references, and null
            // scopes, lists and references are filtered out along the way.
            var exportedFeatureRefs = swFeatureInterfaces
                .Where(x => x.CATEGORY?.Value == "EXPORT")
                .Select(x => x.SW_INTERFACE_EXPORTS?.SW_INTERFACE_EXPORT)
                .Where(x => x != null)
                .SelectMany(x => x)
                .Select(x =>
                {
                    var swInterfaceExportScope = x.SW_INTERFACE_EXPORT_SCOPE;
                    if (swInterfaceExportScope == null)
                        return null;

                    //We only want SW-FEATURE-REF:s that represents other features
                    return swInterfaceExportScope.Choice as SW_FEATURE_REFSType;
                })
                .Where(x => x != null)
                .Select(x => x.SW_FEATURE_REF)
                .Where(x => x != null)
                .SelectMany(x => x)
                .ToArray();

            // Subcomponent references come first, followed by exported ones. Each is resolved by
            // the builder, which is given the ExtractComponent method group and CreateComponent,
            // and null results are dropped.
            return subcomponentFeatureRefs.Concat(exportedFeatureRefs)
                .Select(x => resolver.ResolveFeature(x, ExtractComponent, CreateComponent))
                .Where(x => x != null)
                .ToArray();
        }

        /// <summary>
        /// Fills the fields shared by both component kinds; an absent ID falls back to the short
        /// name, and the kind is stored as its int value.
        /// </summary>
        static Component ExtractComponent(SW_FEATUREType swFeature, string shortName, InterfaceElementTypes type, string id, bool isGroup, DataElement[] outputs, DataElement[] inputs, Component[] containers)
        {
            id = id ?? shortName;

            var longName = swFeature.LONG_NAME?.Value;
            var description = swFeature.DESC?.Value;

            var displayName = CreateDisplayName(longName, description);

            return new Component(shortName, (int)type, id, displayName, isGroup, outputs, inputs, containers);
        }

        /// <summary>
        /// Factory handed to the resolver with the feature extractor. It builds a non-group
        /// UnknownComponent named by value, with idRef as id or, when that is null, value; typeName
        /// is not used.
        /// </summary>
        Component CreateComponent(string idRef, string typeName, string value)
        {
            var id = idRef ?? value;
            return new Component(value, (int)InterfaceElementTypes.UnknownComponent, id, null, false);
        }

        InterfaceElementTypes ExtractInterfaceElementTypes(SW_FEATUREType swFeature, string shortName, Component[] referencedComponents)
        {
            // The category text alone selects the kind; only FCT also looks at children and the
            // short name, and only STC at admin data.
            var category = swFeature.CATEGORY?.Value;
            switch (category)
            {
                // The FCT checks run in order: children first, then the CSADP marker, then BUSADP.
                // So an FCT without children named "X_CSADP_BUSADP" becomes a ClientServerAdaptor.
                case "FCT":

                    // "FCT" is a Composition if it contains components, otherwise an adaptor or a channel.

                    if (referencedComponents.Any())
                        return InterfaceElementTypes.Composition;

                    if (shortName.ContainsCaseInsensitive("CSADP"))
                        return InterfaceElementTypes.ClientServerAdaptor;

                    if (shortName.ContainsCaseInsensitive("BUSADP"))
                        return InterfaceElementTypes.SenderReceiverAdaptor;

                    return InterfaceElementTypes.Channel;

                case "STC":
                    {
                        // "STC" is a ConfigurationPackage if its artifact type says so, otherwise a Composition.

                        var artifactType = swFeature.ADMIN_DATA?.SDGS?.SDG
                            ?.FirstOrDefault(x => x.GID == "ADDS")
                            ?.Choice.OfType<SDType>()
                            ?.FirstOrDefault(x => x.GID == "Artifact-Type")?.Value;

                        switch (artifactType)
                        {
                            case "ConfPackage":

                                return InterfaceElementTypes.ConfigurationPackage;

                            default:

                                return InterfaceElementTypes.Composition;
                        }
                    }

                case "PRJ":

                    return InterfaceElementTypes.Project;

                // category is null here, so the message ends after the colon; UnknownComponent
                // makes ExtractComponent return null.
                case null:
                    ReportWarning("Missing CATEGORY: " + category);
                    return InterfaceElementTypes.UnknownComponent;

                // Unrecognised categories are reported and likewise produce no component.
                default:
                    ReportWarning("Unknown category: " + category);
                    return InterfaceElementTypes.UnknownComponent;
            }
        }

        /// <summary>
        /// EXPORT interfaces provide the outputs. The SW-FEATURE-ELEMENTS taken from each export
        /// may be null; the per-kind extractors skip nulls.
        /// </summary>
        DataElement[] ExtractSwOutputDataElements(List<SW_FEATURE_INTERFACEType> swFeatureInterfaces, SystemModelBuilder resolver)
        {
            if (swFeatureInterfaces == null)
                return Array.Empty<DataElement>();

            var swFeatureElements = swFeatureInterfaces
                .Where(x => x.CATEGORY?.Value == "EXPORT")
                .Select(x => x.SW_INTERFACE_EXPORTS?.SW_INTERFACE_EXPORT)
                .Where(x => x != null)
                .SelectMany(x => x)
                .Select(x => x.SW_FEATURE_ELEMENTS)
                .ToArray();

            return ExtractSwFeatureElements(swFeatureElements, resolver);
        }

        /// <summary>
        /// Mirrors the output path, reading IMPORT interfaces and their SW-INTERFACE-IMPORT entries
        /// for inputs.
        /// </summary>
        DataElement[] ExtractSwInputDataElements(List<SW_FEATURE_INTERFACEType> swFeatureInterfaces, SystemModelBuilder resolver)
        {
            if (swFeatureInterfaces == null)
                return Array.Empty<DataElement>();

            var swFeatureElements = swFeatureInterfaces
                .Where(x => x.CATEGORY?.Value == "IMPORT")
                .Select(x => x.SW_INTERFACE_IMPORTS?.SW_INTERFACE_IMPORT)
                .Where(x => x != null)
                .SelectMany(x => x)
                .Select(x => x.SW_FEATURE_ELEMENTS)
                .ToArray();

            return ExtractSwFeatureElements(swFeatureElements, resolver);
        }

        /// <summary>
        /// The four queries are lazy, so the resolver calls happen when ToArray runs. Result order
        /// is variables, calibration parameters, system constants, then class instances, and null
        /// resolutions are dropped.
        /// </summary>
        DataElement[] ExtractSwFeatureElements(SW_FEATURE_ELEMENTSType[] swFeatureElements, SystemModelBuilder resolver)
        {
            var varRefs = ExtractVariables(swFeatureElements, resolver);
            var calPrmRefs = ExtractCalPrms(swFeatureElements, resolver);
            var systemConstRefs = ExtractSystemConsts(swFeatureElements, resolver);
            var classInstanceRefs = ExtractClassInstance(swFeatureElements, resolver);

            return varRefs.Concat(calPrmRefs).Concat(systemConstRefs).Concat(classInstanceRefs)
                .Where(x => x != null)
                .ToArray();
        }

        /// <summary>
        /// Each REFS element holds a mixed Choice list; OfType keeps only variable references. Each
        /// is resolved with ExtractSwVariable as extractor and CreateDataElement as placeholder
        /// factory.
        /// </summary>
        IEnumerable<DataElement> ExtractVariables(SW_FEATURE_ELEMENTSType[] swFeatureElements, SystemModelBuilder resolver)
        {
            return swFeatureElements
                .Select(x => x?.SW_VARIABLE_REFS)
                .Where(x => x != null)
                .Select(x => x.Choice)
                .SelectMany(x => x)
                .OfType<SW_VARIABLE_REFType>()
                .Select(x => resolver.ResolveVariable(x, ExtractSwVariable, CreateDataElement));
        }

        /// <summary>
        /// Same pattern as ExtractVariables, for calibration parameter references.
        /// </summary>
        IEnumerable<DataElement> ExtractCalPrms(SW_FEATURE_ELEMENTSType[] swFeatureElements, SystemModelBuilder resolver)
        {
            return swFeatureElements
                .Select(x => x?.SW_CALPRM_REFS)
                .Where(x => x != null)
                .Select(x => x.Choice)
                .SelectMany(x => x)
                .OfType<SW_CALPRM_REFType>()
                .Select(x => resolver.ResolveCalPrm(x, ExtractSwCalPrm, CreateDataElement));
        }

        IEnumerable<DataElement> ExtractSystemConsts(SW_FEATURE_ELEMENTSType[] swFeatureElements, SystemModelBuilder resolver)
        {
            return swFeatureElements
                .Select(x => x?.SW_SYSTEMCONST_REFS)
                .Where(x => x != null)
                .Select(x => x.Choice)
                .SelectMany(x => x)
                .OfType<SW_SYSTEMCONST_REFType>()
                .Select(x => resolver.ResolveSystemConst(x, ExtractSwSystemConst, CreateDataElement));
        }

        IEnumerable<DataElement> ExtractClassInstance(SW_FEATURE_ELEMENTSType[] swFeatureElements, SystemModelBuilder resolver)
        {
            return swFeatureElements
                .Select(x => x?.SW_CLASS_INSTANCE_REFS)
                .Where(x => x != null)
                .Select(x => x.Choice)
                .SelectMany(x => x)
                .OfType<SW_CLASS_INSTANCE_REFType>()
                .Select(x => resolver.ResolveClassInstance(x, ExtractSwClassInstance, CreateDataElement));
        }

        /// <summary>
        /// Variables are VarDec elements shown with the VARDEC image.
        /// </summary>
        DataElement ExtractSwVariable(SW_VARIABLEType swVariable, SystemModelBuilder resolver)
        {
            return ExtractDataElement(swVariable.ID, InterfaceElementTypes.VarDec, eImage.VARDEC, swVariable.SHORT_NAME, swVariable.LONG_NAME, swVariable.SW_DATA_DEF_PROPS, resolver);
        }

        DataElement ExtractSwCalPrm(SW_CALPRMType swCalPrm, SystemModelBuilder resolver)
        {
            // Calibration parameters are VarDec like variables, but their image depends on the
            // CATEGORY.
            var image = GetCalPrmImage(swCalPrm.CATEGORY);
            return ExtractDataElement(swCalPrm.ID, InterfaceElementTypes.VarDec, image, swCalPrm.SHORT_NAME, swCalPrm.LONG_NAME, swCalPrm.SW_DATA_DEF_PROPS, resolver);
        }

        eImage GetCalPrmImage(CATEGORYType category)
        {
            // A missing or unrecognised category falls through default to CALPRM, like VALUE. For
            // example, "MAP" gives ARRAY and "COM_AXIS" gives STD_AXIS.
            switch (category?.Value)
            {
                default:
                case "VALUE":
                case "VALUE_ARRAY":
                    return eImage.CALPRM;

                case "CURVE":
                case "CUBE_3":
                case "CUBE_4":
                case "CUBE_5":
                case "MAP":
                    return eImage.ARRAY;

                case "COM_AXIS":
                    return eImage.STD_AXIS;
            }
        }

        DataElement ExtractSwSystemConst(SW_SYSTEMCONSTType swSystemConst, SystemModelBuilder resolver)
        {
            // System constants use the USER_DEFINED kind and the SSC image, unlike variables and
            // calibration parameters, which are VarDec.
            return ExtractDataElement(swSystemConst.ID, InterfaceElementTypes.USER_DEFINED, eImage.SSC, swSystemConst.SHORT_NAME, swSystemConst.LONG_NAME, swSystemConst.SW_DATA_DEF_PROPS, resolver);
        }

        DataElement ExtractDataElement(string id, InterfaceElementTypes type, eImage image, SHORT_NAMEType shortName, LONG_NAMEType longName, SW_DATA_DEF_PROPSType swDataDefProps, SystemModelBuilder resolver)
        {
            // Only the first axis of the axis set is consulted. Its choice feeds the unit and
            // compu-method fallback only when it is an individual axis.
            var swCalPrmAxis = swDataDefProps?.SW_CALPRM_AXIS_SET?.SW_CALPRM_AXIS?.FirstOrDefault();

            var swAxisIndividual = swCalPrmAxis?.Choice as SW_AXIS_INDIVIDUALType;

            // The element's own BASE-TYPE-REF wins; otherwise the first axis's reference is
            // passed, which is null when there is no axis. ExtractSwBaseType yields the
            // SHORT-NAME, and CreateDataElementValue yields the reference text.
            var baseType = swDataDefProps?.BASE_TYPE_REF != null
                ? resolver.ResolveBaseType(swDataDefProps.BASE_TYPE_REF, ExtractSwBaseType, CreateDataElementValue)
                : resolver.ResolveBaseType(swCalPrmAxis?.BASE_TYPE_REF, ExtractSwBaseType, CreateDataElementValue);

            var unit = ExtractSwUnit(swDataDefProps, swAxisIndividual, resolver);
            var dataTypeDisplayName = ExtractSwDataTypeDisplayName(swDataDefProps, resolver, swAxisIndividual);

            return CreateDataElement(id, type, image, shortName, longName, baseType, unit, dataTypeDisplayName);
        }

        string ExtractSwDataTypeDisplayName(SW_DATA_DEF_PROPSType swDataDefProps, SystemModelBuilder resolver, SW_AXIS_INDIVIDUALType swAxisIndividualType)
        {
            // The element's own COMPU-METHOD-REF comes first, then the individual axis's; with
            // neither, the display name is null.
            if (swDataDefProps?.COMPU_METHOD_REF != null)
                return resolver.ResolveCompuMethod(swDataDefProps.COMPU_METHOD_REF, ExtractSwCompuMethod, CreateDataElementValue);

            if (swAxisIndividualType?.COMPU_METHOD_REF != null)
                return resolver.ResolveCompuMethod(swAxisIndividualType.COMPU_METHOD_REF, ExtractSwCompuMethod, CreateDataElementValue);

            return null;
        }

        string ExtractSwUnit(SW_DATA_DEF_PROPSType swDataDefProps, SW_AXIS_INDIVIDUALType swAxisIndividualType, SystemModelBuilder resolver)
        {
            // The element's UNIT-REF comes first. For example, with no UNIT-REF on the element but
            // one on an individual first axis, the axis unit is used.
            if (swDataDefProps?.UNIT_REF != null)
                return resolver.ResolveUnit(swDataDefProps.UNIT_REF, ExtractSwUnit, CreateDataElementValue);

            if (swAxisIndividualType?.UNIT_REF != null)
                return resolver.ResolveUnit(swAxisIndividualType.UNIT_REF, ExtractSwUnit, CreateDataElementValue);

            return null;
        }

        DataElement ExtractSwClassInstance(SW_CLASS_INSTANCEType swClassInstance, SystemModelBuilder resolver)
        {
            // Class instances have no base type or unit; their type display name is the referenced
            // SW-CLASS's SHORT-NAME. The reference is null when SW-DATA-DEF-PROPS is missing.
            var dataTypeDisplayName = resolver.ResolveSwClass(swClassInstance.SW_DATA_DEF_PROPS?.SW_CLASS_REF, ExtractSwStructType, CreateDataElementValue);
            return CreateDataElement(swClassInstance.ID, InterfaceElementTypes.VarDec, eImage.STRUCT, swClassInstance.SHORT_NAME, swClassInstance.LONG_NAME, null, null, dataTypeDisplayName);
        }

        string ExtractSwBaseType(BASE_TYPEType baseType, SystemModelBuilder resolver)
        {
            return baseType?.SHORT_NAME?.Value;
        }

        string ExtractSwUnit(UNITType unit, SystemModelBuilder resolver)
        {
            return unit?.SHORT_NAME?.Value;
        }

        /// <summary>
        /// Unlike the other value extractors, this returns the LONG-NAME, so the type display name
        /// shows the compu method's long name.
        /// </summary>
        string ExtractSwCompuMethod(COMPU_METHODType compuMethod, SystemModelBuilder resolver)
        {
            return compuMethod?.LONG_NAME?.Value;
        }

        string ExtractSwStructType(SW_CLASSType structType, SystemModelBuilder resolver)
        {
            return structType?.SHORT_NAME?.Value;
        }

        /// <summary>
        /// Placeholder factory for string lookups: the reference text is used as is, and idRef and
        /// typeName are ignored.
        /// </summary>
        string CreateDataElementValue(string idRef, string typeName, string value)
        {
            return value;
        }

        DataElement CreateDataElement(string id, InterfaceElementTypes type, eImage image, SHORT_NAMEType shortNameElement, LONG_NAMEType longNameElement, string baseType, string unit, string dataTypeDisplayName)
        {
            var shortName = shortNameElement?.Value;
            // fullName is the ID, falling back to the short name; with ID null and short name
            // "Speed", both name and fullName are "Speed".
            var fullName = id ?? shortName;
            var longName = longNameElement?.Value;

            var diInfo = new DataElementInfo(image, shortName, longName, baseType, unit, dataTypeDisplayName);

            return new DataElement(shortName, (int)type, fullName, diInfo);
        }

        /// <summary>
        /// Placeholder for an unresolved data reference: image DATATYPE_UNKNOWN, kind VarDec, named
        /// after the reference text, with idRef as id when present.
        /// </summary>
        DataElement CreateDataElement(string idRef, string typeName, string value)
        {
            var id = idRef ?? value;
            var diInfo = new DataElementInfo(eImage.DATATYPE_UNKNOWN, value, null, null, null, null);
            return new DataElement(value, (int)InterfaceElementTypes.VarDec, id, diInfo);
        }

        /// <summary>
        /// Joins both texts with a blank line between them. For example, "Brake" and "Controls
        /// pressure" give "Brake", two newlines, then "Controls pressure". One text alone is
        /// returned as is, and neither gives null.
        /// </summary>
        static string CreateDisplayName(string longName, string description)
        {
            if (description != null && longName != null)
                return longName + Environment.NewLine + Environment.NewLine + description;
            
            if (description != null && longName == null)
                return description;
            
            if (description == null && longName != null)
                return longName;

            return null;
        }
    }
}
