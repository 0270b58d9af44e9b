using System;
using ValreRex.VDM.DataSourceMdx;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Offline.Helper
{
    /// <summary>
    /// Loads one MDX file.
    /// </summary>
    public class LoadFileCommand : FileLoadCommand
    {
        public LoadFileCommand(Action switchStyles) : base(switchStyles)
        {
        }

        public override string Filter => "MDX file (*.mdx)|*.mdx";
        public override string Title => "Load MDX file";
        public override bool AllowsMultipleFiles => false;
        protected override string[] Extensions => new[] { ".mdx" };

        protected override IModel LoadModel(string[] filePaths, Action<string> reportWarning)
        {
            return new MdxDataProvider(reportWarning).Load(filePaths[0]);
        }
    }
}
