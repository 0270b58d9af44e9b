using System.Linq;

namespace ValreRex.VDMCore.ModelBuilding.Entities
{
    /// <summary>
    /// A component as a data source reads it, with its inputs, outputs and (for a group) child components;
    /// <see cref="ModelConverter"/> turns the components into containers and mappings.
    /// </summary>
    public class Component
    {
        public Component(string name, int type, string identifier, string description = null, bool isGroup = false,
            DataElement[] outputs = null, DataElement[] inputs = null, Component[] components = null)
        {
            Name = name;
            Type = type;
            Identifier = identifier;
            Description = description;
            IsGroup = isGroup;
            Outputs = outputs ?? new DataElement[0];
            Inputs = inputs ?? new DataElement[0];
            Children = components ?? new Component[0];
        }

        public string Name { get; }

        public int Type { get; }

        public string Identifier { get; }

        /// <summary>
        /// The identifier by which other components refer to this one.
        /// </summary>
        public string ReferenceId => Identifier;

        public string Description { get; }

        public bool IsGroup { get; }

        public Component[] Children { get; }

        /// <summary>
        /// The children, their children and so on.
        /// </summary>
        public Component[] ChildrenRecursive => Children.Concat(Children.SelectMany(x => x.ChildrenRecursive)).ToArray();

        public DataElement[] Outputs { get; }

        public DataElement[] Inputs { get; }

        /// <summary>
        /// Outputs the component has without declaring them; mappings from them are not explicit.
        /// </summary>
        public DataElement[] ImplicitOutputs { get; set; } = new DataElement[0];

        /// <summary>
        /// Inputs the component has without declaring them; mappings to them are not explicit.
        /// </summary>
        public DataElement[] ImplicitInputs { get; set; } = new DataElement[0];
    }
}
