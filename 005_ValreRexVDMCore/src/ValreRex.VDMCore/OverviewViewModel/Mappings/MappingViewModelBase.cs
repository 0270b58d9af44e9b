using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using JetBrains.Annotations;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;

namespace ValreRex.VDMCore.OverviewViewModel.Mappings
{
    /// <summary>
    /// Abstract base class for mappings
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <seealso cref="ValreRex.VDMCore.OverviewViewModel.EncapsulatedObjectViewModel{T}" />
    /// <seealso cref="ValreRex.VDMCore.Interfaces.IMapping" />
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class MappingViewModelBase<T> : EncapsulatedObjectViewModel<T>, IMappingViewModel
        where T : IMapping
    {
        #region Private fields

        /// <summary>
        /// Whether this instance is highlighted
        /// </summary>
        private bool _isHighlighted;

        /// <summary>
        /// Whether this instance is faded
        /// </summary>
        private bool _isFaded;
        #endregion Private fields

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MappingViewModelBase{T}" /> class.
        /// </summary>
        /// <param name="containerMapping">The container mapping.</param>
        /// <param name="targetContainerViewModel">The target.</param>
        /// <param name="sourceContainerViewModel">The source.</param>
        /// <param name="settings">The settings.</param>
        protected MappingViewModelBase(T containerMapping, IContainerViewModel targetContainerViewModel, IContainerViewModel sourceContainerViewModel, Settings settings) : base(containerMapping, settings)
        {
            Points = new PointCollection();
            TargetContainerViewModel = targetContainerViewModel;
            SourceContainerViewModel = sourceContainerViewModel;
        }

        #endregion constructors

        #region property definitions

        /// <summary>
        /// Gets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        public bool IsActive => EncapsulatedObject.IsActive;

        /// <summary>
        /// Gets a value indicating whether this instance is a group.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is a group; otherwise, <c>false</c>.
        /// </value>
        public bool IsGroup => EncapsulatedObject.IsGroup;

        /// <summary>
        /// Gets or sets the points.
        /// </summary>
        /// <value>
        /// The points.
        /// </value>
        [NotNull]
        public PointCollection Points { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is label visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is label visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsLabelVisible { get; set; }

        /// <summary>
        /// Gets the position of the label.
        /// </summary>
        /// <value>
        /// The label position.
        /// </value>
        public Thickness LabelPosition { get; set; }

        /// <summary>
        /// Gets the label end position.
        /// </summary>
        /// <value>
        /// The label end position.
        /// </value>
        public Point LabelEndPosition { get; set; }

        /// <summary>
        /// Gets the target container view model.
        /// </summary>
        /// <value>
        /// The target container view model.
        /// </value>
        [CanBeNull]
        public IContainerViewModel TargetContainerViewModel { get; }

        /// <summary>
        /// Gets the source container view model.
        /// </summary>
        /// <value>
        /// The source container view model.
        /// </value>
        [CanBeNull]
        public IContainerViewModel SourceContainerViewModel { get; }

        /// <summary>
        /// Gets the Mapping
        /// </summary>
        /// <value>
        /// The encapsulated mapping
        /// </value>
        [NotNull]
        public IMapping Mapping => EncapsulatedObject;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is highlighted.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is highlighted; otherwise, <c>false</c>.
        /// </value>
        public bool IsHighlighted
        {
            get => this._isHighlighted;
            set
            {
                if (this._isHighlighted == value)
                {
                    return;
                }

                this._isHighlighted = value;
                RaisePropertyChanged(nameof(IsHighlighted));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is faded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is faded; otherwise, <c>false</c>.
        /// </value>
        public bool IsFaded
        {
            get => this._isFaded;
            set
            {
                this._isFaded = value;
                RaisePropertyChanged(nameof(IsFaded));
            }
        }

        #endregion property definitions

        #region interface implementations

        /// <summary>
        /// Gets the display text.
        /// </summary>
        /// <value>
        /// The display text.
        /// </value>
        [NotNull]
        public abstract string DisplayText { get; }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        [NotNull]
        public abstract string Label { get; }

        #endregion interface implementations
    }
}
