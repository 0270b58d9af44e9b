using System;
using System.Collections.Generic;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.DetailView
{
	/// <summary>
	/// Finds the containers and signals connected to a container of a model.
	/// </summary>
	public interface ISignalFinder
	{
		Func<ISingleMapping, ISingleMapping, bool> AreSameSignal { get; }
		Func<ISingleMapping, bool> IsUnassignedOutput { get; }
		Func<ISingleMapping, bool> IsUnassignedInput { get; }
		ISpecialContainerProvider SpecialContainerProvider { get; }

		IContainer[] GetAvailableCentralContainers(IModel model);
		IContainer[] GetConnectedContainers(IContainer centralContainer, IModel model);
		ISingleMapping[] GetMappingsConnectedToContainer(IContainer centralContainer, ISingleMapping[] allSingleMappings, IModel model);
		ISingleMapping[] GetUnassignedOutputs(ISingleMapping[] allSingleMappings);
		ISingleMapping[] GetUnassignedInputs(ISingleMapping[] allSingleMappings);
		ISingleMapping[] GetAllMappingsConnectingContainers(IEnumerable<ISingleMapping> allSingleMappings, IModel model);
		ISingleMapping[] GetUnassignedInputsToContainer(IContainer target, IEnumerable<ISingleMapping> allSingleMappings);
		ISingleMapping[] GetUnassignedOutputsFromContainer(IContainer source, IEnumerable<ISingleMapping> allSingleMappings);
		IEnumerable<ISingleMapping> GetAllActiveMappings(IModel model);
	}
}
