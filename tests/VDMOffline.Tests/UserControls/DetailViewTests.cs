using System.Linq;
using App.BackgroundTasks;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.VDMCore.Common;
using ValreRex.VDMUserControls.DetailView;
using ValreRex.VDMUserControls.ViewModels;
using Xunit;

namespace VDMOffline.Tests.UserControls
{
    public class DetailViewTests
    {
        private static DetailContentViewModel ShowDetails(string centralContainer, RecordingErrorHandler errors)
        {
            var signalFinder = SignalFinder.CreateDefault();
            var builder = new DetailViewModelBuilder(signalFinder, new CascadeGenerator(signalFinder), new SynchronousBackgroundExecutor(errors),
                new ZoomHandler(0.1, 10, 1.1), "Details", "Detailed view") { CentralContainerIdentifier = centralContainer };
            var viewModel = (DetailViewModel)builder.Initialize(builder.Build(DemoModel.Create()));
            return viewModel.ContentViewModels.Single();
        }

        [Fact]
        public void TheCascadeOfAChosenContainerShowsTheContainersItSendsTo()
        {
            var errors = new RecordingErrorHandler();

            var content = ShowDetails("A", errors);

            Assert.Empty(errors.Errors);
            Assert.Equal("A", content.SelectedCentralContainer.Container.Name);
            Assert.Equal(new[] { "All", "B", "C", "Unassigned" }, content.AvailableConnectedContainers.Select(x => x.DisplayText));
            Assert.Equal("A", content.CascadeViewModel.Central.Name);
            Assert.Empty(content.CascadeViewModel.Left);
            Assert.Equal(new[] { "B", "C", "Unassigned" }, content.CascadeViewModel.Right.Select(x => x.Name));
            var toC = (RightContainerViewModel)content.CascadeViewModel.Right[1];
            Assert.Equal(new[] { "Sig2", "Sig5" }, toC.Inputs.Single().Signals.Select(x => x.Name));
        }

        [Fact]
        public void ChoosingOneConnectedContainerReducesTheCascadeToIt()
        {
            var content = ShowDetails("C", new RecordingErrorHandler());
            Assert.Equal(new[] { "A", "B" }, content.CascadeViewModel.Left.Select(x => x.Name));

            content.SelectedConnectedContainer = content.AvailableConnectedContainers.Single(x => x.DisplayText == "B");

            Assert.Equal(new[] { "B" }, content.CascadeViewModel.Left.Select(x => x.Name));
            Assert.Empty(content.CascadeViewModel.Right);
        }

        [Fact]
        public void AnUnknownCentralContainerFallsBackToTheFirstAvailable()
        {
            var content = ShowDetails("missing", new RecordingErrorHandler());

            Assert.Equal("A", content.SelectedCentralContainer.Container.Name);
            Assert.Equal(new[] { "A", "B", "C", "Unassigned" }, content.AvailableCentralContainers.Select(x => x.DisplayText));
        }
    }
}
