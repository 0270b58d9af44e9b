/*
 * Filter option for a SortMappingsIntoGroupsFilter, whose active state is kept in a local field
 * rather than in the base class. When the option is switched off and ShowMessageOnDeselection is
 * set, it shows a warning through the window helper. The warning does not stop the change: the new
 * value is stored either way.
 */
using System.Reflection;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMUserControls.Views;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Filters
{
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   internal class CombineMappingsFilterViewModel : FilterViewModel
   {
      #region Fields

      private bool _isActive;

      #endregion

      #region CTors

      public CombineMappingsFilterViewModel(IVDMWindowHelper windowHelper)
         : base(new SortMappingsIntoGroupsFilter(), windowHelper, true)
      {
      }

      #endregion
      #region Properties

      public override bool IsActive
      {
         get
         {
            return _isActive;
         }
         set
         {
            // The warning appears only when the option is turned off, not when it is turned on.
            // ShowMessageOnDeselection starts as false, so no warning shows unless it is set.
            if(value == false && ShowMessageOnDeselection)
            {
               WindowHelper.ShowMessageBox("Deselecting this filter may lead to long layout generation times due to the drastically increased number of mappings that must be considered.");
            }

            _isActive = value;
         }
      }

      public bool ShowMessageOnDeselection { get; set; }

      #endregion
   }
}
