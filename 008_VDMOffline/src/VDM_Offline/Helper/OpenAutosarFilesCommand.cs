using System;
using ValreRex.VDM.DataSource.Arxml;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Offline.Helper
{
    /// <summary>
    /// Loads ARXML files (AUTOSAR software components) into one model.
    /// </summary>
    public class OpenAutosarFilesCommand : FileLoadCommand
    {
        public OpenAutosarFilesCommand(Action switchStyles) : base(switchStyles)
        {
        }

        public override string Filter => "AUTOSAR files (*.arxml)|*.arxml";
        public override string Title => "Open AUTOSAR files";
        public override bool AllowsMultipleFiles => true;
        protected override string[] Extensions => new[] { ".arxml" };

        protected override IModel LoadModel(string[] filePaths, Action<string> reportWarning)
        {
            return new ArxmlDataProvider(reportWarning).Load(filePaths);
        }
    }
}
