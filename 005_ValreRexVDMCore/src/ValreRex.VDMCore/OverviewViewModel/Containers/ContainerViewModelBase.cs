using System.Windows;
using JetBrains.Annotations;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.OverviewViewModel.Containers
{
	/// <summary>
	/// Base class wrapping <see cref="IContainer"/> and <see cref="IContainerGroup"/>.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
	public abstract class ContainerViewModelBase<T> : EncapsulatedObjectViewModel<T> , IContainerViewModel, IPlaceableContainer
		where T : IContainer
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="ContainerViewModelBase{T}"/> class.
		/// </summary>
		/// <param name="container">The container object, which is encapsulated.</param>
		/// <param name="settings">The settings that are applied.</param>
		/// <param name="areElementsFilteredOut">
		/// true, if any of the elements are filtered out and cannot be displayed by the filter criteria;
		/// otherwise false.
		/// </param>
		protected ContainerViewModelBase([NotNull] T container
			, Settings settings
			, bool areElementsFilteredOut = false)
			: base(container, settings)
		{
			AreElementsFilteredOut = areElementsFilteredOut;
		}

		#endregion

		/// <summary>
		/// Gets a value indicating whether this instance is a group.
		/// </summary>
		[PublicAPI]
		public abstract bool IsGroup { get; }

		/// <summary>
		/// Gets the description of the wrapped container.
		/// </summary>
		[PublicAPI]
		public string Description => EncapsulatedObject.Description;

		/// <summary>
		/// Gets the container name, which is encapsulated.
		/// </summary>
		[PublicAPI]
		public string Name => EncapsulatedObject.GetDisplayName(Settings);

		public int Type => EncapsulatedObject.Type;

		/// <summary>
		/// Gets the size of the element.
		/// </summary>
		/// <value>The size of the element.</value>
		public Size? Size { get; set; }

		/// <summary>
		/// Gets the position of the element in the visualization diagram.
		/// </summary>
		/// <value>The position of the element in the visualization diagram.</value>
		public Point? Position { get; set; }

		/// <summary>
		/// Gets the container.
		/// </summary>
		public IContainer Container => EncapsulatedObject;

		bool _isHighlighted;

		/// <summary>
		/// Gets a value indicating whether this instance is highlighted.
		/// </summary>
		[PublicAPI]
		public bool IsHighlighted
		{
			get { return _isHighlighted; }

			set
			{
				if (_isHighlighted == value)
				{
					return;
				}

				_isHighlighted = value;
				RaisePropertyChanged("IsHighlighted");
			}
		}

		bool _isFaded;

		/// <summary>
		/// Gets a value indicating whether this instance is faded.
		/// </summary>
		[PublicAPI]
		public bool IsFaded
		{
			get { return _isFaded; }

			set
			{
				_isFaded = value;
				RaisePropertyChanged("IsFaded");
			}
		}

		/// <summary>
		/// Gets a value indicating whether any of the <see cref="ContainerViewModelBase{T}.Containers"/> are filtered
		/// out and cannot be displayed by the filter criteria.
		/// </summary>
		/// <value>
		/// true, if any of the <see cref="ContainerViewModelBase{T}.Containers"/> are filtered out and cannot be
		/// displayed by the filter criteria; otherwise false.
		/// </value>
		public bool AreElementsFilteredOut { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is used for <see cref="TranslationPreviewView"/>.
		/// </summary>
		public bool IsPreview { get; set; }
	}
}
