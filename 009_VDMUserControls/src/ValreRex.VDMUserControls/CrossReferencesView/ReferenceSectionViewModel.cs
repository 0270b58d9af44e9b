/*
 * Holds one titled, colored group of reference entries for display. The constructor copies the
 * given entries into a new ObservableCollection, so later changes to the source sequence do not
 * reach the section. Color is the text form of a color value, as the analyzer passes it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using JetBrains.Annotations;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
   public class ReferenceSectionViewModel
   {
      #region CTors

      public ReferenceSectionViewModel(string header, string color, IEnumerable<ReferenceEntryViewModel> entries)
      {
         Header = header;
         Color = color;
         // The whole entry sequence is read here, so a lazy source is evaluated once at
         // construction.
         Entries = new ObservableCollection<ReferenceEntryViewModel>(entries);
      }

      #endregion
      #region Properties

      [PublicAPI]
      public string Header { get; }

      [PublicAPI]
      public ObservableCollection<ReferenceEntryViewModel> Entries { get; }

      public string Color { get; }
      #endregion
   }
}
