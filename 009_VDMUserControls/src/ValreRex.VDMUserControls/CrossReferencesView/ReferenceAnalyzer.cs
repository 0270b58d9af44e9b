using System.Linq;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   /// <summary>
   /// The reference analyzer that creates plain <see cref="ReferenceEntryViewModel"/>s.
   /// </summary>
   public class ReferenceAnalyzer : ReferenceAnalyzer<ReferenceEntryViewModel>
   {
      protected override ReferenceEntryViewModel CreateEntry(string signal, bool isSystemConstant, ISingleMapping[] mappings, Settings settings)
      {
         return new ReferenceEntryViewModel(signal,
                                            mappings.Any(x => x.IsActive),
                                            isSystemConstant,
                                            GetRelevantSourceContainers(mappings, settings),
                                            GetRelevantTargetContainers(mappings, settings),
                                            mappings,
                                            settings);
      }
   }
}
