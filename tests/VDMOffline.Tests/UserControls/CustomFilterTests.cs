using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    /// <summary>
    /// Custom filters are read from the DLLs in the Filters folder beside the VDM user controls.
    /// </summary>
    public class CustomFilterTests : IDisposable
    {
        private readonly string _filterFolder =
            Path.Combine(Path.GetDirectoryName(typeof(IFilterSelectionViewModel).Assembly.Location), "Filters");

        public CustomFilterTests()
        {
            Directory.CreateDirectory(_filterFolder);
        }

        public void Dispose()
        {
            Directory.Delete(_filterFolder, true);
        }

        [Fact]
        public void AFilterDllWithCreateFilterBecomesACustomFilter()
        {
            WritePluginDll(Path.Combine(_filterFolder, "CsAdpPlugin.dll"));
            var errors = new RecordingErrorHandler();

            var filters = new CustomFilterReader().ReadCustomFilters(null, errors);

            Assert.Empty(errors.Errors);
            var filter = Assert.Single(filters);
            Assert.Equal("Hide CsAdp", filter.Name);
            Assert.IsType<CsAdpContainerFilter>(filter.GetSelectedFilter());
            Assert.False(filter.IsActive);
        }

        [Fact]
        public void AFileThatIsNoFilterLibraryIsReported()
        {
            File.WriteAllText(Path.Combine(_filterFolder, "Broken.dll"), "no assembly");
            var errors = new RecordingErrorHandler();

            var filters = new CustomFilterReader().ReadCustomFilters(null, errors);

            Assert.Empty(filters);
            var error = Assert.Single(errors.Errors);
            Assert.StartsWith("Loading of filter library from \"" + Path.Combine(_filterFolder, "Broken.dll") + "\" failed", error);
        }

        // A plug-in assembly: class Plugin { public static IFilter CreateFilter() => new CsAdpContainerFilter(); }
        private static void WritePluginDll(string path)
        {
            var assemblyBuilder = new PersistedAssemblyBuilder(new AssemblyName("CsAdpPlugin"), typeof(object).Assembly);
            var typeBuilder = assemblyBuilder.DefineDynamicModule("CsAdpPlugin").DefineType("Plugin", TypeAttributes.Public | TypeAttributes.Class);
            var il = typeBuilder.DefineMethod("CreateFilter", MethodAttributes.Public | MethodAttributes.Static, typeof(IFilter), Type.EmptyTypes).GetILGenerator();
            il.Emit(OpCodes.Newobj, typeof(CsAdpContainerFilter).GetConstructor(Type.EmptyTypes));
            il.Emit(OpCodes.Ret);
            typeBuilder.CreateType();
            assemblyBuilder.Save(path);
        }
    }
}
