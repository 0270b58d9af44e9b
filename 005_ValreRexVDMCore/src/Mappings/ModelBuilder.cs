using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding.Entities;

using ValreRex.VDMCore.InterfaceElements;

namespace Mappings
{
	/// <summary>
	/// Encapsulation of the <see cref="IFactory"/> with additional methods creating graphModel objects
	/// from graphObjects which includes new input and output objects.
	/// </summary>
	internal class ModelBuilder
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="ModelBuilder"/> class.
		/// </summary>
		/// <param name="factory">The factory.</param>
		public ModelBuilder(IFactory factory = null)
		{
			_factory = factory ?? new Factory();
		}

		#endregion

		#region ModelBuilder: Properties
		readonly IFactory _factory;
		private IFactory Factory { get { return _factory; }}
		#endregion

		#region ModelBuilder: Methods

		///<summary>
		///Creates an IModel from the rootGroup component.
		///</summary>
		///<param name="modelName">Name of the model.</param>
		///<param name="modelType">Type of the model.</param>
		///<param name="modelId">The model identifier.</param>
		///<param name="rootGroup">The root group.</param>
		///<param name="mappings">The mappings.</param>
		///<returns>An IModel corresponding to the given input and output.</returns>
		public IModel CreateModel(string modelName, int modelType, string modelId, Component rootGroup, ISingleMapping[] mappings)
		{
			var model = Factory.GetModel(modelId);

			if (model != null)
			{
				return model;
			}

			model = Factory.GetOrCreateModel(modelName, modelType, modelId);
			model.ContainerGroup = ConvertGroupComponent(rootGroup);

			model.Mappings.AddRange(mappings);

			return model;
		}

		/// <summary>
		/// Creates or gets an IContainer for the given component.
		/// </summary>
		/// <param name="component">The component.</param>
		/// <returns>
		/// IContainer
		/// </returns>
		public IContainer ToContainer(Component component)
		{
			if (component == null)
			{
				return null;
			}

			if (!component.IsGroup)
			{
				return ConvertLeafComponent(component);
			}

			var containerGroup = ConvertGroupComponent(component);

			return containerGroup;
		}


		/// <summary>
		/// Creates or gets an IContainer for the given component.
		/// </summary>
		/// <returns>
		/// IContainer
		/// </returns>
		public IContainer ConvertLeafComponent(Component component)
		{
			var model = Factory.GetContainer(component.Identifier);

			if (model != null)
			{
				return model;
			}

			var result = Factory.GetOrCreateContainer(component.Name, component.Type, component.Identifier);
			result.Description = component.Description;
			return result;

		}


		/// <summary>
		/// Creates a IContainerGroup based on the given port group object.
		/// </summary>
		/// <returns>
		/// IContainerGroup
		/// </returns>
		public IContainerGroup ConvertGroupComponent(Component component)
		{
			var model = Factory.GetContainerGroup(component.Identifier);

			if (model != null)
			{
				return model;
			}

			var result = Factory.GetOrCreateContainerGroup(component.Name, component.Type, component.Identifier);

			result.Description = component.Description;
			result.Containers.AddRange(component.Children.Select(ToContainer));

			return result;
		}

	    /// <summary>
	    /// Creates or gets a data element.
	    /// </summary>
	    /// <param name="dataElement">The data element.</param>
	    /// <returns>An IDataElement corresponding to the given data element.</returns>
	    public IDataElement ConvertDataElement(DataElement dataElement)
	    {
			if (dataElement == null)
		        return null;

			var model = Factory.GetDataElement(dataElement.Identifier);
			if (model != null)
			{
				return model;
			}

			model = Factory.GetOrCreateDataElement(dataElement.Name, dataElement.Type, dataElement.Identifier);
			if (dataElement.DataElementInfo != null)
				model.AddAttributeIfNotContained(CommonAttributeKeys.DataElementInfo, dataElement.DataElementInfo);
			return model;
	    }

	    /// <summary>
		/// Creates an IMapping corresponding to the given input and output.
		/// </summary>
		/// <param name="output">The output port group object.</param>
		/// <param name="input">The input port group object.</param>
		/// <param name="source">The source <see cref="Component"/>.</param>
		/// <param name="target">The target <see cref="Component"/>.</param>
		/// <param name="isOutputExplicit"></param>
		/// <param name="isInputExplicit"></param>
		/// <returns>An IMapping corresponding to the given input and output.</returns>
		public ISingleMapping CreateSingleMapping(DataElement output, DataElement input, Component source, Component target
			, bool isOutputExplicit, bool isInputExplicit)
		{
			var gateOutput = ToContainer(source);
			var gateInput = ToContainer(target);
			var actualOutput = ConvertDataElement(output);
			var actualInput = ConvertDataElement(input);
			var name = VdmElementNameBuilder.CreateMappingName(actualOutput, actualInput);
		    var id = VdmElementNameBuilder.CreateMappingIdentifier(actualOutput, gateOutput, actualInput,
		        gateInput);

			var type = 10005;
			var mapping = Factory.GetOrCreateSingleMapping(name, type, id, actualInput, gateInput, true, actualOutput, gateOutput);

			if ((source != null && source.IsGroup) && (isOutputExplicit))
			{
				mapping.MarkAsExplicitOutput(isOutputExplicit);
			}

			if ((target != null && target.IsGroup) && (isInputExplicit))
			{
				mapping.MarkAsExplicitInput(isInputExplicit);
			}


			return mapping;
		}

		#endregion
	}
}
