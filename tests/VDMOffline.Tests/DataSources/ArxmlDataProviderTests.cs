using System.Collections.Generic;
using System.IO;
using System.Linq;
using Native;
using ValreRex.ASLL;
using ValreRex.VDM.Autosar;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.VDM.DataSource.Arxml;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using Xunit;

namespace VDMOffline.Tests.DataSources
{
    /// <summary>Vehicle.arxml, read by the ASLL behind its licence check, becomes a VDM model through the ARXML data provider.</summary>
    public class ArxmlDataProviderTests
    {
        private static readonly string DataFile = Path.Combine(System.AppContext.BaseDirectory, "DataSources", "Data", "Vehicle.arxml");

        [Fact]
        public void Load_Vehicle_BuildsTheCompositionWithItsConnectorsAndRunnables()
        {
            AUTOSAR autosar;
            using (var s = new XmlStreamScanner(DataFile, "AUTOSAR"))
            {
                autosar = AUTOSAR.FromXml(s, out bool bScanEndTag);
            }
            var warnings = new List<string>();

            IModel model = new ArxmlDataProvider(warnings.Add).Load(new[] { autosar }, new[] { DataFile });

            Assert.Equal("Vehicle", model.ContainerGroup.Name);
            Assert.Equal(new[] { "Controller", "Sensor" }, model.ContainerGroup.Containers.Select(x => x.Name).OrderBy(x => x));
            ISingleMapping[] mappings = model.Mappings.OfType<ISingleMapping>().ToArray();
            ISingleMapping assembly = mappings.Single(x => x.Output?.Identifier == "/Demo/Components/Sensor/Speed");
            Assert.Equal(("Sensor", "Controller", "/Demo/Components/Controller/Speed"), (assembly.SourceContainer.Name, assembly.TargetContainer.Name, assembly.Input.Identifier));
            ISingleMapping delegation = mappings.Single(x => x.Output?.Identifier == "/Demo/Components/Controller/Diag");
            Assert.Equal(("/Demo/Components/Vehicle/Diag", (int)eAutosarMappingType.ActionClientServerLines), (delegation.Input.Identifier, delegation.Type));

            // the connector to a port that does not exist is reported and kept as an open mapping
            Assert.Contains(warnings, x => x.Contains("/Demo/Components/Sensor/Missing"));
            Assert.Single(mappings, x => x.Output == null);

            IContainer controller = model.ContainerGroup.Containers.Single(x => x.Name == "Controller");
            var runnables = (RunnableDto[])controller.Attributes[EnumMapper.ToMappedString(eAutosarAttributes.AutosarRunnables)];
            Assert.Equal(new[] { "ControllerMain", "DiagServer" }, runnables.Select(x => x.ShortName));
            Assert.Equal(("/Demo/Components/Controller/Speed", eRunnableAccessType.Read),
                (runnables[0].RunnableAccesses.Single().PortIdentifier, runnables[0].RunnableAccesses.Single().Types.Single()));
        }
    }
}
