/*
 * Resolves AUTOSAR references found in loaded models into typed model elements and their absolute
 * paths, reporting problems through a warning callback instead of throwing. Each public lookup
 * first lets the package index turn a possibly relative reference into an absolute path, then
 * walks that path through the package tree: all parts but the last name nested packages, and the
 * last names the wanted element. Nested elements such as component prototypes, ports and runnables
 * are found by resolving their parent path to the owning element and searching its child list by
 * short name. Failed lookups return false with default outputs.
 */
using System;
using ValreRex.ASLL;
using ValreRex.ASLL.Tools;

namespace App.AutosarModel
{
    internal class ReferenceResolver
    {
        private readonly Action<string> reportWarning;
        private readonly ElementCache elementCache;
        private readonly PackageResolver modelIndex;

        public ReferenceResolver(Action<string> reportWarning, AUTOSAR[] autosarModels)
        {
            this.reportWarning = reportWarning;
            modelIndex = new PackageResolver(autosarModels);
            // The index is assigned before this resolver is handed to the cache, so anything the
            // cache reads from it during construction already sees the index.
            elementCache = new ElementCache(this);
        }

        private Action<string> ReportWarning => reportWarning;
        public ElementCache ElementCache => elementCache;
        public PackageResolver ModelIndex => modelIndex;

        /// <summary>
        /// Resolves the reference to an absolute path first; if that fails, no element search
        /// happens and the path output is whatever the index left.
        /// </summary>
        public bool TryResolve<T>(string reference, string referenceBase, ArxmlPath referrerPath, out T returnObject,
                out ArxmlPath absolutePath)
            where T : ARReferrable
        {
            if (!ModelIndex.TryResolve(reference, referenceBase, referrerPath, out absolutePath))
            {
                returnObject = default(T);
                return false;
            }
            return TryResolve(absolutePath, out returnObject);
        }

        /// <summary>
        /// Searches each root package collection in index order and stops at the first root that
        /// contains the path, so a duplicate path in a later model is never returned.
        /// </summary>
        private bool TryResolve<T>(ArxmlPath path, out T returnObject) where T : ARReferrable
        {
            string[] refPartsArray = path.PathParts;

            foreach (AUTOSARAR_PACKAGES root in ModelIndex.Packages)
            {
                if (TryResolveInRoot(root, refPartsArray, out returnObject))
                {
                    return true;
                }
            }

            returnObject = default(T);
            return false;
        }

        /// <summary>
        /// Descends one package per path part except the last, then looks for the last part among
        /// the elements of type T in the package reached. Example: parts A, B, X enter package A,
        /// then B inside it, then search B for an element X of type T. A single part searches the
        /// root's own elements; an empty array or any missing package gives false.
        /// </summary>
        private static bool TryResolveInRoot<T>(AUTOSARAR_PACKAGES root, string[] refPartsArray, out T returnObject)
            where T : ARReferrable
        {
            // Assigned up front so every early return leaves the default value.
            returnObject = default(T);
            var packageTypeCaster = new PackageTypecaster(root);

            for (int i = 0; i < refPartsArray.Length; i++)
            {
                string arxmlElementName = refPartsArray[i];

                if (i < refPartsArray.Length - 1)
                {
                    if (Search.SearchElementByShortname(
                            packageTypeCaster.Packages, arxmlElementName, out AR_PACKAGE singlePackage))
                    {
                        packageTypeCaster = new PackageTypecaster(singlePackage);
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (Search.SearchElementByShortname(
                            packageTypeCaster.GetElementsOfType<T>(), arxmlElementName, out returnObject))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The component prototype is resolved with its own reference base, then the port reference
        /// is resolved separately with referenceBase against the component type named by the
        /// prototype's type reference. The prototype path stays set even when the port step fails.
        /// </summary>
        public bool TryResolvePort<TPortType>(string componentReference, string portReference, string componentReferenceBase,
                out SW_COMPONENT_PROTOTYPE returnComponent, out TPortType returnPort, out ArxmlPath absolutePortPath,
                out ArxmlPath absoluteComponentPrototypePath, string referenceBase, ArxmlPath referrerPath)
            where TPortType : ARIdentifiable
        {
            if (!TryResolveComponentPrototype(componentReference, componentReferenceBase, referrerPath, out returnComponent,
                        out absoluteComponentPrototypePath))
            {
                ReportWarning(CreateUnresolvedMessage("SW-COMPONENT-PROTOTYPE", componentReference));
                returnPort = default(TPortType);
                absolutePortPath = null;
                return false;
            }

            bool returnValue;
            // The destination kind of the type reference picks the generic component type used to
            // search for ports; unsupported kinds warn and fail.
            switch (returnComponent.TYPE_TREF.DEST)
            {
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.PARAMETER_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<PARAMETER_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase, referrerPath,
                            out returnPort, out absolutePortPath);
                    break;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.APPLICATION_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<APPLICATION_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase, referrerPath,
                            out returnPort, out absolutePortPath);
                    break;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.COMPOSITION_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<COMPOSITION_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase, referrerPath,
                            out returnPort, out absolutePortPath);
                    break;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase,
                            referrerPath, out returnPort, out absolutePortPath);
                    break;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.ECU_ABSTRACTION_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<ECU_ABSTRACTION_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase,
                            referrerPath, out returnPort, out absolutePortPath);
                    break;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.SENSOR_ACTUATOR_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<SENSOR_ACTUATOR_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase,
                            referrerPath, out returnPort, out absolutePortPath);
                    break;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.NV_BLOCK_SW_COMPONENT_TYPE:
                    returnValue = TryResolvePortPrototype<NV_BLOCK_SW_COMPONENT_TYPE, TPortType>(portReference, referenceBase, referrerPath,
                            out returnPort, out absolutePortPath);
                    break;
                default:
                    ReportWarning(string.Format("Component prototype reference '{0}' references an unsupported component type '{1}'",
                            componentReference, returnComponent.TYPE_TREF.DEST));
                    returnPort = default(TPortType);
                    absolutePortPath = null;
                    return false;
            }

            // Resolution can succeed yet yield no port, so a null port is treated as a failure,
            // and every port-side failure is reported once here.
            if (!returnValue || returnPort is null)
            {
                ReportWarning(CreateUnresolvedMessage("port", portReference));
                returnValue = false;
                returnPort = default(TPortType);
                absolutePortPath = null;
            }

            return returnValue;
        }

        /// <summary>
        /// A prototype is looked up as a child of the composition type at its parent path, among
        /// that composition's components.
        /// </summary>
        private bool TryResolveComponentPrototype(string reference, string referenceBase, ArxmlPath referrerPath, out SW_COMPONENT_PROTOTYPE returnObject,
                out ArxmlPath absolutePath) =>
            TryResolveChild<SW_COMPONENT_PROTOTYPE, COMPOSITION_SW_COMPONENT_TYPE>(reference, referenceBase, referrerPath,
                    out returnObject, out absolutePath, x => x.COMPONENTS.SW_COMPONENT_PROTOTYPE);

        /// <summary>
        /// The runnable's parent path names the internal behavior, and that path's parent names the
        /// component of type TComponent. Example: /P/C/B/R resolves C as TComponent, finds behavior
        /// B among its internal behaviors, then finds runnable R among B's runnables.
        /// </summary>
        public bool TryResolveRunnable<TComponent>(string reference, string referenceBase, ArxmlPath referrerPath,
                out RUNNABLE_ENTITY resolvedReference, out ArxmlPath absolutePath)
            where TComponent : ARReferrable
        {
            if (!ModelIndex.TryResolve(reference, referenceBase, referrerPath, out absolutePath))
            {
                resolvedReference = null;
                return false;
            }

            // Resolving the behavior as a child of its parent ties it to the component instead of
            // searching packages for it.
            ArxmlPath path = absolutePath.GetParent();
            if (!TryResolveChild<SWC_INTERNAL_BEHAVIOR, TComponent>(path, out SWC_INTERNAL_BEHAVIOR internalBehavior, GetInternalBehaviors))
            {
                resolvedReference = null;
                return false;
            }

            // The last part is the runnable's short name; the behavior's runnable list may be
            // absent, and a null list is passed straight to the search.
            string lastPathComponent = absolutePath.GetLastPart();
            return Search.SearchElementByShortname(internalBehavior.RUNNABLES?.RUNNABLE_ENTITY, lastPathComponent, out resolvedReference);
        }

        /// <summary>
        /// Tries the five component classes that carry internal behaviors in turn and returns the
        /// first non-null behavior list; any other type gives null.
        /// </summary>
        private System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> GetInternalBehaviors<TComponent>(TComponent component)
            where TComponent : ARReferrable =>
            (component as APPLICATION_SW_COMPONENT_TYPE)?.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR ??
                    (component as COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)?.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR ??
                    (component as ECU_ABSTRACTION_SW_COMPONENT_TYPE)?.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR ??
                    (component as SENSOR_ACTUATOR_SW_COMPONENT_TYPE)?.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR ??
                    (component as NV_BLOCK_SW_COMPONENT_TYPE)?.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR;

        /// <summary>
        /// Overload for a raw reference: resolves it to an absolute path, then delegates to the
        /// path-based search.
        /// </summary>
        private bool TryResolveChild<TReference, TParent>(string reference, string referenceBase, ArxmlPath referrerPath,
                out TReference resolvedReference, out ArxmlPath absolutePath,
                Func<TParent, System.Collections.Generic.List<TReference>> getCandidates)
            where TReference : ARReferrable
            where TParent : ARReferrable
        {
            if (!ModelIndex.TryResolve(reference, referenceBase, referrerPath, out absolutePath))
            {
                resolvedReference = default(TReference);
                return false;
            }

            return TryResolveChild(absolutePath, out resolvedReference, getCandidates);
        }

        /// <summary>
        /// Splits the path into parent and last part, resolves the parent as TParent through the
        /// package walk, and searches the candidates it yields for the last part's short name.
        /// </summary>
        private bool TryResolveChild<TReference, TParent>(ArxmlPath referencePath, out TReference resolvedReference,
                Func<TParent, System.Collections.Generic.List<TReference>> getCandidates)
            where TReference : ARReferrable
            where TParent : ARReferrable
        {
            ArxmlPath path = referencePath.GetParent();
            string lastPathComponent = referencePath.GetLastPart();

            if (TryResolve(path, out TParent parentElement))
            {
                return Search.SearchElementByShortname(getCandidates(parentElement), lastPathComponent, out resolvedReference);
            }
            resolvedReference = default(TReference);
            return false;
        }

        /// <summary>
        /// Example: typeDisplayText "port" and reference /A/B give "Could not resolve port
        /// reference: /A/B".
        /// </summary>
        private string CreateUnresolvedMessage(string typeDisplayText, string componentReference) =>
            "Could not resolve " + typeDisplayText + " reference: " + componentReference;

        /// <summary>
        /// Resolves the reference, looks up the parent path as a TComponentType element, and
        /// searches that component's port choices for the last path part.
        /// </summary>
        public bool TryResolvePortPrototype<TComponentType, TPortType>(string reference, string referenceBase, ArxmlPath referrerPath,
                out TPortType returnObject, out ArxmlPath absolutePath)
            where TComponentType : ARIdentifiable
            where TPortType : ARIdentifiable
        {
            if (!ModelIndex.TryResolve(reference, referenceBase, referrerPath, out absolutePath))
            {
                returnObject = default(TPortType);
                return false;
            }

            string lastPathComponent = absolutePath.GetLastPart();
            if (!TryResolve(absolutePath.GetParent(), out TComponentType component))
            {
                returnObject = default(TPortType);
                return false;
            }

            // The branch is chosen by the generic argument, not the runtime type of the element
            // found; a type argument outside the seven listed reaches the warning below.
            Type componentType = typeof(TComponentType);
            if (componentType == typeof(APPLICATION_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as APPLICATION_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }
            if (componentType == typeof(COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }
            if (componentType == typeof(ECU_ABSTRACTION_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as ECU_ABSTRACTION_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }
            if (componentType == typeof(SENSOR_ACTUATOR_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as SENSOR_ACTUATOR_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }
            if (componentType == typeof(PARAMETER_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as PARAMETER_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }
            if (componentType == typeof(COMPOSITION_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as COMPOSITION_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }
            if (componentType == typeof(NV_BLOCK_SW_COMPONENT_TYPE))
            {
                return Search.SearchElementByShortname<TPortType>(
                        (component as NV_BLOCK_SW_COMPONENT_TYPE)?.PORTS.Choice, lastPathComponent, out returnObject);
            }

            ReportWarning(string.Format(
                    "Unsupported component type '{0}' while searching the port prototype '{1}' detected.", component.GetType(),
                    lastPathComponent));
            returnObject = default(TPortType);
            return false;
        }
    }
}
