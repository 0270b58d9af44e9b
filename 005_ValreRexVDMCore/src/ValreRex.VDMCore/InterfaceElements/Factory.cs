namespace ValreRex.VDMCore.InterfaceElements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ValreRex.VDMCore.Interfaces;
    using ValreRex.VDMCore.ObjectPool;

    public class Factory : IFactory
    {
        /// <summary>
        /// Pool to cache special objects
        /// </summary>
        private ILinkedObjectPool pool;

        /// <summary>
        /// Gets or sets the pool where all special IInterfaceElements are stored
        /// </summary>
        protected ILinkedObjectPool Pool
        {
            get
            {
                return this.pool;
            }

            private set
            {
                this.pool = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Factory" /> class.
        /// </summary>
        public Factory()
            : this(new LinkedObjectPool())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Factory" /> class.
        /// </summary>
        /// <param name="pool">The pool.</param>
        public Factory(ILinkedObjectPool pool)
        {
            this.Pool = pool;
        }

        /// <summary>
        /// Generic Method to return the instance specified
        /// </summary>
        /// <typeparam name="T">The Type of object to return</typeparam>
        /// <param name="createInstanceMethod">creates the instance if it did not exist before</param>
        /// <param name="name">The name of the object</param>
        /// <param name="type">The type of the object</param>
        /// <param name="identifier">The identifier of the object</param>
        /// <returns>returns the specified instance</returns>
        private IInterfaceElement GetOrCreateInstance<T>(Func<string, int, string, InterfaceElementBase> createInstanceMethod, string name, int type, string identifier) where T : IInterfaceElement
        {
            T instance = this.Pool.TryToGetElement<T>(identifier);
            if (instance != null)
            {
                return instance;
            }

            InterfaceElementBase newInstance = createInstanceMethod(name, type, identifier);
            this.Pool.AddElement(identifier, newInstance);
            return newInstance;
        }

        public IContainer GetOrCreateContainer(string name, int type, string identifier)
        {
            return (IContainer)this.GetOrCreateInstance<Container>((containerName, containerType, containerIdentifier) => { return new Container(containerName, containerType, containerIdentifier); }, name, type, identifier);
        }

        public IContainer GetContainer(string identifier)
        {
            return this.Pool.TryToGetElement<Container>(identifier);
        }

        private IContainer CloneContainer(IContainer sourceContainer)
        {
            if (sourceContainer.IsGroup)
            {
                // we have to clone a container group
                return this.CloneContainerGroup((IContainerGroup)sourceContainer);
            }

            IContainer nextContainer = this.GetContainer(sourceContainer.Identifier);
            if (nextContainer == null)
            {
                nextContainer = this.GetOrCreateContainer(sourceContainer.Name, sourceContainer.Type, sourceContainer.Identifier);
                nextContainer.Description = sourceContainer.Description;
                nextContainer.NameWithVersion = sourceContainer.NameWithVersion;
                nextContainer.Attributes = new Dictionary<string, object>(sourceContainer.Attributes);
            }

            return nextContainer;
        }

        public IContainerGroup GetOrCreateContainerGroup(string name, int type, string identifier)
        {
            return (IContainerGroup)this.GetOrCreateInstance<ContainerGroup>((containerGroupName, containerGroupType, containerGroupIdentifier) => { return new ContainerGroup(containerGroupName, containerGroupType, containerGroupIdentifier); }, name, type, identifier);
        }

        public IContainerGroup GetContainerGroup(string identifier)
        {
            return this.Pool.TryToGetElement<ContainerGroup>(identifier);
        }

        private IContainerGroup CloneContainerGroup(IContainerGroup sourceContainerGroup)
        {
            IContainerGroup instance = this.GetContainerGroup(sourceContainerGroup.Identifier);
            if (instance != null)
            {
                return instance;
            }

            instance = this.GetOrCreateContainerGroup(sourceContainerGroup.Name, sourceContainerGroup.Type, sourceContainerGroup.Identifier);
            instance.Description = sourceContainerGroup.Description;
            instance.NameWithVersion = sourceContainerGroup.NameWithVersion;
            instance.Attributes = new Dictionary<string, object>(sourceContainerGroup.Attributes);

            if (sourceContainerGroup.Containers != null)
            {
                foreach (IContainer nextContainer in sourceContainerGroup.Containers)
                {
                    if (nextContainer.IsGroup)
                    {
                        instance.Containers.Add(this.CloneContainerGroup((IContainerGroup)nextContainer));
                    }
                    else
                    {
                        instance.Containers.Add(this.CloneContainer(nextContainer));
                    }
                }
            }

            return instance;
        }

        public IDataElement GetOrCreateDataElement(string name, int type, string identifier)
        {
            return (IDataElement)this.GetOrCreateInstance<DataElement>((dataElementName, dataElementType, dataElementIdentifier) => { return new DataElement(dataElementName, dataElementType, dataElementIdentifier); }, name, type, identifier);
        }

        public IDataElement GetDataElement(string identifier)
        {
            return this.Pool.TryToGetElement<DataElement>(identifier);
        }

        private IDataElement CloneDataElement(IDataElement sourceDataElement)
        {
            IDataElement nextDataElement = this.GetDataElement(sourceDataElement.Identifier);
            if (nextDataElement == null)
            {
                nextDataElement = this.GetOrCreateDataElement(sourceDataElement.Name, sourceDataElement.Type, sourceDataElement.Identifier);
                nextDataElement.NameWithVersion = sourceDataElement.NameWithVersion;
                nextDataElement.Attributes = new Dictionary<string, object>(sourceDataElement.Attributes);
            }

            return nextDataElement;
        }

        public IMappingGroup GetOrCreateMappingGroup(string name, int type, string identifier)
        {
            return (IMappingGroup)this.GetOrCreateInstance<MappingGroup>((mappingGroupName, mappingGroupType, mappingGroupIdentifier) => { return new MappingGroup(mappingGroupName, mappingGroupType, mappingGroupIdentifier); }, name, type, identifier);
        }

        public IMappingGroup GetMappingGroup(string identifier)
        {
            return this.Pool.TryToGetElement<MappingGroup>(identifier);
        }

        private IMappingGroup CloneMappingGroup(IMappingGroup sourceMappingGroup)
        {
            IMappingGroup instance = this.GetMappingGroup(sourceMappingGroup.Identifier);
            if (instance != null)
            {
                return instance;
            }

            instance = this.GetOrCreateMappingGroup(sourceMappingGroup.Name, sourceMappingGroup.Type, sourceMappingGroup.Identifier);
            if (sourceMappingGroup.TargetContainer != null)
            {
                instance.TargetContainer = this.CloneContainer(sourceMappingGroup.TargetContainer);
            }

            instance.NameWithVersion = sourceMappingGroup.NameWithVersion;
            instance.Attributes = new Dictionary<string, object>(sourceMappingGroup.Attributes);
            instance.IsActive = sourceMappingGroup.IsActive;
            if (sourceMappingGroup.SourceContainer != null)
            {
                instance.SourceContainer = this.CloneContainer(sourceMappingGroup.SourceContainer);
            }

            if (sourceMappingGroup.SingleMappings != null)
            {
                foreach (ISingleMapping sourceSingleMapping in sourceMappingGroup.SingleMappings)
                {
                    instance.SingleMappings.Add(this.CloneSingleMapping(sourceSingleMapping));
                }
            }

            return instance;
        }

        public ISingleMapping GetOrCreateSingleMapping(string name, int type, string identifier)
        {
            return (ISingleMapping)this.GetOrCreateInstance<SingleMapping>((mappingName, mappingType, mappingIdentifier) => { return new SingleMapping(mappingName, mappingType, mappingIdentifier); }, name, type, identifier);
        }

        public ISingleMapping GetOrCreateSingleMapping(string name, int type, string identifier, IDataElement input, IContainer inputContainer, bool isActive, IDataElement output, IContainer outputContainer)
        {
            ISingleMapping instance = (ISingleMapping)this.GetOrCreateInstance<SingleMapping>((mappingName, mappingType, mappingIdentifier) => { return new SingleMapping(mappingName, mappingType, mappingIdentifier); }, name, type, identifier);
            instance.Input = input;
            instance.TargetContainer = inputContainer;
            instance.IsActive = isActive;
            instance.Output = output;
            instance.SourceContainer = outputContainer;
            return instance;
        }

        public ISingleMapping GetSingleMapping(string identifier)
        {
            return this.Pool.TryToGetElement<SingleMapping>(identifier);
        }

        private ISingleMapping CloneSingleMapping(ISingleMapping sourceMapping)
        {
            ISingleMapping instance = this.GetSingleMapping(sourceMapping.Identifier);
            if (instance == null)
            {
                instance = this.GetOrCreateSingleMapping(sourceMapping.Name, sourceMapping.Type, sourceMapping.Identifier);
                instance.NameWithVersion = sourceMapping.NameWithVersion;

                if (sourceMapping.Input != null)
                {
                    instance.Input = this.CloneDataElement(sourceMapping.Input);
                }

                if (sourceMapping.TargetContainer != null)
                {
                    instance.TargetContainer = this.CloneContainer(sourceMapping.TargetContainer);
                }

                instance.Attributes = new Dictionary<string, object>(sourceMapping.Attributes);
                instance.IsActive = sourceMapping.IsActive;

                if (sourceMapping.Output != null)
                {
                    instance.Output = this.CloneDataElement(sourceMapping.Output);
                }

                if (sourceMapping.SourceContainer != null)
                {
                    instance.SourceContainer = this.CloneContainer(sourceMapping.SourceContainer);
                }
            }

            return instance;
        }

        public IModel GetOrCreateModel(string name, int type, string identifier)
        {
            IModel model = (IModel)this.GetOrCreateInstance<Model>((modelName, modelType, modelIdentifier) => { return new Model(modelName, modelType, modelIdentifier); }, name, type, identifier);

            // Several Composites operate on the mappings of a model. The mappings can be null or the empty list and the Composite will skip a model lacking described mappings.
            if (model.Mappings == null)
            {
                model.Mappings = new List<IMapping>();
            }

            return model;
        }

        public IModel GetModel(string identifier)
        {
            return this.Pool.TryToGetElement<Model>(identifier);
        }

        public IModel CloneModel(IModel sourceModel)
        {
            IModel nextModel = this.GetOrCreateModel(sourceModel.Name, sourceModel.Type, sourceModel.Identifier);
            nextModel.NameWithVersion = sourceModel.NameWithVersion;
            nextModel.Attributes = new Dictionary<string, object>(sourceModel.Attributes);

            if (sourceModel.ContainerGroup != null)
            {
                nextModel.ContainerGroup = this.CloneContainerGroup(sourceModel.ContainerGroup);
            }

            if (sourceModel.Mappings != null)
            {
                nextModel.Mappings = new List<IMapping>();
                foreach (IMapping sourceMapping in sourceModel.Mappings)
                {
                    if (sourceMapping.IsGroup)
                    {
                        nextModel.Mappings.Add(this.CloneMappingGroup((IMappingGroup)sourceMapping));
                    }
                    else if (!sourceMapping.IsGroup)
                    {
                        nextModel.Mappings.Add(this.CloneSingleMapping((ISingleMapping)sourceMapping));
                    }
                }
            }

            return nextModel;
        }

        /// <summary>
        /// Implements the IMapping and shares methods
        /// </summary>
        private abstract class AbstractMapping : InterfaceElementBase, IMapping
        {
            /// <summary>
            /// Determines whether this instance is group.
            /// </summary>
            /// <returns>true if it is a group false otherwise</returns>
            public abstract bool IsGroup { get; }

            /// <summary>
            /// Initializes a new instance of the <see cref="AbstractMapping"/> class.
            /// </summary>
            /// <param name="name">The name of the mapping</param>
            /// <param name="type">The type of the mapping</param>
            /// <param name="identifier">The identifier of the mapping</param>
            protected AbstractMapping(string name, int type, string identifier) : base(name, type, identifier)
            {
            }

            /// <summary>
            /// Gets or sets the target container object for this mapping.
            /// </summary>
            public IContainer TargetContainer { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether this object is active
            /// </summary>
            public bool IsActive { get; set; }

            /// <summary>
            /// Gets or sets the source container of a mapping
            /// </summary>
            public IContainer SourceContainer { get; set; }
        }

        /// <summary>
        /// Implementation of the IMappingGroup interface
        /// </summary>
        private class MappingGroup : AbstractMapping, IMappingGroup
        {
            private List<ISingleMapping> singleMappings;

            /// <summary>
            /// Initializes a new instance of the <see cref="MappingGroup"/> class.
            /// </summary>
            /// <param name="name">The name of the mapping group</param>
            /// <param name="type">The type of the mapping group</param>
            /// <param name="identifier">The identifier of the mapping group</param>
            public MappingGroup(string name, int type, string identifier) : base(name, type, identifier)
            {
                this.SingleMappings = new List<ISingleMapping>();
            }

            /// <summary>
            /// Gets or sets the single mappings this group uses
            /// </summary>
            public List<ISingleMapping> SingleMappings
            {
                get
                {
                    return this.singleMappings;
                }

                set
                {
                    this.singleMappings = value;
                }
            }

            /// <summary>
            /// Determines whether this instance is group.
            /// </summary>
            /// <returns>true if if it a group false otherwise</returns>
            public override bool IsGroup
            {
                get { return true; }
            }
        }

        /// <summary>
        /// Implementation of the IContainer interface
        /// </summary>
        private class Container : InterfaceElementBase, IContainer
        {
            private string description;

            /// <summary>
            /// Determines whether this instance is group.
            /// </summary>
            /// <returns>true if if it a group false otherwise</returns>
            public virtual bool IsGroup
            {
                get { return false; }
            }

            /// <summary>
            /// Gets or sets the description
            /// </summary>
            public string Description
            {
                get
                {
                    return this.description;
                }

                set
                {
                    this.description = value;
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Container"/> class.
            /// </summary>
            /// <param name="name">The name of the container</param>
            /// <param name="type">The type of the container</param>
            /// <param name="identifier">The identifier of the container</param>
            public Container(string name, int type, string identifier) : base(name, type, identifier)
            {
            }
        }

        /// <summary>
        /// Implementation of the IContainerGroup interface
        /// </summary>
        private class ContainerGroup : Container, IContainerGroup
        {
            private List<IContainer> containers;

            /// <summary>
            /// Determines whether this instance is group.
            /// </summary>
            /// <returns>true if if it a group false otherwise</returns>
            public override bool IsGroup
            {
                get { return true; }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ContainerGroup"/> class.
            /// </summary>
            /// <param name="name">The name of the container group</param>
            /// <param name="type">The type of the container group</param>
            /// <param name="identifier">The identifier of the container group</param>
            public ContainerGroup(string name, int type, string identifier) : base(name, type, identifier)
            {
                this.Containers = new List<IContainer>();
            }

            /// <summary>
            /// Gets or sets the Containers this group has
            /// </summary>
            public List<IContainer> Containers
            {
                get
                {
                    return this.containers;
                }

                set
                {
                    this.containers = value;
                }
            }

            /// <summary>
            /// Gets a new list with all containers of the hierarchy, not sorted
            /// </summary>
            /// <returns>List of IContainers</returns>
            public List<IContainer> GetAllContainers()
            {
                List<IContainer> containersOfHierarchy = new List<IContainer>();
                containersOfHierarchy.Add(this);

                foreach (IContainer n in this.Containers)
                {
                    if (n.IsGroup)
                    {
                        containersOfHierarchy.AddRange(((ContainerGroup)n).GetAllContainers());
                    }
                    else
                    {
                        containersOfHierarchy.Add(n);
                    }
                }

                return containersOfHierarchy;
            }

            /// <summary>
            /// Get all containers of hierarchy ordered by the property provided
            /// </summary>
            /// <param name="propertyForSecondaryOrder">The property for secondary order.</param>
            /// <returns>
            /// contaners in hierachy
            /// </returns>
            public List<IContainer> GetAllContainersOrderedHierarchically(Func<IContainer, object> propertyForSecondaryOrder)
            {
                List<IContainer> containersOfHierarchy = new List<IContainer>();
                containersOfHierarchy.Add(this);

                foreach (IContainer n in this.Containers.OrderBy(propertyForSecondaryOrder))
                {
                    if (n is IContainerGroup group)
                    {
                        List<IContainer> containersOfNextGroup = group.GetAllContainersOrderedHierarchically(propertyForSecondaryOrder);
                        containersOfHierarchy.AddRange(containersOfNextGroup);
                    }
                    else
                    {
                        containersOfHierarchy.Add(n);
                    }
                }

                return containersOfHierarchy;
            }
        }

        /// <summary>
        /// Implementation of the IDataElement interface
        /// </summary>
        private class DataElement : InterfaceElementBase, IDataElement
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DataElement" /> class.
            /// </summary>
            /// <param name="name">The name of the data element</param>
            /// <param name="type">The type of the data element</param>
            /// <param name="identifier">The identifier of the data element</param>
            public DataElement(string name, int type, string identifier) : base(name, type, identifier)
            {
            }
        }

        /// <summary>
        /// Implementation of the IInterfaceElement
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("{Identifier}")]
        private abstract class InterfaceElementBase : IInterfaceElement
        {
            private readonly string name;

            private readonly int type;

            private readonly string identifier;

            private string nameWithVersion;

            private Dictionary<string, object> attributes;

            /// <summary>
            /// Initializes a new instance of the <see cref="InterfaceElementBase"/> class.
            /// </summary>
            /// <param name="name">The name of the interface element</param>
            /// <param name="type">The type id of the interface element</param>
            /// <param name="identifier">The identifier of the interface element</param>
            protected InterfaceElementBase(string name, int type, string identifier)
            {
                this.name = name;
                this.type = type;
                this.identifier = identifier;
                this.Attributes = new Dictionary<string, object>();
            }

            /// <summary>
            /// Gets the UI-independent name
            /// </summary>
            public string Name
            {
                get { return this.name; }
            }

            /// <summary>
            /// Gets the Type
            /// </summary>
            public int Type
            {
                get { return this.type; }
            }

            /// <summary>
            /// Gets the UI-independent identifier
            /// </summary>
            public string Identifier
            {
                get { return this.identifier; }
            }

            /// <summary>
            /// Gets or sets the name with version for this element
            /// </summary>
            public string NameWithVersion
            {
                get
                {
                    return this.nameWithVersion;
                }

                set
                {
                    this.nameWithVersion = value;
                }
            }

            /// <summary>
            /// Gets or sets the Attributes
            /// </summary>
            public Dictionary<string, object> Attributes
            {
                get
                {
                    return this.attributes;
                }

                set
                {
                    this.attributes = value;
                }
            }
        }

        private class SingleMapping : AbstractMapping, ISingleMapping
        {
            private IDataElement input;
            private IDataElement output;

            /// <summary>
            /// Initializes a new instance of the <see cref="SingleMapping"/> class.
            /// </summary>
            /// <param name="name">The name of the single mapping</param>
            /// <param name="type">The type of the single mapping</param>
            /// <param name="identifier">The identifier of the single mapping</param>
            public SingleMapping(string name, int type, string identifier) : base(name, type, identifier)
            {
            }

            /// <summary>
            /// Determines whether this instance is group.
            /// </summary>
            /// <returns>true if if it a group false otherwise</returns>
            public override bool IsGroup
            {
                get { return false; }
            }

            /// <summary>
            /// Gets or sets the input (source)
            /// </summary>
            /// <value>
            /// The source.
            /// </value>
            public IDataElement Input
            {
                get
                {
                    return this.input;
                }

                set
                {
                    this.input = value;
                }
            }

            /// <summary>
            /// Gets or sets the ouput (target)
            /// </summary>
            /// <value>
            /// The target.
            /// </value>
            public IDataElement Output
            {
                get
                {
                    return this.output;
                }

                set
                {
                    this.output = value;
                }
            }
        }

        /// <summary>
        /// Implementation of the Model interface
        /// </summary>
        private class Model : InterfaceElementBase, IModel
        {
            private IContainerGroup containerGroup;

            private List<IMapping> mappings;

            private bool areElementsFilteredOut;

            /// <summary>
            /// Initializes a new instance of the <see cref="Model"/> class.
            /// </summary>
            /// <param name="name">The name of the model</param>
            /// <param name="type">The type of the model</param>
            /// <param name="identifier">The identifier of the model</param>
            public Model(string name, int type, string identifier) : base(name, type, identifier)
            {
            }

            /// <summary>
            /// Gets or sets the container group this model has
            /// </summary>
            public IContainerGroup ContainerGroup
            {
                get
                {
                    return this.containerGroup;
                }

                set
                {
                    this.containerGroup = value;
                }
            }

            /// <summary>
            /// Gets or sets this models mappings
            /// </summary>
            public List<IMapping> Mappings
            {
                get
                {
                    return this.mappings;
                }

                set
                {
                    this.mappings = value;
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether some subset of the model elements has been filtered, e.g. to contain only feasible items. Some filters already apply transitively while others only load the first level.
            /// </summary>
            public bool AreElementsFilteredOut
            {
                get
                {
                    return this.areElementsFilteredOut;
                }

                set
                {
                    this.areElementsFilteredOut = value;
                }
            }
        }
    }
}
