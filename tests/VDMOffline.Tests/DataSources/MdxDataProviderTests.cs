using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValreRex.VDM.DataSourceMdx;
using ValreRex.VDMCore.Interfaces;
using Xunit;

namespace VDMOffline.Tests.DataSources
{
    public class MdxDataProviderTests
    {
        private static readonly string EngineMdx = Path.Combine(AppContext.BaseDirectory, "DataSources", "Data", "Engine.mdx");

        [Fact]
        public void Load_MdxFile_BuildsComponentsByCategoryWithPortsAndMappings()
        {
            var warnings = new List<string>();

            IModel model = new MdxDataProvider(warnings.Add).Load(EngineMdx);

            // PRJ is the single unreferenced group, so it becomes the root.
            Assert.Equal("EngineProject", model.ContainerGroup.Name);
            Assert.Equal((int)InterfaceElementTypes.Project, model.ContainerGroup.Type);
            Dictionary<string, IContainer> containers = model.ContainerGroup.GetAllContainers().ToDictionary(x => x.Name);
            Assert.Equal((int)InterfaceElementTypes.Composition, containers["Engine"].Type);
            Assert.Equal("Engine control", containers["Engine"].Description);
            Assert.Equal((int)InterfaceElementTypes.ConfigurationPackage, containers["EngineConfig"].Type);
            Assert.Equal((int)InterfaceElementTypes.Channel, containers["SpeedSensor"].Type);
            Assert.Equal((int)InterfaceElementTypes.ClientServerAdaptor, containers["Engine_CSADP"].Type);
            Assert.Equal(new[] { "Engine_CSADP", "SpeedCtrl", "SpeedSensor" },
                ((IContainerGroup)containers["Engine"]).Containers.Select(x => x.Name).OrderBy(x => x));

            ISingleMapping speed = model.Mappings.OfType<ISingleMapping>()
                .Single(x => x.SourceContainer?.Name == "SpeedSensor" && x.TargetContainer?.Name == "SpeedCtrl");
            Assert.Equal("EngineSpeed", speed.Output.Name);
            DataElementInfo info = speed.Output.GetDataElementInfo();
            Assert.Equal(eImage.VARDEC, info.Image);
            Assert.Equal("uint16", info.BaseType);
            Assert.Equal("rpm", info.Unit);
            Assert.Equal("Speed conversion", info.DataTypeDisplayName);
        }

        [Fact]
        public void Load_FeatureImportingUnknownVariable_ReportsWarningAndKeepsThePort()
        {
            var warnings = new List<string>();

            IModel model = new MdxDataProvider(warnings.Add).Load(EngineMdx);

            string warning = Assert.Single(warnings);
            Assert.Contains("V_Missing", warning);
            ISingleMapping missing = model.Mappings.OfType<ISingleMapping>().Single(x => x.Input?.Name == "Missing");
            Assert.Equal("SpeedCtrl", missing.TargetContainer.Name);
            Assert.Equal(eImage.DATATYPE_UNKNOWN, missing.Input.GetDataElementInfo().Image);
        }
    }
}
