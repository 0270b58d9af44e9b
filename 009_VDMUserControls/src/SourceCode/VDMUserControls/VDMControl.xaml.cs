/*
 * Forwards this WPF control's events to a view model held in its DataContext. Setting ViewModel
 * moves the ModelChanged, LoadModel, DragOver and Drop subscriptions from the old view model to
 * the new one. OnModelChanged re-raises ModelChanged with this control as sender, and
 * EnableModelLoadingOnStart raises LoadModel when the control loads.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls
{
    [Obfuscation(ApplyToMembers = true, Exclude = true)]
    public partial class VDMControl : UserControl
    {
        #region Properties

        public VDMViewModel ViewModel
        {
            // Yields null when DataContext holds anything other than a VDMViewModel.
            get { return DataContext as VDMViewModel; }
            internal set
            {
                // Unsubscribing the old view model first keeps a replaced model from still getting
                // this control's events.
                if (ViewModel != null)
                {
                    ModelChanged -= ViewModel.OnModelChanged;
                    LoadModel -= ViewModel.OnLoadModel;

                    DragOver -= ViewModel.OnDrag;
                    Drop -= ViewModel.OnDrop;
                }

                DataContext = value;

                ModelChanged += value.OnModelChanged;
                LoadModel += value.OnLoadModel;

                DragOver += value.OnDrag;
                Drop += value.OnDrop;
            }
        }

        #endregion

        #region Events

        public event EventHandler<ModelChangedEventArgs> ModelChanged;
        public event EventHandler<LoadModelEventArgs> LoadModel;

        #endregion

        public VDMControl()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Adds a user specific resource dictionary to this control.
        /// </summary>
        internal void AddResourceDictionary(ResourceDictionary resourceDictionary)
        {
            Resources.MergedDictionaries.Add(resourceDictionary);
        }
        
        /// <summary>
        /// Enables that the data is loaded automatically after the code behind is loaded.
        /// </summary>
        internal void EnableModelLoadingOnStart(IModelLoader modelLoader)
        {
            // Each call adds another Loaded handler, so two calls raise LoadModel twice each time
            // Loaded fires.
            Loaded += (sender, args) => LoadModel?.Invoke(this, new LoadModelEventArgs(modelLoader));
        }
        

        public void OnModelChanged(object sender, ModelChangedEventArgs eventArgs)
        {
            ModelChanged?.Invoke(this, eventArgs);
        }
        #endregion
    }
}
