using System;
using System.Reflection;
using System.Windows.Input;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.ViewModels;


namespace ValreRex.VDMUserControls.DetailView
{
    /// <summary>
    /// A model that contains a <see cref="ContainerDisplayViewModel"/> and a command in order to switch
    /// to a different central container. This command is only available when this view model is used
    /// inside the context of the <see cref="DetailUserControl"/>.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ContainerWithCommandViewModel
    {
        public ContainerWithCommandViewModel(ContainerDisplayViewModel container, Action<ContainerDisplayViewModel> commandAction)
        {
            Container = container;
            CommandAction = commandAction;
            Command = new DelegateCommand<ContainerDisplayViewModel>(OnCommand);
        }

        /// <summary>
        /// The viewmodel that contains the container to switch to.
        /// </summary>
        public ContainerDisplayViewModel Container { get; }

        private Action<ContainerDisplayViewModel> CommandAction { get; }

        /// <summary>
        /// The command used to switch to another container.
        /// </summary>
        public ICommand Command { get; }

        /// <summary>
        /// Invokes the command on the supplied parameter object.
        /// Since this parameter is converted to the type <see cref="ContainerDisplayViewModel"/>, '<code>parameter</code>'
        /// may only be <code>null</code>- or a <see cref="ContainerDisplayViewModel"/> instance.
        /// </summary>
        /// <param name="parameter">'<code>parameter</code>' may only be <code>null</code>- or a 
        /// <see cref="ContainerDisplayViewModel"/> instance.</param>
        public void OnCommand(object parameter)
        {
            CommandAction.Invoke(Container);
        }
    }
}
