using System.Linq;
using App.AutosarModel;
using ValreRex.VDM.Autosar;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.VDM.DataSource.Arxml;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using Xunit;

namespace VDMOffline.Tests.DataSources
{
    // The model builder's rules, from SW components made by hand (ArxmlDataProviderTests reads them from a file).
    public class ArxmlModelBuilderTests
    {
        private static ArxmlPath Path(string path) => (ArxmlPath)ElementPath.Resolve(path);

        private static readonly PortInterfaceDescriptor SpeedIf = new PortInterfaceDescriptor("SpeedIf", "1.2.0", eAutosarPortInterfaceType.SenderReceiver);
        private static readonly PortInterfaceDescriptor DiagIf = new ClientServerPortInterface("DiagIf", null, eAutosarPortInterfaceType.ClientServer, eClientServerInterfaceType.ActionClientServerInterface);

        private static (CompositionComponent vehicle, ArxmlSoftwareComponent sensor, ArxmlSoftwareComponent controller) CreateVehicle()
        {
            var sensor = new ArxmlSoftwareComponent("Sensor", eAutosarComponentType.ApplicationSoftwareComponent, null, null, Path("/Demo/Sensor"));
            var sensorSpeed = new Port("Speed", PortDirection.Provided, SpeedIf, Path("/Demo/Sensor/Speed"));
            sensor.Ports.Add(sensorSpeed);

            var controller = new ArxmlSoftwareComponent("Controller", eAutosarComponentType.ApplicationSoftwareComponent, null, null, Path("/Demo/Controller"));
            var controllerSpeed = new Port("Speed", PortDirection.Required, SpeedIf, Path("/Demo/Controller/Speed"));
            var controllerDiag = new Port("Diag", PortDirection.Provided, DiagIf, Path("/Demo/Controller/Diag"));
            controller.Ports.Add(controllerSpeed);
            controller.Ports.Add(controllerDiag);
            var main = new Runnable("ControllerMain", eRunnableType.CallerAccessMode, Path("/Demo/Controller/B/ControllerMain"));
            main.Accesses.Add(new RunnableAccess(controllerSpeed, eRunnableAccessType.Read));
            var server = new Runnable("DiagServer", eRunnableType.OperationMode, Path("/Demo/Controller/B/DiagServer"));
            server.Accesses.Add(new RunnableAccess(controllerDiag, eRunnableAccessType.OperationInvokedEvent));
            controller.Runnables.Add(main);
            controller.Runnables.Add(server);

            var vehicle = new CompositionComponent("Vehicle", eAutosarComponentType.RootSoftwareComponentComposition, null, null, Path("/Demo/Vehicle"));
            var vehicleDiag = new Port("Diag", PortDirection.Provided, DiagIf, Path("/Demo/Vehicle/Diag"));
            vehicle.Ports.Add(vehicleDiag);
            vehicle.SubComponents.Add(sensor);
            vehicle.SubComponents.Add(controller);
            vehicle.Connectors.Add(new ArxmlConnection(sensor, controller, sensorSpeed, controllerSpeed));
            vehicle.Connectors.Add(new DelegationConnector(controller, vehicle, controllerDiag, vehicleDiag));
            return (vehicle, sensor, controller);
        }

        [Fact]
        public void BuildModel_Composition_MapsAssemblyAndDelegationConnectorsAndStoresRunnables()
        {
            IModel model = new ModelBuilder().BuildModel(CreateVehicle().vehicle, "Vehicle.arxml");

            Assert.Equal("Vehicle", model.ContainerGroup.Name);
            Assert.Equal(new[] { "/Demo/Controller", "/Demo/Sensor" }, model.ContainerGroup.Containers.Select(x => x.Identifier));
            ISingleMapping[] mappings = model.Mappings.OfType<ISingleMapping>().ToArray();
            Assert.Equal(2, mappings.Length);

            ISingleMapping assembly = mappings.Single(x => x.Output.Identifier == "/Demo/Sensor/Speed");
            Assert.Equal(("Sensor", "Controller", "/Demo/Controller/Speed"), (assembly.SourceContainer.Name, assembly.TargetContainer.Name, assembly.Input.Identifier));
            Assert.Equal((int)eAutosarMappingType.PORT_INTERFACE, assembly.Type);
            Assert.Equal((int)eAutosarPortType.PPortSenderReceiver, assembly.Output.Type);
            Assert.Equal("Speed (1.2.0)", assembly.Output.NameWithVersion);

            ISingleMapping delegation = mappings.Single(x => x.Output.Identifier == "/Demo/Controller/Diag");
            Assert.Same(model.ContainerGroup, delegation.TargetContainer);
            Assert.Equal("/Demo/Vehicle/Diag", delegation.Input.Identifier);
            Assert.Equal((int)eAutosarMappingType.ActionClientServerLines, delegation.Type);
            Assert.Equal((int)eAutosarPortType.PPortAction, delegation.Output.Type);

            IContainer controller = model.ContainerGroup.Containers.Single(x => x.Name == "Controller");
            var runnables = (RunnableDto[])controller.Attributes[EnumMapper.ToMappedString(eAutosarAttributes.AutosarRunnables)];
            Assert.Equal(new[] { "ControllerMain", "DiagServer" }, runnables.Select(x => x.ShortName));
            Assert.Equal(("/Demo/Controller/Speed", eRunnableAccessType.Read),
                (runnables[0].RunnableAccesses.Single().PortIdentifier, runnables[0].RunnableAccesses.Single().Types.Single()));
            Assert.Equal(eRunnableType.OperationMode, runnables[1].Type);
        }

        [Fact]
        public void BuildModel_ConnectorWithoutSourcePort_GivesAnOpenMappingInsteadOfFailing()
        {
            var (vehicle, _, controller) = CreateVehicle();
            vehicle.Connectors.Add(new ArxmlConnection(null, controller, null, controller.Ports.First()));

            IModel model = new ModelBuilder().BuildModel(vehicle, "Vehicle.arxml");

            ISingleMapping open = model.Mappings.OfType<ISingleMapping>().Single(x => x.Output == null);
            Assert.Equal(("/Demo/Controller/Speed", (int)eAutosarMappingType.Undefined), (open.Input.Identifier, open.Type));
        }

        [Fact]
        public void BuildModelFromComponents_SeveralComponents_PutsThemUnderOneRootWithTheirUnconnectedPorts()
        {
            var (_, sensor, controller) = CreateVehicle();

            IModel model = new ModelBuilder().BuildModelFromComponents(new SwComponent[] { sensor, controller }, "two.arxml", "a.arxml");

            Assert.Equal("DummyRootGroup/two.arxml", model.ContainerGroup.Identifier);
            Assert.Equal("a.arxml", model.ContainerGroup.Description);
            ISingleMapping[] mappings = model.Mappings.OfType<ISingleMapping>().ToArray();
            Assert.Equal(3, mappings.Length);
            ISingleMapping provided = mappings.Single(x => x.Output?.Identifier == "/Demo/Sensor/Speed");
            Assert.Equal(("Sensor", null), (provided.SourceContainer.Name, provided.TargetContainer));
            ISingleMapping required = mappings.Single(x => x.Input?.Identifier == "/Demo/Controller/Speed");
            Assert.Equal((null, "Controller"), (required.SourceContainer, required.TargetContainer.Name));
        }
    }
}
