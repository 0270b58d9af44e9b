/*
 * Reads an MDX file at a path into an IModel: the file is parsed, a builder that reports warnings
 * through the constructor's callback turns it into components, and those are converted to a model.
 */
using System;
using Mdx.Import;
using ValreRex.MDXLL;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding;
using ValreRex.VDMCore.ModelBuilding.Entities;

namespace ValreRex.VDM.DataSourceMdx
{
    public class MdxDataProvider
    {
        private readonly Action<string> warningHandler;

        public MdxDataProvider(Action<string> reportWarning)
        {
            warningHandler = reportWarning;
        }

        private Action<string> WarningHandler { get { return warningHandler; } }

        public IModel Load(string filePath)
        {
            // A null or empty path is reported as a warning and returns null instead of throwing.
            if (string.IsNullOrEmpty(filePath))
            {
                this.WarningHandler.Invoke("filePath is empty.");
                return null;
            }

            MSRSW content = MDXRoot.LoadFromFile(filePath);

            MdxComponentBuilder builder = new MdxComponentBuilder(WarningHandler);
            Component[] components = builder.BuildComponents(content);

            // A null array from the builder stops the load before conversion.
            if (components == null)
            {
                return null;
            }

            // The model ID keeps only the file name, so "dir/a.mdx" gives "a.mdx".
            var modelID = System.IO.Path.GetFileName(filePath);
            return new ModelConverter().CreateModel(components, modelID);
        }
    }
}
