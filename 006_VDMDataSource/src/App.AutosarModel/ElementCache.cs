/*
 * Turns ARXML elements into model objects at most once per path, per kind. Each public GetOrAdd
 * method passes its own dictionary to GetOrRead. GetOrRead returns the stored object if the path
 * is already there. Otherwise it calls the caller's reader with the element, the path and the
 * shared ReferenceResolver, then stores and returns the result. Components, runnables, ports and
 * port interfaces are kept in separate dictionaries, so one path can be cached under several kinds
 * at once.
 */
using System;
using System.Collections.Generic;
using ValreRex.ASLL;

namespace App.AutosarModel
{
    internal class ElementCache
    {
        private readonly ReferenceResolver referenceResolver;
        private readonly Dictionary<ArxmlPath, SwComponent> components = new Dictionary<ArxmlPath, SwComponent>();
        private readonly Dictionary<ArxmlPath, Runnable> runnables = new Dictionary<ArxmlPath, Runnable>();
        private readonly Dictionary<ArxmlPath, Port> ports = new Dictionary<ArxmlPath, Port>();
        private readonly Dictionary<ArxmlPath, PortInterfaceDescriptor> portInterfaces = new Dictionary<ArxmlPath, PortInterfaceDescriptor>();

        public ElementCache(ReferenceResolver referenceResolver)
        {
            this.referenceResolver = referenceResolver;
        }

        private ReferenceResolver ReferenceResolver => referenceResolver;
        /// <summary>
        /// Components is the only cache exposed publicly, so callers can list every component read
        /// so far and can also add or remove entries directly.
        /// </summary>
        public Dictionary<ArxmlPath, SwComponent> Components => components;
        private Dictionary<ArxmlPath, Runnable> Runnables => runnables;
        private Dictionary<ArxmlPath, Port> Ports => ports;
        private Dictionary<ArxmlPath, PortInterfaceDescriptor> PortInterfaces => portInterfaces;

        public SwComponent GetOrAddComponent<TComponent>(TComponent componentType, ArxmlPath path, Func<TComponent, ArxmlPath, ReferenceResolver, SwComponent> read) =>
            GetOrRead<TComponent, SwComponent>(componentType, path, Components, read);

        public Runnable GetOrAddRunnable(RUNNABLE_ENTITY runnableEntity, ArxmlPath path, Func<RUNNABLE_ENTITY, ArxmlPath, ReferenceResolver, Runnable> read) =>
            GetOrRead<RUNNABLE_ENTITY, Runnable>(runnableEntity, path, Runnables, read);

        public Port GetOrAddPort<TPort>(TPort port, ArxmlPath path, Func<TPort, ArxmlPath, ReferenceResolver, Port> read) =>
            GetOrRead<TPort, Port>(port, path, Ports, read);

        public PortInterfaceDescriptor GetOrAddPortInterface<TPortInterface>(TPortInterface portInterface, ArxmlPath path, Func<TPortInterface, ArxmlPath, ReferenceResolver, PortInterfaceDescriptor> read) =>
            GetOrRead<TPortInterface, PortInterfaceDescriptor>(portInterface, path, PortInterfaces, read);

        /// <summary>
        /// The first read for a path wins: later calls with that path return the cached object and
        /// never invoke read, even when a different element or reader is supplied.
        /// </summary>
        private TOutput GetOrRead<TInput, TOutput>(TInput arxmlElement, ArxmlPath path, Dictionary<ArxmlPath, TOutput> alreadyReadElements,
                Func<TInput, ArxmlPath, ReferenceResolver, TOutput> read)
        {
            if (alreadyReadElements.TryGetValue(path, out TOutput result))
            {
                return result;
            }

            // The result is added only after read returns, so a throwing reader caches nothing and
            // a later call retries; a reader that re-enters GetOrRead for the same path makes this
            // Add throw a duplicate-key ArgumentException.
            TOutput output = read(arxmlElement, path, ReferenceResolver);
            alreadyReadElements.Add(path, output);
            return output;
        }
    }
}
