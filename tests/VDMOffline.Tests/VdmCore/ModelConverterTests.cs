using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding;
using ValreRex.VDMCore.ModelBuilding.Entities;
using Xunit;

namespace VDMOffline.Tests.VdmCore
{
    public class ModelConverterTests
    {
        private static DataElement Signal(string name)
            => new DataElement(name, (int)InterfaceElementTypes.VarDec, name, new DataElementInfo(eImage.VARDEC, name, null, "uint8", "rpm", null));

        [Fact]
        public void ComponentsBecomeContainersAndTheirSignalsMappings()
        {
            var producer = new Component("Producer", (int)InterfaceElementTypes.Channel, "p", "makes the speed", false, outputs: new[] { Signal("Speed") });
            var consumer = new Component("Consumer", (int)InterfaceElementTypes.Channel, "c", null, false, inputs: new[] { Signal("Speed"), Signal("Gear") });
            var group = new Component("Group", (int)InterfaceElementTypes.Composition, "g", null, true, components: new[] { producer, consumer });

            var model = new ModelConverter().CreateModel(new[] { producer, group, consumer }, "Model");

            Assert.Equal("g", model.ContainerGroup.Identifier);
            Assert.Equal(new[] { "p", "c" }, model.ContainerGroup.Containers.Select(x => x.Identifier));
            Assert.Equal("makes the speed", model.ContainerGroup.Containers[0].Description);
            var speed = model.Mappings.OfType<ISingleMapping>().Where(x => x.Output?.Name == "Speed" && x.Input?.Name == "Speed").ToArray();
            Assert.NotEmpty(speed);
            Assert.All(speed, x => Assert.Equal(new[] { "p", "c" }, new[] { x.SourceContainer.Identifier, x.TargetContainer.Identifier }));
            Assert.Equal("rpm", speed[0].Input.GetDataElementInfo().Unit);
        }

        [Fact]
        public void SeveralTopComponentsGetARootGroupAndACycleIsRefused()
        {
            var a = new Component("A", (int)InterfaceElementTypes.Channel, "a");
            var b = new Component("B", (int)InterfaceElementTypes.Channel, "b");
            var model = new ModelConverter().CreateModel(new[] { a, b }, "Model");
            var cyclic = new Component("Loop", (int)InterfaceElementTypes.Composition, "loop", null, true, components: new Component[1]);
            cyclic.Children[0] = cyclic;

            Assert.Equal("Model", model.ContainerGroup.Identifier);
            Assert.Equal(new[] { "a", "b" }, model.ContainerGroup.Containers.Select(x => x.Identifier));
            Assert.Throws<System.InvalidOperationException>(() => new ModelConverter().CreateModel(new[] { cyclic }, "Model"));
        }
    }
}
