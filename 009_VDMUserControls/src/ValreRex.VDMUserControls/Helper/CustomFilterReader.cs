/*
 * Finds every .dll under a "Filters" folder beside the assembly that holds
 * IFilterSelectionViewModel and loads each into a new FilterController. Each filter the controller
 * then reports is wrapped in a FilterViewModel. A FilterControllerException raised while loading
 * goes to the error handler, and loading moves on to the next file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Filters;

namespace ValreRex.VDMUserControls.Helper
{
    public class CustomFilterReader
    {
        public List<FilterViewModel> ReadCustomFilters(
            IVDMWindowHelper windowHelper,
            IErrorHandler errorHandler, 
            IDataProvider dataProvider = null)
        {
            // Each call builds a fresh controller, so filters are loaded again on every read;
            // dataProvider may be null.
            FilterController filterController = new FilterController(dataProvider);
            LoadCustomFilterLibraries(filterController, errorHandler);
            return filterController.GetRegisteredFilters()
                .Select(x => new FilterViewModel(x, windowHelper, false)).ToList();
        }

        private void LoadCustomFilterLibraries(FilterController filterController, IErrorHandler errorHandler)
        {
            List<string> filePaths = GenerateListOfFilterPaths();
            foreach (string filePath in filePaths)
            {
                // A missing file ends the whole loop through return, so the paths after it are not
                // loaded either.
                if (!File.Exists(filePath))
                {
                    return;
                }
                try
                {
                    filterController.LoadFilterDll(filePath);
                }
                catch (FilterControllerException e)
                {
                    string message = $"Loading of filter library from \"{filePath}\" failed. Reason";
                    errorHandler.OnError(message, e);
                }
            }
        }

        private List<string> GenerateListOfFilterPaths()
        {
            var filePaths = new List<string>();
            string directory = Path.GetDirectoryName(typeof(IFilterSelectionViewModel).Assembly.Location);

            // Path.GetDirectoryName gives null for a root path, and then no filters are searched.
            if(directory == null)
            {
                return filePaths;
            }

            string filterFolder = Path.Combine(directory, "Filters");
            if (!Directory.Exists(filterFolder))
            {
                return filePaths;
            }

            // AllDirectories also picks up .dll files in nested subfolders of Filters.
            foreach (string dllFile in Directory.EnumerateFiles(filterFolder, "*.dll", SearchOption.AllDirectories))
            {
                string dllPath = Path.Combine(filterFolder, dllFile);
                filePaths.Add(dllPath);
            }

            return filePaths;
        }
    }
}
