using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// A context menu entry with a header that runs the given action on the selected element.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class BasicContextMenuEntryViewModel : IContextMenuEntryViewModel
    {
        private readonly Action<IInterfaceElement, object> _execute;
        private readonly Func<IInterfaceElement, object, bool> _canExecute;
        private readonly Func<IInterfaceElement, object, bool> _isEntryAvailable;

        public BasicContextMenuEntryViewModel(string header,
            Action<IInterfaceElement, object> execute,
            Func<IInterfaceElement, object, bool> canExecute,
            Func<IInterfaceElement, object, bool> isEntryAvailable)
        {
            Header = header;
            _execute = execute;
            _canExecute = canExecute;
            _isEntryAvailable = isEntryAvailable;
            Command = new DelegateCommand<IContainerViewModel>(x => Execute(x.Container, x));
        }

        public string Header { get; }

        public string ToolTip => Header;

        public object Icon => null;

        public ICommand Command { get; }

        public DataTemplate Template => ResourceLoader.LoadTemplate("ContextMenuEntryTemplate", "OverviewTemplates");

        public void Execute(IInterfaceElement interfaceElement, object state)
        {
            if (CanExecute(interfaceElement, state))
            {
                _execute(interfaceElement, state);
            }
        }

        public bool CanExecute(IInterfaceElement interfaceElement, object state)
        {
            return _canExecute(interfaceElement, state);
        }

        public bool IsEntryAvailable(IInterfaceElement interfaceElement, object state)
        {
            return _isEntryAvailable(interfaceElement, state);
        }
    }
}
