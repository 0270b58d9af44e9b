using System;
using System.Windows.Input;
using JetBrains.Annotations;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.OverviewViewModel.Containers
{
	/// <summary>
	/// Wraps a <see cref="IContainerGroup"/>.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class ContainerGroupViewModel : ContainerViewModelBase<IContainerGroup>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ContainerGroupViewModel"/> class.
		/// </summary>
		/// <param name="containerGroup">The container group.</param>
		/// <param name="settings">The settings that are applied.</param>
		/// <param name="areElementsFilteredOut">
		/// true, if any of the <see cref="ContainerViewModelBase{T}.Containers"/> are filtered out and cannot
		/// be displayed by the filter criteria; otherwise false.
		/// </param>
		/// <param name="generateFullView">Callback method for <see cref="GenerateFullViewCommand"/>.</param>
		public ContainerGroupViewModel(IContainerGroup containerGroup
			, Settings settings = null
			, bool areElementsFilteredOut = false
			, [CanBeNull] Action generateFullView = null)
			: base(containerGroup, settings, areElementsFilteredOut)
		{
			GenerateFullViewCommand = new DelegateCommand(generateFullView ?? (() => { }));
		}

		/// <summary>
		/// Gets a value indicating whether this instance is a group.
		/// </summary>
		public override bool IsGroup => true;

		/// <summary>
		/// The command is raised when the user wants to go back to the full view from which he navigated by zooming.
		/// </summary>
		public ICommand GenerateFullViewCommand { get; }
	}
}
