namespace ValreRex.VDMCore.Interfaces 
{
    using System;
    using System.Collections.Generic;
    
    using ValreRex.VDMCore.Reflection;

    /// <summary>
    /// Abstract data provider class. Subclasses need to implement the GetAttributeIdentifier method to provides the attribute identifier to locate the object in the provided context.
    /// </summary>
    public abstract class AbstractDataProvider : IDataProvider
    {
        /// <summary>
        /// The name of the data provider.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// The description of the data provider.
        /// </summary>
        private readonly string description;

        /// <summary>
        /// The object finder, which is used to locate objects by provided identifier and object type.
        /// </summary>
        private readonly IObjectFinder objectFinder;

        /// <summary>
        /// The attribute path resolver, which is used to resolve attribute path mappings.
        /// </summary>
        private readonly AttributePathResolver attributePathResolver;

        /// <summary>
        /// The context objects which is used to locate the objects by identifier and type.
        /// </summary>
        private readonly object context;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractDataProvider" /> class.
        /// </summary>
        /// <param name="objectFinder">The object finder, which is used to locate objects by identifier and type.</param>
        /// <param name="attributePathResolver">The attribute path resolver, which is used to map the attribute key to the attribute path to load the attribute from the source object.</param>
        /// <param name="name">The name of the data provider.</param>
        /// <param name="description">The description of the data provider.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the provided argument object finer or attribute path resolver is null.</exception>
        protected AbstractDataProvider(IObjectFinder objectFinder, AttributePathResolver attributePathResolver, string name, string description)
        {
            if (objectFinder == null)
            {
                throw new ArgumentNullException("objectFinder", "Argument must not be null.");
            }

            if (attributePathResolver == null)
            {
                throw new ArgumentNullException("attributePathResolver", "Argument must not be null.");
            }

            this.objectFinder = objectFinder;
            this.attributePathResolver = attributePathResolver;
            this.context = objectFinder.GetContext();
            this.name = name;
            this.description = description;
        }

        /// <summary>
        /// Gets the name of the data provider.
        /// </summary>
        /// <value>
        /// The name of the data provider.
        /// </value>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Gets the description of the data provider.
        /// </summary>
        /// <value>
        /// The description of the data provider.
        /// </value>
        public string Description
        {
            get { return this.description; }
        }

        /// <summary>
        /// Gets the context.
        /// </summary>
        /// <value>The context.</value>
        public object Context
        {
            get { return this.context; }
        }

        /// <summary>
        /// Loads the attribute and its value into the designated fields of the provided interface element.
        /// </summary>
        /// <param name="attributeKey">The attribute key to identify the attribute with its value.</param>
        /// <param name="element">The interface element.</param>
        /// <param name="path">The path for the look up. This is controlled by the controller. </param>
        public void LoadAttribute(string attributeKey, IInterfaceElement element, string path = null)
        {
            this.LoadAttributes(new List<string> { attributeKey }, new List<IInterfaceElement> { element }, path);
        }

        /// <summary>
        /// Loads the attribute and its value into the designated fields of the provided interface elements.
        /// </summary>
        /// <param name="attributeKey">The attribute key to identify the attribute with its value.</param>
        /// <param name="elements">The list of interface elements.</param>
        /// <param name="path">The path for the look up. This is controlled by the controller. </param>
        public void LoadAttribute(string attributeKey, List<IInterfaceElement> elements, string path = null)
        {
            this.LoadAttributes(new List<string> { attributeKey }, elements, path);
        }

        /// <summary>
        /// Loads a list of attributes and their value into the designated fields of the provided interface element.
        /// </summary>
        /// <param name="attributeKeys">The list of attribute keys to identify the attributes and their values.</param>
        /// <param name="element">The interface element.</param>
        public void LoadAttributes(List<string> attributeKeys, IInterfaceElement element)
        {
            this.LoadAttributes(attributeKeys, new List<IInterfaceElement> { element });
        }

        /// <summary>
        /// Loads a list of attributes and their values into the designated fields of the provided interface elements.
        /// </summary>
        /// <param name="attributeKeys">The list of attribute keys to identify the attributes and their values.</param>
        /// <param name="elements">The list of interface elements.</param>
        public void LoadAttributes(List<string> attributeKeys, List<IInterfaceElement> elements)
        {
            this.LoadAttributes(attributeKeys, elements, null);
        }

        /// <summary>
        /// Loads the attribute and its value into the designated fields of the provided interface element.
        /// </summary>
        /// <param name="attributeKeys">The list of attribute keys to identify the attribute with its value.</param>
        /// <param name="elements">The list of interface elements.</param>
        /// <param name="path">The path for the look up. This is controlled by the controller. </param>
        protected virtual void LoadAttributes(List<string> attributeKeys, List<IInterfaceElement> elements, string path)
        {
            if (attributeKeys == null || attributeKeys.Count == 0)
            {
                throw new ArgumentNullException("attributeKeys", "Argument must not be null or empty.");
            }

            if (elements == null || elements.Count == 0)
            {
                throw new ArgumentNullException("elements", "Argument must not be null or empty.");
            }

            foreach (IInterfaceElement ife in elements)
            {
                foreach (string attributeKey in attributeKeys)
                {
                    // Get back the source object based on the provided identifier in the context
                    object source = this.objectFinder.FindObjectById((int)ife.Attributes[this.GetAttributeIdentifier()], ife.Type);

                    // Get back the resolved attribute path that belongs to the provided attribute key
                    // (in case we receive a path, we should use that path instead of looking up in the resolver)
                    object value = this.attributePathResolver.GetAttributeValue(source, attributeKey, path);

                    // Only put into the interface element if the value is not null
                    // Override the existing value with the new one!
                    if (value != null)
                    {
                        ife.Attributes[attributeKey] = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the attribute identifier, which is used to locate the source object in the provided context.
        /// </summary>
        /// <returns>The attribute identifier as string.</returns>
        protected abstract string GetAttributeIdentifier();
    }
}
