using System.Reflection;
using ValreRex.VDM.Offline.Helper;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Common;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Offline.ViewModels
{
    /// <summary>
    /// The toolbar that opens files: each button asks for files and hands them to its command.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class DataLoadingToolBarViewModel : IToolbarViewModel
    {
        public DataLoadingToolBarViewModel(IWindowShower windowShower, ModelLoadingHelper modelLoadingHelper,
            FileLoadCommand loadFileCommand, FileLoadCommand openFilesCommand, FileLoadCommand openAutosarFilesCommand)
        {
            WindowShower = windowShower;
            ModelLoadingHelper = modelLoadingHelper;
            LoadFileCommand = new DelegateCommand(() => Open(loadFileCommand));
            OpenFilesCommand = new DelegateCommand(() => Open(openFilesCommand));
            OpenAutosarFilesCommand = new DelegateCommand(() => Open(openAutosarFilesCommand));
        }

        private IWindowShower WindowShower { get; }
        private ModelLoadingHelper ModelLoadingHelper { get; }

        public DelegateCommand LoadFileCommand { get; }
        public DelegateCommand OpenFilesCommand { get; }
        public DelegateCommand OpenAutosarFilesCommand { get; }

        private void Open(FileLoadCommand command)
        {
            string[] filePaths = command.AllowsMultipleFiles
                ? WindowShower.OpenFiles(command.Filter, command.Title)
                : ToArray(WindowShower.OpenFile(command.Filter, command.Title));
            ModelLoadingHelper.LoadFiles(command, filePaths);
        }

        private static string[] ToArray(string filePath)
        {
            return filePath == null ? null : new[] { filePath };
        }
    }
}
