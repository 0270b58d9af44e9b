using System;
using System.Windows;
using System.Windows.Data;
using ValreRex.VDM.Offline.Helper;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Helper;

namespace OfflineAppBootstrap
{
    /// <summary>
    /// The start of VDM Offline: builds the VDM control through <see cref="MainControlFactory"/>
    /// and shows it in the main window, whose title follows the view model's title.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Resources.MergedDictionaries.Add(ResourceLoader.LoadResourceDictionary("OfflineTemplates", "VDMOffline"));
            VDMControl vdmControl = null;
            IVDMWindowHelper windowHelper = new VDMWindowHelper();
            var factory = new MainControlFactory(
                new WindowShower(),
                windowHelper,
                new MessageBoxErrorHandler(windowHelper),
                modelLoader => vdmControl.ViewModel.OnLoadModel(this, new LoadModelEventArgs(modelLoader)),
                new StyleManager(() => Resources.MergedDictionaries));
            vdmControl = factory.CreateControl();

            var window = new Window { Content = vdmControl, Width = 1200, Height = 800 };
            BindingOperations.SetBinding(window, Window.TitleProperty,
                new Binding(nameof(VDMViewModel.Title)) { Source = vdmControl.ViewModel });
            MainWindow = window;
            window.Show();
        }
    }
}
