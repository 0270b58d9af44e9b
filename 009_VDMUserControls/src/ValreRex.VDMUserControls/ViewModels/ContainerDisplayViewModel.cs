using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// Shows a container by its display name; <see cref="All"/> stands for all containers.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ContainerDisplayViewModel : IContainerDisplayViewModel
    {
        public static readonly ContainerDisplayViewModel All = new ContainerDisplayViewModel(null, "All");

        public ContainerDisplayViewModel(IContainer container)
            : this(container, (Settings)null)
        {
        }

        public ContainerDisplayViewModel(IContainer container, Settings settings)
            : this(container, container.GetDisplayName(settings))
        {
        }

        private ContainerDisplayViewModel(IContainer container, string displayText)
        {
            Container = container;
            DisplayText = displayText;
        }

        public IContainer Container { get; }

        public string DisplayText { get; }

        public override string ToString() => DisplayText;
    }
}
