using System.IO;
using System.Linq;
using Native;
using ValreRex.ASLL;
using Xunit;

namespace VDMOffline.Tests.Asll
{
    /// <summary>A whole .arxml file read through AUTOSAR's read method, the one ASRoot.LoadFromFile calls behind its licence check.</summary>
    public class ArxmlReadTests
    {
        private static readonly string DataFile = Path.Combine(System.AppContext.BaseDirectory, "DataSources", "Data", "Vehicle.arxml");

        [Fact]
        public void Vehicle_ReadsPackagesComponentsPortsConnectorsAndRunnables()
        {
            AUTOSAR autosar;
            using (var s = new XmlStreamScanner(DataFile, "AUTOSAR"))
            {
                autosar = AUTOSAR.FromXml(s, out bool bScanEndTag);
            }

            AR_PACKAGE demo = Assert.Single(autosar.AR_PACKAGES.AR_PACKAGE);
            Assert.Equal(new[] { "Interfaces", "Components" }, demo.AR_PACKAGES.AR_PACKAGE.Select(x => x.SHORT_NAME.Value));
            object[] interfaces = demo.AR_PACKAGES.AR_PACKAGE[0].ELEMENTS.Choice.ToArray();
            var speedIf = Assert.IsType<SENDER_RECEIVER_INTERFACE>(interfaces[0]);
            Assert.Equal("Value", speedIf.DATA_ELEMENTS.VARIABLE_DATA_PROTOTYPE.Single().SHORT_NAME.Value);
            CLIENT_SERVER_OPERATION readStatus = Assert.IsType<CLIENT_SERVER_INTERFACE>(interfaces[1]).OPERATIONS.CLIENT_SERVER_OPERATION.Single();
            Assert.Equal("ReadStatus", readStatus.SHORT_NAME.Value);
            ARGUMENT_DATA_PROTOTYPE mask = readStatus.ARGUMENTS.ARGUMENT_DATA_PROTOTYPE.Single();
            Assert.Equal(ARGUMENT_DIRECTION_ENUM__SIMPLE.IN, mask.DIRECTION.Value);
            Assert.Equal("/Demo/Interfaces/StatusMask", mask.TYPE_TREF.Value);
            APPLICATION_ARRAY_ELEMENT bit = Assert.IsType<APPLICATION_ARRAY_DATA_TYPE>(interfaces[2]).ELEMENT;
            Assert.Equal(ARRAY_SIZE_SEMANTICS_ENUM__SIMPLE.FIXED_SIZE, bit.ARRAY_SIZE_SEMANTICS.Value);
            Assert.Equal("8", string.Concat(bit.MAX_NUMBER_OF_ELEMENTS.Choice));

            object[] components = demo.AR_PACKAGES.AR_PACKAGE[1].ELEMENTS.Choice.ToArray();
            var controller = Assert.IsType<APPLICATION_SW_COMPONENT_TYPE>(components[1]);
            Assert.Equal("Controller", controller.SHORT_NAME.Value);
            var rPort = Assert.IsType<R_PORT_PROTOTYPE>(controller.PORTS.Choice[0]);
            Assert.Equal("/Demo/Interfaces/SpeedIf", rPort.REQUIRED_INTERFACE_TREF.Value);
            Assert.IsType<P_PORT_PROTOTYPE>(controller.PORTS.Choice[1]);
            SWC_INTERNAL_BEHAVIOR behavior = controller.INTERNAL_BEHAVIORS.SWC_INTERNAL_BEHAVIOR.Single();
            Assert.Equal(new[] { "ControllerMain", "DiagServer" }, behavior.RUNNABLES.RUNNABLE_ENTITY.Select(x => x.SHORT_NAME.Value));
            VARIABLE_ACCESS readSpeed = behavior.RUNNABLES.RUNNABLE_ENTITY[0].DATA_READ_ACCESSS.VARIABLE_ACCESS.Single();
            Assert.Equal("/Demo/Components/Controller/Speed", readSpeed.ACCESSED_VARIABLE.AUTOSAR_VARIABLE_IREF.PORT_PROTOTYPE_REF.Value);

            var vehicle = Assert.IsType<COMPOSITION_SW_COMPONENT_TYPE>(components[2]);
            Assert.Equal(2, vehicle.COMPONENTS.SW_COMPONENT_PROTOTYPE.Count);
            Assert.Equal(new[] { "ASSEMBLY_SW_CONNECTOR", "ASSEMBLY_SW_CONNECTOR", "DELEGATION_SW_CONNECTOR" }, vehicle.CONNECTORS.Choice.Select(x => x.GetType().Name));
        }

        [Fact]
        public void WrongEndTag_IsAnErrorNamingTheTag()
        {
            const string xml = "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME></SW-PACKAGE></AR-PACKAGES></AUTOSAR>";
            using (var s = new XmlStreamScanner(xml, "AUTOSAR", false))
            {
                var e = Assert.Throws<ValreRex.Xml.Helper.XmlScanException>(() => AUTOSAR.FromXml(s, out bool bScanEndTag));
                Assert.Contains("AR-PACKAGE", e.Message);
            }
        }
    }
}
