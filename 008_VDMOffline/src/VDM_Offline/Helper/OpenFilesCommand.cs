using System;
using System.IO;
using System.Linq;
using ValreRex.VDM.DataSourceMdx;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Offline.Helper
{
    /// <summary>
    /// Loads several MDX files into one model: the root group of each file's model becomes a group of the combined model.
    /// </summary>
    public class OpenFilesCommand : FileLoadCommand
    {
        public OpenFilesCommand(Action switchStyles) : base(switchStyles)
        {
        }

        public override string Filter => "MDX files (*.mdx)|*.mdx";
        public override string Title => "Open MDX files";
        public override bool AllowsMultipleFiles => true;
        protected override string[] Extensions => new[] { ".mdx" };

        protected override IModel LoadModel(string[] filePaths, Action<string> reportWarning)
        {
            var provider = new MdxDataProvider(reportWarning);
            var models = filePaths.Select(provider.Load).Where(x => x != null).ToArray();
            if (models.Length <= 1)
            {
                return models.FirstOrDefault();
            }

            var name = string.Join(", ", filePaths.Select(Path.GetFileName));
            var factory = new Factory();
            var model = factory.GetOrCreateModel(name, (int)InterfaceElementTypes.StandardModel, name);
            model.ContainerGroup = factory.GetOrCreateContainerGroup(name, (int)InterfaceElementTypes.StandardContainerGroup, name);
            foreach (var fileModel in models)
            {
                model.ContainerGroup.Containers.Add(fileModel.ContainerGroup);
                model.Mappings.AddRange(fileModel.Mappings);
            }

            return model;
        }
    }
}
