using System.Linq;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Filters;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    public class SystemConstantsFilterTests
    {
        // Two system constant containers K1, K2 provide the constants C1, C2 to A; A sends Sig to B.
        private static IModel CreateModel()
        {
            var factory = new Factory();
            var model = factory.GetOrCreateModel("M", (int)InterfaceElementTypes.StandardModel, "M");
            model.ContainerGroup = factory.GetOrCreateContainerGroup("Root", (int)InterfaceElementTypes.StandardContainerGroup, "Root");
            IContainer Add(string name, InterfaceElementTypes type)
            {
                var container = factory.GetOrCreateContainer(name, (int)type, name);
                model.ContainerGroup.Containers.Add(container);
                return container;
            }
            void Map(string signal, IContainer source, IContainer target, InterfaceElementTypes dataType)
            {
                var output = factory.GetOrCreateDataElement(signal, (int)dataType, signal + "_out");
                var input = factory.GetOrCreateDataElement(signal, (int)dataType, signal + "_in");
                model.Mappings.Add(factory.GetOrCreateSingleMapping(signal, (int)InterfaceElementTypes.StandardSingleMapping, signal, input, target, true, output, source));
            }
            var a = Add("A", InterfaceElementTypes.StandardContainer);
            var b = Add("B", InterfaceElementTypes.StandardContainer);
            Map("C1", Add("K1", InterfaceElementTypes.SystemConstantContainer), a, InterfaceElementTypes.SystemConstant);
            Map("C2", Add("K2", InterfaceElementTypes.SystemConstantContainer), a, InterfaceElementTypes.SystemConstant);
            Map("Sig", a, b, InterfaceElementTypes.StandardDataElement);
            return model;
        }

        [Fact]
        public void HideRemovesTheSystemConstantContainersAndTheirMappings()
        {
            var model = CreateModel();

            var filtered = new SystemConstantsFilter(eSystemConstantsFilterMode.Hide).UseFilter(model);

            Assert.Equal(new[] { "A", "B" }, filtered.ContainerGroup.Containers.Select(x => x.Name));
            Assert.Equal(new[] { "Sig" }, filtered.Mappings.Select(x => x.Name));
            Assert.Equal(4, model.ContainerGroup.Containers.Count);
        }

        [Fact]
        public void ConnectToOneContainerJoinsAllSystemConstantsInOneGeneratedContainer()
        {
            var filtered = new SystemConstantsFilter(eSystemConstantsFilterMode.ConnectToOneContainer).UseFilter(CreateModel());

            Assert.Equal(new[] { "A", "B", "System Constants" }, filtered.ContainerGroup.Containers.Select(x => x.Name));
            Assert.Equal(new[] { "System Constants", "System Constants", "A" }, filtered.Mappings.Select(x => x.SourceContainer.Name));
        }

        [Fact]
        public void ShowAllKeepsTheModel()
        {
            var filtered = new SystemConstantsFilter(eSystemConstantsFilterMode.ShowAll).UseFilter(CreateModel());

            Assert.Equal(4, filtered.ContainerGroup.Containers.Count);
            Assert.Equal(3, filtered.Mappings.Count);
        }
    }
}
