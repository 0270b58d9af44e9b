using System;
using System.IO;
using System.Linq;
using System.Threading;
using App.BackgroundTasks;
using ValreRex.VDM.Offline.Helper;
using ValreRex.VDMCore.Interfaces;
using ValreRex.Xml.Helper.License;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Common;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    /// <summary>
    /// The MDX commands of VDM Offline's data-loading toolbar: the model loaders they hand to the control.
    /// </summary>
    public class MdxFileCommandTests
    {
        private static readonly string EngineMdx = Path.Combine(AppContext.BaseDirectory, "DataSources", "Data", "Engine.mdx");
        private static readonly string SystemMdx = Path.Combine(AppContext.BaseDirectory, "Mdx", "Data", "system.mdx");

        [Fact]
        public void LoadFileLoadsAnMdxFileIntoAModelAndKeepsItsWarnings()
        {
            bool stylesSwitched = false;

            var loader = new LoadFileCommand(() => stylesSwitched = true).CreateModelLoader(new[] { EngineMdx });
            IModel model = loader.LoadModel();

            Assert.True(stylesSwitched);
            Assert.Equal("EngineProject", model.ContainerGroup.Name);
            Assert.Contains(model.ContainerGroup.GetAllContainers(), x => x.Name == "SpeedCtrl");
            Assert.Contains("V_Missing", Assert.Single(loader.GetLoadArtifacts().Warnings));
        }

        [Fact]
        public void OpenFilesLoadsSeveralMdxFilesIntoOneModel()
        {
            var single = new LoadFileCommand(null);
            IModel engine = single.CreateModelLoader(new[] { EngineMdx }).LoadModel();
            IModel system = single.CreateModelLoader(new[] { SystemMdx }).LoadModel();

            IModel model = new OpenFilesCommand(null).CreateModelLoader(new[] { EngineMdx, SystemMdx }).LoadModel();

            Assert.Equal("Engine.mdx, system.mdx", model.Name);
            Assert.Equal(new[] { engine.ContainerGroup.Name, system.ContainerGroup.Name }, model.ContainerGroup.Containers.Select(x => x.Name));
            Assert.Equal(engine.Mappings.Count + system.Mappings.Count, model.Mappings.Count);
        }
    
        [Fact]
        public void DroppedFilesGoToTheCommandForTheirKind()
        {
            string switchedBy = null;
            ModelLoader loaded = null;
            var dragDrop = new DragDropViewModel(new ModelLoadingHelper(x => loaded = x));
            dragDrop.RegisterFileLoader(new LoadFileCommand(() => switchedBy = "LoadFile"));
            dragDrop.RegisterFileLoader(new OpenFilesCommand(() => switchedBy = "OpenFiles"));

            string Drop(params string[] files)
            {
                switchedBy = null;
                loaded = null;
                dragDrop.LoadFiles(files);
                Assert.Equal(switchedBy != null, loaded != null);
                return switchedBy;
            }

            Assert.Equal("LoadFile", Drop("a.MDX"));
            Assert.Equal("OpenFiles", Drop("a.mdx", "b.mdx"));
            Assert.Null(Drop("a.mdx", "b.txt"));
            Assert.Null(Drop("notes.txt"));
        }
    
        [Fact]
        public void ALoadThatFailsIsReportedAsTheControlRunsIt()
        {
            var errors = new RecordingErrorHandler();
            var executor = new BackgroundExecutor(errors);
            var finished = new ManualResetEventSlim();
            executor.ProgressFinished += (sender, args) => finished.Set();
            var loader = new LoadFileCommand(null).CreateModelLoader(new[] { Path.Combine(AppContext.BaseDirectory, "missing.mdx") });
            bool completed = false;

            executor.ExecuteBackgroundTask("Loading model...", () => loader.LoadModel(), () => completed = true, "Loading of model failed");

            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)));
            Assert.False(completed);
            Assert.StartsWith("Loading of model failed: ", Assert.Single(errors.Errors));
        }

        [Fact]
        public void OpenAutosarFilesRefusesArxmlWithoutALicenceAndTheErrorIsReported()
        {
            var errors = new RecordingErrorHandler();
            var executor = new BackgroundExecutor(errors);
            var finished = new ManualResetEventSlim();
            executor.ProgressFinished += (sender, args) => finished.Set();
            var loader = new OpenAutosarFilesCommand(null).CreateModelLoader(new[] { Path.Combine(AppContext.BaseDirectory, "DataSources", "Data", "Vehicle.arxml") });

            executor.ExecuteBackgroundTask("Loading model...", () => loader.LoadModel(), () => { }, "Loading of model failed");

            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)));
            Assert.Contains(new InvalidLicenseException().Message, Assert.Single(errors.Errors));
        }
    }
}
