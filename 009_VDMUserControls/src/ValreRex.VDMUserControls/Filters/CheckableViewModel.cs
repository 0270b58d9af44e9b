namespace ValreRex.VDMUserControls.Filters
{
	using System.Reflection;

	using ValreRex.VDMUserControls.ViewModels;

	using ValreRex.VDMCore.OverviewViewModel;

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class CheckableContentViewModel : CheckableViewModel
	{
		public CheckableContentViewModel(string text, int index, object content) : base(text)
		{
			Index = index;
			Content = content;
		}

		/// <summary>
		/// Can be used by extending classes to get the index of the item this checkable viewmodel was set up for.
		/// </summary>
		public int Index { get; }

		/// <summary>
		/// Can be used by extending classes to directly access the item this checkable viewmodel was set up for.
		/// </summary>
		public object Content { get; }
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class CheckableViewModel : HighlightableViewModel
	{
		private bool _isChecked;

		public CheckableViewModel(string text)
		{
			Text = text;
			IsChecked = true;
		}

		public bool IsChecked
		{
			get => _isChecked;
			set
			{
				if (_isChecked == value)
				{
					return;
				}

				_isChecked = value;
				RaisePropertyChanged(nameof(IsChecked));
			}
		}

		public string Text { get; protected set; }

		public DelegateCommand CheckChangedCommand { get; set; }
	}
}
