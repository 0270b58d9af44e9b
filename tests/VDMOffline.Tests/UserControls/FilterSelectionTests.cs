using System.Linq;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Filters;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    public class FilterSelectionTests
    {
        [Fact]
        public void UncheckingAGroupInTheContainerFilterHidesItAndItsContainers()
        {
            var factory = new Factory();
            var model = factory.GetOrCreateModel("M", (int)InterfaceElementTypes.StandardModel, "M");
            model.ContainerGroup = factory.GetOrCreateContainerGroup("Root", (int)InterfaceElementTypes.StandardContainerGroup, "Root");
            var group = factory.GetOrCreateContainerGroup("G", (int)InterfaceElementTypes.StandardContainerGroup, "G");
            model.ContainerGroup.Containers.Add(factory.GetOrCreateContainer("A", (int)InterfaceElementTypes.StandardContainer, "A"));
            model.ContainerGroup.Containers.Add(group);
            group.Containers.Add(factory.GetOrCreateContainer("B", (int)InterfaceElementTypes.StandardContainer, "B"));
            var containerFilter = new ContainerSelectionFilterViewModel();
            var selection = new FilterSelectionViewModel(null, new FilterViewModelsState(selectionFilters: new IFilterViewModel[] { containerFilter }));
            IFilter[] selected = null;
            selection.ModelAndFilterChanged += (sender, args) => selected = args.Filters;
            selection.FilterChanged += (sender, args) => selected = args.Filters;

            selection.OnModelChanged(this, new ModelChangedEventArgs(model));
            Assert.Empty(selected);
            var groupItem = containerFilter.Tree.GetAllFilters().Single(x => x.Text == "G");
            groupItem.IsChecked = false;
            groupItem.CheckChangedCommand.Execute();
            selection.OkCommand.Execute();

            Assert.Equal(new[] { "Root", "A" }, containerFilter.Tree.GetAllFilters().Where(x => x.IsChecked).Select(x => x.Text));
            Assert.True(containerFilter.IsActive);
            var filtered = Assert.Single(selected).UseFilter(model);
            Assert.Equal(new[] { "A" }, filtered.ContainerGroup.Containers.Select(x => x.Name));
        }
    }
}
