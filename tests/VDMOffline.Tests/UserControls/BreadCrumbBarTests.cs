using System.Linq;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.ViewModels;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    public class BreadCrumbBarTests
    {
        [Fact]
        public void TheBarShowsThePathToTheOpenedGroupAndOpensTheGroupClicked()
        {
            var factory = new Factory();
            var model = factory.GetOrCreateModel("M", (int)InterfaceElementTypes.StandardModel, "M");
            model.ContainerGroup = factory.GetOrCreateContainerGroup("Root", (int)InterfaceElementTypes.StandardContainerGroup, "Root");
            var outer = factory.GetOrCreateContainerGroup("Outer", (int)InterfaceElementTypes.StandardContainerGroup, "Outer");
            var inner = factory.GetOrCreateContainerGroup("Inner", (int)InterfaceElementTypes.StandardContainerGroup, "Inner");
            model.ContainerGroup.Containers.Add(outer);
            outer.Containers.Add(inner);
            IContainer shown = null;
            var bar = new BreadCrumbBarViewModel(x => shown = x, null);

            bar.NotifyThatModelChanged(model, inner);
            bar.Items[1].Command.Execute();

            Assert.Equal(new[] { "Root", "Outer", "Inner" }, bar.Items.Select(x => x.DisplayText));
            Assert.Same(outer, shown);
            bar.NotifyThatModelChanged(model, null);
            Assert.Equal(new[] { "Root" }, bar.Items.Select(x => x.DisplayText));
        }
    }
}
