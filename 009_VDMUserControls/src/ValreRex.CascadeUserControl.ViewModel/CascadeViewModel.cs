using System.Collections.ObjectModel;
using System.Reflection;

namespace ValreRex.CascadeUserControl.ViewModel
{
    /// <summary>
    /// A cascade: a central element (a container or a nested cascade), the containers left of it that send to it
    /// and the containers right of it that receive from it.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class CascadeViewModel : ContentViewModel
    {
        public ContentViewModel Central { get; set; }

        public ObservableCollection<LeftContainerBaseViewModel> Left { get; } = new ObservableCollection<LeftContainerBaseViewModel>();

        public ObservableCollection<RightContainerBaseViewModel> Right { get; } = new ObservableCollection<RightContainerBaseViewModel>();
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class CentralContainerViewModel : ContentViewModel
    {
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class LeftContainerBaseViewModel : ContentViewModel
    {
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class LeftContainerViewModel : LeftContainerBaseViewModel
    {
        public ObservableCollection<LeftConnectionViewModel> Outputs { get; } = new ObservableCollection<LeftConnectionViewModel>();
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class LeftContainerGroupViewModel : LeftContainerBaseViewModel
    {
        public ObservableCollection<LeftContainerBaseViewModel> Containers { get; } = new ObservableCollection<LeftContainerBaseViewModel>();
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class RightContainerBaseViewModel : ContentViewModel
    {
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RightContainerViewModel : RightContainerBaseViewModel
    {
        public ObservableCollection<RightConnectionViewModel> Inputs { get; } = new ObservableCollection<RightConnectionViewModel>();
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RightContainerGroupViewModel : RightContainerBaseViewModel
    {
        public ObservableCollection<RightContainerBaseViewModel> Containers { get; } = new ObservableCollection<RightContainerBaseViewModel>();
    }

    /// <summary>
    /// The signals between a container and the central element.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class ConnectionViewModel : ContentViewModel
    {
        public ObservableCollection<MappingChainViewModel> Signals { get; } = new ObservableCollection<MappingChainViewModel>();
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class LeftConnectionViewModel : ConnectionViewModel
    {
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RightConnectionViewModel : ConnectionViewModel
    {
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MappingChainViewModel : ContentViewModel
    {
    }
}
