using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.Filters
{
    /// <summary>
    ///     A checkable container with its child containers; checking it checks its children.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class HierarchicalCheckableViewModel : CheckableContentViewModel
    {
        public HierarchicalCheckableViewModel(string text, int index, object content, IContainer container) : base(text, index, content)
        {
            Container = container;
            Children = new ObservableCollection<HierarchicalCheckableViewModel>();
            CheckChangedCommand = new DelegateCommand(OnCheckChanged);
        }

        public event EventHandler FilterChanged;

        public IContainer Container { get; }

        public ObservableCollection<HierarchicalCheckableViewModel> Children { get; }

        public IEnumerable<HierarchicalCheckableViewModel> GetAllItems()
        {
            return new[] { this }.Concat(Children.SelectMany(x => x.GetAllItems()));
        }

        private void OnCheckChanged()
        {
            foreach (var child in GetAllItems())
            {
                child.IsChecked = IsChecked;
            }

            FilterChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
