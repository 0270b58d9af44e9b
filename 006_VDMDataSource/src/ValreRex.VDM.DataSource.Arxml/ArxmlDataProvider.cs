using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.AutosarModel;
using ValreRex.ASLL;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.DataSource.Arxml
{
    /// <summary>
    /// Reads ARXML files into a VDM model: the counterpart of the MdxDataProvider.
    /// </summary>
    public class ArxmlDataProvider
    {
        private readonly Action<string> warningHandler;

        public ArxmlDataProvider(Action<string> reportWarning)
        {
            warningHandler = reportWarning;
        }

        private Action<string> WarningHandler => warningHandler;

        /// <summary>
        /// Loads the files with the ASLL (a refused licence check is thrown to the caller) and builds one model of all of them.
        /// </summary>
        public IModel Load(params string[] filePaths)
        {
            if (filePaths == null || filePaths.Length == 0 || filePaths.Any(string.IsNullOrEmpty))
            {
                WarningHandler.Invoke("filePath is empty.");
                return null;
            }

            AUTOSAR[] models = filePaths.Select(ASRoot.LoadFromFile).ToArray();
            return Load(models, filePaths);
        }

        internal IModel Load(AUTOSAR[] models, string[] filePaths)
        {
            SwComponent[] components = new SwComponentReader(WarningHandler).ReadComponents(models);
            if (components == null)
            {
                return null;
            }

            // The reader returns every component type, also those nested in a composition: only the outermost become roots.
            var nestedComponents = new HashSet<SwComponent>(components.OfType<CompositionComponent>().SelectMany(x => x.SubComponents));
            SwComponent[] topLevelComponents = components.Where(x => !nestedComponents.Contains(x)).ToArray();

            string modelName = string.Join(", ", filePaths.Select(Path.GetFileName));
            var builder = new ModelBuilder();
            return topLevelComponents.Length == 1 && topLevelComponents[0] is CompositionComponent composition
                ? builder.BuildModel(composition, modelName)
                : builder.BuildModelFromComponents(topLevelComponents, modelName, string.Join(Environment.NewLine, filePaths));
        }
    }
}
