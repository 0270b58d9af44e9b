using System.Linq;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDM.Autosar;
using ValreRex.VDM.Autosar.Filters;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;
using Xunit;

namespace VDMOffline.Tests.VdmCore
{
    public class FilterTests
    {
        /// <summary>
        /// A model as the data sources build it with the Factory: components A and B in a root group, a composition G
        /// holding C, and the connectors A→B P_Speed→R_Speed, A→B P_Torque→R_Torque, B→C P_Gear→R_Gear.
        /// </summary>
        private static IModel BuildModel(int rootType = (int)eAutosarComponentType.Root, int typeOfB = (int)eAutosarComponentType.ApplicationComponent)
        {
            var factory = new Factory();
            var root = factory.GetOrCreateContainerGroup("Root", rootType, "root");
            var a = factory.GetOrCreateContainer("SwcA", (int)eAutosarComponentType.ApplicationComponent, "a");
            var b = factory.GetOrCreateContainer("Pcpt_SwcB", typeOfB, "b");
            var g = factory.GetOrCreateContainerGroup("Comp", (int)eAutosarComponentType.Subsystem, "g");
            var c = factory.GetOrCreateContainer("SwcC", (int)eAutosarComponentType.ApplicationComponent, "c");
            g.Containers.Add(c);
            root.Containers.AddRange(new IContainer[] { a, b, g });

            var model = factory.GetOrCreateModel("Model", rootType, "model");
            model.ContainerGroup = root;
            model.Mappings.Add(Connect(factory, "m1", "P_Speed", a, "R_Speed", b));
            model.Mappings.Add(Connect(factory, "m2", "P_Torque", a, "R_Torque", b));
            model.Mappings.Add(Connect(factory, "m3", "P_Gear", b, "R_Gear", c));
            return model;
        }

        private static ISingleMapping Connect(IFactory factory, string id, string output, IContainer source, string input, IContainer target,
            eAutosarMappingType type = eAutosarMappingType.PORT_INTERFACE)
            => factory.GetOrCreateSingleMapping(id, (int)type, id,
                factory.GetOrCreateDataElement(input, (int)eAutosarPortType.RPortSenderReceiver, target.Identifier + "/" + input), target, true,
                factory.GetOrCreateDataElement(output, (int)eAutosarPortType.PPortSenderReceiver, source.Identifier + "/" + output), source);

        private static string[] MappingIds(IModel model) => model.Mappings.Select(x => x.Identifier).OrderBy(x => x).ToArray();

        [Fact]
        public void PortNameFilterReturnsTheFilteredCopyAndLeavesTheOriginalModelUnchanged()
        {
            var model = BuildModel();

            var filtered = new PortNameFilter("Speed", removeUnconnectedComponents: true).UseFilter(model);

            Assert.NotSame(model, filtered);
            Assert.Equal(new[] { "m1" }, MappingIds(filtered));
            Assert.Equal(new[] { "a", "b" }, filtered.ContainerGroup.Containers.Select(x => x.Identifier));
            Assert.Equal(new[] { "m1", "m2", "m3" }, MappingIds(model));
            Assert.Equal(3, model.ContainerGroup.Containers.Count);
        }

        [Fact]
        public void PortNameFilterRemovingUnconnectedComponentsKeepsACompositionWithConnectedMembers()
        {
            var model = BuildModel();
            var factory = new Factory();
            var g = (IContainerGroup)model.ContainerGroup.Containers.Single(x => x.Identifier == "g");
            var c = g.Containers.Single();
            var d = factory.GetOrCreateContainer("SwcD", (int)eAutosarComponentType.ApplicationComponent, "d");
            g.Containers.Add(d);
            g.Containers.Add(factory.GetOrCreateContainer("SwcE", (int)eAutosarComponentType.ApplicationComponent, "e"));
            model.Mappings.Add(Connect(factory, "m4", "P_Gear", c, "R_Gear", d));

            var filtered = new PortNameFilter("Gear", removeUnconnectedComponents: true).UseFilter(model);

            Assert.Equal(new[] { "m3", "m4" }, MappingIds(filtered));
            Assert.Equal(new[] { "b", "g" }, filtered.ContainerGroup.Containers.Select(x => x.Identifier));
            Assert.Equal(new[] { "c", "d" }, ((IContainerGroup)filtered.ContainerGroup.Containers[1]).Containers.Select(x => x.Identifier));
        }

        [Fact]
        public void VersatilePortNameFilterIgnoresThePortPrefixesOnlyInAutosarModels()
        {
            var autosar = new VersatilePortNameFilter("Gear", false).UseFilter(BuildModel());
            var mdx = new VersatilePortNameFilter("Gear", false).UseFilter(BuildModel((int)InterfaceElementTypes.Unknown));

            Assert.Equal(new[] { "m3" }, MappingIds(autosar));
            Assert.Empty(mdx.Mappings);
        }

        [Fact]
        public void CombiningMappingsGroupsTheConnectorsBetweenTheSameComponentsWithoutFilteringOut()
        {
            var model = BuildModel();
            var combine = new FilterGroup();
            combine.AddFilter(new SortMappingsIntoGroupsFilter());
            var combineAndFilter = new FilterGroup();
            combineAndFilter.AddFilter(new SortMappingsIntoGroupsFilter());
            combineAndFilter.AddFilter(new PortNameFilter("*", false));

            var combined = combine.UseFilter(model);

            var group = Assert.Single(combined.Mappings.OfType<IMappingGroup>());
            Assert.Equal(new[] { "m1", "m2" }, group.SingleMappings.Select(x => x.Identifier).OrderBy(x => x));
            Assert.Equal("a", group.SourceContainer.Identifier);
            Assert.Equal(2, combined.Mappings.Count);
            Assert.All(model.Mappings, x => Assert.False(x.IsGroup));
            Assert.False(combine.FiltersOutElements);
            Assert.True(combineAndFilter.FiltersOutElements);
        }

        [Fact]
        public void CombineMappingsCombinesAutosarConnectorsByInterfaceTypeAndOtherMappingsByContainers()
        {
            var autosar = BuildModel();
            var mdx = BuildModel((int)InterfaceElementTypes.Unknown);
            foreach (var model in new[] { autosar, mdx })
            {
                var containers = model.ContainerGroup.Containers;
                model.Mappings.Add(Connect(new Factory(), "m4", "P_Nv", containers[0], "R_Nv", containers[1], eAutosarMappingType.NVRAM_DATA_INTERFACE));
            }

            var byType = new VersatileCombineMappingsFilter().UseFilter(autosar);
            var byContainers = new VersatileCombineMappingsFilter().UseFilter(mdx);

            Assert.Equal(new[] { "m1", "m2" }, byType.Mappings.OfType<IMappingGroup>().Single().SingleMappings.Select(x => x.Identifier).OrderBy(x => x));
            Assert.Equal(3, byType.Mappings.Count);
            Assert.Equal(new[] { "m1", "m2", "m4" }, byContainers.Mappings.OfType<IMappingGroup>().Single().SingleMappings.Select(x => x.Identifier).OrderBy(x => x));
            Assert.All(autosar.Mappings, x => Assert.False(x.IsGroup));
        }

        [Fact]
        public void CsAdpFilterHidesTheAdaptersAndTheirConnectors()
        {
            var filtered = new CsAdpContainerFilter().UseFilter(BuildModel(typeOfB: (int)InterfaceElementTypes.CsAdpContainer));

            Assert.Equal(new[] { "a", "g" }, filtered.ContainerGroup.Containers.Select(x => x.Identifier));
            Assert.Empty(filtered.Mappings);
        }

        [Fact]
        public void ReduceToGroupMakesTheGroupTheRootAndKeepsOnlyItsMappings()
        {
            var model = BuildModel();
            var g = (IContainerGroup)model.ContainerGroup.Containers.Single(x => x.Identifier == "g");
            var mappingIntoG = model.Mappings.Single(x => x.Identifier == "m3");
            mappingIntoG.SourceContainer = g;

            var reduced = new ReduceToGroupFilter(g).UseFilter(model);

            Assert.Equal("g", reduced.ContainerGroup.Identifier);
            Assert.Equal(new[] { "m3" }, MappingIds(reduced));
            Assert.Equal("root", model.ContainerGroup.Identifier);
        }

        [Fact]
        public void ComponentNameFilterKeepsMatchingComponentsTheirCompositionsAndTheConnectorsBetweenThem()
        {
            var filtered = new ComponentNameFilter("SwcB, SwcC").UseFilter(BuildModel());

            Assert.Equal(new[] { "b", "g" }, filtered.ContainerGroup.Containers.Select(x => x.Identifier));
            Assert.Equal(new[] { "m3" }, MappingIds(filtered));
        }

        [Fact]
        public void AttributeKeysWrittenUnderOneAliasAreReadUnderTheOther()
        {
            var mapping = BuildModel().Mappings.First();

            // the ARXML model builder writes the key by its short name, the AUTOSAR layer reads it by the long one
            mapping.Attributes.Add(eAutosarAttributes.ReverseForLayout.ToTextValue(), true);

            Assert.True(mapping.ShouldBeReversedForLayouting());
        }
    }
}
