/*
 * Abstract base for name-pattern filters. It is inactive by default, starts with FilterString "*",
 * and shows the shared NameFilterTemplate; subclasses build the actual filter from FilterString.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System.Reflection;
	using System.Windows;
	using Helper;

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public abstract class NameFilterViewModel : ViewDependentFilterViewModel
	{
		protected NameFilterViewModel() : base(isActiveByDefault: false)
		{
			FilterString = "*";
		}

		#region Properties

		public string FilterString { get; set; }

		#endregion Properties

		protected override DataTemplate LoadTemplate()
		{
			return ResourceLoader.LoadTemplate("NameFilterTemplate", nameof(BasicFilterTemplates));
		}
	}
}
