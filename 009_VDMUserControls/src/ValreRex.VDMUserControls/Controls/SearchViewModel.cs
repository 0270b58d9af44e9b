using System;
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// Searches the current view for a text; the view highlights what matches.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SearchViewModel : ViewDependentToolViewModel
    {
        private string _searchText;

        public SearchViewModel()
        {
            SearchCommand = new DelegateCommand(() => SearchStarted?.Invoke(this, new TextEventArgs(SearchText)));
        }

        public event EventHandler<TextEventArgs> SearchStarted;

        public DelegateCommand SearchCommand { get; }

        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                RaisePropertyChanged(nameof(SearchText));
            }
        }

        public void OnCurrentViewChanged(object sender, ViewChangedEventArgs eventArgs)
        {
            OnViewChanged(sender, eventArgs);
        }

        public void ResetHighlighting()
        {
            SearchText = string.Empty;
            SearchStarted?.Invoke(this, new TextEventArgs(SearchText));
        }

        protected override bool IsEnabledForView(IContentViewModelBuilder view) => view.IsSearchable;
    }
}
