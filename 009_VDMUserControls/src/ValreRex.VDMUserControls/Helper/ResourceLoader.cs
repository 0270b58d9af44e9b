using System;
using System.Windows;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Loads the resource dictionaries that an assembly keeps in src/Resources.
    /// </summary>
    public static class ResourceLoader
    {
        private const string DefaultAssemblyName = "VDMUserControls";

        public static DataTemplate LoadTemplate(string key, string resourceDictionaryName, string assemblyName = DefaultAssemblyName)
        {
            return (DataTemplate)LoadResourceDictionary(resourceDictionaryName, assemblyName)[key];
        }

        public static ResourceDictionary LoadResourceDictionary(string resourceDictionaryName, string assemblyName = DefaultAssemblyName)
        {
            var uri = new Uri($"/{assemblyName};component/src/Resources/{resourceDictionaryName}.xaml", UriKind.Relative);
            return new ResourceDictionary { Source = uri };
        }
    }
}
