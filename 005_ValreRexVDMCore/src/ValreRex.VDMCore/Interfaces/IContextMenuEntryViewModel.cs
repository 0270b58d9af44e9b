using System.Windows;
using System.Windows.Input;

namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface for a "context menu entry view model".
    /// </summary>
    public interface IContextMenuEntryViewModel : ITemplated
    {
        /// <summary>
        /// The tooltip of this menu entry.
        /// </summary>
        string ToolTip { get; }

        /// <summary>
        /// The icon for this menu entry.
        /// </summary>
        object Icon { get; }

        /// <summary>
        /// The command that should be executed when this menu entry is selected 
        /// by the user.
        /// </summary>
        ICommand Command { get; }

        /// <summary>
        /// Executes the command of this context menu entry.
        /// </summary>
        /// <param name="interfaceElement">The selected element for which this context menu entry should be executed.</param>
        /// <param name="state">State of the "source" object the context menu is attached to.</param>
        void Execute(IInterfaceElement interfaceElement, object state);

        /// <summary>
        /// Determines whether or not the command of this context menu entry currently can be executed.
        /// </summary>
        /// <param name="interfaceElement">The selected element for which this context menu entry should be checked.</param>
        /// <param name="state">State of the "source" object the context menu is attached to.</param>
        bool CanExecute(IInterfaceElement interfaceElement, object state);

        /// <summary>
        /// Determines whether or not this entry is available in the given context.
        /// </summary>
        bool IsEntryAvailable(IInterfaceElement interfaceElement, object state);
    }
}
