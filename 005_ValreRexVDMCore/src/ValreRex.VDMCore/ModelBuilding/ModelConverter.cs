/*
 * Turns a flat array of components into a model. Top-level components are those that are no other
 * component's descendant; a lone top-level group becomes the root, and anything else is wrapped in
 * a new root group. Mappings are built over all components plus that root, and then the model is
 * created, with one ModelBuilder used for both steps.
 */
using System.Collections.Generic;
using System.Linq;
using Mappings;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding.Entities;
using InterfaceId = System.String;
using Name = System.String;

namespace ValreRex.VDMCore.ModelBuilding
{
	public class ModelConverter
	{
		/// <summary>
		/// One builder instance serves both mapping creation and model creation.
		/// </summary>
		private readonly ModelBuilder modelBuilder;

		public ModelConverter()
		{
			this.modelBuilder = new ModelBuilder(null);
		}

		private ModelBuilder Builder => this.modelBuilder;

		public IModel CreateModel(Component[] components, Name modelName)
		{
			var rootGroup = this.GetRootGroup(components, modelName);
			var mappings = this.CreateMappings(components, rootGroup);
			return this.BuildModel(modelName, rootGroup, mappings);
		}

		private Component GetRootGroup(Component[] components, Name modelName)
		{
			var unreferencedComponents = ModelConverter.GetUnreferencedComponents(components);
			// Example: two top-level components, or one that is not a group, get wrapped in a new
			// root; a single top-level group becomes the root itself.
			return unreferencedComponents.Length != 1 || !unreferencedComponents.First().IsGroup
				? this.CreateRootGroup(unreferencedComponents, modelName)
				: unreferencedComponents.First();
		}

		private Component CreateRootGroup(Component[] unreferencedComponents, Name modelName)
		{
			var type = (int)InterfaceElementTypes.Unknown;
			Name interfaceId = modelName;
			// The new root uses the model name as both name and interface id, with type Unknown.
			var rootGroup = new Component(modelName, type, interfaceId, components: unreferencedComponents);
			return rootGroup;
		}

		private static Component[] GetUnreferencedComponents(Component[] components)
		{
			var allChildComponents = from component in components
									 from child in ModelConverter.GetDescendants(component)
									 select child;

			// Except also drops duplicates, with equality decided by ComponentEqualityComparer.
			return components.Except(allChildComponents, new ComponentEqualityComparer()).ToArray();
		}

		private static IEnumerable<Component> GetDescendants(Component component)
		{
			// Yields direct children first, then each child's descendants recursively; a component
			// found among its own descendants throws instead of being yielded.
			foreach (var child in component.Children.Concat(from child in component.Children from c in ModelConverter.GetDescendants(child) select c))
			{
				if (child == component)
				{
					throw new System.InvalidOperationException(component.Name + " has a cyclic reference to itself. Can not continue.");
				}

				yield return child;
			}
		}

		private ISingleMapping[] CreateMappings(Component[] components, Component rootGroup)
		{
			// A newly created root is not in the input array, so it is appended to get its
			// mappings built too.
			var allComponents = components.Contains(rootGroup) ? components : components.Concat(new[] { rootGroup }).ToArray();

			var mappingBuilder = new MappingBuilder(Builder, allComponents);
			return mappingBuilder.GetAllMappings();
		}

		private IModel BuildModel(Name modelName, Component rootGroup, ISingleMapping[] mappings)
		{
			int type = rootGroup.Type;
			// The model id is the name prefixed with "Model#", unlike a created root's bare-name
			// id.
			InterfaceId interfaceId = "Model#" + modelName;
			var modelInterface = Builder.CreateModel(modelName, type, interfaceId, rootGroup, mappings);
			return modelInterface;
		}
	}
}
