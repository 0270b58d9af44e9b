/*
 * Port-name filter that accepts several comma-separated wildcard patterns. It builds a fresh
 * prefix-ignoring matcher from the current filter string each time a wildcard is requested.
 */
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar.Filters
{
	internal class PortNameFilter : DataElementNameFilter
	{
		public const string Name = "Port ShortName";
		public const string Description = "Filters the ports by ShortName.\r\nThe filter is case-insensitive and supports wildcards.\r\nThe port prefixes like R_ are ignored.\r\nYou can specify more than one filter, separated by a comma. Example: *RatSeg*, NEng*";
		private static readonly string[] Prefixes = new[] {"P_", "R_", "PR_"};

		public PortNameFilter(string filterString, bool removeUnconnectedComponents, IFilter filter = null) : base(Name, Description, filterString, removeUnconnectedComponents, filter) { }

		/// <summary>
		/// The prefixes P_, R_ and PR_ are stripped before matching. For example, the pattern NEng*
		/// matches both R_NEngSpd and NEngSpd.
		/// </summary>
		protected override MultiWildcard GetWildcard(IModel model) => 
			new PrefixIgnoringMultiWildcard(this.FilterString, ',', Prefixes, true);
	}
}
